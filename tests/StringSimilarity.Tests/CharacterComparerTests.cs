/*
 * Checks the character comparer both ways: preset instances compare single characters, and an
 * instance built from a character comparer compares whole strings character by character.
 */
using System.Collections.Generic;
using Xunit;

namespace StringSimilarity.Tests
{
    public class CharacterComparerTests
    {
        [Fact]
        public void PresetComparesCharsAsStrings()
        {
            Assert.True(CharacterComparer.OrdinalIgnoreCase.Equals('a', 'A'));
            Assert.Equal(CharacterComparer.OrdinalIgnoreCase.GetHashCode('a'), CharacterComparer.OrdinalIgnoreCase.GetHashCode('A'));
            Assert.False(CharacterComparer.Ordinal.Equals('a', 'A'));
        }

        [Fact]
        public void CharComparerComparesStringsCharByChar()
        {
            CharacterComparer comparer = new CharacterComparer(EqualityComparer<char>.Default);

            // A copied string is used so that equality cannot come from sharing one instance. The
            // hash check below shows the hash depends on character order.
            Assert.True(comparer.Equals("abc", new string("abc".ToCharArray())));
            Assert.False(comparer.Equals("abc", "abd"));
            Assert.False(comparer.Equals("ab", "abc"));
            Assert.False(comparer.Equals(null, "a"));
            Assert.Equal(comparer.GetHashCode("abc"), comparer.GetHashCode(new string("abc".ToCharArray())));
            Assert.NotEqual(comparer.GetHashCode("abc"), comparer.GetHashCode("acb"));
        }
    }
}
