/*
 * Checks that FindBestMatches ranks the static Words list by edit distance to the query, ignoring
 * case, keeps list order on ties, caps the results at the count, and returns nothing when Words is
 * null.
 */
using vallalin.Classes;
using Xunit;

namespace GalnoNia.Tests
{
    /// <summary>
    /// The suggestion ranking the search rests on.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void SuggestionsRankByEditDistanceKeepingListOrderOnTiesAndStopAtTheCount()
        {
            ClassDataFiltering.Words = new[] { "cart", "Cat", "dog", "cast", "at" };
            // Cat scores 0, and cart, cast and at all score 1, so list order keeps cart and cast
            // and the count of 3 drops at.
            ClassDataFiltering.FindBestMatches("cat", 3, out string[] matches, out int[] scores);
            Assert.Equal(new[] { "Cat", "cart", "cast" }, matches);
            Assert.Equal(new[] { 0, 1, 1 }, scores);

            ClassDataFiltering.FindBestMatches("cat", 10, out matches, out scores);
            Assert.Equal(5, matches.Length);

            ClassDataFiltering.Words = null;
            ClassDataFiltering.FindBestMatches("cat", 5, out matches, out scores);
            Assert.Empty(matches);
        }
    }
}
