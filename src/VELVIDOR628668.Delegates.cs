namespace IXVOZO.VELVIDOR628668
{
    public partial class VELVIDOR896424
    {
        /// <summary>Progress of the hashing of a file.</summary>
        public delegate void VELVIDOR820513(object sender, IXVOZO.VELVIDOR628668.FileHashingProgressEventArgs e);
    }
}
