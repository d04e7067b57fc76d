/*
 * Connects the form's output controls with its trigger, relay, fan, THR and PWM2 settings and with
 * the quick-access tool panel. The UpdateTriggerSignals and Load methods copy stored settings into
 * eight trigger rows, relay radios, sliders and spin boxes. Relay reads and writes go to the tool
 * panel presenter's trigger setups while its view is visible, and otherwise to the form's own
 * triggerSetups and diode checkboxes. RunQuickAccessTool creates that presenter on first use, and
 * UpdateFanSpeedConfig copies fan modes between it and the fan speed control in either direction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelneTec.Models;
using MelneTec.Presenter;
using MelneTec.UserControls;
using MelneTec.Views;
using MelneTec.Views.Interfaces;
using MelneTec.Models.Enums;

namespace MelneTec
{
	public partial class ConfigGarleRo : Form, IConfigGarleRoView
	{
		/// <summary>
		/// Expects triggerSignals to be non-null and triggerSetups to hold at least eight entries,
		/// one per row. Each combo box is refilled before its SelectedIndex is set, so the index
		/// points into the new items. A TriggerChannel missing from the list gives IndexOf -1,
		/// which leaves that row with no selection.
		/// </summary>
		public void UpdateTriggerSignals(List<string> triggerSignals)
		{
			selectTriggerSignalComboBox0.Items.Clear();
			selectTriggerSignalComboBox1.Items.Clear();
			selectTriggerSignalComboBox2.Items.Clear();
			selectTriggerSignalComboBox3.Items.Clear();
			selectTriggerSignalComboBox4.Items.Clear();
			selectTriggerSignalComboBox5.Items.Clear();
			selectTriggerSignalComboBox6.Items.Clear();
			selectTriggerSignalComboBox7.Items.Clear();
			selectTriggerSignalComboBox0.Items.AddRange(triggerSignals.ToArray());
			selectTriggerSignalComboBox1.Items.AddRange(triggerSignals.ToArray());
			selectTriggerSignalComboBox2.Items.AddRange(triggerSignals.ToArray());
			selectTriggerSignalComboBox3.Items.AddRange(triggerSignals.ToArray());
			selectTriggerSignalComboBox4.Items.AddRange(triggerSignals.ToArray());
			selectTriggerSignalComboBox5.Items.AddRange(triggerSignals.ToArray());
			selectTriggerSignalComboBox6.Items.AddRange(triggerSignals.ToArray());
			selectTriggerSignalComboBox7.Items.AddRange(triggerSignals.ToArray());
			// Setting a NumericUpDown Value outside its Minimum and Maximum throws, so every
			// CompareTo must fit its spin box's range.
			triggerPointNumericUpDown0.Value = (decimal)triggerSetups[0].CompareTo;
			triggerPointNumericUpDown1.Value = (decimal)triggerSetups[1].CompareTo;
			triggerPointNumericUpDown2.Value = (decimal)triggerSetups[2].CompareTo;
			triggerPointNumericUpDown3.Value = (decimal)triggerSetups[3].CompareTo;
			triggerPointNumericUpDown4.Value = (decimal)triggerSetups[4].CompareTo;
			triggerPointNumericUpDown5.Value = (decimal)triggerSetups[5].CompareTo;
			triggerPointNumericUpDown6.Value = (decimal)triggerSetups[6].CompareTo;
			triggerPointNumericUpDown7.Value = (decimal)triggerSetups[7].CompareTo;
			selectTriggerSignalComboBox0.SelectedIndex = triggerSignals.IndexOf(triggerSetups[0].TriggerChannel);
			selectTriggerSignalComboBox1.SelectedIndex = triggerSignals.IndexOf(triggerSetups[1].TriggerChannel);
			selectTriggerSignalComboBox2.SelectedIndex = triggerSignals.IndexOf(triggerSetups[2].TriggerChannel);
			selectTriggerSignalComboBox3.SelectedIndex = triggerSignals.IndexOf(triggerSetups[3].TriggerChannel);
			selectTriggerSignalComboBox4.SelectedIndex = triggerSignals.IndexOf(triggerSetups[4].TriggerChannel);
			selectTriggerSignalComboBox5.SelectedIndex = triggerSignals.IndexOf(triggerSetups[5].TriggerChannel);
			selectTriggerSignalComboBox6.SelectedIndex = triggerSignals.IndexOf(triggerSetups[6].TriggerChannel);
			selectTriggerSignalComboBox7.SelectedIndex = triggerSignals.IndexOf(triggerSetups[7].TriggerChannel);
			// FindString returns the first item that starts with the given text, or -1 if none
			// does, which clears the selection.
			compareComboBox0.SelectedIndex = compareComboBox0.FindString(triggerSetups[0].OperatationIsLessThan ? "<" : ">");
			compareComboBox1.SelectedIndex = compareComboBox1.FindString(triggerSetups[1].OperatationIsLessThan ? "<" : ">");
			compareComboBox2.SelectedIndex = compareComboBox2.FindString(triggerSetups[2].OperatationIsLessThan ? "<" : ">");
			compareComboBox3.SelectedIndex = compareComboBox3.FindString(triggerSetups[3].OperatationIsLessThan ? "<" : ">");
			compareComboBox4.SelectedIndex = compareComboBox4.FindString(triggerSetups[4].OperatationIsLessThan ? "<" : ">");
			compareComboBox5.SelectedIndex = compareComboBox5.FindString(triggerSetups[5].OperatationIsLessThan ? "<" : ">");
			compareComboBox6.SelectedIndex = compareComboBox6.FindString(triggerSetups[6].OperatationIsLessThan ? "<" : ">");
			compareComboBox7.SelectedIndex = compareComboBox7.FindString(triggerSetups[7].OperatationIsLessThan ? "<" : ">");
			// The On or Off radio of each relay driven by its trigger shows the stored mode.
			for (int i = 0; i < 8; i++)
			{
				// Any mode other than On or Off leaves both radios of that relay as they are.
				if (triggerSetups[i].Mode == RelayMode.On || triggerSetups[i].Mode == RelayMode.Off)
				{
					// Setup i drives relay i + 1, so index 0 selects onRadioButton1 or
					// offRadioButton1; Find(...)[0] throws if no control has that name.
					string radioButtonName = (triggerSetups[i].Mode == RelayMode.On ? "onRadioButton" : "offRadioButton") + (i + 1);
					((RadioButton)Controls.Find(radioButtonName, true)[0]).Checked = true;
				}
			}
			pwm2ComboBox.Items.Clear();
			pwm2ComboBox.Items.AddRange(triggerSignals.ToArray());
			pwm2ComboBox.SelectedIndex = triggerSignals.IndexOf(pwm2ControlConfig.Channel);
		}

		/// <summary>
		/// The channel is 1-based: channel 1 reads index 0. A visible tool panel takes precedence
		/// over the form's own setups.
		/// </summary>
		public bool GetRelayStatus(int channel)
		{
			if (toolPanelPresenter != null && toolPanelPresenter.IsViewVisible)
			{
				return toolPanelPresenter.TriggerSetups[channel - 1].TurnedOn;
			}

			return triggerSetups[channel - 1].TurnedOn;
		}

		/// <summary>
		/// While the panel is visible, only the presenter's setup changes and the form's diode
		/// checkbox is left untouched. Otherwise a ColouredCheckBox named diod plus the channel
		/// number must exist, because the result of the lookup is used without a null check.
		/// </summary>
		public void SetRelay(int channel)
		{
			if (toolPanelPresenter != null && toolPanelPresenter.IsViewVisible)
			{
				toolPanelPresenter.TriggerSetups[channel - 1].TurnedOn = true;
			}
			else
			{
				triggerSetups[channel - 1].TurnedOn = true;
				var cView = Controls.Find($"diod{channel}", true).FirstOrDefault() as ColouredCheckBox;
				cView.Checked = true;
			}
		}

		/// <summary>
		/// Mirrors SetRelay: it changes the same target in the same way, but clears TurnedOn and
		/// unchecks the diode.
		/// </summary>
		public void ClearRelay(int channel)
		{
			if (toolPanelPresenter != null && toolPanelPresenter.IsViewVisible)
			{
				toolPanelPresenter.TriggerSetups[channel - 1].TurnedOn = false;
			}
			else
			{
				triggerSetups[channel - 1].TurnedOn = false;
				var cView = Controls.Find($"diod{channel}", true).FirstOrDefault() as ColouredCheckBox;
				cView.Checked = false;
			}
		}

		/// <summary>
		/// fromToolPanel picks the direction: true copies the presenter's values into the fan
		/// control, false copies the control's modes to the presenter. The fan setup is the first
		/// RPM channel setup whose name matches the control's current RpmChannel. If none matches,
		/// the modes pass straight between control and presenter.
		/// </summary>
		private void UpdateFanSpeedConfig(bool fromToolPanel)
		{
			var fanSetup =
				fanSpeedUserControl1.RPMChannelSetups.Where(t => t.ChannelName == fanSpeedUserControl1.RpmChannel)
					.FirstOrDefault();

			// This branch reads toolPanelPresenter without a null check, so callers must pass true
			// only after the presenter exists.
			if (fromToolPanel)
			{
				if (fanSetup != null)
				{
					fanSetup.AutoMode = toolPanelPresenter.AutoMode;
					fanSetup.MaxOutMode = toolPanelPresenter.MaxOutMode;
				}
				fanSpeedUserControl1.CurrentPercentagePower = toolPanelPresenter.CurrentPercentagePower;
				fanSpeedUserControl1.CurrentTrackBarValue = toolPanelPresenter.CurrentTrackBarValue;
				fanSpeedUserControl1.AutoMode = fanSetup != null ? fanSetup.AutoMode : toolPanelPresenter.AutoMode;
				fanSpeedUserControl1.MaxOutMode = fanSetup != null ? fanSetup.MaxOutMode : toolPanelPresenter.MaxOutMode;
			}
			else
			{
				if (fanSetup != null)
				{
					fanSetup.AutoMode = fanSpeedUserControl1.AutoMode;
					fanSetup.MaxOutMode = fanSpeedUserControl1.MaxOutMode;
				}
				// The presenter may not exist yet, so in this direction only the control and the
				// fan setup are sure to be updated.
				if (toolPanelPresenter != null)
				{
					toolPanelPresenter.AutoMode = fanSetup != null ? fanSetup.AutoMode : fanSpeedUserControl1.AutoMode;
					toolPanelPresenter.MaxOutMode = fanSetup != null ? fanSetup.MaxOutMode : fanSpeedUserControl1.MaxOutMode;
				}
			}
		}

		/// <summary>
		/// digitRelayNum is used directly as an index, unlike the 1-based channel of SetRelay. The
		/// state goes to the form's array and also to the presenter's array when a presenter
		/// exists.
		/// </summary>
		public void UpdateCondition(bool state, int digitRelayNum)
		{
			FulfilledDigitalConditions[digitRelayNum] = state;
			if (toolPanelPresenter != null)
				toolPanelPresenter.FulfilledDigitalConditions[digitRelayNum] = state;
		}

		/// <summary>
		/// A new configuration model is built on every call, so each ShowView sees the form's
		/// current fields.
		/// </summary>
		public void RunQuickAccessTool()
		{
			var configurationModel = new ToolPanelConfigurationModel()
			{
				Hotkeys = _hotkeys,
				ButtonSubNames = _buttonSubNames,
				TriggerSetups = triggerSetups,
				HoldPressHotkeySetup = pressHoldSetup,
				HotkeySetup = hotkeysSetup,
				FulfilledDigitalConditions = FulfilledDigitalConditions,
				ThrControlConfig = thrControlConfig,
				Pwm2ControlConfig = pwm2ControlConfig,
				LicenseModel = _license
			};

			// The presenter is created only once and then reused by later calls.
			if (toolPanelPresenter == null)
			{
				toolPanelPresenter = new ToolPanelPresenter(new ToolPanel());
				// The new panel takes the dialog's fan modes before it is first shown.
				UpdateFanSpeedConfig(false);
			}
			toolPanelPresenter.ShowView(configurationModel, _status);
		}

		/// <summary>
		/// FrequencyType 1 to 3 selects the matching radio button, and any other value, 0 included,
		/// falls back to the first.
		/// </summary>
		public void LoadTHR()
		{
			switch (ThrControlConfig.FrequencyType)
			{
				case 1:
					thrFrequencyRadioButton1.Checked = true;
					break;
				case 2:
					thrFrequencyRadioButton2.Checked = true;
					break;
				case 3:
					thrFrequencyRadioButton3.Checked = true;
					break;
				default:
					thrFrequencyRadioButton1.Checked = true;
					break;
			}
			thrCsvCheckBox.Checked = ThrControlConfig.IsCsvEnabled;
			// A stored trim of 0 counts as unset and is replaced by the slider's full bound. The
			// replacement is written back into the configuration, so loading also changes the
			// stored settings.
			if (ThrControlConfig.Pwm3MaxTrim == 0) ThrControlConfig.Pwm3MaxTrim = pwm3RangeSliderControlSet.Max;
			pwm3RangeSliderControlSet.SelectedMax = ThrControlConfig.Pwm3MaxTrim;
			if (ThrControlConfig.Pwm3MinTrim == 0) ThrControlConfig.Pwm3MinTrim = pwm3RangeSliderControlSet.Min;
			pwm3RangeSliderControlSet.SelectedMin = ThrControlConfig.Pwm3MinTrim;
			if (ThrControlConfig.Pwm4MaxTrim == 0) ThrControlConfig.Pwm4MaxTrim = pwm4RangeSliderControlSet.Max;
			pwm4RangeSliderControlSet.SelectedMax = ThrControlConfig.Pwm4MaxTrim;
			if (ThrControlConfig.Pwm4MinTrim == 0) ThrControlConfig.Pwm4MinTrim = pwm4RangeSliderControlSet.Min;
			pwm4RangeSliderControlSet.SelectedMin = ThrControlConfig.Pwm4MinTrim;
			// These assignments throw if a stored value is outside the spin box's range.
			repetitionsUpDown.Value = ThrControlConfig.RepetitionsAutoBlipper;
			thrPositionUpDown.Value = ThrControlConfig.ThrPositionAutoBlipper;
			onTimeUpDown.Value = ThrControlConfig.OnTimeAutoBlipper;
			offTimeUpDown.Value = ThrControlConfig.OffTimeAutoBlipper;
		}

		/// <summary>
		/// Follows the same pattern as LoadTHR: unknown frequency types select the first radio, and
		/// zero limits are replaced and written back.
		/// </summary>
		public void LoadPWM2()
		{
			switch (Pwm2ControlConfig.FrequencyType)
			{
				case 1:
					pwm2FrequencyRadioButton1.Checked = true;
					break;
				case 2:
					pwm2FrequencyRadioButton2.Checked = true;
					break;
				case 3:
					pwm2FrequencyRadioButton3.Checked = true;
					break;
				default:
					pwm2FrequencyRadioButton1.Checked = true;
					break;
			}
			if (Pwm2ControlConfig.PwmMaxValue == 0) Pwm2ControlConfig.PwmMaxValue = pwm2RangeSliderControlSet.Max;
			pwm2RangeSliderControlSet.SelectedMax = Pwm2ControlConfig.PwmMaxValue;
			if (Pwm2ControlConfig.PwmMinValue == 0) Pwm2ControlConfig.PwmMinValue = pwm2RangeSliderControlSet.Min;
			pwm2RangeSliderControlSet.SelectedMin = Pwm2ControlConfig.PwmMinValue;
			pwm2CsvCheckBox.Checked = Pwm2ControlConfig.IsCsvEnabled;
			// A null channel is passed to IndexOf as an empty string. An empty or unlisted channel
			// gives -1 and clears the selection.
			pwm2ComboBox.SelectedIndex = pwm2ComboBox.Items.IndexOf(Pwm2ControlConfig.Channel ?? "");
			// A zero range end is replaced by 4000 and a zero start by 1000, so a blank
			// configuration loads as 1000 to 4000.
			if (Pwm2ControlConfig.ChannelValueTo == 0) Pwm2ControlConfig.ChannelValueTo = 4000;
			pwm2ValueToUpDown.Value = Pwm2ControlConfig.ChannelValueTo;
			if (Pwm2ControlConfig.ChannelValueFrom == 0) Pwm2ControlConfig.ChannelValueFrom = 1000;
			pwm2ValueFromUpDown.Value = Pwm2ControlConfig.ChannelValueFrom;
			pwm2AutoCheckBox.Checked = Pwm2ControlConfig.IsAutoEnabled;
			// The track bar starts at 0, and the slider shows the last stored PWM value.
			pwm2TrackBar.Value = 0;
			pwm2RangeSliderControlSet.Value = Pwm2ControlConfig.PwmCurrentValue;
		}
		
		/// <summary>
		/// A reconnect is reported as needed exactly while the form is busy, and SetDefaultCursor
		/// is what clears that state.
		/// </summary>
		public bool IsReconnectNeeded()
		{
			return IsBusy;
		}

		public void SetDefaultCursor()
		{
			IsBusy = false;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Each BindEventHandler overload calls the given handler at once, with the caller's sender
		/// and arguments, on the calling thread. A null handler is ignored.
		/// </summary>
		public void BindEventHandler(object sender, EventArgs args, EventHandler handler)
		{
			if (handler != null)
			{
				handler.Invoke(sender, args);
			}
		}

		public void BindEventHandler(object sender, FormClosingEventArgs args, FormClosingEventHandler handler)
		{
			if (handler != null)
			{
				handler.Invoke(sender, args);
			}
		}

		public void BindEventHandler(object sender, KeyEventArgs args, KeyEventHandler handler)
		{
			if (handler != null)
			{
				handler.Invoke(sender, args);
			}
		}

		public void BindEventHandler(object sender, PaintEventArgs args, PaintEventHandler handler)
		{
			if (handler != null)
			{
				handler.Invoke(sender, args);
			}
		}

		public void BindEventHandler(object sender, MouseEventArgs args, MouseEventHandler handler)
		{
			if (handler != null)
			{
				handler.Invoke(sender, args);
			}
		}

		public void BindEventHandler(object sender, KeyPressEventArgs args, KeyPressEventHandler handler)
		{
			if (handler != null)
			{
				handler.Invoke(sender, args);
			}
		}

		/// <summary>
		/// Runs only when CSV is enabled. The cast drops the fraction, so 42.9 sets the track bar
		/// to 42, and a value outside the track bar's range throws.
		/// </summary>
		public void RefreshPWM2()
		{
			if(Pwm2ControlConfig.IsCsvEnabled)
				pwm2TrackBar.Value = ((int)Pwm2ControlConfig.ChannelPercentageValue);
		}

		/// <summary>
		/// Reads a minute count from the current user's registry and shows it as days, hours and
		/// minutes. TimeSpan normalises the minutes, so 1500 shows as 1 day 1 hour 0 minutes. A
		/// missing key or value, or text that is not an integer, throws inside the try and shows
		/// zeros instead.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{

			var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\SolnoRo", true);
			try
            {
				TimeSpan period = new TimeSpan(0, Int32.Parse(key.GetValue("DynoWorkTimeInMinutes").ToString()), 0);
				MessageBox.Show($"Worktime: {period.Days} days {period.Hours} hours {period.Minutes} minutes");
				
			}
			catch
            {
				MessageBox.Show($"Worktime: {0} days {0} hours {0} minutes");
			}

			// The null-conditional call skips Close when OpenSubKey found no key.
			key?.Close();
		}

		/// <summary>
		/// On an explicit dispose, the designer's component container is released before the base
		/// form cleans up its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
