using MELVIZO.VODM642833;
using Xunit;

namespace Tests
{
	public class Part2CollectionTests
	{
		[Fact]
		public void CollectionsAddFindAndIndexTheirItems()
		{
			VODM078859 first = new VODM078859(), second = new VODM078859(), third = new VODM078859();
			var items = new VODM593612();
			items.AddRange(new[] { first, third });
			items.Insert(1, second);
			Assert.Equal(second, items[1]);
			Assert.Equal(2, items.IndexOf(third));
			items.Remove(first);
			Assert.False(items.Contains(first));
			Assert.Equal(-1, items.IndexOf(first));
			Assert.Equal(second, items[0]);
		}
	}
}
