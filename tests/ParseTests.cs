/*
 * Checks MainPage.ParseTestPointList, which returns 0 with a sorted comma list of point numbers,
 * or -1 with an empty string for a list it rejects.
 */
using Xunit;

namespace Rallato.Tests
{
    [Collection("Dashboard")]
    public class ParseTests
    {
        private static string Parse(string list, int expected)
        {
            string parsed;
            Assert.Equal(expected, MainPage.ParseTestPointList(list, out parsed));
            return parsed;
        }

        [Fact]
        public void ParseTestPointList_sorts_ranges_keeps_all_and_empty_and_rejects_bad_lists()
        {
            TestDatabase.LoadLanguage();
            Assert.Equal("1,2,4,5,6,7,8,9,10", Parse("1,2,4-10", 0));
            // Duplicates merge: 10, 3 and the range 3-4 give 3,4,10.
            Assert.Equal("3,4,10", Parse("10, 3,3-4", 0));
            Assert.Equal("1,2,4,5,6,7,8,9,10", Parse("1,2,4,5,6,7,8,9,10", 0));
            Assert.Equal("", Parse("", 0));
            Assert.Equal("All", Parse("All", 0));
            foreach (string bad in new[] { "a", "5-2", "1,,2", "-3" })
                Assert.Equal("", Parse(bad, -1));
        }
    }
}
