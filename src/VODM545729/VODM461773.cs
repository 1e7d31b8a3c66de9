namespace VODM545729
{
	/// <summary>
	/// The header's own index (IndexChiper)
	/// </summary>
	public class VODM461773 : FENNOZA.VODM470887
	{
	}
}
