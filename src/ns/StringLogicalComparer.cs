using System;

namespace ns {
    // This is a string comparer.  It does a more "logical" sorting,
    // grouping numeric parts of strings together and comparing those
    // numerically with those of like parts in other strings.

    public class StringLogicalComparer {
        // Compares two dates.
        public static int Compare(DateTime s1, DateTime s2) {
            if (s1.Equals(string.Empty) && s2.Equals(string.Empty))
                return 0;
            else if (s1.Equals(string.Empty))
                return -1;
            else if (s2.Equals(string.Empty))
                return -1;
            else {
                int i1 = 0;
                int i2 = 0;
                int result;
                while (true) {
                    // DateTime.Compare's sign is mapped to -1, 0 or 1, with the earlier date
                    // smaller.
                    result = DateTime.Compare(s1, s2);
                    i1++;
                    i2++;
                    if (result == 0) {
                        return 0;
                    } else if (result > 0) {
                        return 1;
                    } else if (result < 0) {
                        return -1;
                    }
                }
            }
        }

        // Compares strings disregarding letter case.
        public static int Compare(string s1, string s2) {

            // Optimize two degenerate cases where one or both strings
            // are null or empty.
            if (s1 == null && s2 == null)
                return 0;
            else if (s1 == null)            // and s2 is not...
                return -1;
            else if (s2 == null)            // and s1 is not
                return 1;
            else if (s1.Equals(string.Empty) && s2.Equals(string.Empty))
                return 0;
            else if (s1.Equals(string.Empty))   // s2 is not empty
                return -1;
            else if (s2.Equals(string.Empty))   // s1 is not empty
                return 1;
            else {
                //
                // s1 and s2 are non-empty strings; compare them
                // character by character and digit run by digit run.
                //
                // A string starting with a letter or digit sorts after one that does not.
                bool s1_n_an = Char.IsLetterOrDigit(s1, 0);
                // A string whose first character is alphanumeric sorts after one whose first
                // character is not, whatever follows.
                bool s2_n_an = Char.IsLetterOrDigit(s2, 0);

                if (s1_n_an && !s2_n_an)
                    return 1;
                else if (!s1_n_an && s2_n_an)
                    return -1;

                int i1 = 0;             // Current index into s1
                int i2 = 0;             // Current index into s2
                int result;
                while (true) {

                    bool s1_isDigit = Char.IsDigit(s1, i1);
                    bool s2_isDigit = Char.IsDigit(s2, i2);

                    if (!s1_isDigit && !s2_isDigit) // Neither is numeric
                    {
                        bool s1_isLetter = Char.IsLetter(s1, i1);
                        bool s2_isLetter = Char.IsLetter(s2, i2);
                        if (s1_isLetter == s2_isLetter) {
                            // Letters are compared in lower case, so "A" and "a" are equal. Other
                            // non-digit characters are compared by their char code.
                            if (s1_isLetter && s2_isLetter)
                                result = Char.ToLower(s1[i1]).CompareTo(Char.ToLower(s2[i2]));
                            else
                                result = s1[i1].CompareTo(s2[i2]);

                            if (result != 0)
                                return result;
                        } else {
                            if (!s1_isLetter && s2_isLetter)
                                return -1;
                            else if (s1_isLetter && !s2_isLetter)
                                return 1;
                        }
                    } else if (s1_isDigit && s2_isDigit)  // Both strings are starting with numbers!
                    {
                        // Compares whole digit runs of possibly different lengths by value, so
                        // "a10b" sorts after "a9b".
                        result = CompareNum(s1, ref i1, s2, ref i2);
                        if (result != 0)
                            return result;
                    }
                    else {
                            // Where one side has a digit and the other does not, the digit sorts
                            // first.
                            if (s1_isDigit)
                                return -1;
                            else if(s2_isDigit)
                                return 1;
                    }

                    i1++;
                    i2++;
                    // After a matching position, two exhausted strings are equal. If only one
                    // string has characters left, it sorts after, so "ab" against "abc" gives -1.
                    if (i1 >= s1.Length && i2 >= s2.Length) {
                        return 0;
                    }else if (i1 < s1.Length && i2 < s2.Length)
                    {
                        
                    }
                    else if (i1 < s1.Length) {
                        return 1;
                    }
                    else if (i2 < s2.Length)
                    {
                        return -1;
                    }
                }
            }
        }

        // Compare two chunks numerically.
        // First, look ahead and count how many digits each one has.
        // Shorter runs of significant digits are numerically smaller.
        // If runs of equal length, compare each digit.
        // If those are equal, the longer run of digits sorts first.
        // Argument indexes are advanced to the end of the digit runs.
        static int CompareNum(string s1, ref int i1, string s2, ref int i2) {
            int nzStart1 = i1,
            nzStart2 = i2;
            int cRight1 = i1, cRight2 = i2;

            // Scan for end of digit runs.
            ScanNumEnd(s1, i1, ref cRight1, ref nzStart1);
            ScanNumEnd(s2, i2, ref cRight2, ref nzStart2);

            // Save index, in case we have to compare the digit run lengths.
            int si1 = i1;
            // Leave i1 on the run's last digit. The caller's shared i1++ then steps past the run.
            i1 = cRight1 - 1;

            int si2 = i2;
            i2 = cRight2 - 1;

            // Calculate lengths, ignoring leading zeros.  These subtractions are safe 
            // since cRight >= nzStart always.
            int rl1 = cRight1 - nzStart1,
                rl2 = cRight2 - nzStart2;

            // A run with fewer *significant* digits is smaller.
            if (rl1 < rl2)
                return -1;
            else if (rl1 > rl2)
                return 1;

            // Run lengths are equal; compare each digit.
            int i, j;
            int r;
            // i1 now holds the index of s1's last digit. The significant lengths are equal, so j
            // stays inside s2's run.
            for (i = nzStart1, j = nzStart2; i <= i1; i++, j++) {
                r = s1[i].CompareTo(s2[j]);
                if (r != 0)
                    return r;
            }

            // Both digit runs are equal; see which run was longer.
            int rr1 = cRight1 - si1,
            rr2 = cRight2 - si2;

            // Runs are equal in value. More leading zeros sorts first: "007" against "7" gives
            // rr1=3 and rr2=1, so the result is -1.
            if (rr1 == rr2)
                return 0;
            else if (rr1 > rr2)
                return -1;
            else
                return 1;
        }

        // Scans forward in the string until it finds any non-digit,
        // and keeps track of the number of leading zeros.
        static void ScanNumEnd(string s, int start, ref int end, ref int nzStart) {
            nzStart = start;
            end = start;
            bool countZeros = true;
            while (char.IsDigit(s, end)) {
                // Only zeros before the first nonzero digit are skipped. For "00120", nzStart is
                // start+2 and end is start+5, giving 3 significant digits. For "0", the
                // significant length is 0.
                if (countZeros && s[end].Equals('0'))
                    nzStart++;
                else
                    countZeros = false;

                end++;
                // Stop at the end of the string, because char.IsDigit(s, s.Length) throws
                // ArgumentOutOfRangeException.
                if (end >= s.Length)
                    break;
            }
        }

    } // end class StringLogicalComparer
} // end namespace ns
