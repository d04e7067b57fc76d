/*
 * Reports whether one double is below another, returning their absolute difference too.
 */
using System;

namespace DrariNix.Extensions
{
    public static class DoubleExtensions
    {
        public static bool IsLesserThan(this double val, double valToCompare, out double valueDifference)
        {
            valueDifference = Math.Abs(val - valToCompare);
            // CompareTo orders NaN below every number, so a NaN val returns true.
            return val.CompareTo(valToCompare) < 0;
        }
    }
}
