namespace PELNEVAN
{
    /// <summary>
    /// The document opened in a review container
    /// </summary>
    public class VODM818513
    {
        public object VODM805251 { get; set; }
    }
}
