using System;
using System.Collections.Generic;

namespace StringSimilarity
{
   
    /// <summary>
    /// Wraps either a string comparer or a char comparer so that one object can compare both chars
    /// and strings. Every constructor leaves at least one of the two fields non-null, and the
    /// methods below fall back to whichever one is set.
    /// </summary>
    public class CharacterComparer :
        IEqualityComparer<char>,
        IEqualityComparer<string>
    {
        public static readonly CharacterComparer Ordinal = new CharacterComparer(StringComparer.Ordinal);
        public static readonly CharacterComparer OrdinalIgnoreCase = new CharacterComparer(StringComparer.OrdinalIgnoreCase);
        public static readonly CharacterComparer CurrentCulture = new CharacterComparer(StringComparer.CurrentCulture);
        public static readonly CharacterComparer CurrentCultureIgnoreCase = new CharacterComparer(StringComparer.CurrentCultureIgnoreCase);
        public static readonly CharacterComparer InvariantCulture = new CharacterComparer(StringComparer.InvariantCulture);
        public static readonly CharacterComparer InvariantCultureIgnoreCase = new CharacterComparer(StringComparer.InvariantCultureIgnoreCase);
        private readonly IEqualityComparer<char> _charComparer;
        private readonly IEqualityComparer<string> _stringComparer;

        /// <summary>
        /// Creates a new <see cref="CharacterComparer"/> wrapper around the specified <paramref name="stringComparer"/>.
        /// </summary>
        /// <param name="stringComparer">The string comparer to use when comparing individual characters as strings.</param>
        public CharacterComparer(IEqualityComparer<string> stringComparer)
        {
            if (stringComparer == null)
                throw new ArgumentNullException(nameof(stringComparer));

            // If the given comparer is a CharacterComparer, reuse the underlying comparers
            if (stringComparer is CharacterComparer c)
            {
                // Copy the wrapped comparers rather than nesting wrappers, so each call forwards
                // only one level.
                this._stringComparer = c._stringComparer;
                this._charComparer = c._charComparer;
                return;
            }

            this._stringComparer = stringComparer;
            // The built-in StringComparer instances do not implement IEqualityComparer<char>, so
            // for the static presets this is null and chars are compared as one-character strings.
            this._charComparer = stringComparer as IEqualityComparer<char>;
        }

        /// <summary>
        /// Creates a new <see cref="CharacterComparer"/> wrapper around the specified <paramref name="charComparer"/>.
        /// </summary>
        /// <param name="charComparer">The character comparer to use when comparing individual characters.</param>
        public CharacterComparer(IEqualityComparer<char> charComparer)
        {
            if (charComparer == null)
                throw new ArgumentNullException(nameof(charComparer));

            // If the given comparer is a CharacterComparer, reuse the underlying comparers
            CharacterComparer c = charComparer as CharacterComparer;
            if (c != null)
            {
                this._stringComparer = c._stringComparer;
                this._charComparer = c._charComparer;
                return;
            }

            this._charComparer = charComparer;
            // A plain char comparer leaves this null, and string equality and hashing then go char
            // by char.
            this._stringComparer = charComparer as IEqualityComparer<string>;
        }

        public bool Equals(char x, char y)
        {
            if (this._charComparer != null)
            {
                return this._charComparer.Equals(x, y);
            }
            else
            {
                // A char becomes a one-character string here, so culture and case rules of the
                // string comparer apply to single chars too.
                return _stringComparer.Equals(x.ToString(), y.ToString());
            }
        }

        public int GetHashCode(char c)
        {
            if (this._charComparer != null)
            {
                return this._charComparer.GetHashCode(c);
            }
            else
            {
                return _stringComparer.GetHashCode(c.ToString());
            }
        }

        public bool Equals(string x, string y)
        {
            if (this._stringComparer != null)
            {
                return this._stringComparer.Equals(x, y);
            }
            else
            {
                // Covers two nulls and the same instance, so the null checks below only see the
                // mixed case.
                if (ReferenceEquals(x, y))
                    return true;
                if (x == null)
                    return false;
                if (y == null)
                    return false;
                // Strings of different length are unequal without consulting the char comparer,
                // which keeps the result consistent with the length-based walk below.
                if (x.Length != y.Length)
                    return false;

                // Compare the strings one char at a time with the character comparer.

                var xen = x.GetEnumerator();
                var yen = y.GetEnumerator();

                while (true)
                {
                    var xmn = xen.MoveNext();
                    var ymn = yen.MoveNext();
                    if (xmn ^ ymn) // XOR, if one string is at the end and the other isn't, the strings are not the same
                        return false;
                    if (!xmn) // If both strings are at the end, then we reached the end of both without failures, and the strings are the same
                        return true;

                    // The strings are not at the end


                    // Compare the character(s) on each

                    // NOTE: This approach counts certain combinations of characters wrong.
                    // Briefly: checking "é" against "é" will consider them unequal even though they look the same.
                    //
                    // E.g.
                    // 00e9 - 'é'
                    // 0065 0301 - 'é'
                    //
                    // This should ideally be normalized, but such an implementation is beyond the scope of this library.
                    //
                    // See:
                    // http://stackoverflow.com/questions/28207380/determine-if-two-characters-are-equal-using-de-composition
                    // http://stackoverflow.com/a/28231512


                    if (!this._charComparer.Equals(xen.Current, yen.Current))
                        return false;
                }
            }
        }

        public int GetHashCode(string s)
        {
            if (this._stringComparer != null)
            {
                return _stringComparer.GetHashCode(s);
            }
            else
            {
                // Use the same char enumerator approach as in Equals

                var charEnumerator = s.GetEnumerator();
                // An empty string hashes as the single char '\0', so "" and "\0" share a hash.
                // That is allowed, since equal hashes do not imply equality.
                if (!charEnumerator.MoveNext())
                    return this._charComparer.GetHashCode('\0');

                var hash = this._charComparer.GetHashCode(charEnumerator.Current);
                // The hash combines every char hash in order, so strings that are equal char by
                // char always hash alike. For two chars with hashes 3 and 5 it is (3 * 397) ^ 5 =
                // 1191 ^ 5 = 1186. The multiply may wrap silently in the default unchecked
                // context.
                while (charEnumerator.MoveNext())
                    hash = (hash * 397) ^ this._charComparer.GetHashCode(charEnumerator.Current);

                return hash;
            }
        }
    }
}
