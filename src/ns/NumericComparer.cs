/*
 * Non-generic comparer that delegates string pairs to StringLogicalComparer.
 */
using System;
using System.Collections;

namespace ns
{
    public class NumericComparer : IComparer
    {
        public NumericComparer()
        {
        }
        public int Compare(Object x, Object y)
        {
            if ((x is string) && (y is string))
            {
                return (StringLogicalComparer.Compare((string)x, (string)y));
            }
            // Any pair that is not two strings, including nulls, reports x as smaller.
            return -1;
        }
    }
}
