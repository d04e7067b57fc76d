/*
 * Small modal dialog that captures one key combination for a relay hotkey.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MelneTec.Helpers;

namespace MelneTec.Utils
{
    public class HotkeySetterForm : Form
    {
        private readonly List<string> _keyCombination;

        /// <summary>
        /// The first key press that is not a lone modifier fills keyCombination with the parts of
        /// the combination, so that joining them with "+" gives the KeysConverter text, and closes
        /// the dialog; closing it without a key leaves the list empty.
        /// </summary>
        public HotkeySetterForm(ref List<string> keyCombination)
        {
            _keyCombination = keyCombination;
            Text = "Hotkey";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(220, 70);
            Controls.Add(new Label { Text = "Press any key", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (HotkeyHelper.ValidateKeys(keyData))
            {
                return true;
            }

            _keyCombination.Clear();
            _keyCombination.AddRange(new KeysConverter().ConvertToString(keyData).Split('+'));
            Close();
            return true;
        }
    }
}
