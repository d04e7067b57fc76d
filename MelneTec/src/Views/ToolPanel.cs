/*
 * The quick access tool panel: eight relay buttons, the fan and PWM 2 sliders and the card 1
 * throttle with its auto-blipper. The form only raises events and holds state; ToolPanelPresenter,
 * which finds the controls by their names, does the work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MelneTec.Helpers;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Views.Interfaces;

namespace MelneTec.Views
{
    public partial class ToolPanel : Form, IToolPanelView
    {
        public bool AutoBlipperStarted { get; set; }

        public string AutoBlipperStatus
        {
            get => autoBlipperStatusLabel.Text;
            set => autoBlipperStatusLabel.Text = value;
        }

        public bool AutoMode
        {
            get => autoCheckBox.Checked;
            set => autoCheckBox.Checked = value;
        }

        public bool MaxOutMode
        {
            get => maxOutCheckBox.Checked;
            set => maxOutCheckBox.Checked = value;
        }

        /// <summary>
        /// As in FanSpeedUserControl: the percentage the fan slider snaps back to while auto or
        /// max-out mode is on. Setting it does not move the slider.
        /// </summary>
        public int CurrentPercentagePower { get; set; }

        /// <summary>
        /// As in FanSpeedUserControl: the fan output in percent. The presenter copies the slider
        /// into it when the slider moves; in auto and max-out mode the dialog writes it from the
        /// measured speed without moving the slider.
        /// </summary>
        public int CurrentTrackBarValue { get; set; }

        /// <summary>
        /// Hotkey text keyed by button name, e.g. "hotkeyButton3" → "Ctrl+F3".
        /// </summary>
        public Dictionary<string, string> Hotkeys { get; set; }
        public List<string> ButtonSubNames { get; set; }
        public List<bool> FulfilledDigitalConditions { get; set; }
        public TriggerSetup[] TriggerSetups { get; set; }
        public ThrControlConfig ThrControlConfig { get; set; }
        public Pwm2ControlConfig Pwm2ControlConfig { get; set; }
        public Timer Timer => timer;
        public ToolTip ToolTip => toolTip;
        public Form Form => this;

        public event EventHandler ActualTrackBarValueChanged;
        public event FormClosingEventHandler ToolPanelFormClosing;
        public event EventHandler AutoCheckBoxCheckedChanged;
        public event EventHandler MaxOutCheckBoxCheckedChanged;
        public event MouseEventHandler ActualFanSpeedTrackBarMouseUp;
        public event EventHandler ToolPanelVisibilityChanged;
        public event EventHandler ToolPanelTimerTick;
        public event EventHandler HotkeyButtonClicked;
        public event KeyEventHandler ToolPanelKeyUp;
        public event EventHandler ThrTrackBarValueChanged;
        public event EventHandler ThrManualValueChkBoxCheckedChanged;
        public event EventHandler ThrManualValueNumericUpDownValueChanged;
        public event EventHandler StartAutoBlipperButtonClicked;
        public event EventHandler StopAutoBlipperButtonClicked;
        public event MouseEventHandler StartAutoBlipperMouseDown;
        public event MouseEventHandler StopAutoBlipperMouseDown;
        public event EventHandler Pwm2TrackBarValueChanged;

        public ToolPanel()
        {
            InitializeComponent();

            actualFanSpeedTrackBar.ValueChanged += (sender, args) => ActualTrackBarValueChanged?.Invoke(sender, args);
            actualFanSpeedTrackBar.MouseUp += (sender, args) => ActualFanSpeedTrackBarMouseUp?.Invoke(sender, args);
            autoCheckBox.CheckedChanged += (sender, args) => AutoCheckBoxCheckedChanged?.Invoke(sender, args);
            maxOutCheckBox.CheckedChanged += (sender, args) => MaxOutCheckBoxCheckedChanged?.Invoke(sender, args);
            pwm2TrackBar.ValueChanged += (sender, args) => Pwm2TrackBarValueChanged?.Invoke(sender, args);
            thrTrackBar.ValueChanged += (sender, args) => ThrTrackBarValueChanged?.Invoke(sender, args);
            thrManualValueChkBox.CheckedChanged += (sender, args) => ThrManualValueChkBoxCheckedChanged?.Invoke(sender, args);
            thrManualValueNumericUpDown.ValueChanged += (sender, args) => ThrManualValueNumericUpDownValueChanged?.Invoke(sender, args);
            startAutoBlipperButton.Click += (sender, args) => StartAutoBlipperButtonClicked?.Invoke(sender, args);
            startAutoBlipperButton.MouseDown += (sender, args) => StartAutoBlipperMouseDown?.Invoke(sender, args);
            stopAutoBlipperButton.Click += (sender, args) => StopAutoBlipperButtonClicked?.Invoke(sender, args);
            stopAutoBlipperButton.MouseDown += (sender, args) => StopAutoBlipperMouseDown?.Invoke(sender, args);
            foreach (var button in relaysGroupBox.Controls.OfType<Button>())
            {
                button.Click += (sender, args) => HotkeyButtonClicked?.Invoke(sender, args);
            }

            FormClosing += (sender, args) => ToolPanelFormClosing?.Invoke(sender, args);
            VisibleChanged += (sender, args) => ToolPanelVisibilityChanged?.Invoke(sender, args);
            KeyUp += (sender, args) => ToolPanelKeyUp?.Invoke(sender, args);
            // The presenter expects the keep-focus box as the sender of each tick.
            timer.Tick += (sender, args) => ToolPanelTimerTick?.Invoke(keepFocusCheckBox, args);
        }

        /// <summary>
        /// A relay's hotkey acts as in the dialog: in press-hold mode it turns the relay on (the
        /// presenter's KeyUp handler turns it off), in hotkey mode it toggles it. Lone modifiers
        /// are swallowed; other keys go on to normal handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (HotkeyHelper.ValidateKeys(keyData))
                return true;

            var pressedKeys = new KeysConverter().ConvertToString(keyData);
            var buttonName = Hotkeys?.FirstOrDefault(t => t.Value == pressedKeys).Key;
            if (buttonName != null && TriggerSetups != null && Controls.Find(buttonName, true).FirstOrDefault() is Button button)
            {
                var setup = TriggerSetups[StringOperationHelper.GetDigitFromString(buttonName) - 1];
                if (setup.Mode == RelayMode.PressHold)
                    setup.TurnedOn = true;
                else if (setup.Mode == RelayMode.Hotkey)
                    setup.TurnedOn = !setup.TurnedOn;
                button.BackColor = setup.TurnedOn ? Color.LawnGreen : SystemColors.Control;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
