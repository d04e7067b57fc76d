using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MelneTec.Models;
using MelneTec.Models.Enums;
using MelneTec.Properties;
using MelneTec.UserControls;
using MelneTec.Views.Interfaces;
using Settings;

namespace MelneTec
{
	public partial class ConfigGarleRo : Form, IConfigGarleRoView
	{
		/// <summary>
		/// Holds the presenter this view is bound to. It is set from outside through
		/// ToolPanelPresenter, never inside this file.
		/// </summary>
		private Presenter.ToolPanelPresenter toolPanelPresenter;

		/// <summary>
		/// These properties wrap fields declared in the other half of this partial class. A setter
		/// swaps the whole collection reference, so anyone holding the old list or array keeps
		/// stale data after an assignment.
		/// </summary>
		public List<bool> FulfilledDigitalConditions { get => fulfilledDigitalConditions; set => fulfilledDigitalConditions = value; }
		public Dictionary<string, string> Hotkeys { get => _hotkeys; set => _hotkeys = value; }
		public List<string> ButtonSubNames { get => _buttonSubNames; set => _buttonSubNames = value; }
		public List<bool> HotkeysSetup { get => hotkeysSetup; set => hotkeysSetup = value; }
		public List<bool> PressHoldSetup { get => pressHoldSetup; set => pressHoldSetup = value; }
		/// <summary>
		/// One entry per relay output's trigger configuration. Code indexing this array must agree
		/// with how the relay controls are numbered.
		/// </summary>
		public TriggerSetup[] TriggerSetups { get => triggerSetups; set => triggerSetups = value; }
		public Presenter.ToolPanelPresenter ToolPanelPresenter { get => toolPanelPresenter; set => toolPanelPresenter = value; }
		/// <summary>
		/// Exposes the live control instance, not a copy. Changes made through it show up in the
		/// window immediately.
		/// </summary>
		public AnalogInputChannelConfig AnalogInputChannelConfig => analogInputChannelConfig;
		/// <summary>
		/// Returns the view itself as a Form, so the presenter can show, close or parent it without
		/// casting the interface.
		/// </summary>
		public Form Form => this;
		public ToolTip ToolTip => toolTip1;
		/// <summary>
		/// Same live-control exposure as AnalogInputChannelConfig. The backing field is also
		/// public.
		/// </summary>
		public FanSpeedUserControl FanSpeedUserControl => fanSpeedUserControl1;

		/// <summary>
		/// These events have no subscribers until the presenter attaches. Raising one while it is
		/// null throws, so every raise must check for null first.
		/// </summary>
		public event EventHandler SelectAnalogChannelComboBoxSelectedIndexChanged;
		public event EventHandler PressHoldCheckBoxCheckedChanged;
		public event EventHandler TextBoxLeave;
		public event EventHandler OnOffRadioButtonCheckedChanged;
		public event EventHandler DigitalHotkeyCheckBoxCheckedChanged;
		public event EventHandler HotkeyButtonClick;
		public event EventHandler HotkeyButtonMouseHover;
		public event EventHandler HotkeyButtonMouseLeave;
		/// <summary>
		/// Key handler for the form as a whole rather than one control. This is relevant when
		/// capturing hotkeys that are not tied to a single text box.
		/// </summary>
		public event KeyEventHandler ConfigGarleRoKeyUp;
		public event EventHandler CompareComboBoxSelectedIndexChanged;
		public event EventHandler SelectTriggerSignalComboBoxSelectedIndexChanged;
		public event EventHandler TriggerPointNumericUpDownValueChanged;
		public event EventHandler ConfigGarleRoLoad;
		/// <summary>
		/// Uses FormClosingEventHandler, so a handler can set Cancel to keep the window open.
		/// </summary>
		public event FormClosingEventHandler ConfigGarleRoFormClosing;
		public event EventHandler ConfigGarleRoVisibleChanged;
		public event PaintEventHandler GroupBoxPaint;

		/// <summary>
		/// The events from here onward belong to the PWM2 tab. They are grouped by output so each
		/// tab's handlers stay together.
		/// </summary>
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

		/// <summary>
		/// Events for the throttle tab and its pulse sequence (repetitions, position, on and off
		/// times), plus the PWM3/PWM4 trim ranges and the connection refresh button.
		/// </summary>
		public event EventHandler ThrFrequencyRadioButtonCheckedChanged;
		public event EventHandler ThrCsvCheckBoxCheckedChanged;
		public event EventHandler ThrValueTrackBarValueChanged;
		public event EventHandler Pwm3MinTrimValueChanged;
		public event EventHandler Pwm3MaxTrimValueChanged;
		public event EventHandler Pwm4MinTrimValueChanged;
		public event EventHandler Pwm4MaxTrimValueChanged;
		public event EventHandler RepetitonsNumericUpDownValueChanged;
		public event EventHandler ThrPositionNumericUpDownValueChanged;
		public event EventHandler OnTimeNumericUpDownValueChanged;
		public event EventHandler OffTimeNumericUpDownValueChanged;
		public event EventHandler RefreshConnectionButtonClicked;

