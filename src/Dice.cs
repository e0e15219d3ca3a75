/*
 * Scores two strings from 0 to 1 by the Dice coefficient of their adjacent character pairs,
 * matching pairs with the given comparer or, by default, invariant culture ignoring case.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace StringSimilarity
{
    class Dice
    {
        public static double CompareStrings(string strA, string strB,
                                          StringComparer comparer = null)
        {
            List<string> bigramOfA = new List<string>();
            List<string> bigramOfB = new List<string>();

            IEnumerable<string> intersection;
            for (int i = 0; i < strA.Length - 1; i++)
            {
                bigramOfA.Add(strA.Substring(i, 2));
            }

            for (int i = 0; i < strB.Length - 1; i++)
            {
                bigramOfB.Add(strB.Substring(i, 2));
            }

            // Intersect yields each shared pair once, so repeats count once; e.g. "night" and
            // "nacht" share only "ht", giving 2*1/(4+4) = 0.25.
            intersection =
                bigramOfA.Intersect(bigramOfB,
                (comparer ?? StringComparer.InvariantCultureIgnoreCase));
            return (2.0 * intersection.Count()) / (bigramOfA.Count() + bigramOfB.Count());
        }
    }
}
