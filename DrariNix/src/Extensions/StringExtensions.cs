/*
 * Parses a string as a double under current culture rules, returning 0 for null or unparsable
 * input.
 */
namespace DrariNix.Extensions
{
    public static class StringExtensions
    {
        public static double ToDouble(this string str)
        {
            if (double.TryParse(str, out var d))
            {
                return d;
            }

            return 0;
        }
    }
}