		/// <summary>
		/// A plain flag with no locking. Keep reads and writes on the UI thread, or synchronise
		/// them if another thread touches it.
		/// </summary>
		private bool isBusy;
		private LicenseModel _license;
		private ConnectionStatus _status;

		private PictureBox pictureBox1;
		private Label label16;
		private Label label17;
		private TextBox macTb;
		private TextBox licenseTb;
		private ToolTip toolTip1;
		private System.ComponentModel.BackgroundWorker quickToolPanelWorker;
		private Label connectionStatusLabel1;
		private TabPage thrControlPage;
		private TextBox thrCurrentValueTb;
		private CheckBox thrCsvCheckBox;
		private Label label38;
		private TrackBar thrTrackBar;
		private GroupBox groupBox24;
		private RadioButton thrFrequencyRadioButton3;
		private RadioButton thrFrequencyRadioButton2;
		private RadioButton thrFrequencyRadioButton1;
		private TabPage pwm2ControlPage;
		private Label label18;
		private CheckBox pwm2CsvCheckBox;
		private GroupBox groupBox22;
		private RadioButton pwm2FrequencyRadioButton3;
		private RadioButton pwm2FrequencyRadioButton2;
		private RadioButton pwm2FrequencyRadioButton1;
		private TabPage fanControlPage;
		private GroupBox groupBox13;
		private TabPage relayControlPage;
		private GroupBox digitalOutputGroupBox;
		private Label label31;
		private Label label47;
		private Label label4;
		/// <summary>
		/// Trigger signal, comparison and trigger point controls are numbered 0 to 7. The matching
		/// on/off radio buttons, hotkey and press-hold check boxes, hotkey buttons and indicator
		/// boxes are numbered 1 to 8. Index n in the first set pairs with n+1 in the second.
		/// </summary>
		private ComboBox selectTriggerSignalComboBox0;
		private Label label7;
		private ComboBox compareComboBox0;
		private Label label9;
		private Label label33;
		private NumericUpDown triggerPointNumericUpDown0;
		private Label label32;
		private Label label8;
		private ComboBox selectTriggerSignalComboBox1;
		private Label label5;
		private ComboBox compareComboBox1;
		private Label label3;
		private NumericUpDown triggerPointNumericUpDown1;
		private Label label12;
		private GroupBox groupBox4;
		private RadioButton offRadioButton4;
		private RadioButton onRadioButton4;
		private ComboBox selectTriggerSignalComboBox2;
		private GroupBox groupBox3;
		private RadioButton offRadioButton3;
		private RadioButton onRadioButton3;
		private Label label11;
		private GroupBox groupBox2;
		private RadioButton offRadioButton2;
		private RadioButton onRadioButton2;
		private ComboBox compareComboBox2;
		private GroupBox groupBox1;
		private RadioButton offRadioButton1;
		private RadioButton onRadioButton1;
		private Label label10;
		private NumericUpDown triggerPointNumericUpDown2;
		private Label label15;
		private ComboBox selectTriggerSignalComboBox3;
		private Label label14;
		private ComboBox compareComboBox3;
		private Label label13;
		private NumericUpDown triggerPointNumericUpDown3;
		private GroupBox hotkeySettingsGroupBox;
		private CheckBox pressHoldCheckBox4;
		private CheckBox pressHoldCheckBox3;
		private CheckBox pressHoldCheckBox2;
		private CheckBox pressHoldCheckBox1;
		private CheckBox hotkeyCheckBox2;
		private CheckBox hotkeyCheckBox4;
		private CheckBox hotkeyCheckBox3;
		private CheckBox hotkeyCheckBox1;
		private GroupBox defineHotkeyGroupBox;
		private TextBox textBox3;
		private Label label34;
		private TextBox textBox2;
		private Label label30;
		private TextBox textBox1;
		private Label label6;
		/// <summary>
		/// The hotkey text boxes follow the 0 to 7 numbering, while the hotkey buttons that go with
		/// them run 1 to 8.
		/// </summary>
		private TextBox textBox0;
		private Label label2;
		private Label label42;
		private Label label41;
		private Label label40;
		private Label label37;
		private Button hotkeyButton1;
		private Button hotkeyButton2;
		private Button hotkeyButton3;
		private Button hotkeyButton4;
		private TabPage analogInputPage;
		private GroupBox groupBox12;
		private Label label1;
		private ComboBox selectAnalogChannelComboBox;
		private TabControl tabControl1;
		/// <summary>
		/// Public field, so other code can reach and replace the control directly, bypassing the
		/// read-only FanSpeedUserControl property.
		/// </summary>
		public FanSpeedUserControl fanSpeedUserControl1;
		private ColouredCheckBox diod4;
		private ColouredCheckBox diod3;
		private ColouredCheckBox diod2;
		private ColouredCheckBox diod1;
		/// <summary>
		/// Public field, so it can be reassigned directly even though the AnalogInputChannelConfig
		/// property is read-only.
		/// </summary>
		public AnalogInputChannelConfig analogInputChannelConfig;
		private Label connectionStatusLabel2;
		private Button button1;
		private Label label48;
		private Label label49;
		private Label label50;
		private ComboBox selectTriggerSignalComboBox4;
		private Label label51;
		private ComboBox compareComboBox4;
		private Label label52;
		private Label label53;
		private NumericUpDown triggerPointNumericUpDown4;
		private Label label54;
		private Label label55;
		private ComboBox selectTriggerSignalComboBox5;
		private Label label56;
		private ComboBox compareComboBox5;
		private Label label57;
		private NumericUpDown triggerPointNumericUpDown5;
		private Label label58;
		private GroupBox groupBox8;
		private RadioButton offRadioButton8;
		private RadioButton onRadioButton8;
		private ComboBox selectTriggerSignalComboBox6;
		private GroupBox groupBox7;
		private RadioButton offRadioButton7;
		private RadioButton onRadioButton7;
		private Label label59;
		private GroupBox groupBox6;
		private RadioButton offRadioButton6;
		private RadioButton onRadioButton6;
		private ComboBox compareComboBox6;
		private GroupBox groupBox5;
		private RadioButton offRadioButton5;
		private RadioButton onRadioButton5;
		private Label label60;
		private NumericUpDown triggerPointNumericUpDown6;
		private Label label61;
		private ComboBox selectTriggerSignalComboBox7;
		private Label label62;
		private ComboBox compareComboBox7;
		private Label label63;
		private NumericUpDown triggerPointNumericUpDown7;
		private Label label46;
		private Label label43;
		private Label label39;
		private Label label74;
		private Label label72;
		private CheckBox pressHoldCheckBox8;
		private CheckBox pressHoldCheckBox7;
		private CheckBox pressHoldCheckBox6;
		private CheckBox pressHoldCheckBox5;
		private CheckBox hotkeyCheckBox6;
		private CheckBox hotkeyCheckBox8;
		private CheckBox hotkeyCheckBox7;
		private CheckBox hotkeyCheckBox5;
		private Label label45;
		private Label label75;
		private Label label73;
		private TextBox textBox7;
		private Label label64;
		private TextBox textBox6;
		private Label label65;
		private TextBox textBox5;
		private Label label66;
		private TextBox textBox4;
		private Label label67;
		private Label label68;
		private Label label69;
		private Label label70;
		private Label label71;
		private Button hotkeyButton5;
		private Button hotkeyButton6;
		private Button hotkeyButton7;
		private Button hotkeyButton8;
		private Label label44;
		private ColouredCheckBox diod8;
		private ColouredCheckBox diod7;
		private ColouredCheckBox diod6;
		private ColouredCheckBox diod5;
		private Label label79;
		private RangeSliderControlSet pwm2RangeSliderControlSet;
		private Label label76;
		private Label label77;
		private Label label78;
		private ComboBox pwm2ComboBox;
		private Label label80;
		private Label label24;
		private RangeSliderControlSet pwm4RangeSliderControlSet;
		private RangeSliderControlSet pwm3RangeSliderControlSet;
		private Label label82;
		private Label label81;
		private CheckBox pwm2AutoCheckBox;
		private Label label35;
		private TextBox pwm2CurrentValueTextBox;
		private TrackBar pwm2TrackBar;
		private NumericUpDown pwm2ValueToUpDown;
		private NumericUpDown pwm2ValueFromUpDown;
		private Label label19;
		private Label licenseTypeLabel;
		private Label expirationDateLabel;
		private GroupBox groupBox9;
		private NumericUpDown offTimeUpDown;
		private Label label23;
		private NumericUpDown onTimeUpDown;
		private Label label22;
		private Label label21;
		private Label label20;
		private NumericUpDown thrPositionUpDown;
		private NumericUpDown repetitionsUpDown;
		private Button button2;

		/// <summary>
		/// Explicit implementation, so the interface's Visible maps onto the form's own Visible
		/// without hiding or redeclaring the inherited member.
		/// </summary>
		bool IConfigGarleRoView.Visible => this.Visible;
		/// <summary>
		/// Like the collection properties above, these setters replace the config object. Controls
		/// populated from the previous instance are not refreshed by the assignment itself.
		/// </summary>
		public ThrControlConfig ThrControlConfig { get => thrControlConfig; set => thrControlConfig = value; }
		public Pwm2ControlConfig Pwm2ControlConfig { get => pwm2ControlConfig; set => pwm2ControlConfig = value; }
		public bool IsBusy { get => isBusy; set => isBusy = value; }
	}
}
