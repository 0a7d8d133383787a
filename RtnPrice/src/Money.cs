/*
 * Builds, for an amount amt, an ascending list of larger amounts that could be handed over for it.
 * Candidates are collected in a comma-separated string that starts with amt itself: amt+1 in some
 * cases, the next multiple of each smaller denomination, a 50-step-plus-20 value when amt exceeds
 * 50, and every denomination above amt. The string is then split, parsed, sorted and trimmed to
 * drop amt and a padding zero.
 */
namespace RtnPrice
{
    using System;

    /// <summary>
    /// Money Count
    /// </summary>
    public class Money
    {
        private int[] m = new int[] { 0, 1, 2, 5, 10, 20, 50, 100, 500, 1000 };

        private int[] numbers = new int[100];

        /// <summary>
        /// Example, amt=23: the result is 24,25,30,40,50,100,500,1000, where 24 comes from the
        /// remainders by 2, 5, 10 and 20, and 25, 30 and 40 are the next multiples of 5, 10 and 20.
        /// </summary>
        public static int[] MoneyReceive(int amt)
        {
            int tag = 0;
            string str = amt.ToString();

            int[] m = new int[] { 0, 1, 2, 5, 10, 20, 50, 100, 500, 1000 };
            // When no entry exceeds amt, as at 1000 or more, tag stays 10 and every denomination
            // from index 1 to 9 is tried; otherwise tag becomes the index of the first
            // denomination above amt.
            if (amt >= 1000)
            {
                tag = 10;
            }

            for (int j = 0; j < m.Length; j++)
            {
                if (m[j] > Convert.ToInt32(amt))
                {
                    tag = j;
                    break;
                }
            }

            // si holds the last candidate a branch handled, so a value equal to it is skipped. A
            // value is appended only if its text does not already occur in str.
            int si = 0;
            int temp;
            for (int i = 1; i < tag; i++)
            {
                if (amt % m[i] > 0 && amt % m[i] < 4)
                {
                    temp = amt + 1;
                    if (si != temp && temp > amt)
                    {
                        if (!(str.Contains(temp.ToString())))
                        {
                            str = str + ',' + temp;
                        }

                        si = temp;
                    }
                }

                // This test ignores i, so for amts that are multiples of 10 it proposes amt+1 on
                // every pass.
                if (amt % m[4] == 0)
                {
                    temp = amt + 1;
                    if (si != temp && temp > amt)
                    {
                        if (!(str.Contains(temp.ToString())))
                        {
                            str = str + ',' + temp;
                        }

                        si = temp;
                    }
                }

                if (amt % m[i] > 1 && amt % m[i] < 20 && amt > 50)
                {
                    // For example, amt=73 gives ln=70, which is not above amt and is not added,
                    // though si still becomes 70.
                    int ln = amt / 50;
                    ln = 50 * ln + 20;
                    if (si != ln)
                    {
                        if (ln > amt)
                        {
                            if (!(str.Contains(ln.ToString())))
                            {
                                str = str + ',' + ln;
                            }
                        }

                        si = ln;
                    }
                }

                if ((amt % m[i]) != 0)
                {
                    int m2 = amt / m[i];
                    temp = m[i] * (m2 + 1);
                    if (si != temp)
                    {
                        if (!(str.Contains(temp.ToString())))
                        {
                            str = str + ',' + temp;
                        }

                        si = temp;
                    }
                }

                // The trailing comma separates this part from the denominations appended below.
                if (i == tag - 1)
                {
                    str += ",";
                }
            }

            for (int k = 0; k < m.Length; k++)
            {
                if (m[k] > Convert.ToInt32(amt))
                {
                    if (si != m[k])
                    {
                        if (!(str.Contains(m[k].ToString())))
                        {
                            // Each value here is followed by a comma, so str ends with one.
                            str = str + m[k] + ',';
                        }
                    }

                    for (int j = k + 1; j < m.Length; j++)
                    {
                        if (!(str.Contains(m[j].ToString())))
                        {
                            str = str + m[j] + ',';
                        }
                    }

                    break;
                }
            }

            str = str.Substring(0, str.Length);
            string x = str;
            string[] numStr = x.Split(',');
            int[] numInt = new int[numStr.Length];
            // The ending comma gives a final empty element after Split, and the loop stops before
            // it, so the last slot stays 0.
            for (int i = 0; i < numInt.Length - 1; i++)
            {
                numInt[i] = Convert.ToInt32(numStr[i].ToString());
            }

            Array.Sort(numInt);

            // After sorting, this keeps all but the two smallest values. Those two are the
            // leftover 0 and amt itself.
            int[] num = new int[numInt.Length - 2];
            for (int i = 0; i < num.Length; i++)
            {
                // This copies from the top down, keeping the largest values.
                num[i] = numInt[numInt.Length - 1 - i];
            }

            Array.Sort(num);
            return num;
        }
    }
}
