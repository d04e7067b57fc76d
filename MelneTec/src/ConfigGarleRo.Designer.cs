namespace MelneTec
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO.Ports;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>Summary description for ConfigGarleRo.</summary>
    public partial class ConfigGarleRo
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox macTb;
        private System.Windows.Forms.TextBox licenseTb;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker quickToolPanelWorker;
        private Label connectionStatusLabel1;
        private TabPage thrControlPage;
        private Label label23;
        private NumericUpDown offTimeUpDown;
        private Label label22;
        private NumericUpDown onTimeUpDown;
        private Label label21;
        private NumericUpDown thrPositionUpDown;
        private Label label20;
        private NumericUpDown repetitionsUpDown;
        private GroupBox groupBox9;
        private Label label82;
        private Label label81;
        private Label label80;
        private Label label24;
        private UserControls.RangeSliderControlSet pwm4RangeSliderControlSet;
        private UserControls.RangeSliderControlSet pwm3RangeSliderControlSet;
        private TextBox thrCurrentValueTb;
        private CheckBox thrCsvCheckBox;
        private Label label38;
        private TrackBar thrTrackBar;
        private GroupBox groupBox24;
        private RadioButton thrFrequencyRadioButton3;
        private RadioButton thrFrequencyRadioButton2;
        private RadioButton thrFrequencyRadioButton1;
        private TabPage pwm2ControlPage;
        private TrackBar pwm2TrackBar;
        private NumericUpDown pwm2ValueToUpDown;
        private NumericUpDown pwm2ValueFromUpDown;
        private Label label79;
        private Label label76;
        private Label label77;
        private Label label78;
        private ComboBox pwm2ComboBox;
        private Label label18;
        private CheckBox pwm2CsvCheckBox;
        private GroupBox groupBox22;
        private RadioButton pwm2FrequencyRadioButton3;
        private RadioButton pwm2FrequencyRadioButton2;
        private RadioButton pwm2FrequencyRadioButton1;
        private UserControls.RangeSliderControlSet pwm2RangeSliderControlSet;
        private TextBox pwm2CurrentValueTextBox;
        private Label label35;
        private CheckBox pwm2AutoCheckBox;
        private TabPage fanControlPage;
        private GroupBox groupBox13;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigGarleRo));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.macTb = new System.Windows.Forms.TextBox();
            this.licenseTb = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.quickToolPanelWorker = new System.ComponentModel.BackgroundWorker();
            this.connectionStatusLabel1 = new System.Windows.Forms.Label();
            this.thrControlPage = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.offTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.onTimeUpDown = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.thrPositionUpDown = new System.Windows.Forms.NumericUpDown();
            this.repetitionsUpDown = new System.Windows.Forms.NumericUpDown();
            this.label82 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.thrCurrentValueTb = new System.Windows.Forms.TextBox();
            this.thrCsvCheckBox = new System.Windows.Forms.CheckBox();
            this.label38 = new System.Windows.Forms.Label();
            this.thrTrackBar = new System.Windows.Forms.TrackBar();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.thrFrequencyRadioButton3 = new System.Windows.Forms.RadioButton();
            this.thrFrequencyRadioButton2 = new System.Windows.Forms.RadioButton();
            this.thrFrequencyRadioButton1 = new System.Windows.Forms.RadioButton();
            this.pwm4RangeSliderControlSet = new MelneTec.UserControls.RangeSliderControlSet();
            this.pwm3RangeSliderControlSet = new MelneTec.UserControls.RangeSliderControlSet();
            this.pwm2ControlPage = new System.Windows.Forms.TabPage();
            this.pwm2AutoCheckBox = new System.Windows.Forms.CheckBox();
            this.label35 = new System.Windows.Forms.Label();
            this.pwm2CurrentValueTextBox = new System.Windows.Forms.TextBox();
            this.pwm2TrackBar = new System.Windows.Forms.TrackBar();
            this.pwm2ValueToUpDown = new System.Windows.Forms.NumericUpDown();
            this.pwm2ValueFromUpDown = new System.Windows.Forms.NumericUpDown();
            this.label79 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.pwm2ComboBox = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pwm2CsvCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.pwm2FrequencyRadioButton3 = new System.Windows.Forms.RadioButton();
            this.pwm2FrequencyRadioButton2 = new System.Windows.Forms.RadioButton();
            this.pwm2FrequencyRadioButton1 = new System.Windows.Forms.RadioButton();
            this.pwm2RangeSliderControlSet = new MelneTec.UserControls.RangeSliderControlSet();
            this.fanControlPage = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.fanSpeedUserControl1 = new MelneTec.UserControls.FanSpeedUserControl();
            this.relayControlPage = new System.Windows.Forms.TabPage();
            this.digitalOutputGroupBox = new System.Windows.Forms.GroupBox();
            this.diod8 = new MelneTec.UserControls.ColouredCheckBox();
            this.diod7 = new MelneTec.UserControls.ColouredCheckBox();
            this.diod6 = new MelneTec.UserControls.ColouredCheckBox();
            this.diod5 = new MelneTec.UserControls.ColouredCheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.selectTriggerSignalComboBox4 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.compareComboBox4 = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.triggerPointNumericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.selectTriggerSignalComboBox5 = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.compareComboBox5 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.triggerPointNumericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.offRadioButton8 = new System.Windows.Forms.RadioButton();
            this.onRadioButton8 = new System.Windows.Forms.RadioButton();
            this.selectTriggerSignalComboBox6 = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.offRadioButton7 = new System.Windows.Forms.RadioButton();
            this.onRadioButton7 = new System.Windows.Forms.RadioButton();
            this.label59 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.offRadioButton6 = new System.Windows.Forms.RadioButton();
            this.onRadioButton6 = new System.Windows.Forms.RadioButton();
            this.compareComboBox6 = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.offRadioButton5 = new System.Windows.Forms.RadioButton();
            this.onRadioButton5 = new System.Windows.Forms.RadioButton();
            this.label60 = new System.Windows.Forms.Label();
            this.triggerPointNumericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label61 = new System.Windows.Forms.Label();
            this.selectTriggerSignalComboBox7 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.compareComboBox7 = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.triggerPointNumericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.label46 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.diod4 = new MelneTec.UserControls.ColouredCheckBox();
            this.diod3 = new MelneTec.UserControls.ColouredCheckBox();
            this.diod2 = new MelneTec.UserControls.ColouredCheckBox();
            this.diod1 = new MelneTec.UserControls.ColouredCheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.selectTriggerSignalComboBox0 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.compareComboBox0 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.triggerPointNumericUpDown0 = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.selectTriggerSignalComboBox1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.compareComboBox1 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.triggerPointNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.offRadioButton4 = new System.Windows.Forms.RadioButton();
            this.onRadioButton4 = new System.Windows.Forms.RadioButton();
            this.selectTriggerSignalComboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.offRadioButton3 = new System.Windows.Forms.RadioButton();
            this.onRadioButton3 = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.offRadioButton2 = new System.Windows.Forms.RadioButton();
            this.onRadioButton2 = new System.Windows.Forms.RadioButton();
            this.compareComboBox2 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.offRadioButton1 = new System.Windows.Forms.RadioButton();
            this.onRadioButton1 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.triggerPointNumericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.selectTriggerSignalComboBox3 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.compareComboBox3 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.triggerPointNumericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.hotkeySettingsGroupBox = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.pressHoldCheckBox8 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox7 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox6 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox5 = new System.Windows.Forms.CheckBox();
            this.hotkeyCheckBox6 = new System.Windows.Forms.CheckBox();
            this.hotkeyCheckBox8 = new System.Windows.Forms.CheckBox();
            this.hotkeyCheckBox7 = new System.Windows.Forms.CheckBox();
            this.hotkeyCheckBox5 = new System.Windows.Forms.CheckBox();
            this.label45 = new System.Windows.Forms.Label();
            this.pressHoldCheckBox4 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox3 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox2 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox1 = new System.Windows.Forms.CheckBox();
            this.hotkeyCheckBox2 = new System.Windows.Forms.CheckBox();
            this.hotkeyCheckBox4 = new System.Windows.Forms.CheckBox();
            this.hotkeyCheckBox3 = new System.Windows.Forms.CheckBox();
            this.hotkeyCheckBox1 = new System.Windows.Forms.CheckBox();
            this.defineHotkeyGroupBox = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.hotkeyButton5 = new System.Windows.Forms.Button();
            this.hotkeyButton6 = new System.Windows.Forms.Button();
            this.hotkeyButton7 = new System.Windows.Forms.Button();
            this.hotkeyButton8 = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.hotkeyButton1 = new System.Windows.Forms.Button();
            this.hotkeyButton2 = new System.Windows.Forms.Button();
            this.hotkeyButton3 = new System.Windows.Forms.Button();
            this.hotkeyButton4 = new System.Windows.Forms.Button();
            this.analogInputPage = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.analogInputChannelConfig = new MelneTec.UserControls.AnalogInputChannelConfig();
            this.selectAnalogChannelComboBox = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.connectionStatusLabel2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.licenseTypeLabel = new System.Windows.Forms.Label();
            this.expirationDateLabel = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.thrControlPage.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offTimeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onTimeUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thrPositionUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repetitionsUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thrTrackBar)).BeginInit();
            this.groupBox24.SuspendLayout();
            this.pwm2ControlPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2ValueToUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2ValueFromUpDown)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.fanControlPage.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.relayControlPage.SuspendLayout();
            this.digitalOutputGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown5)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown3)).BeginInit();
            this.hotkeySettingsGroupBox.SuspendLayout();
            this.defineHotkeyGroupBox.SuspendLayout();
            this.analogInputPage.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(11, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(298, 76);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(607, 12);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "MAC:";
            this.label16.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(555, 41);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "License number:";
            this.label17.Visible = false;
            // 
            // macTb
            // 
            this.macTb.Location = new System.Drawing.Point(644, 9);
            this.macTb.Margin = new System.Windows.Forms.Padding(2);
            this.macTb.Name = "macTb";
            this.macTb.ReadOnly = true;
            this.macTb.Size = new System.Drawing.Size(238, 20);
            this.macTb.TabIndex = 10;
            this.macTb.Visible = false;
            // 
            // licenseTb
            // 
            this.licenseTb.Location = new System.Drawing.Point(644, 38);
            this.licenseTb.Margin = new System.Windows.Forms.Padding(2);
            this.licenseTb.Name = "licenseTb";
            this.licenseTb.ReadOnly = true;
            this.licenseTb.Size = new System.Drawing.Size(238, 20);
            this.licenseTb.TabIndex = 11;
            this.licenseTb.Visible = false;
            // 
            // quickToolPanelWorker
            // 
            this.quickToolPanelWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.QuickToolPanelWorker_DoWork);
            this.quickToolPanelWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.QuickToolPanelWorker_RunWorkerCompleted);
            // 
            // connectionStatusLabel1
            // 
            this.connectionStatusLabel1.AutoSize = true;
            this.connectionStatusLabel1.Location = new System.Drawing.Point(46, 551);
            this.connectionStatusLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.connectionStatusLabel1.Name = "connectionStatusLabel1";
            this.connectionStatusLabel1.Size = new System.Drawing.Size(0, 13);
            this.connectionStatusLabel1.TabIndex = 14;
            // 
            // thrControlPage
            // 
            this.thrControlPage.BackColor = System.Drawing.SystemColors.Control;
            this.thrControlPage.Controls.Add(this.groupBox9);
            this.thrControlPage.Controls.Add(this.label82);
            this.thrControlPage.Controls.Add(this.label81);
            this.thrControlPage.Controls.Add(this.label80);
            this.thrControlPage.Controls.Add(this.label24);
            this.thrControlPage.Controls.Add(this.thrCurrentValueTb);
            this.thrControlPage.Controls.Add(this.thrCsvCheckBox);
            this.thrControlPage.Controls.Add(this.label38);
            this.thrControlPage.Controls.Add(this.thrTrackBar);
            this.thrControlPage.Controls.Add(this.groupBox24);
            this.thrControlPage.Controls.Add(this.pwm4RangeSliderControlSet);
            this.thrControlPage.Controls.Add(this.pwm3RangeSliderControlSet);
            this.thrControlPage.Location = new System.Drawing.Point(4, 22);
            this.thrControlPage.Margin = new System.Windows.Forms.Padding(2);
            this.thrControlPage.Name = "thrControlPage";
            this.thrControlPage.Padding = new System.Windows.Forms.Padding(2);
            this.thrControlPage.Size = new System.Drawing.Size(866, 439);
            this.thrControlPage.TabIndex = 5;
            this.thrControlPage.Text = "THR Control";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.offTimeUpDown);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.onTimeUpDown);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.thrPositionUpDown);
            this.groupBox9.Controls.Add(this.repetitionsUpDown);
            this.groupBox9.Location = new System.Drawing.Point(5, 255);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(856, 179);
            this.groupBox9.TabIndex = 16;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Auto-blipper";
            // 
            // offTimeUpDown
            // 
            this.offTimeUpDown.Location = new System.Drawing.Point(104, 107);
            this.offTimeUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.offTimeUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.offTimeUpDown.Name = "offTimeUpDown";
            this.offTimeUpDown.Size = new System.Drawing.Size(100, 20);
            this.offTimeUpDown.TabIndex = 7;
            this.offTimeUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 109);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Off time (ms)";
            // 
            // onTimeUpDown
            // 
            this.onTimeUpDown.Location = new System.Drawing.Point(104, 80);
            this.onTimeUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.onTimeUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.onTimeUpDown.Name = "onTimeUpDown";
            this.onTimeUpDown.Size = new System.Drawing.Size(100, 20);
            this.onTimeUpDown.TabIndex = 5;
            this.onTimeUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "On time (ms)";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "Thr position (%)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 30);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Repetitions";
            // 
            // thrPositionUpDown
            // 
            this.thrPositionUpDown.Location = new System.Drawing.Point(104, 54);
            this.thrPositionUpDown.Name = "thrPositionUpDown";
            this.thrPositionUpDown.Size = new System.Drawing.Size(100, 20);
            this.thrPositionUpDown.TabIndex = 1;
            // 
            // repetitionsUpDown
            // 
            this.repetitionsUpDown.Location = new System.Drawing.Point(104, 28);
            this.repetitionsUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repetitionsUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repetitionsUpDown.Name = "repetitionsUpDown";
            this.repetitionsUpDown.Size = new System.Drawing.Size(100, 20);
            this.repetitionsUpDown.TabIndex = 0;
            this.repetitionsUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(441, 190);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(33, 13);
            this.label82.TabIndex = 15;
            this.label82.Text = "100%";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(57, 190);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(21, 13);
            this.label81.TabIndex = 14;
            this.label81.Text = "0%";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(13, 136);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(66, 13);
            this.label80.TabIndex = 13;
            this.label80.Text = "PWM 4 Trim";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 81);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = "PWM 3 Trim";
            // 
            // thrCurrentValueTb
            // 
            this.thrCurrentValueTb.Location = new System.Drawing.Point(217, 230);
            this.thrCurrentValueTb.Margin = new System.Windows.Forms.Padding(2);
            this.thrCurrentValueTb.Name = "thrCurrentValueTb";
            this.thrCurrentValueTb.ReadOnly = true;
            this.thrCurrentValueTb.Size = new System.Drawing.Size(76, 20);
            this.thrCurrentValueTb.TabIndex = 9;
            this.thrCurrentValueTb.Text = "0";
            // 
            // thrCsvCheckBox
            // 
            this.thrCsvCheckBox.AutoSize = true;
            this.thrCsvCheckBox.Location = new System.Drawing.Point(278, 36);
            this.thrCsvCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.thrCsvCheckBox.Name = "thrCsvCheckBox";
            this.thrCsvCheckBox.Size = new System.Drawing.Size(190, 17);
            this.thrCsvCheckBox.TabIndex = 8;
            this.thrCsvCheckBox.Text = "Use .csv file to control THR output";
            this.thrCsvCheckBox.UseVisualStyleBackColor = true;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(214, 215);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(74, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = "Current output";
            // 
            // thrTrackBar
            // 
            this.thrTrackBar.Location = new System.Drawing.Point(81, 181);
            this.thrTrackBar.Margin = new System.Windows.Forms.Padding(2);
            this.thrTrackBar.Maximum = 100;
            this.thrTrackBar.Name = "thrTrackBar";
            this.thrTrackBar.Size = new System.Drawing.Size(355, 45);
            this.thrTrackBar.TabIndex = 3;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.thrFrequencyRadioButton3);
            this.groupBox24.Controls.Add(this.thrFrequencyRadioButton2);
            this.groupBox24.Controls.Add(this.thrFrequencyRadioButton1);
            this.groupBox24.Location = new System.Drawing.Point(11, 13);
            this.groupBox24.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox24.Size = new System.Drawing.Size(253, 54);
            this.groupBox24.TabIndex = 0;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "PWM input frequency";
            // 
            // thrFrequencyRadioButton3
            // 
            this.thrFrequencyRadioButton3.AutoSize = true;
            this.thrFrequencyRadioButton3.Location = new System.Drawing.Point(179, 23);
            this.thrFrequencyRadioButton3.Margin = new System.Windows.Forms.Padding(2);
            this.thrFrequencyRadioButton3.Name = "thrFrequencyRadioButton3";
            this.thrFrequencyRadioButton3.Size = new System.Drawing.Size(71, 17);
            this.thrFrequencyRadioButton3.TabIndex = 2;
            this.thrFrequencyRadioButton3.TabStop = true;
            this.thrFrequencyRadioButton3.Text = "46785 Hz";
            this.thrFrequencyRadioButton3.UseVisualStyleBackColor = true;
            // 
            // thrFrequencyRadioButton2
            // 
            this.thrFrequencyRadioButton2.AutoSize = true;
            this.thrFrequencyRadioButton2.Location = new System.Drawing.Point(92, 23);
            this.thrFrequencyRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.thrFrequencyRadioButton2.Name = "thrFrequencyRadioButton2";
            this.thrFrequencyRadioButton2.Size = new System.Drawing.Size(86, 17);
            this.thrFrequencyRadioButton2.TabIndex = 1;
            this.thrFrequencyRadioButton2.TabStop = true;
            this.thrFrequencyRadioButton2.Text = "11718.75 Hz";
            this.thrFrequencyRadioButton2.UseVisualStyleBackColor = true;
            // 
            // thrFrequencyRadioButton1
            // 
            this.thrFrequencyRadioButton1.AutoSize = true;
            this.thrFrequencyRadioButton1.Location = new System.Drawing.Point(5, 23);
            this.thrFrequencyRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.thrFrequencyRadioButton1.Name = "thrFrequencyRadioButton1";
            this.thrFrequencyRadioButton1.Size = new System.Drawing.Size(80, 17);
            this.thrFrequencyRadioButton1.TabIndex = 0;
            this.thrFrequencyRadioButton1.TabStop = true;
            this.thrFrequencyRadioButton1.Text = "2929.68 Hz";
            this.thrFrequencyRadioButton1.UseVisualStyleBackColor = true;
            // 
            // pwm4RangeSliderControlSet
            // 
            this.pwm4RangeSliderControlSet.IsValuePointerEnabled = false;
            this.pwm4RangeSliderControlSet.Location = new System.Drawing.Point(81, 127);
            this.pwm4RangeSliderControlSet.Max = 255;
            this.pwm4RangeSliderControlSet.Min = 0;
            this.pwm4RangeSliderControlSet.Name = "pwm4RangeSliderControlSet";
            this.pwm4RangeSliderControlSet.SelectedMax = 255;
            this.pwm4RangeSliderControlSet.SelectedMin = 0;
            this.pwm4RangeSliderControlSet.Size = new System.Drawing.Size(403, 49);
            this.pwm4RangeSliderControlSet.TabIndex = 11;
            this.pwm4RangeSliderControlSet.Value = 100;
            // 
            // pwm3RangeSliderControlSet
            // 
            this.pwm3RangeSliderControlSet.IsValuePointerEnabled = false;
            this.pwm3RangeSliderControlSet.Location = new System.Drawing.Point(81, 72);
            this.pwm3RangeSliderControlSet.Max = 255;
            this.pwm3RangeSliderControlSet.Min = 0;
            this.pwm3RangeSliderControlSet.Name = "pwm3RangeSliderControlSet";
            this.pwm3RangeSliderControlSet.SelectedMax = 255;
            this.pwm3RangeSliderControlSet.SelectedMin = 0;
            this.pwm3RangeSliderControlSet.Size = new System.Drawing.Size(403, 49);
            this.pwm3RangeSliderControlSet.TabIndex = 10;
            this.pwm3RangeSliderControlSet.Value = 100;
            // 
            // pwm2ControlPage
            // 
            this.pwm2ControlPage.BackColor = System.Drawing.SystemColors.Control;
            this.pwm2ControlPage.Controls.Add(this.pwm2AutoCheckBox);
            this.pwm2ControlPage.Controls.Add(this.label35);
            this.pwm2ControlPage.Controls.Add(this.pwm2CurrentValueTextBox);
            this.pwm2ControlPage.Controls.Add(this.pwm2TrackBar);
            this.pwm2ControlPage.Controls.Add(this.pwm2ValueToUpDown);
            this.pwm2ControlPage.Controls.Add(this.pwm2ValueFromUpDown);
            this.pwm2ControlPage.Controls.Add(this.label79);
            this.pwm2ControlPage.Controls.Add(this.label76);
            this.pwm2ControlPage.Controls.Add(this.label77);
            this.pwm2ControlPage.Controls.Add(this.label78);
            this.pwm2ControlPage.Controls.Add(this.pwm2ComboBox);
            this.pwm2ControlPage.Controls.Add(this.label18);
            this.pwm2ControlPage.Controls.Add(this.pwm2CsvCheckBox);
            this.pwm2ControlPage.Controls.Add(this.groupBox22);
            this.pwm2ControlPage.Controls.Add(this.pwm2RangeSliderControlSet);
            this.pwm2ControlPage.Location = new System.Drawing.Point(4, 22);
            this.pwm2ControlPage.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2ControlPage.Name = "pwm2ControlPage";
            this.pwm2ControlPage.Padding = new System.Windows.Forms.Padding(2);
            this.pwm2ControlPage.Size = new System.Drawing.Size(866, 439);
            this.pwm2ControlPage.TabIndex = 3;
            this.pwm2ControlPage.Text = "PWM 2 Control";
            // 
            // pwm2AutoCheckBox
            // 
            this.pwm2AutoCheckBox.AutoSize = true;
            this.pwm2AutoCheckBox.Location = new System.Drawing.Point(261, 240);
            this.pwm2AutoCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2AutoCheckBox.Name = "pwm2AutoCheckBox";
            this.pwm2AutoCheckBox.Size = new System.Drawing.Size(48, 17);
            this.pwm2AutoCheckBox.TabIndex = 56;
            this.pwm2AutoCheckBox.Text = "Auto";
            this.pwm2AutoCheckBox.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(346, 73);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(34, 13);
            this.label35.TabIndex = 55;
            this.label35.Text = "PWM";
            // 
            // pwm2CurrentValueTextBox
            // 
            this.pwm2CurrentValueTextBox.Enabled = false;
            this.pwm2CurrentValueTextBox.Location = new System.Drawing.Point(171, 237);
            this.pwm2CurrentValueTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2CurrentValueTextBox.Name = "pwm2CurrentValueTextBox";
            this.pwm2CurrentValueTextBox.ReadOnly = true;
            this.pwm2CurrentValueTextBox.Size = new System.Drawing.Size(76, 20);
            this.pwm2CurrentValueTextBox.TabIndex = 54;
            // 
            // pwm2TrackBar
            // 
            this.pwm2TrackBar.Location = new System.Drawing.Point(11, 193);
            this.pwm2TrackBar.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2TrackBar.Maximum = 100;
            this.pwm2TrackBar.Name = "pwm2TrackBar";
            this.pwm2TrackBar.Size = new System.Drawing.Size(403, 45);
            this.pwm2TrackBar.TabIndex = 53;
            // 
            // pwm2ValueToUpDown
            // 
            this.pwm2ValueToUpDown.Location = new System.Drawing.Point(349, 157);
            this.pwm2ValueToUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2ValueToUpDown.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.pwm2ValueToUpDown.Name = "pwm2ValueToUpDown";
            this.pwm2ValueToUpDown.Size = new System.Drawing.Size(65, 20);
            this.pwm2ValueToUpDown.TabIndex = 52;
            this.pwm2ValueToUpDown.Value = new decimal(new int[] {
            4000,
            0,
            0,
            0});
            // 
            // pwm2ValueFromUpDown
            // 
            this.pwm2ValueFromUpDown.Location = new System.Drawing.Point(244, 157);
            this.pwm2ValueFromUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2ValueFromUpDown.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.pwm2ValueFromUpDown.Name = "pwm2ValueFromUpDown";
            this.pwm2ValueFromUpDown.Size = new System.Drawing.Size(65, 20);
            this.pwm2ValueFromUpDown.TabIndex = 51;
            this.pwm2ValueFromUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(15, 73);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(34, 13);
            this.label79.TabIndex = 50;
            this.label79.Text = "PWM";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(326, 160);
            this.label76.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(19, 13);
            this.label76.TabIndex = 48;
            this.label76.Text = "to:";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(181, 160);
            this.label77.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(59, 13);
            this.label77.TabIndex = 47;
            this.label77.Text = "value from:";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(8, 160);
            this.label78.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(63, 13);
            this.label78.TabIndex = 46;
            this.label78.Text = "For channel";
            // 
            // pwm2ComboBox
            // 
            this.pwm2ComboBox.FormattingEnabled = true;
            this.pwm2ComboBox.Location = new System.Drawing.Point(75, 157);
            this.pwm2ComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2ComboBox.Name = "pwm2ComboBox";
            this.pwm2ComboBox.Size = new System.Drawing.Size(92, 21);
            this.pwm2ComboBox.TabIndex = 45;
            this.pwm2ComboBox.Text = "Not used";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(90, 241);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "Current output:";
            // 
            // pwm2CsvCheckBox
            // 
            this.pwm2CsvCheckBox.AutoSize = true;
            this.pwm2CsvCheckBox.Location = new System.Drawing.Point(281, 37);
            this.pwm2CsvCheckBox.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2CsvCheckBox.Name = "pwm2CsvCheckBox";
            this.pwm2CsvCheckBox.Size = new System.Drawing.Size(196, 17);
            this.pwm2CsvCheckBox.TabIndex = 1;
            this.pwm2CsvCheckBox.Text = "Use .csv file to control THR position";
            this.pwm2CsvCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.pwm2FrequencyRadioButton3);
            this.groupBox22.Controls.Add(this.pwm2FrequencyRadioButton2);
            this.groupBox22.Controls.Add(this.pwm2FrequencyRadioButton1);
            this.groupBox22.Location = new System.Drawing.Point(11, 13);
            this.groupBox22.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox22.Size = new System.Drawing.Size(253, 54);
            this.groupBox22.TabIndex = 0;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "PWM input frequency";
            // 
            // pwm2FrequencyRadioButton3
            // 
            this.pwm2FrequencyRadioButton3.AutoSize = true;
            this.pwm2FrequencyRadioButton3.Location = new System.Drawing.Point(179, 23);
            this.pwm2FrequencyRadioButton3.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2FrequencyRadioButton3.Name = "pwm2FrequencyRadioButton3";
            this.pwm2FrequencyRadioButton3.Size = new System.Drawing.Size(71, 17);
            this.pwm2FrequencyRadioButton3.TabIndex = 2;
            this.pwm2FrequencyRadioButton3.TabStop = true;
            this.pwm2FrequencyRadioButton3.Text = "46785 Hz";
            this.pwm2FrequencyRadioButton3.UseVisualStyleBackColor = true;
            // 
            // pwm2FrequencyRadioButton2
            // 
            this.pwm2FrequencyRadioButton2.AutoSize = true;
            this.pwm2FrequencyRadioButton2.Location = new System.Drawing.Point(92, 23);
            this.pwm2FrequencyRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2FrequencyRadioButton2.Name = "pwm2FrequencyRadioButton2";
            this.pwm2FrequencyRadioButton2.Size = new System.Drawing.Size(86, 17);
            this.pwm2FrequencyRadioButton2.TabIndex = 1;
            this.pwm2FrequencyRadioButton2.TabStop = true;
            this.pwm2FrequencyRadioButton2.Text = "11718.75 Hz";
            this.pwm2FrequencyRadioButton2.UseVisualStyleBackColor = true;
            // 
            // pwm2FrequencyRadioButton1
            // 
            this.pwm2FrequencyRadioButton1.AutoSize = true;
            this.pwm2FrequencyRadioButton1.Location = new System.Drawing.Point(5, 23);
            this.pwm2FrequencyRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.pwm2FrequencyRadioButton1.Name = "pwm2FrequencyRadioButton1";
            this.pwm2FrequencyRadioButton1.Size = new System.Drawing.Size(80, 17);
            this.pwm2FrequencyRadioButton1.TabIndex = 0;
            this.pwm2FrequencyRadioButton1.TabStop = true;
            this.pwm2FrequencyRadioButton1.Text = "2929.68 Hz";
            this.pwm2FrequencyRadioButton1.UseVisualStyleBackColor = true;
            // 
            // pwm2RangeSliderControlSet
            // 
            this.pwm2RangeSliderControlSet.IsValuePointerEnabled = false;
            this.pwm2RangeSliderControlSet.Location = new System.Drawing.Point(11, 89);
            this.pwm2RangeSliderControlSet.Max = 255;
            this.pwm2RangeSliderControlSet.Min = 0;
            this.pwm2RangeSliderControlSet.Name = "pwm2RangeSliderControlSet";
            this.pwm2RangeSliderControlSet.SelectedMax = 255;
            this.pwm2RangeSliderControlSet.SelectedMin = 0;
            this.pwm2RangeSliderControlSet.Size = new System.Drawing.Size(403, 49);
            this.pwm2RangeSliderControlSet.TabIndex = 49;
            this.pwm2RangeSliderControlSet.Value = 100;
            // 
            // fanControlPage
            // 
            this.fanControlPage.BackColor = System.Drawing.SystemColors.Control;
            this.fanControlPage.Controls.Add(this.groupBox13);
            this.fanControlPage.Location = new System.Drawing.Point(4, 22);
            this.fanControlPage.Margin = new System.Windows.Forms.Padding(2);
            this.fanControlPage.Name = "fanControlPage";
            this.fanControlPage.Padding = new System.Windows.Forms.Padding(2);
            this.fanControlPage.Size = new System.Drawing.Size(866, 439);
            this.fanControlPage.TabIndex = 2;
            this.fanControlPage.Text = "Fan Control";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.fanSpeedUserControl1);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Location = new System.Drawing.Point(2, 2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(862, 435);
            this.groupBox13.TabIndex = 15;
            this.groupBox13.TabStop = false;
            // 
            // fanSpeedUserControl1
            // 
            this.fanSpeedUserControl1.AutoMode = false;
            this.fanSpeedUserControl1.CurrentPercentagePower = 0;
            this.fanSpeedUserControl1.CurrentSpeed = 0F;
            this.fanSpeedUserControl1.CurrentTrackBarValue = 0;
            this.fanSpeedUserControl1.FrequencyType = 0;
            this.fanSpeedUserControl1.Inputs = null;
            this.fanSpeedUserControl1.Location = new System.Drawing.Point(-2, 7);
            this.fanSpeedUserControl1.Margin = new System.Windows.Forms.Padding(4);
            this.fanSpeedUserControl1.MaxOutMode = false;
            this.fanSpeedUserControl1.Name = "fanSpeedUserControl1";
            this.fanSpeedUserControl1.RpmChannel = null;
            this.fanSpeedUserControl1.Size = new System.Drawing.Size(354, 278);
            this.fanSpeedUserControl1.TabIndex = 14;
            // 
            // relayControlPage
            // 
            this.relayControlPage.BackColor = System.Drawing.SystemColors.Control;
            this.relayControlPage.Controls.Add(this.digitalOutputGroupBox);
            this.relayControlPage.Controls.Add(this.hotkeySettingsGroupBox);
            this.relayControlPage.Controls.Add(this.defineHotkeyGroupBox);
            this.relayControlPage.Location = new System.Drawing.Point(4, 22);
            this.relayControlPage.Margin = new System.Windows.Forms.Padding(2);
            this.relayControlPage.Name = "relayControlPage";
            this.relayControlPage.Padding = new System.Windows.Forms.Padding(2);
            this.relayControlPage.Size = new System.Drawing.Size(866, 439);
            this.relayControlPage.TabIndex = 1;
            this.relayControlPage.Text = "Relay Control";
            // 
            // digitalOutputGroupBox
            // 
            this.digitalOutputGroupBox.Controls.Add(this.diod8);
            this.digitalOutputGroupBox.Controls.Add(this.diod7);
            this.digitalOutputGroupBox.Controls.Add(this.diod6);
            this.digitalOutputGroupBox.Controls.Add(this.diod5);
            this.digitalOutputGroupBox.Controls.Add(this.label48);
            this.digitalOutputGroupBox.Controls.Add(this.label49);
            this.digitalOutputGroupBox.Controls.Add(this.label50);
            this.digitalOutputGroupBox.Controls.Add(this.selectTriggerSignalComboBox4);
            this.digitalOutputGroupBox.Controls.Add(this.label51);
            this.digitalOutputGroupBox.Controls.Add(this.compareComboBox4);
            this.digitalOutputGroupBox.Controls.Add(this.label52);
            this.digitalOutputGroupBox.Controls.Add(this.label53);
            this.digitalOutputGroupBox.Controls.Add(this.triggerPointNumericUpDown4);
            this.digitalOutputGroupBox.Controls.Add(this.label54);
            this.digitalOutputGroupBox.Controls.Add(this.label55);
            this.digitalOutputGroupBox.Controls.Add(this.selectTriggerSignalComboBox5);
            this.digitalOutputGroupBox.Controls.Add(this.label56);
            this.digitalOutputGroupBox.Controls.Add(this.compareComboBox5);
            this.digitalOutputGroupBox.Controls.Add(this.label57);
            this.digitalOutputGroupBox.Controls.Add(this.triggerPointNumericUpDown5);
            this.digitalOutputGroupBox.Controls.Add(this.label58);
            this.digitalOutputGroupBox.Controls.Add(this.groupBox8);
            this.digitalOutputGroupBox.Controls.Add(this.selectTriggerSignalComboBox6);
            this.digitalOutputGroupBox.Controls.Add(this.groupBox7);
            this.digitalOutputGroupBox.Controls.Add(this.label59);
            this.digitalOutputGroupBox.Controls.Add(this.groupBox6);
            this.digitalOutputGroupBox.Controls.Add(this.compareComboBox6);
            this.digitalOutputGroupBox.Controls.Add(this.groupBox5);
            this.digitalOutputGroupBox.Controls.Add(this.label60);
            this.digitalOutputGroupBox.Controls.Add(this.triggerPointNumericUpDown6);
            this.digitalOutputGroupBox.Controls.Add(this.label61);
            this.digitalOutputGroupBox.Controls.Add(this.selectTriggerSignalComboBox7);
            this.digitalOutputGroupBox.Controls.Add(this.label62);
            this.digitalOutputGroupBox.Controls.Add(this.compareComboBox7);
            this.digitalOutputGroupBox.Controls.Add(this.label63);
            this.digitalOutputGroupBox.Controls.Add(this.triggerPointNumericUpDown7);
            this.digitalOutputGroupBox.Controls.Add(this.label46);
            this.digitalOutputGroupBox.Controls.Add(this.label43);
            this.digitalOutputGroupBox.Controls.Add(this.label39);
            this.digitalOutputGroupBox.Controls.Add(this.diod4);
            this.digitalOutputGroupBox.Controls.Add(this.diod3);
            this.digitalOutputGroupBox.Controls.Add(this.diod2);
            this.digitalOutputGroupBox.Controls.Add(this.diod1);
            this.digitalOutputGroupBox.Controls.Add(this.label31);
            this.digitalOutputGroupBox.Controls.Add(this.label47);
            this.digitalOutputGroupBox.Controls.Add(this.label4);
            this.digitalOutputGroupBox.Controls.Add(this.selectTriggerSignalComboBox0);
            this.digitalOutputGroupBox.Controls.Add(this.label7);
            this.digitalOutputGroupBox.Controls.Add(this.compareComboBox0);
            this.digitalOutputGroupBox.Controls.Add(this.label9);
            this.digitalOutputGroupBox.Controls.Add(this.label33);
            this.digitalOutputGroupBox.Controls.Add(this.triggerPointNumericUpDown0);
            this.digitalOutputGroupBox.Controls.Add(this.label32);
            this.digitalOutputGroupBox.Controls.Add(this.label8);
            this.digitalOutputGroupBox.Controls.Add(this.selectTriggerSignalComboBox1);
            this.digitalOutputGroupBox.Controls.Add(this.label5);
            this.digitalOutputGroupBox.Controls.Add(this.compareComboBox1);
            this.digitalOutputGroupBox.Controls.Add(this.label3);
            this.digitalOutputGroupBox.Controls.Add(this.triggerPointNumericUpDown1);
            this.digitalOutputGroupBox.Controls.Add(this.label12);
            this.digitalOutputGroupBox.Controls.Add(this.groupBox4);
            this.digitalOutputGroupBox.Controls.Add(this.selectTriggerSignalComboBox2);
            this.digitalOutputGroupBox.Controls.Add(this.groupBox3);
            this.digitalOutputGroupBox.Controls.Add(this.label11);
            this.digitalOutputGroupBox.Controls.Add(this.groupBox2);
            this.digitalOutputGroupBox.Controls.Add(this.compareComboBox2);
            this.digitalOutputGroupBox.Controls.Add(this.groupBox1);
            this.digitalOutputGroupBox.Controls.Add(this.label10);
            this.digitalOutputGroupBox.Controls.Add(this.triggerPointNumericUpDown2);
            this.digitalOutputGroupBox.Controls.Add(this.label15);
            this.digitalOutputGroupBox.Controls.Add(this.selectTriggerSignalComboBox3);
            this.digitalOutputGroupBox.Controls.Add(this.label14);
            this.digitalOutputGroupBox.Controls.Add(this.compareComboBox3);
            this.digitalOutputGroupBox.Controls.Add(this.label13);
            this.digitalOutputGroupBox.Controls.Add(this.triggerPointNumericUpDown3);
            this.digitalOutputGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.digitalOutputGroupBox.Location = new System.Drawing.Point(2, 2);
            this.digitalOutputGroupBox.Name = "digitalOutputGroupBox";
            this.digitalOutputGroupBox.Size = new System.Drawing.Size(529, 435);
            this.digitalOutputGroupBox.TabIndex = 79;
            this.digitalOutputGroupBox.TabStop = false;
            // 
            // diod8
            // 
            this.diod8.BackColor = System.Drawing.Color.Transparent;
            this.diod8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.diod8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.diod8.Location = new System.Drawing.Point(500, 380);
            this.diod8.Name = "diod8";
            this.diod8.OffColour = System.Drawing.Color.Red;
            this.diod8.OnColour = System.Drawing.Color.Green;
            this.diod8.Size = new System.Drawing.Size(23, 23);
            this.diod8.TabIndex = 122;
            this.diod8.UseCompatibleTextRendering = true;
            this.diod8.UseVisualStyleBackColor = false;
            // 
            // diod7
            // 
            this.diod7.BackColor = System.Drawing.Color.Transparent;
            this.diod7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.diod7.Enabled = false;
            this.diod7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.diod7.Location = new System.Drawing.Point(500, 340);
            this.diod7.Name = "diod7";
            this.diod7.OffColour = System.Drawing.Color.Red;
            this.diod7.OnColour = System.Drawing.Color.Green;
            this.diod7.Size = new System.Drawing.Size(23, 23);
            this.diod7.TabIndex = 121;
            this.diod7.UseCompatibleTextRendering = true;
            this.diod7.UseVisualStyleBackColor = false;
            // 
            // diod6
            // 
            this.diod6.BackColor = System.Drawing.Color.Transparent;
            this.diod6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.diod6.Enabled = false;
            this.diod6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.diod6.Location = new System.Drawing.Point(500, 300);
            this.diod6.Name = "diod6";
            this.diod6.OffColour = System.Drawing.Color.Red;
            this.diod6.OnColour = System.Drawing.Color.Green;
            this.diod6.Size = new System.Drawing.Size(23, 23);
            this.diod6.TabIndex = 120;
            this.diod6.UseCompatibleTextRendering = true;
            this.diod6.UseVisualStyleBackColor = false;
            // 
            // diod5
            // 
            this.diod5.BackColor = System.Drawing.Color.Transparent;
            this.diod5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.diod5.Enabled = false;
            this.diod5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.diod5.Location = new System.Drawing.Point(500, 262);
            this.diod5.Name = "diod5";
            this.diod5.OffColour = System.Drawing.Color.Red;
            this.diod5.OnColour = System.Drawing.Color.Green;
            this.diod5.Size = new System.Drawing.Size(23, 23);
            this.diod5.TabIndex = 119;
            this.diod5.UseCompatibleTextRendering = true;
            this.diod5.UseVisualStyleBackColor = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 268);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 13);
            this.label48.TabIndex = 90;
            this.label48.Text = "Turn";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 387);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(29, 13);
            this.label49.TabIndex = 118;
            this.label49.Text = "Turn";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(123, 266);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(70, 13);
            this.label50.TabIndex = 87;
            this.label50.Text = "relay 1 when:";
            // 
            // selectTriggerSignalComboBox4
            // 
            this.selectTriggerSignalComboBox4.FormattingEnabled = true;
            this.selectTriggerSignalComboBox4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.selectTriggerSignalComboBox4.Location = new System.Drawing.Point(199, 262);
            this.selectTriggerSignalComboBox4.Name = "selectTriggerSignalComboBox4";
            this.selectTriggerSignalComboBox4.Size = new System.Drawing.Size(100, 21);
            this.selectTriggerSignalComboBox4.TabIndex = 88;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(304, 265);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(14, 13);
            this.label51.TabIndex = 89;
            this.label51.Text = "is";
            // 
            // compareComboBox4
            // 
            this.compareComboBox4.FormattingEnabled = true;
            this.compareComboBox4.Items.AddRange(new object[] {
            ">",
            "<"});
            this.compareComboBox4.Location = new System.Drawing.Point(321, 262);
            this.compareComboBox4.Name = "compareComboBox4";
            this.compareComboBox4.Size = new System.Drawing.Size(57, 21);
            this.compareComboBox4.TabIndex = 91;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(383, 265);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(28, 13);
            this.label52.TabIndex = 92;
            this.label52.Text = "than";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 344);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(29, 13);
            this.label53.TabIndex = 117;
            this.label53.Text = "Turn";
            // 
            // triggerPointNumericUpDown4
            // 
            this.triggerPointNumericUpDown4.DecimalPlaces = 1;
            this.triggerPointNumericUpDown4.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.triggerPointNumericUpDown4.Location = new System.Drawing.Point(417, 263);
            this.triggerPointNumericUpDown4.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.triggerPointNumericUpDown4.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.triggerPointNumericUpDown4.Name = "triggerPointNumericUpDown4";
            this.triggerPointNumericUpDown4.Size = new System.Drawing.Size(66, 20);
            this.triggerPointNumericUpDown4.TabIndex = 93;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 305);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(29, 13);
            this.label54.TabIndex = 116;
            this.label54.Text = "Turn";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(123, 304);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(70, 13);
            this.label55.TabIndex = 94;
            this.label55.Text = "relay 2 when:";
            // 
            // selectTriggerSignalComboBox5
            // 
            this.selectTriggerSignalComboBox5.FormattingEnabled = true;
            this.selectTriggerSignalComboBox5.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.selectTriggerSignalComboBox5.Location = new System.Drawing.Point(199, 301);
            this.selectTriggerSignalComboBox5.Name = "selectTriggerSignalComboBox5";
            this.selectTriggerSignalComboBox5.Size = new System.Drawing.Size(100, 21);
            this.selectTriggerSignalComboBox5.TabIndex = 95;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(304, 303);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(14, 13);
            this.label56.TabIndex = 96;
            this.label56.Text = "is";
            // 
            // compareComboBox5
            // 
            this.compareComboBox5.FormattingEnabled = true;
            this.compareComboBox5.Items.AddRange(new object[] {
            ">",
            "<"});
            this.compareComboBox5.Location = new System.Drawing.Point(321, 301);
            this.compareComboBox5.Name = "compareComboBox5";
            this.compareComboBox5.Size = new System.Drawing.Size(57, 21);
            this.compareComboBox5.TabIndex = 97;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(383, 303);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(28, 13);
            this.label57.TabIndex = 98;
            this.label57.Text = "than";
            // 
            // triggerPointNumericUpDown5
            // 
            this.triggerPointNumericUpDown5.DecimalPlaces = 1;
            this.triggerPointNumericUpDown5.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.triggerPointNumericUpDown5.Location = new System.Drawing.Point(417, 302);
            this.triggerPointNumericUpDown5.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.triggerPointNumericUpDown5.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.triggerPointNumericUpDown5.Name = "triggerPointNumericUpDown5";
            this.triggerPointNumericUpDown5.Size = new System.Drawing.Size(66, 20);
            this.triggerPointNumericUpDown5.TabIndex = 99;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(123, 346);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(70, 13);
            this.label58.TabIndex = 100;
            this.label58.Text = "relay 3 when:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.offRadioButton8);
            this.groupBox8.Controls.Add(this.onRadioButton8);
            this.groupBox8.Location = new System.Drawing.Point(38, 377);
            this.groupBox8.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox8.Size = new System.Drawing.Size(82, 28);
            this.groupBox8.TabIndex = 115;
            this.groupBox8.TabStop = false;
            // 
            // offRadioButton8
            // 
            this.offRadioButton8.AutoSize = true;
            this.offRadioButton8.Checked = true;
            this.offRadioButton8.Location = new System.Drawing.Point(43, 8);
            this.offRadioButton8.Margin = new System.Windows.Forms.Padding(2);
            this.offRadioButton8.Name = "offRadioButton8";
            this.offRadioButton8.Size = new System.Drawing.Size(39, 17);
            this.offRadioButton8.TabIndex = 1;
            this.offRadioButton8.TabStop = true;
            this.offRadioButton8.Text = "Off";
            this.offRadioButton8.UseVisualStyleBackColor = true;
            // 
            // onRadioButton8
            // 
            this.onRadioButton8.AutoSize = true;
            this.onRadioButton8.Location = new System.Drawing.Point(2, 8);
            this.onRadioButton8.Margin = new System.Windows.Forms.Padding(2);
            this.onRadioButton8.Name = "onRadioButton8";
            this.onRadioButton8.Size = new System.Drawing.Size(39, 17);
            this.onRadioButton8.TabIndex = 0;
            this.onRadioButton8.Text = "On";
            this.onRadioButton8.UseVisualStyleBackColor = true;
            // 
            // selectTriggerSignalComboBox6
            // 
            this.selectTriggerSignalComboBox6.FormattingEnabled = true;
            this.selectTriggerSignalComboBox6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.selectTriggerSignalComboBox6.Location = new System.Drawing.Point(199, 342);
            this.selectTriggerSignalComboBox6.Name = "selectTriggerSignalComboBox6";
            this.selectTriggerSignalComboBox6.Size = new System.Drawing.Size(100, 21);
            this.selectTriggerSignalComboBox6.TabIndex = 101;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.offRadioButton7);
            this.groupBox7.Controls.Add(this.onRadioButton7);
            this.groupBox7.Location = new System.Drawing.Point(38, 335);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox7.Size = new System.Drawing.Size(82, 28);
            this.groupBox7.TabIndex = 114;
            this.groupBox7.TabStop = false;
            // 
            // offRadioButton7
            // 
            this.offRadioButton7.AutoSize = true;
            this.offRadioButton7.Checked = true;
            this.offRadioButton7.Location = new System.Drawing.Point(43, 8);
            this.offRadioButton7.Margin = new System.Windows.Forms.Padding(2);
            this.offRadioButton7.Name = "offRadioButton7";
            this.offRadioButton7.Size = new System.Drawing.Size(39, 17);
            this.offRadioButton7.TabIndex = 1;
            this.offRadioButton7.TabStop = true;
            this.offRadioButton7.Text = "Off";
            this.offRadioButton7.UseVisualStyleBackColor = true;
            // 
            // onRadioButton7
            // 
            this.onRadioButton7.AutoSize = true;
            this.onRadioButton7.Location = new System.Drawing.Point(2, 8);
            this.onRadioButton7.Margin = new System.Windows.Forms.Padding(2);
            this.onRadioButton7.Name = "onRadioButton7";
            this.onRadioButton7.Size = new System.Drawing.Size(39, 17);
            this.onRadioButton7.TabIndex = 0;
            this.onRadioButton7.Text = "On";
            this.onRadioButton7.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(304, 345);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(14, 13);
            this.label59.TabIndex = 102;
            this.label59.Text = "is";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.offRadioButton6);
            this.groupBox6.Controls.Add(this.onRadioButton6);
            this.groupBox6.Location = new System.Drawing.Point(38, 295);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox6.Size = new System.Drawing.Size(82, 28);
            this.groupBox6.TabIndex = 113;
            this.groupBox6.TabStop = false;
            // 
            // offRadioButton6
            // 
            this.offRadioButton6.AutoSize = true;
            this.offRadioButton6.Checked = true;
            this.offRadioButton6.Location = new System.Drawing.Point(43, 8);
            this.offRadioButton6.Margin = new System.Windows.Forms.Padding(2);
            this.offRadioButton6.Name = "offRadioButton6";
            this.offRadioButton6.Size = new System.Drawing.Size(39, 17);
            this.offRadioButton6.TabIndex = 1;
            this.offRadioButton6.TabStop = true;
            this.offRadioButton6.Text = "Off";
            this.offRadioButton6.UseVisualStyleBackColor = true;
            // 
            // onRadioButton6
            // 
            this.onRadioButton6.AutoSize = true;
            this.onRadioButton6.Location = new System.Drawing.Point(2, 8);
            this.onRadioButton6.Margin = new System.Windows.Forms.Padding(2);
            this.onRadioButton6.Name = "onRadioButton6";
            this.onRadioButton6.Size = new System.Drawing.Size(39, 17);
            this.onRadioButton6.TabIndex = 0;
            this.onRadioButton6.Text = "On";
            this.onRadioButton6.UseVisualStyleBackColor = true;
            // 
            // compareComboBox6
            // 
            this.compareComboBox6.FormattingEnabled = true;
            this.compareComboBox6.Items.AddRange(new object[] {
            ">",
            "<"});
            this.compareComboBox6.Location = new System.Drawing.Point(321, 342);
            this.compareComboBox6.Name = "compareComboBox6";
            this.compareComboBox6.Size = new System.Drawing.Size(57, 21);
            this.compareComboBox6.TabIndex = 103;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.offRadioButton5);
            this.groupBox5.Controls.Add(this.onRadioButton5);
            this.groupBox5.Location = new System.Drawing.Point(38, 256);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox5.Size = new System.Drawing.Size(82, 28);
            this.groupBox5.TabIndex = 112;
            this.groupBox5.TabStop = false;
            // 
            // offRadioButton5
            // 
            this.offRadioButton5.AutoSize = true;
            this.offRadioButton5.Checked = true;
            this.offRadioButton5.Location = new System.Drawing.Point(43, 8);
            this.offRadioButton5.Margin = new System.Windows.Forms.Padding(2);
            this.offRadioButton5.Name = "offRadioButton5";
            this.offRadioButton5.Size = new System.Drawing.Size(39, 17);
            this.offRadioButton5.TabIndex = 1;
            this.offRadioButton5.TabStop = true;
            this.offRadioButton5.Text = "Off";
            this.offRadioButton5.UseVisualStyleBackColor = true;
            // 
            // onRadioButton5
            // 
            this.onRadioButton5.AutoSize = true;
            this.onRadioButton5.Location = new System.Drawing.Point(2, 8);
            this.onRadioButton5.Margin = new System.Windows.Forms.Padding(2);
            this.onRadioButton5.Name = "onRadioButton5";
            this.onRadioButton5.Size = new System.Drawing.Size(39, 17);
            this.onRadioButton5.TabIndex = 0;
            this.onRadioButton5.Text = "On";
            this.onRadioButton5.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(383, 345);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(28, 13);
            this.label60.TabIndex = 104;
            this.label60.Text = "than";
            // 
            // triggerPointNumericUpDown6
            // 
            this.triggerPointNumericUpDown6.DecimalPlaces = 1;
            this.triggerPointNumericUpDown6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.triggerPointNumericUpDown6.Location = new System.Drawing.Point(417, 343);
            this.triggerPointNumericUpDown6.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.triggerPointNumericUpDown6.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.triggerPointNumericUpDown6.Name = "triggerPointNumericUpDown6";
            this.triggerPointNumericUpDown6.Size = new System.Drawing.Size(66, 20);
            this.triggerPointNumericUpDown6.TabIndex = 105;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(123, 387);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(70, 13);
            this.label61.TabIndex = 106;
            this.label61.Text = "relay 4 when:";
            // 
            // selectTriggerSignalComboBox7
            // 
            this.selectTriggerSignalComboBox7.FormattingEnabled = true;
            this.selectTriggerSignalComboBox7.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.selectTriggerSignalComboBox7.Location = new System.Drawing.Point(199, 383);
            this.selectTriggerSignalComboBox7.Name = "selectTriggerSignalComboBox7";
            this.selectTriggerSignalComboBox7.Size = new System.Drawing.Size(100, 21);
            this.selectTriggerSignalComboBox7.TabIndex = 107;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(304, 386);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(14, 13);
            this.label62.TabIndex = 108;
            this.label62.Text = "is";
            // 
            // compareComboBox7
            // 
            this.compareComboBox7.FormattingEnabled = true;
            this.compareComboBox7.Items.AddRange(new object[] {
            ">",
            "<"});
            this.compareComboBox7.Location = new System.Drawing.Point(321, 383);
            this.compareComboBox7.Name = "compareComboBox7";
            this.compareComboBox7.Size = new System.Drawing.Size(57, 21);
            this.compareComboBox7.TabIndex = 109;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(383, 386);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(28, 13);
            this.label63.TabIndex = 110;
            this.label63.Text = "than";
            // 
            // triggerPointNumericUpDown7
            // 
            this.triggerPointNumericUpDown7.DecimalPlaces = 1;
            this.triggerPointNumericUpDown7.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.triggerPointNumericUpDown7.Location = new System.Drawing.Point(417, 384);
            this.triggerPointNumericUpDown7.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.triggerPointNumericUpDown7.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.triggerPointNumericUpDown7.Name = "triggerPointNumericUpDown7";
            this.triggerPointNumericUpDown7.Size = new System.Drawing.Size(66, 20);
            this.triggerPointNumericUpDown7.TabIndex = 111;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label46.Location = new System.Drawing.Point(6, 230);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(179, 13);
            this.label46.TabIndex = 86;
            this.label46.Text = "Automatic Relay Control - ID 1";
            // 
            // label43
            // 
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label43.Location = new System.Drawing.Point(-2, 216);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(531, 2);
            this.label43.TabIndex = 85;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label39.Location = new System.Drawing.Point(6, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(179, 13);
            this.label39.TabIndex = 84;
            this.label39.Text = "Automatic Relay Control - ID 0";
            // 
            // diod4
            // 
            this.diod4.BackColor = System.Drawing.Color.Transparent;
            this.diod4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.diod4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.diod4.Location = new System.Drawing.Point(500, 163);
            this.diod4.Name = "diod4";
            this.diod4.OffColour = System.Drawing.Color.Red;
            this.diod4.OnColour = System.Drawing.Color.Green;
            this.diod4.Size = new System.Drawing.Size(23, 23);
            this.diod4.TabIndex = 83;
            this.diod4.UseCompatibleTextRendering = true;
            this.diod4.UseVisualStyleBackColor = false;
            // 
            // diod3
            // 
            this.diod3.BackColor = System.Drawing.Color.Transparent;
            this.diod3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.diod3.Enabled = false;
            this.diod3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.diod3.Location = new System.Drawing.Point(500, 123);
            this.diod3.Name = "diod3";
            this.diod3.OffColour = System.Drawing.Color.Red;
            this.diod3.OnColour = System.Drawing.Color.Green;
            this.diod3.Size = new System.Drawing.Size(23, 23);
            this.diod3.TabIndex = 82;
            this.diod3.UseCompatibleTextRendering = true;
            this.diod3.UseVisualStyleBackColor = false;
            // 
            // diod2
            // 
            this.diod2.BackColor = System.Drawing.Color.Transparent;
            this.diod2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.diod2.Enabled = false;
            this.diod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.diod2.Location = new System.Drawing.Point(500, 83);
            this.diod2.Name = "diod2";
            this.diod2.OffColour = System.Drawing.Color.Red;
            this.diod2.OnColour = System.Drawing.Color.Green;
            this.diod2.Size = new System.Drawing.Size(23, 23);
            this.diod2.TabIndex = 81;
            this.diod2.UseCompatibleTextRendering = true;
            this.diod2.UseVisualStyleBackColor = false;
            // 
            // diod1
            // 
            this.diod1.BackColor = System.Drawing.Color.Transparent;
            this.diod1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.diod1.Enabled = false;
            this.diod1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.diod1.Location = new System.Drawing.Point(500, 45);
            this.diod1.Name = "diod1";
            this.diod1.OffColour = System.Drawing.Color.Red;
            this.diod1.OnColour = System.Drawing.Color.Green;
            this.diod1.Size = new System.Drawing.Size(23, 23);
            this.diod1.TabIndex = 80;
            this.diod1.UseCompatibleTextRendering = true;
            this.diod1.UseVisualStyleBackColor = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 51);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 13);
            this.label31.TabIndex = 7;
            this.label31.Text = "Turn";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 170);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 13);
            this.label47.TabIndex = 77;
            this.label47.Text = "Turn";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(123, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "relay 1 when:";
            // 
            // selectTriggerSignalComboBox0
            // 
            this.selectTriggerSignalComboBox0.FormattingEnabled = true;
            this.selectTriggerSignalComboBox0.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.selectTriggerSignalComboBox0.Location = new System.Drawing.Point(199, 45);
            this.selectTriggerSignalComboBox0.Name = "selectTriggerSignalComboBox0";
            this.selectTriggerSignalComboBox0.Size = new System.Drawing.Size(100, 21);
            this.selectTriggerSignalComboBox0.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(304, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "is";
            // 
            // compareComboBox0
            // 
            this.compareComboBox0.FormattingEnabled = true;
            this.compareComboBox0.Items.AddRange(new object[] {
            ">",
            "<"});
            this.compareComboBox0.Location = new System.Drawing.Point(321, 45);
            this.compareComboBox0.Name = "compareComboBox0";
            this.compareComboBox0.Size = new System.Drawing.Size(57, 21);
            this.compareComboBox0.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(383, 48);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "than";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 127);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 13);
            this.label33.TabIndex = 71;
            this.label33.Text = "Turn";
            // 
            // triggerPointNumericUpDown0
            // 
            this.triggerPointNumericUpDown0.DecimalPlaces = 1;
            this.triggerPointNumericUpDown0.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.triggerPointNumericUpDown0.Location = new System.Drawing.Point(417, 46);
            this.triggerPointNumericUpDown0.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.triggerPointNumericUpDown0.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.triggerPointNumericUpDown0.Name = "triggerPointNumericUpDown0";
            this.triggerPointNumericUpDown0.Size = new System.Drawing.Size(66, 20);
            this.triggerPointNumericUpDown0.TabIndex = 10;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 88);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(29, 13);
            this.label32.TabIndex = 70;
            this.label32.Text = "Turn";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(123, 87);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 11;
            this.label8.Text = "relay 2 when:";
            // 
            // selectTriggerSignalComboBox1
            // 
            this.selectTriggerSignalComboBox1.FormattingEnabled = true;
            this.selectTriggerSignalComboBox1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.selectTriggerSignalComboBox1.Location = new System.Drawing.Point(199, 84);
            this.selectTriggerSignalComboBox1.Name = "selectTriggerSignalComboBox1";
            this.selectTriggerSignalComboBox1.Size = new System.Drawing.Size(100, 21);
            this.selectTriggerSignalComboBox1.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(304, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "is";
            // 
            // compareComboBox1
            // 
            this.compareComboBox1.FormattingEnabled = true;
            this.compareComboBox1.Items.AddRange(new object[] {
            ">",
            "<"});
            this.compareComboBox1.Location = new System.Drawing.Point(321, 84);
            this.compareComboBox1.Name = "compareComboBox1";
            this.compareComboBox1.Size = new System.Drawing.Size(57, 21);
            this.compareComboBox1.TabIndex = 14;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(383, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "than";
            // 
            // triggerPointNumericUpDown1
            // 
            this.triggerPointNumericUpDown1.DecimalPlaces = 1;
            this.triggerPointNumericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.triggerPointNumericUpDown1.Location = new System.Drawing.Point(417, 85);
            this.triggerPointNumericUpDown1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.triggerPointNumericUpDown1.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.triggerPointNumericUpDown1.Name = "triggerPointNumericUpDown1";
            this.triggerPointNumericUpDown1.Size = new System.Drawing.Size(66, 20);
            this.triggerPointNumericUpDown1.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(123, 129);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "relay 3 when:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.offRadioButton4);
            this.groupBox4.Controls.Add(this.onRadioButton4);
            this.groupBox4.Location = new System.Drawing.Point(38, 160);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox4.Size = new System.Drawing.Size(82, 28);
            this.groupBox4.TabIndex = 56;
            this.groupBox4.TabStop = false;
            // 
            // offRadioButton4
            // 
            this.offRadioButton4.AutoSize = true;
            this.offRadioButton4.Checked = true;
            this.offRadioButton4.Location = new System.Drawing.Point(43, 8);
            this.offRadioButton4.Margin = new System.Windows.Forms.Padding(2);
            this.offRadioButton4.Name = "offRadioButton4";
            this.offRadioButton4.Size = new System.Drawing.Size(39, 17);
            this.offRadioButton4.TabIndex = 1;
            this.offRadioButton4.TabStop = true;
            this.offRadioButton4.Text = "Off";
            this.offRadioButton4.UseVisualStyleBackColor = true;
            // 
            // onRadioButton4
            // 
            this.onRadioButton4.AutoSize = true;
            this.onRadioButton4.Location = new System.Drawing.Point(2, 8);
            this.onRadioButton4.Margin = new System.Windows.Forms.Padding(2);
            this.onRadioButton4.Name = "onRadioButton4";
            this.onRadioButton4.Size = new System.Drawing.Size(39, 17);
            this.onRadioButton4.TabIndex = 0;
            this.onRadioButton4.Text = "On";
            this.onRadioButton4.UseVisualStyleBackColor = true;
            // 
            // selectTriggerSignalComboBox2
            // 
            this.selectTriggerSignalComboBox2.FormattingEnabled = true;
            this.selectTriggerSignalComboBox2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.selectTriggerSignalComboBox2.Location = new System.Drawing.Point(199, 125);
            this.selectTriggerSignalComboBox2.Name = "selectTriggerSignalComboBox2";
            this.selectTriggerSignalComboBox2.Size = new System.Drawing.Size(100, 21);
            this.selectTriggerSignalComboBox2.TabIndex = 18;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.offRadioButton3);
            this.groupBox3.Controls.Add(this.onRadioButton3);
            this.groupBox3.Location = new System.Drawing.Point(38, 118);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox3.Size = new System.Drawing.Size(82, 28);
            this.groupBox3.TabIndex = 55;
            this.groupBox3.TabStop = false;
            // 
            // offRadioButton3
            // 
            this.offRadioButton3.AutoSize = true;
            this.offRadioButton3.Checked = true;
            this.offRadioButton3.Location = new System.Drawing.Point(43, 8);
            this.offRadioButton3.Margin = new System.Windows.Forms.Padding(2);
            this.offRadioButton3.Name = "offRadioButton3";
            this.offRadioButton3.Size = new System.Drawing.Size(39, 17);
            this.offRadioButton3.TabIndex = 1;
            this.offRadioButton3.TabStop = true;
            this.offRadioButton3.Text = "Off";
            this.offRadioButton3.UseVisualStyleBackColor = true;
            // 
            // onRadioButton3
            // 
            this.onRadioButton3.AutoSize = true;
            this.onRadioButton3.Location = new System.Drawing.Point(2, 8);
            this.onRadioButton3.Margin = new System.Windows.Forms.Padding(2);
            this.onRadioButton3.Name = "onRadioButton3";
            this.onRadioButton3.Size = new System.Drawing.Size(39, 17);
            this.onRadioButton3.TabIndex = 0;
            this.onRadioButton3.Text = "On";
            this.onRadioButton3.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(304, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "is";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.offRadioButton2);
            this.groupBox2.Controls.Add(this.onRadioButton2);
            this.groupBox2.Location = new System.Drawing.Point(38, 78);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(82, 28);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            // 
            // offRadioButton2
            // 
            this.offRadioButton2.AutoSize = true;
            this.offRadioButton2.Checked = true;
            this.offRadioButton2.Location = new System.Drawing.Point(43, 8);
            this.offRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.offRadioButton2.Name = "offRadioButton2";
            this.offRadioButton2.Size = new System.Drawing.Size(39, 17);
            this.offRadioButton2.TabIndex = 1;
            this.offRadioButton2.TabStop = true;
            this.offRadioButton2.Text = "Off";
            this.offRadioButton2.UseVisualStyleBackColor = true;
            // 
            // onRadioButton2
            // 
            this.onRadioButton2.AutoSize = true;
            this.onRadioButton2.Location = new System.Drawing.Point(2, 8);
            this.onRadioButton2.Margin = new System.Windows.Forms.Padding(2);
            this.onRadioButton2.Name = "onRadioButton2";
            this.onRadioButton2.Size = new System.Drawing.Size(39, 17);
            this.onRadioButton2.TabIndex = 0;
            this.onRadioButton2.Text = "On";
            this.onRadioButton2.UseVisualStyleBackColor = true;
            // 
            // compareComboBox2
            // 
            this.compareComboBox2.FormattingEnabled = true;
            this.compareComboBox2.Items.AddRange(new object[] {
            ">",
            "<"});
            this.compareComboBox2.Location = new System.Drawing.Point(321, 125);
            this.compareComboBox2.Name = "compareComboBox2";
            this.compareComboBox2.Size = new System.Drawing.Size(57, 21);
            this.compareComboBox2.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.offRadioButton1);
            this.groupBox1.Controls.Add(this.onRadioButton1);
            this.groupBox1.Location = new System.Drawing.Point(38, 39);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox1.Size = new System.Drawing.Size(82, 28);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            // 
            // offRadioButton1
            // 
            this.offRadioButton1.AutoSize = true;
            this.offRadioButton1.Checked = true;
            this.offRadioButton1.Location = new System.Drawing.Point(43, 8);
            this.offRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.offRadioButton1.Name = "offRadioButton1";
            this.offRadioButton1.Size = new System.Drawing.Size(39, 17);
            this.offRadioButton1.TabIndex = 1;
            this.offRadioButton1.TabStop = true;
            this.offRadioButton1.Text = "Off";
            this.offRadioButton1.UseVisualStyleBackColor = true;
            // 
            // onRadioButton1
            // 
            this.onRadioButton1.AutoSize = true;
            this.onRadioButton1.Location = new System.Drawing.Point(2, 8);
            this.onRadioButton1.Margin = new System.Windows.Forms.Padding(2);
            this.onRadioButton1.Name = "onRadioButton1";
            this.onRadioButton1.Size = new System.Drawing.Size(39, 17);
            this.onRadioButton1.TabIndex = 0;
            this.onRadioButton1.Text = "On";
            this.onRadioButton1.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(383, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "than";
            // 
            // triggerPointNumericUpDown2
            // 
            this.triggerPointNumericUpDown2.DecimalPlaces = 1;
            this.triggerPointNumericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.triggerPointNumericUpDown2.Location = new System.Drawing.Point(417, 126);
            this.triggerPointNumericUpDown2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.triggerPointNumericUpDown2.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.triggerPointNumericUpDown2.Name = "triggerPointNumericUpDown2";
            this.triggerPointNumericUpDown2.Size = new System.Drawing.Size(66, 20);
            this.triggerPointNumericUpDown2.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(123, 170);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(70, 13);
            this.label15.TabIndex = 23;
            this.label15.Text = "relay 4 when:";
            // 
            // selectTriggerSignalComboBox3
            // 
            this.selectTriggerSignalComboBox3.FormattingEnabled = true;
            this.selectTriggerSignalComboBox3.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.selectTriggerSignalComboBox3.Location = new System.Drawing.Point(199, 166);
            this.selectTriggerSignalComboBox3.Name = "selectTriggerSignalComboBox3";
            this.selectTriggerSignalComboBox3.Size = new System.Drawing.Size(100, 21);
            this.selectTriggerSignalComboBox3.TabIndex = 24;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(304, 169);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 13);
            this.label14.TabIndex = 25;
            this.label14.Text = "is";
            // 
            // compareComboBox3
            // 
            this.compareComboBox3.FormattingEnabled = true;
            this.compareComboBox3.Items.AddRange(new object[] {
            ">",
            "<"});
            this.compareComboBox3.Location = new System.Drawing.Point(321, 166);
            this.compareComboBox3.Name = "compareComboBox3";
            this.compareComboBox3.Size = new System.Drawing.Size(57, 21);
            this.compareComboBox3.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(383, 169);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(28, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "than";
            // 
            // triggerPointNumericUpDown3
            // 
            this.triggerPointNumericUpDown3.DecimalPlaces = 1;
            this.triggerPointNumericUpDown3.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.triggerPointNumericUpDown3.Location = new System.Drawing.Point(417, 167);
            this.triggerPointNumericUpDown3.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.triggerPointNumericUpDown3.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.triggerPointNumericUpDown3.Name = "triggerPointNumericUpDown3";
            this.triggerPointNumericUpDown3.Size = new System.Drawing.Size(66, 20);
            this.triggerPointNumericUpDown3.TabIndex = 28;
            // 
            // hotkeySettingsGroupBox
            // 
            this.hotkeySettingsGroupBox.Controls.Add(this.label74);
            this.hotkeySettingsGroupBox.Controls.Add(this.label72);
            this.hotkeySettingsGroupBox.Controls.Add(this.pressHoldCheckBox8);
            this.hotkeySettingsGroupBox.Controls.Add(this.pressHoldCheckBox7);
            this.hotkeySettingsGroupBox.Controls.Add(this.pressHoldCheckBox6);
            this.hotkeySettingsGroupBox.Controls.Add(this.pressHoldCheckBox5);
            this.hotkeySettingsGroupBox.Controls.Add(this.hotkeyCheckBox6);
            this.hotkeySettingsGroupBox.Controls.Add(this.hotkeyCheckBox8);
            this.hotkeySettingsGroupBox.Controls.Add(this.hotkeyCheckBox7);
            this.hotkeySettingsGroupBox.Controls.Add(this.hotkeyCheckBox5);
            this.hotkeySettingsGroupBox.Controls.Add(this.label45);
            this.hotkeySettingsGroupBox.Controls.Add(this.pressHoldCheckBox4);
            this.hotkeySettingsGroupBox.Controls.Add(this.pressHoldCheckBox3);
            this.hotkeySettingsGroupBox.Controls.Add(this.pressHoldCheckBox2);
            this.hotkeySettingsGroupBox.Controls.Add(this.pressHoldCheckBox1);
            this.hotkeySettingsGroupBox.Controls.Add(this.hotkeyCheckBox2);
            this.hotkeySettingsGroupBox.Controls.Add(this.hotkeyCheckBox4);
            this.hotkeySettingsGroupBox.Controls.Add(this.hotkeyCheckBox3);
            this.hotkeySettingsGroupBox.Controls.Add(this.hotkeyCheckBox1);
            this.hotkeySettingsGroupBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.hotkeySettingsGroupBox.Location = new System.Drawing.Point(531, 2);
            this.hotkeySettingsGroupBox.Name = "hotkeySettingsGroupBox";
            this.hotkeySettingsGroupBox.Size = new System.Drawing.Size(165, 435);
            this.hotkeySettingsGroupBox.TabIndex = 78;
            this.hotkeySettingsGroupBox.TabStop = false;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label74.Location = new System.Drawing.Point(6, 230);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(95, 13);
            this.label74.TabIndex = 124;
            this.label74.Text = "Hotkey settings";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label72.Location = new System.Drawing.Point(6, 16);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(95, 13);
            this.label72.TabIndex = 123;
            this.label72.Text = "Hotkey settings";
            // 
            // pressHoldCheckBox8
            // 
            this.pressHoldCheckBox8.AutoSize = true;
            this.pressHoldCheckBox8.Location = new System.Drawing.Point(7, 385);
            this.pressHoldCheckBox8.Name = "pressHoldCheckBox8";
            this.pressHoldCheckBox8.Size = new System.Drawing.Size(75, 17);
            this.pressHoldCheckBox8.TabIndex = 95;
            this.pressHoldCheckBox8.Text = "Press hold";
            this.pressHoldCheckBox8.UseVisualStyleBackColor = true;
            // 
            // pressHoldCheckBox7
            // 
            this.pressHoldCheckBox7.AutoSize = true;
            this.pressHoldCheckBox7.Location = new System.Drawing.Point(7, 342);
            this.pressHoldCheckBox7.Name = "pressHoldCheckBox7";
            this.pressHoldCheckBox7.Size = new System.Drawing.Size(75, 17);
            this.pressHoldCheckBox7.TabIndex = 94;
            this.pressHoldCheckBox7.Text = "Press hold";
            this.pressHoldCheckBox7.UseVisualStyleBackColor = true;
            // 
            // pressHoldCheckBox6
            // 
            this.pressHoldCheckBox6.AutoSize = true;
            this.pressHoldCheckBox6.Location = new System.Drawing.Point(6, 302);
            this.pressHoldCheckBox6.Name = "pressHoldCheckBox6";
            this.pressHoldCheckBox6.Size = new System.Drawing.Size(75, 17);
            this.pressHoldCheckBox6.TabIndex = 93;
            this.pressHoldCheckBox6.Text = "Press hold";
            this.pressHoldCheckBox6.UseVisualStyleBackColor = true;
            // 
            // pressHoldCheckBox5
            // 
            this.pressHoldCheckBox5.AutoSize = true;
            this.pressHoldCheckBox5.Location = new System.Drawing.Point(7, 261);
            this.pressHoldCheckBox5.Name = "pressHoldCheckBox5";
            this.pressHoldCheckBox5.Size = new System.Drawing.Size(75, 17);
            this.pressHoldCheckBox5.TabIndex = 92;
            this.pressHoldCheckBox5.Text = "Press hold";
            this.pressHoldCheckBox5.UseVisualStyleBackColor = true;
            // 
            // hotkeyCheckBox6
            // 
            this.hotkeyCheckBox6.AutoSize = true;
            this.hotkeyCheckBox6.Location = new System.Drawing.Point(87, 302);
            this.hotkeyCheckBox6.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyCheckBox6.Name = "hotkeyCheckBox6";
            this.hotkeyCheckBox6.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox6.TabIndex = 89;
            this.hotkeyCheckBox6.Text = "Hotkey";
            this.hotkeyCheckBox6.UseVisualStyleBackColor = true;
            // 
            // hotkeyCheckBox8
            // 
            this.hotkeyCheckBox8.AutoSize = true;
            this.hotkeyCheckBox8.Location = new System.Drawing.Point(87, 385);
            this.hotkeyCheckBox8.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyCheckBox8.Name = "hotkeyCheckBox8";
            this.hotkeyCheckBox8.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox8.TabIndex = 91;
            this.hotkeyCheckBox8.Text = "Hotkey";
            this.hotkeyCheckBox8.UseVisualStyleBackColor = true;
            // 
            // hotkeyCheckBox7
            // 
            this.hotkeyCheckBox7.AutoSize = true;
            this.hotkeyCheckBox7.Location = new System.Drawing.Point(87, 342);
            this.hotkeyCheckBox7.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyCheckBox7.Name = "hotkeyCheckBox7";
            this.hotkeyCheckBox7.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox7.TabIndex = 90;
            this.hotkeyCheckBox7.Text = "Hotkey";
            this.hotkeyCheckBox7.UseVisualStyleBackColor = true;
            // 
            // hotkeyCheckBox5
            // 
            this.hotkeyCheckBox5.AutoSize = true;
            this.hotkeyCheckBox5.Location = new System.Drawing.Point(87, 261);
            this.hotkeyCheckBox5.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyCheckBox5.Name = "hotkeyCheckBox5";
            this.hotkeyCheckBox5.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox5.TabIndex = 88;
            this.hotkeyCheckBox5.Text = "Hotkey";
            this.hotkeyCheckBox5.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label45.Location = new System.Drawing.Point(-13, 216);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(193, 2);
            this.label45.TabIndex = 87;
            // 
            // pressHoldCheckBox4
            // 
            this.pressHoldCheckBox4.AutoSize = true;
            this.pressHoldCheckBox4.Location = new System.Drawing.Point(7, 169);
            this.pressHoldCheckBox4.Name = "pressHoldCheckBox4";
            this.pressHoldCheckBox4.Size = new System.Drawing.Size(75, 17);
            this.pressHoldCheckBox4.TabIndex = 65;
            this.pressHoldCheckBox4.Text = "Press hold";
            this.pressHoldCheckBox4.UseVisualStyleBackColor = true;
            // 
            // pressHoldCheckBox3
            // 
            this.pressHoldCheckBox3.AutoSize = true;
            this.pressHoldCheckBox3.Location = new System.Drawing.Point(7, 126);
            this.pressHoldCheckBox3.Name = "pressHoldCheckBox3";
            this.pressHoldCheckBox3.Size = new System.Drawing.Size(75, 17);
            this.pressHoldCheckBox3.TabIndex = 64;
            this.pressHoldCheckBox3.Text = "Press hold";
            this.pressHoldCheckBox3.UseVisualStyleBackColor = true;
            // 
            // pressHoldCheckBox2
            // 
            this.pressHoldCheckBox2.AutoSize = true;
            this.pressHoldCheckBox2.Location = new System.Drawing.Point(6, 86);
            this.pressHoldCheckBox2.Name = "pressHoldCheckBox2";
            this.pressHoldCheckBox2.Size = new System.Drawing.Size(75, 17);
            this.pressHoldCheckBox2.TabIndex = 63;
            this.pressHoldCheckBox2.Text = "Press hold";
            this.pressHoldCheckBox2.UseVisualStyleBackColor = true;
            // 
            // pressHoldCheckBox1
            // 
            this.pressHoldCheckBox1.AutoSize = true;
            this.pressHoldCheckBox1.Location = new System.Drawing.Point(7, 45);
            this.pressHoldCheckBox1.Name = "pressHoldCheckBox1";
            this.pressHoldCheckBox1.Size = new System.Drawing.Size(75, 17);
            this.pressHoldCheckBox1.TabIndex = 62;
            this.pressHoldCheckBox1.Text = "Press hold";
            this.pressHoldCheckBox1.UseVisualStyleBackColor = true;
            // 
            // hotkeyCheckBox2
            // 
            this.hotkeyCheckBox2.AutoSize = true;
            this.hotkeyCheckBox2.Location = new System.Drawing.Point(87, 86);
            this.hotkeyCheckBox2.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyCheckBox2.Name = "hotkeyCheckBox2";
            this.hotkeyCheckBox2.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox2.TabIndex = 3;
            this.hotkeyCheckBox2.Text = "Hotkey";
            this.hotkeyCheckBox2.UseVisualStyleBackColor = true;
            // 
            // hotkeyCheckBox4
            // 
            this.hotkeyCheckBox4.AutoSize = true;
            this.hotkeyCheckBox4.Location = new System.Drawing.Point(87, 169);
            this.hotkeyCheckBox4.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyCheckBox4.Name = "hotkeyCheckBox4";
            this.hotkeyCheckBox4.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox4.TabIndex = 5;
            this.hotkeyCheckBox4.Text = "Hotkey";
            this.hotkeyCheckBox4.UseVisualStyleBackColor = true;
            // 
            // hotkeyCheckBox3
            // 
            this.hotkeyCheckBox3.AutoSize = true;
            this.hotkeyCheckBox3.Location = new System.Drawing.Point(87, 126);
            this.hotkeyCheckBox3.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyCheckBox3.Name = "hotkeyCheckBox3";
            this.hotkeyCheckBox3.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox3.TabIndex = 4;
            this.hotkeyCheckBox3.Text = "Hotkey";
            this.hotkeyCheckBox3.UseVisualStyleBackColor = true;
            // 
            // hotkeyCheckBox1
            // 
            this.hotkeyCheckBox1.AutoSize = true;
            this.hotkeyCheckBox1.Location = new System.Drawing.Point(87, 45);
            this.hotkeyCheckBox1.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyCheckBox1.Name = "hotkeyCheckBox1";
            this.hotkeyCheckBox1.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox1.TabIndex = 2;
            this.hotkeyCheckBox1.Text = "Hotkey";
            this.hotkeyCheckBox1.UseVisualStyleBackColor = true;
            // 
            // defineHotkeyGroupBox
            // 
            this.defineHotkeyGroupBox.Controls.Add(this.label75);
            this.defineHotkeyGroupBox.Controls.Add(this.label73);
            this.defineHotkeyGroupBox.Controls.Add(this.textBox7);
            this.defineHotkeyGroupBox.Controls.Add(this.label64);
            this.defineHotkeyGroupBox.Controls.Add(this.textBox6);
            this.defineHotkeyGroupBox.Controls.Add(this.label65);
            this.defineHotkeyGroupBox.Controls.Add(this.textBox5);
            this.defineHotkeyGroupBox.Controls.Add(this.label66);
            this.defineHotkeyGroupBox.Controls.Add(this.textBox4);
            this.defineHotkeyGroupBox.Controls.Add(this.label67);
            this.defineHotkeyGroupBox.Controls.Add(this.label68);
            this.defineHotkeyGroupBox.Controls.Add(this.label69);
            this.defineHotkeyGroupBox.Controls.Add(this.label70);
            this.defineHotkeyGroupBox.Controls.Add(this.label71);
            this.defineHotkeyGroupBox.Controls.Add(this.hotkeyButton5);
            this.defineHotkeyGroupBox.Controls.Add(this.hotkeyButton6);
            this.defineHotkeyGroupBox.Controls.Add(this.hotkeyButton7);
            this.defineHotkeyGroupBox.Controls.Add(this.hotkeyButton8);
            this.defineHotkeyGroupBox.Controls.Add(this.label44);
            this.defineHotkeyGroupBox.Controls.Add(this.textBox3);
            this.defineHotkeyGroupBox.Controls.Add(this.label34);
            this.defineHotkeyGroupBox.Controls.Add(this.textBox2);
            this.defineHotkeyGroupBox.Controls.Add(this.label30);
            this.defineHotkeyGroupBox.Controls.Add(this.textBox1);
            this.defineHotkeyGroupBox.Controls.Add(this.label6);
            this.defineHotkeyGroupBox.Controls.Add(this.textBox0);
            this.defineHotkeyGroupBox.Controls.Add(this.label2);
            this.defineHotkeyGroupBox.Controls.Add(this.label42);
            this.defineHotkeyGroupBox.Controls.Add(this.label41);
            this.defineHotkeyGroupBox.Controls.Add(this.label40);
            this.defineHotkeyGroupBox.Controls.Add(this.label37);
            this.defineHotkeyGroupBox.Controls.Add(this.hotkeyButton1);
            this.defineHotkeyGroupBox.Controls.Add(this.hotkeyButton2);
            this.defineHotkeyGroupBox.Controls.Add(this.hotkeyButton3);
            this.defineHotkeyGroupBox.Controls.Add(this.hotkeyButton4);
            this.defineHotkeyGroupBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.defineHotkeyGroupBox.Location = new System.Drawing.Point(696, 2);
            this.defineHotkeyGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.defineHotkeyGroupBox.Name = "defineHotkeyGroupBox";
            this.defineHotkeyGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.defineHotkeyGroupBox.Size = new System.Drawing.Size(168, 435);
            this.defineHotkeyGroupBox.TabIndex = 69;
            this.defineHotkeyGroupBox.TabStop = false;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label75.Location = new System.Drawing.Point(6, 230);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(92, 13);
            this.label75.TabIndex = 125;
            this.label75.Text = "Define hotkeys";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label73.Location = new System.Drawing.Point(6, 16);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(92, 13);
            this.label73.TabIndex = 124;
            this.label73.Text = "Define hotkeys";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(62, 405);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(93, 20);
            this.textBox7.TabIndex = 102;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(5, 408);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(55, 13);
            this.label64.TabIndex = 101;
            this.label64.Text = "Subname:";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(62, 362);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(93, 20);
            this.textBox6.TabIndex = 100;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(5, 365);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(55, 13);
            this.label65.TabIndex = 99;
            this.label65.Text = "Subname:";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(62, 320);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(93, 20);
            this.textBox5.TabIndex = 98;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(5, 323);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(55, 13);
            this.label66.TabIndex = 97;
            this.label66.Text = "Subname:";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(62, 278);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(93, 20);
            this.textBox4.TabIndex = 96;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(5, 281);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(55, 13);
            this.label67.TabIndex = 95;
            this.label67.Text = "Subname:";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(5, 304);
            this.label68.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(81, 13);
            this.label68.TabIndex = 94;
            this.label68.Text = "Relay 2 hotkey:";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(5, 345);
            this.label69.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(81, 13);
            this.label69.TabIndex = 93;
            this.label69.Text = "Relay 3 hotkey:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(5, 387);
            this.label70.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(81, 13);
            this.label70.TabIndex = 92;
            this.label70.Text = "Relay 4 hotkey:";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(5, 262);
            this.label71.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(81, 13);
            this.label71.TabIndex = 91;
            this.label71.Text = "Relay 1 hotkey:";
            // 
            // hotkeyButton5
            // 
            this.hotkeyButton5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotkeyButton5.Location = new System.Drawing.Point(86, 259);
            this.hotkeyButton5.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyButton5.Name = "hotkeyButton5";
            this.hotkeyButton5.Size = new System.Drawing.Size(69, 19);
            this.hotkeyButton5.TabIndex = 87;
            this.hotkeyButton5.Text = "<NONE>";
            this.hotkeyButton5.UseVisualStyleBackColor = true;
            // 
            // hotkeyButton6
            // 
            this.hotkeyButton6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotkeyButton6.Location = new System.Drawing.Point(86, 301);
            this.hotkeyButton6.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyButton6.Name = "hotkeyButton6";
            this.hotkeyButton6.Size = new System.Drawing.Size(69, 19);
            this.hotkeyButton6.TabIndex = 88;
            this.hotkeyButton6.Text = "<NONE>";
            this.hotkeyButton6.UseVisualStyleBackColor = true;
            // 
            // hotkeyButton7
            // 
            this.hotkeyButton7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotkeyButton7.Location = new System.Drawing.Point(86, 343);
            this.hotkeyButton7.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyButton7.Name = "hotkeyButton7";
            this.hotkeyButton7.Size = new System.Drawing.Size(69, 19);
            this.hotkeyButton7.TabIndex = 89;
            this.hotkeyButton7.Text = "<NONE>";
            this.hotkeyButton7.UseVisualStyleBackColor = true;
            // 
            // hotkeyButton8
            // 
            this.hotkeyButton8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotkeyButton8.Location = new System.Drawing.Point(86, 385);
            this.hotkeyButton8.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyButton8.Name = "hotkeyButton8";
            this.hotkeyButton8.Size = new System.Drawing.Size(69, 19);
            this.hotkeyButton8.TabIndex = 90;
            this.hotkeyButton8.Text = "<NONE>";
            this.hotkeyButton8.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.Location = new System.Drawing.Point(0, 216);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(170, 2);
            this.label44.TabIndex = 86;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(62, 188);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(93, 20);
            this.textBox3.TabIndex = 84;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(5, 191);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(55, 13);
            this.label34.TabIndex = 83;
            this.label34.Text = "Subname:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(62, 145);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(93, 20);
            this.textBox2.TabIndex = 82;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(5, 148);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 13);
            this.label30.TabIndex = 81;
            this.label30.Text = "Subname:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(62, 103);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(93, 20);
            this.textBox1.TabIndex = 80;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 106);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 79;
            this.label6.Text = "Subname:";
            // 
            // textBox0
            // 
            this.textBox0.Location = new System.Drawing.Point(62, 61);
            this.textBox0.Name = "textBox0";
            this.textBox0.Size = new System.Drawing.Size(93, 20);
            this.textBox0.TabIndex = 78;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 77;
            this.label2.Text = "Subname:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(5, 87);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(81, 13);
            this.label42.TabIndex = 74;
            this.label42.Text = "Relay 2 hotkey:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(5, 128);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(81, 13);
            this.label41.TabIndex = 73;
            this.label41.Text = "Relay 3 hotkey:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(5, 170);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(81, 13);
            this.label40.TabIndex = 72;
            this.label40.Text = "Relay 4 hotkey:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(5, 45);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(81, 13);
            this.label37.TabIndex = 69;
            this.label37.Text = "Relay 1 hotkey:";
            // 
            // hotkeyButton1
            // 
            this.hotkeyButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotkeyButton1.Location = new System.Drawing.Point(86, 42);
            this.hotkeyButton1.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyButton1.Name = "hotkeyButton1";
            this.hotkeyButton1.Size = new System.Drawing.Size(69, 19);
            this.hotkeyButton1.TabIndex = 61;
            this.hotkeyButton1.Text = "<NONE>";
            this.hotkeyButton1.UseVisualStyleBackColor = true;
            // 
            // hotkeyButton2
            // 
            this.hotkeyButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotkeyButton2.Location = new System.Drawing.Point(86, 84);
            this.hotkeyButton2.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyButton2.Name = "hotkeyButton2";
            this.hotkeyButton2.Size = new System.Drawing.Size(69, 19);
            this.hotkeyButton2.TabIndex = 62;
            this.hotkeyButton2.Text = "<NONE>";
            this.hotkeyButton2.UseVisualStyleBackColor = true;
            // 
            // hotkeyButton3
            // 
            this.hotkeyButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotkeyButton3.Location = new System.Drawing.Point(86, 126);
            this.hotkeyButton3.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyButton3.Name = "hotkeyButton3";
            this.hotkeyButton3.Size = new System.Drawing.Size(69, 19);
            this.hotkeyButton3.TabIndex = 63;
            this.hotkeyButton3.Text = "<NONE>";
            this.hotkeyButton3.UseVisualStyleBackColor = true;
            // 
            // hotkeyButton4
            // 
            this.hotkeyButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hotkeyButton4.Location = new System.Drawing.Point(86, 168);
            this.hotkeyButton4.Margin = new System.Windows.Forms.Padding(2);
            this.hotkeyButton4.Name = "hotkeyButton4";
            this.hotkeyButton4.Size = new System.Drawing.Size(69, 19);
            this.hotkeyButton4.TabIndex = 64;
            this.hotkeyButton4.Text = "<NONE>";
            this.hotkeyButton4.UseVisualStyleBackColor = true;
            // 
            // analogInputPage
            // 
            this.analogInputPage.BackColor = System.Drawing.SystemColors.Control;
            this.analogInputPage.Controls.Add(this.groupBox12);
            this.analogInputPage.Location = new System.Drawing.Point(4, 22);
            this.analogInputPage.Margin = new System.Windows.Forms.Padding(2);
            this.analogInputPage.Name = "analogInputPage";
            this.analogInputPage.Padding = new System.Windows.Forms.Padding(2);
            this.analogInputPage.Size = new System.Drawing.Size(866, 439);
            this.analogInputPage.TabIndex = 0;
            this.analogInputPage.Text = "Analog Inputs";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label1);
            this.groupBox12.Controls.Add(this.analogInputChannelConfig);
            this.groupBox12.Controls.Add(this.selectAnalogChannelComboBox);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Location = new System.Drawing.Point(2, 2);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(862, 435);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(143, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Setup analog input channel :";
            // 
            // analogInputChannelConfig
            // 
            this.analogInputChannelConfig.CurrentChannel = 0;
            this.analogInputChannelConfig.Location = new System.Drawing.Point(6, 46);
            this.analogInputChannelConfig.Margin = new System.Windows.Forms.Padding(6);
            this.analogInputChannelConfig.Name = "analogInputChannelConfig";
            this.analogInputChannelConfig.Size = new System.Drawing.Size(285, 227);
            this.analogInputChannelConfig.TabIndex = 3;
            // 
            // selectAnalogChannelComboBox
            // 
            this.selectAnalogChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectAnalogChannelComboBox.FormattingEnabled = true;
            this.selectAnalogChannelComboBox.Items.AddRange(new object[] {
            "1 (ID: 0)",
            "2 (ID: 0)",
            "3 (ID: 0)",
            "4 (ID: 0)",
            "5 (ID: 0)",
            "6 (ID: 1)",
            "7 (ID: 1)",
            "8 (ID: 1)",
            "9 (ID: 1)",
            "10 (ID: 1)"});
            this.selectAnalogChannelComboBox.Location = new System.Drawing.Point(152, 14);
            this.selectAnalogChannelComboBox.Name = "selectAnalogChannelComboBox";
            this.selectAnalogChannelComboBox.Size = new System.Drawing.Size(82, 21);
            this.selectAnalogChannelComboBox.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.analogInputPage);
            this.tabControl1.Controls.Add(this.relayControlPage);
            this.tabControl1.Controls.Add(this.fanControlPage);
            this.tabControl1.Controls.Add(this.pwm2ControlPage);
            this.tabControl1.Controls.Add(this.thrControlPage);
            this.tabControl1.Location = new System.Drawing.Point(12, 84);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(874, 465);
            this.tabControl1.TabIndex = 12;
            // 
            // connectionStatusLabel2
            // 
            this.connectionStatusLabel2.AutoSize = true;
            this.connectionStatusLabel2.Location = new System.Drawing.Point(46, 570);
            this.connectionStatusLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.connectionStatusLabel2.Name = "connectionStatusLabel2";
            this.connectionStatusLabel2.Size = new System.Drawing.Size(0, 13);
            this.connectionStatusLabel2.TabIndex = 15;
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::MelneTec.Properties.Resources.reconnect;
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(11, 554);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 29);
            this.button1.TabIndex = 16;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(595, 67);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 13);
            this.label19.TabIndex = 17;
            this.label19.Text = "License:";
            this.label19.Visible = false;
            // 
            // licenseTypeLabel
            // 
            this.licenseTypeLabel.AutoSize = true;
            this.licenseTypeLabel.Location = new System.Drawing.Point(641, 67);
            this.licenseTypeLabel.Name = "licenseTypeLabel";
            this.licenseTypeLabel.Size = new System.Drawing.Size(27, 13);
            this.licenseTypeLabel.TabIndex = 18;
            this.licenseTypeLabel.Text = "Trial";
            this.licenseTypeLabel.Visible = false;
            // 
            // expirationDateLabel
            // 
            this.expirationDateLabel.AutoSize = true;
            this.expirationDateLabel.ForeColor = System.Drawing.Color.Red;
            this.expirationDateLabel.Location = new System.Drawing.Point(668, 67);
            this.expirationDateLabel.Name = "expirationDateLabel";
            this.expirationDateLabel.Size = new System.Drawing.Size(0, 13);
            this.expirationDateLabel.TabIndex = 19;
            this.expirationDateLabel.Visible = false;
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.Location = new System.Drawing.Point(855, 554);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(30, 29);
            this.button2.TabIndex = 20;
            this.button2.Text = "?";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ConfigGarleRo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(897, 590);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.expirationDateLabel);
            this.Controls.Add(this.licenseTypeLabel);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.connectionStatusLabel2);
            this.Controls.Add(this.connectionStatusLabel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.licenseTb);
            this.Controls.Add(this.macTb);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ConfigGarleRo";
            this.Text = "GarleRo Configuration";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.thrControlPage.ResumeLayout(false);
            this.thrControlPage.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.offTimeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onTimeUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thrPositionUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repetitionsUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thrTrackBar)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.pwm2ControlPage.ResumeLayout(false);
            this.pwm2ControlPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2ValueToUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2ValueFromUpDown)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.fanControlPage.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.relayControlPage.ResumeLayout(false);
            this.digitalOutputGroupBox.ResumeLayout(false);
            this.digitalOutputGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown5)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.triggerPointNumericUpDown3)).EndInit();
            this.hotkeySettingsGroupBox.ResumeLayout(false);
            this.hotkeySettingsGroupBox.PerformLayout();
            this.defineHotkeyGroupBox.ResumeLayout(false);
            this.defineHotkeyGroupBox.PerformLayout();
            this.analogInputPage.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label connectionStatusLabel2;
        private Button button1;
        private TabPage analogInputPage;
        private GroupBox groupBox12;
        private Label label1;
        private ComboBox selectAnalogChannelComboBox;
        private TabControl tabControl1;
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
        private CheckBox hotkeyCheckBox8;
        private CheckBox hotkeyCheckBox7;
        private CheckBox hotkeyCheckBox5;
        private Label label45;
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
        private UserControls.ColouredCheckBox diod4;
        private UserControls.ColouredCheckBox diod3;
        private UserControls.ColouredCheckBox diod2;
        private UserControls.ColouredCheckBox diod1;
        private Label label48;
        private Label label49;
        private Label label50;
        private ComboBox selectTriggerSignalComboBox4;
        private Label label51;
        private UserControls.ColouredCheckBox diod8;
        private UserControls.ColouredCheckBox diod7;
        private UserControls.ColouredCheckBox diod6;
        private UserControls.ColouredCheckBox diod5;
        private Label label44;
        private CheckBox pressHoldCheckBox8;
        private CheckBox pressHoldCheckBox7;
        private CheckBox pressHoldCheckBox6;
        private CheckBox pressHoldCheckBox5;
        private CheckBox hotkeyCheckBox6;
        private Label label71;
        private Label label70;
        private Label label69;
        private Label label68;
        private Button hotkeyButton5;
        private Button hotkeyButton6;
        private Button hotkeyButton7;
        private Button hotkeyButton8;
        private TextBox textBox4;
        private Label label67;
        private TextBox textBox5;
        private Label label66;
        private TextBox textBox6;
        private Label label65;
        private TextBox textBox7;
        private Label label64;
        private Label label73;
        private Label label72;
        private Label label75;
        private Label label74;
        private Button button2;
        private Label label19;
        private Label licenseTypeLabel;
        private Label expirationDateLabel;
    }
}
