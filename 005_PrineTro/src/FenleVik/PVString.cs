/*
 * Counts characters, substitutes marked positions, and takes the tail of strings, each working
 * only on its arguments with no shared state.
 */
using System;
using System.Collections.Generic;

namespace FenleVik
{
    /// <summary>
    /// String utility functions.
    /// </summary>
    public static class PVString
    {
        public static int Occurs(char znak, string cretez)
        {
            // Counts matches by a linear scan, e.g. Occurs('a', "banana") returns 3.
            int i;
            int j = 0;
            for (i = 0; i < cretez.Length; i++)
            {
                if (cretez[i] == znak)
                {
                    j++;
                }
            }
            return j;
        }

        /// <summary>
        /// Replaces successive occurrences of the mask char with successive chars of the
        /// replacement, so "a_b_c" with '_' and "XY" becomes "aXbYc". Extra mask chars beyond the
        /// replacement length stay as they are.
        /// </summary>
        public static string StrTranSpec(string tcOriginalni, char tcMaskChar, string tcReplacement)
        {
            // A null replacement falls back to a two-character default, so at most two mask chars
            // are replaced.
            tcReplacement = tcReplacement == null ? "??" : tcReplacement;
            String replaced = tcOriginalni;
            int counter = 0;
            for (int i = 0; i < replaced.Length && counter < tcReplacement.Length; i++)
            {
                if (replaced[i] == tcMaskChar)
                {
                    replaced = replaced.Remove(i, 1);
                    replaced = replaced.Insert(i, tcReplacement[counter++].ToString());
                    if (counter >= tcReplacement.Length) break;
                }
            }
            return replaced;
        }


        public static String Right(String tcSource, int ndelka)
        {
            // Caps the count at the source length, so asking for 10 chars of "abc" returns the
            // whole "abc".
            if (ndelka > tcSource.Length)
                ndelka = tcSource.Length;
            return tcSource.Substring(tcSource.Length - ndelka, ndelka);
        }
    }
}
