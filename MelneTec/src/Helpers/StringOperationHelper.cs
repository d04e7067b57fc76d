/*
 * Reads the number out of a numbered control name.
 */
using System.Linq;

namespace MelneTec.Helpers
{
    public static class StringOperationHelper
    {
        /// <summary>
        /// The digits of the name as one number: "hotkeyButton3" gives 3, "textBox0" gives 0.
        /// </summary>
        public static int GetDigitFromString(string text)
        {
            return int.Parse(new string(text.Where(char.IsDigit).ToArray()));
        }
    }
}
