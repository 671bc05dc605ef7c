/*
 * Marks which characters of the first string belong to a longest common subsequence shared with
 * the second. GetResults creates one unmatched Result per character of the first string and fills
 * a table of subsequence lengths over both strings' prefixes. It then walks that table back from
 * the final positions, flagging matched characters. The work happens on the first call, and the
 * array is cached.
 */
using System;
using System.Linq;

namespace JoshuaOneEight.Services
{
    public class Diff
    {
        public Diff(string string1, string string2)
        {
            this.mString1 = string1;
            this.mString2 = string2;
        }

        /// <summary>
        /// Null until the first GetResults call, then returned unchanged by every later call.
        /// </summary>
        private Result[] mResults;
        private readonly string mString1;
        private readonly string mString2;
        public Result[] GetResults()
        {
            if (mResults == null)
            {
                mResults = new Result[mString1.Length];
                for (int index = 0; index < mString1.Length; index++)
                {
                    Result result;
                    result.Letter = mString1[index];
                    result.Matches = false;
                    mResults[index] = result;
                }

                // When either string is empty the table is null, but the walk never indexes it on
                // that path, so every result stays unmatched.
                _ReadLCSFromBacktrack(_LongestCommonSubsequence(mString1, mString2),
                                           mString1,
                                           mString2,
                                           mString1.Length - 1,
                                           mString2.Length - 1);
            }

            return mResults;
        }



        /// <summary>
        /// Cell [p1, p2] holds the length of a longest common subsequence of s1[0..p1] and
        /// s2[0..p2], both ends inclusive. For "abc" and "ac", the cells for "ab" read 1,1 and the
        /// last cell is 2.
        /// </summary>
        private int[,] _LongestCommonSubsequence(string s1, string s2)
        {
            if (string.IsNullOrEmpty(s1) || string.IsNullOrEmpty(s2))
            {
                return null;
            }

            int[,] backtrack = new int[s1.Length, s2.Length];

            for (int p1 = 0; p1 < s1.Length; p1++)
            {
                for (int p2 = 0; p2 < s2.Length; p2++)
                {
                    char letter1 = s1[p1];
                    char letter2 = s2[p2];

                    if (letter1 == letter2) // match
                    {
                        // On the first row or column there is no diagonal cell, so a match counts
                        // as 1 by itself.
                        if (p1 == 0 || p2 == 0)
                        {
                            backtrack[p1, p2] = 1;
                        }
                        else
                        {
                            backtrack[p1, p2] = 1 + backtrack[p1 - 1, p2 - 1];
                        }
                    }
                    else // no match
                    {
                        if (p1 == 0 && p2 == 0)
                        {
                            backtrack[p1, p2] = 0;
                        }
                        else if (p1 == 0 && p2 != 0)
                        {
                            backtrack[p1, p2] = Math.Max(0, backtrack[p1, p2 - 1]);
                        }
                        else if (p1 != 0 && p2 == 0)
                        {
                            backtrack[p1, p2] = Math.Max(backtrack[p1 - 1, p2], 0);
                        }
                        else if (p1 != 0 && p2 != 0)
                        {
                            backtrack[p1, p2] = Math.Max(backtrack[p1 - 1, p2], backtrack[p1, p2 - 1]);
                        }
                    }
                }
            }
            return backtrack;
        }

        public struct Result
        {
            public bool Matches;
            public char Letter;
        }
        /// <summary>
        /// Equal characters are marked and both positions step back. Otherwise the walk moves
        /// toward the neighbour with the larger table value, dropping a string2 character on ties.
        /// For "abc" and "ac" it marks c, steps from b to a, and marks a, leaving b unmatched.
        /// </summary>
        private void _ReadLCSFromBacktrack(int[,] backtrack, string string1, string string2, int s1position, int s2posision)
        {
            if (s1position >= 0 && s2posision >= 0 && string1[s1position] == string2[s2posision])
            {
                Result result = mResults[s1position];
                result.Matches = true;
                mResults[s1position] = result;

                _ReadLCSFromBacktrack(backtrack, string1, string2, s1position - 1, s2posision - 1);
            }
            else
            {
                if (s1position > 0)
                {
                    if (s2posision > 0 && backtrack[s1position, s2posision - 1] >= backtrack[s1position - 1, s2posision])
                    {
                        _ReadLCSFromBacktrack(backtrack, string1, string2, s1position, s2posision - 1);
                    }
                    else
                    {
                        _ReadLCSFromBacktrack(backtrack, string1, string2, s1position - 1, s2posision);
                    }
                }
                else if (s1position == 0 && s2posision > 0)
                {
                    // At the start of string1 only string2 can shrink, searching for an earlier
                    // character equal to string1[0].
                    _ReadLCSFromBacktrack(backtrack, string1, string2, s1position, s2posision - 1);
                }
            }
        }
    }
}
