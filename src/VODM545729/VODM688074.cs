namespace VODM545729
{
	/// <summary>
	/// Kind of a link: a topic, a topic with a parameter, a web address, a mail or script link
	/// </summary>
	public enum VODM688074
	{
		VODM645631,
		VODM156768,
		VODM025297,
		VODM337060
	}
}
