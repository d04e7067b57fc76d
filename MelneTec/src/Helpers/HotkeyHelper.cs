/*
 * Tells which key presses cannot be a hotkey.
 */
using System.Windows.Forms;

namespace MelneTec.Helpers
{
    public static class HotkeyHelper
    {
        /// <summary>
        /// True for a modifier key pressed alone (Shift, Control, Alt or Windows), which is no
        /// hotkey of its own.
        /// </summary>
        public static bool ValidateKeys(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                case Keys.Menu:
                case Keys.LMenu:
                case Keys.RMenu:
                case Keys.LWin:
                case Keys.RWin:
                    return true;
                default:
                    return false;
            }
        }
    }
}
