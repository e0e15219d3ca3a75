/*
 * The expected scores match counting shared adjacent-character pairs: night and nacht share only
 * ht of four pairs each, so 2*1/(4+4)=0.25.
 */
using System;
using Xunit;

namespace StringSimilarity.Tests
{
    public class DiceTests
    {
        [Fact]
        public void ScoresSharedPairsIgnoringCaseByDefault()
        {
            Assert.Equal(0.25, Dice.CompareStrings("night", "nacht"));
            Assert.Equal(1.0, Dice.CompareStrings("Night", "night"));
            Assert.Equal(0.75, Dice.CompareStrings("Night", "night", StringComparer.Ordinal));
            Assert.True(double.IsNaN(Dice.CompareStrings("a", "")));
        }
    }
}
