/*
 * Edits the name, unit, gain, zero and offset of the ten analog input channels one channel at a
 * time, shows the selected channel's live raw count, and keeps the setup in the user settings.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using MelneTec.Helpers;
using MelneTec.Properties;

namespace MelneTec.UserControls
{
    public partial class AnalogInputChannelConfig : UserControl
    {
        private const int ChannelCount = 10;

        /// <summary>
        /// Channel names and units as edited; the plug-in reads them at start and after the dialog closes.
        /// </summary>
        public string[] names = new string[ChannelCount];
        public string[] units = new string[ChannelCount];

        /// <summary>
        /// The factors the signals use on every tick; UpdateGainAndOffset copies the edited ones in.
        /// </summary>
        public float[] gain = new float[ChannelCount];
        public float[] zero = new float[ChannelCount];
        public float[] offset = new float[ChannelCount];

        private readonly float[] editedGain = new float[ChannelCount];
        private readonly float[] editedZero = new float[ChannelCount];
        private readonly float[] editedOffset = new float[ChannelCount];
        private int currentChannelValue;

        public AnalogInputChannelConfig()
        {
            InitializeComponent();
            LoadSetup();
            UpdateGainAndOffset();
            ShowChannel();
        }

        /// <summary>
        /// The channel shown in the boxes, 0 to 9.
        /// </summary>
        public int CurrentChannel { get; set; }

        /// <summary>
        /// The current channel's raw count, shown in the live value label.
        /// </summary>
        public int CurrentChannelValue
        {
            get => currentChannelValue;
            set
            {
                currentChannelValue = value;
                currentValueLabel.Text = value.ToString();
            }
        }

        /// <summary>
        /// Keeps the boxes' edits for the channel being left and shows the chosen one; -1 changes nothing.
        /// </summary>
        public void SelectChannel(int index)
        {
            if (index == -1)
            {
                return;
            }

            KeepEdits();
            CurrentChannel = index;
            ShowChannel();
        }

        /// <summary>
        /// Takes the boxes' edits and saves every channel's name, unit and edited factors, one row
        /// of five strings a channel, numbers in invariant culture.
        /// </summary>
        public void SaveSetup()
        {
            KeepEdits();
            var rows = Enumerable.Range(0, ChannelCount).Select(i => new[]
            {
                names[i],
                units[i],
                editedGain[i].ToString("R", CultureInfo.InvariantCulture),
                editedZero[i].ToString("R", CultureInfo.InvariantCulture),
                editedOffset[i].ToString("R", CultureInfo.InvariantCulture)
            }).ToList();
            ConfigurationHelper.Save(nameof(Settings.analogSetup), rows);
        }

        /// <summary>
        /// Makes the edited factors the ones the signals use from the next tick.
        /// </summary>
        public void UpdateGainAndOffset()
        {
            editedGain.CopyTo(gain, 0);
            editedZero.CopyTo(zero, 0);
            editedOffset.CopyTo(offset, 0);
        }

        /// <summary>
        /// Reads the saved rows, or the defaults (Analog 1 to 10, V, gain 1, zero 0, offset 0).
        /// </summary>
        private void LoadSetup()
        {
            var rows = ConfigurationHelper.Load<List<string[]>>(nameof(Settings.analogSetup));

            for (int i = 0; i < ChannelCount; i++)
            {
                var row = rows?[i] ?? new[] { $"Analog {i + 1}", "V", "1", "0", "0" };
                names[i] = row[0];
                units[i] = row[1];
                editedGain[i] = float.Parse(row[2], CultureInfo.InvariantCulture);
                editedZero[i] = float.Parse(row[3], CultureInfo.InvariantCulture);
                editedOffset[i] = float.Parse(row[4], CultureInfo.InvariantCulture);
            }
        }

        private void KeepEdits()
        {
            names[CurrentChannel] = nameTextBox.Text;
            units[CurrentChannel] = unitTextBox.Text;
            editedGain[CurrentChannel] = (float)gainUpDown.Value;
            editedZero[CurrentChannel] = (float)zeroUpDown.Value;
            editedOffset[CurrentChannel] = (float)offsetUpDown.Value;
        }

        private void ShowChannel()
        {
            nameTextBox.Text = names[CurrentChannel];
            unitTextBox.Text = units[CurrentChannel];
            gainUpDown.Value = (decimal)editedGain[CurrentChannel];
            zeroUpDown.Value = (decimal)editedZero[CurrentChannel];
            offsetUpDown.Value = (decimal)editedOffset[CurrentChannel];
        }
    }
}
