/*
 * Checks that both comparers order embedded numbers by value, so card2 precedes card10, and that
 * equal names compare as 0.
 */
using ns;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>The natural-order comparers that sort template and file names.</summary>
    public class NaturalSortTests
    {
        [Fact]
        public void Numbers_inside_names_sort_by_value()
        {
            Assert.True(StringLogicalComparer.Compare("card2", "card10") < 0);
            Assert.True(new NumericComparer().Compare("card10", "card2") > 0);
            Assert.Equal(0, StringLogicalComparer.Compare("card7", "card7"));
        }
    }
}
