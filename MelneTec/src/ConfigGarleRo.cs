/*
 * Defines a Windows Forms configuration window as the concrete view behind IConfigGarleRoView. Its
 * properties pass the setup lists, hotkey map, trigger setups, child controls and presenter
 * straight through to backing fields. Whoever holds the view therefore reads and replaces the same
 * objects the form uses. The events, named after control actions on digital, analog, Pwm2, Pwm3,
 * Pwm4 and Thr settings, are the hooks a listener subscribes to instead of touching the controls
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Properties;
using MelneTec.UserControls;
using MelneTec.Views.Interfaces;

namespace MelneTec
{
	public partial class ConfigGarleRo : Form, IConfigGarleRoView
	{
		/// <summary>
		/// Backing store for ToolPanelPresenter, which reads and replaces it with no checks.
		/// </summary>
		private Presenter.ToolPanelPresenter toolPanelPresenter;

		/// <summary>
		/// Each of these accessors passes the backing reference through unchanged. A setter stores
		/// the caller's own list, dictionary or array rather than a copy, so later edits made by
		/// either side are seen by both.
		/// </summary>
		public List<bool> FulfilledDigitalConditions { get => fulfilledDigitalConditions; set => fulfilledDigitalConditions = value; }
		public Dictionary<string, string> Hotkeys { get => _hotkeys; set => _hotkeys = value; }
		public List<string> ButtonSubNames { get => _buttonSubNames; set => _buttonSubNames = value; }
		public List<bool> HotkeysSetup { get => hotkeysSetup; set => hotkeysSetup = value; }
		public List<bool> PressHoldSetup { get => pressHoldSetup; set => pressHoldSetup = value; }
		public TriggerSetup[] TriggerSetups { get => triggerSetups; set => triggerSetups = value; }
		public Presenter.ToolPanelPresenter ToolPanelPresenter { get => toolPanelPresenter; set => toolPanelPresenter = value; }
		/// <summary>
		/// These properties have no setter and return the child controls themselves, not copies.
		/// </summary>
		public AnalogInputChannelConfig AnalogInputChannelConfig => analogInputChannelConfig;
		/// <summary>
		/// Exposes the view as its underlying Form, for code that needs WinForms calls such as
		/// showing or closing it.
		/// </summary>
		public Form Form => this;
		public ToolTip ToolTip => toolTip1;
		public FanSpeedUserControl FanSpeedUserControl => fanSpeedUserControl1;

		/// <summary>
		/// Each event uses the handler delegate type of the control event it is named after, so a
		/// handler receives the same sender and argument types.
		/// </summary>
		public event EventHandler SelectAnalogChannelComboBoxSelectedIndexChanged;
		public event EventHandler PressHoldCheckBoxCheckedChanged;
		public event EventHandler TextBoxLeave;
		public event EventHandler OnOffRadioButtonCheckedChanged;
		public event EventHandler DigitalHotkeyCheckBoxCheckedChanged;
		public event EventHandler HotkeyButtonClick;
		public event EventHandler HotkeyButtonMouseHover;
		public event EventHandler HotkeyButtonMouseLeave;
		public event KeyEventHandler ConfigGarleRoKeyUp;
		public event EventHandler CompareComboBoxSelectedIndexChanged;
		public event EventHandler SelectTriggerSignalComboBoxSelectedIndexChanged;
		public event EventHandler TriggerPointNumericUpDownValueChanged;
		public event EventHandler ConfigGarleRoLoad;
		public event FormClosingEventHandler ConfigGarleRoFormClosing;
		public event EventHandler ConfigGarleRoVisibleChanged;
		public event PaintEventHandler GroupBoxPaint;

		public event EventHandler Pwm2FrequencyRadioButtonCheckedChanged;
		public event EventHandler Pwm2CsvCheckBoxCheckedChanged;
		public event EventHandler Pwm2MinTrimUpDownValueChanged;
		public event EventHandler Pwm2MaxTrimUpDownValueChanged;
		public event EventHandler Pwm2ValueTrackBarValueChanged;
		public event MouseEventHandler Pwm2ValueTrackBarMouseUp;
		public event KeyEventHandler Pwm2CurrentValueTextBoxKeyDown;
		public event EventHandler Pwm2CurrentValueTextBoxLeft;
		public event EventHandler Pwm2ChannelComboBoxValueChanged;
		public event EventHandler Pwm2ChannelValueFromChanged;
		public event EventHandler Pwm2ChannelValueToChanged;
		public event EventHandler Pwm2AutoCheckBoxCheckedChanged;

		public event EventHandler ThrFrequencyRadioButtonCheckedChanged;
		public event EventHandler ThrCsvCheckBoxCheckedChanged;
		public event EventHandler ThrValueTrackBarValueChanged;
		public event EventHandler Pwm3MinTrimValueChanged;
		public event EventHandler Pwm3MaxTrimValueChanged;
		public event EventHandler Pwm4MinTrimValueChanged;
		public event EventHandler Pwm4MaxTrimValueChanged;
		public event EventHandler RepetitionsNumericUpDownValueChanged;
		public event EventHandler ThrPositionNumericUpDownValueChanged;
		public event EventHandler OnTimeNumericUpDownValueChanged;
		public event EventHandler OffTimeNumericUpDownValueChanged;
		public event EventHandler RefreshConnectionButtonClicked;

		private bool isBusy;
		private LicenseModel _license;
		private ConnectionStatus _status;

		public FanSpeedUserControl fanSpeedUserControl1;
		public AnalogInputChannelConfig analogInputChannelConfig;

		/// <summary>
		/// Explicit interface member. The interface's Visible reads the form's own Control.Visible
		/// and offers no setter through IConfigGarleRoView.
		/// </summary>
		bool IConfigGarleRoView.Visible => this.Visible;
		public ThrControlConfig ThrControlConfig { get => thrControlConfig; set => thrControlConfig = value; }
		public Pwm2ControlConfig Pwm2ControlConfig { get => pwm2ControlConfig; set => pwm2ControlConfig = value; }
		/// <summary>
		/// Plain flag with no logic of its own. The code that sets it decides what being busy
		/// means.
		/// </summary>
		public bool IsBusy { get => isBusy; set => isBusy = value; }
	}
}
