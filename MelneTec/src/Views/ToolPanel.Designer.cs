/*
 * Designer part of the quick access tool panel: creates and places its controls.
 */
namespace MelneTec.Views
{
    partial class ToolPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.relaysGroupBox = new System.Windows.Forms.GroupBox();
            this.hotkeyButton1 = new System.Windows.Forms.Button();
            this.subNameLabel1 = new System.Windows.Forms.Label();
            this.hotkeyCheckBox1 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox1 = new System.Windows.Forms.CheckBox();
            this.hotkeyButton2 = new System.Windows.Forms.Button();
            this.subNameLabel2 = new System.Windows.Forms.Label();
            this.hotkeyCheckBox2 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox2 = new System.Windows.Forms.CheckBox();
            this.hotkeyButton3 = new System.Windows.Forms.Button();
            this.subNameLabel3 = new System.Windows.Forms.Label();
            this.hotkeyCheckBox3 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox3 = new System.Windows.Forms.CheckBox();
            this.hotkeyButton4 = new System.Windows.Forms.Button();
            this.subNameLabel4 = new System.Windows.Forms.Label();
            this.hotkeyCheckBox4 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox4 = new System.Windows.Forms.CheckBox();
            this.hotkeyButton5 = new System.Windows.Forms.Button();
            this.subNameLabel5 = new System.Windows.Forms.Label();
            this.hotkeyCheckBox5 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox5 = new System.Windows.Forms.CheckBox();
            this.hotkeyButton6 = new System.Windows.Forms.Button();
            this.subNameLabel6 = new System.Windows.Forms.Label();
            this.hotkeyCheckBox6 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox6 = new System.Windows.Forms.CheckBox();
            this.hotkeyButton7 = new System.Windows.Forms.Button();
            this.subNameLabel7 = new System.Windows.Forms.Label();
            this.hotkeyCheckBox7 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox7 = new System.Windows.Forms.CheckBox();
            this.hotkeyButton8 = new System.Windows.Forms.Button();
            this.subNameLabel8 = new System.Windows.Forms.Label();
            this.hotkeyCheckBox8 = new System.Windows.Forms.CheckBox();
            this.pressHoldCheckBox8 = new System.Windows.Forms.CheckBox();
            this.fanGroupBox = new System.Windows.Forms.GroupBox();
            this.autoCheckBox = new System.Windows.Forms.CheckBox();
            this.maxOutCheckBox = new System.Windows.Forms.CheckBox();
            this.actualFanSpeedTrackBar = new System.Windows.Forms.TrackBar();
            this.pwm2GroupBox = new System.Windows.Forms.GroupBox();
            this.pwm2Label = new System.Windows.Forms.Label();
            this.pwm2LabelValue = new System.Windows.Forms.Label();
            this.pwm2TrackBar = new System.Windows.Forms.TrackBar();
            this.keepFocusCheckBox = new System.Windows.Forms.CheckBox();
            this.ID_1_groupBox = new System.Windows.Forms.GroupBox();
            this.thrGroupBox = new System.Windows.Forms.GroupBox();
            this.thrTrackBar = new System.Windows.Forms.TrackBar();
            this.THRValueLabel = new System.Windows.Forms.Label();
            this.thrManualValueChkBox = new System.Windows.Forms.CheckBox();
            this.thrManualValueNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.startAutoBlipperButton = new System.Windows.Forms.Button();
            this.stopAutoBlipperButton = new System.Windows.Forms.Button();
            this.autoBlipperStatusTextLabel = new System.Windows.Forms.Label();
            this.autoBlipperStatusLabel = new System.Windows.Forms.Label();
            this.remainingRepsTextLabel = new System.Windows.Forms.Label();
            this.remainingRepsLabel = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.relaysGroupBox.SuspendLayout();
            this.fanGroupBox.SuspendLayout();
            this.pwm2GroupBox.SuspendLayout();
            this.ID_1_groupBox.SuspendLayout();
            this.thrGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actualFanSpeedTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thrTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.thrManualValueNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // relaysGroupBox
            // 
            this.relaysGroupBox.Controls.Add(this.hotkeyButton1);
            this.relaysGroupBox.Controls.Add(this.subNameLabel1);
            this.relaysGroupBox.Controls.Add(this.hotkeyCheckBox1);
            this.relaysGroupBox.Controls.Add(this.pressHoldCheckBox1);
            this.relaysGroupBox.Controls.Add(this.hotkeyButton2);
            this.relaysGroupBox.Controls.Add(this.subNameLabel2);
            this.relaysGroupBox.Controls.Add(this.hotkeyCheckBox2);
            this.relaysGroupBox.Controls.Add(this.pressHoldCheckBox2);
            this.relaysGroupBox.Controls.Add(this.hotkeyButton3);
            this.relaysGroupBox.Controls.Add(this.subNameLabel3);
            this.relaysGroupBox.Controls.Add(this.hotkeyCheckBox3);
            this.relaysGroupBox.Controls.Add(this.pressHoldCheckBox3);
            this.relaysGroupBox.Controls.Add(this.hotkeyButton4);
            this.relaysGroupBox.Controls.Add(this.subNameLabel4);
            this.relaysGroupBox.Controls.Add(this.hotkeyCheckBox4);
            this.relaysGroupBox.Controls.Add(this.pressHoldCheckBox4);
            this.relaysGroupBox.Controls.Add(this.hotkeyButton5);
            this.relaysGroupBox.Controls.Add(this.subNameLabel5);
            this.relaysGroupBox.Controls.Add(this.hotkeyCheckBox5);
            this.relaysGroupBox.Controls.Add(this.pressHoldCheckBox5);
            this.relaysGroupBox.Controls.Add(this.hotkeyButton6);
            this.relaysGroupBox.Controls.Add(this.subNameLabel6);
            this.relaysGroupBox.Controls.Add(this.hotkeyCheckBox6);
            this.relaysGroupBox.Controls.Add(this.pressHoldCheckBox6);
            this.relaysGroupBox.Controls.Add(this.hotkeyButton7);
            this.relaysGroupBox.Controls.Add(this.subNameLabel7);
            this.relaysGroupBox.Controls.Add(this.hotkeyCheckBox7);
            this.relaysGroupBox.Controls.Add(this.pressHoldCheckBox7);
            this.relaysGroupBox.Controls.Add(this.hotkeyButton8);
            this.relaysGroupBox.Controls.Add(this.subNameLabel8);
            this.relaysGroupBox.Controls.Add(this.hotkeyCheckBox8);
            this.relaysGroupBox.Controls.Add(this.pressHoldCheckBox8);
            this.relaysGroupBox.Location = new System.Drawing.Point(12, 12);
            this.relaysGroupBox.Name = "relaysGroupBox";
            this.relaysGroupBox.Size = new System.Drawing.Size(536, 165);
            this.relaysGroupBox.TabIndex = 0;
            this.relaysGroupBox.TabStop = false;
            this.relaysGroupBox.Text = "Relays";
            // 
            // hotkeyButton1
            // 
            this.hotkeyButton1.Location = new System.Drawing.Point(10, 20);
            this.hotkeyButton1.Name = "hotkeyButton1";
            this.hotkeyButton1.Size = new System.Drawing.Size(120, 23);
            this.hotkeyButton1.TabIndex = 1;
            this.hotkeyButton1.Text = "Relay 1";
            // 
            // subNameLabel1
            // 
            this.subNameLabel1.Location = new System.Drawing.Point(10, 45);
            this.subNameLabel1.Name = "subNameLabel1";
            this.subNameLabel1.Size = new System.Drawing.Size(120, 13);
            // 
            // hotkeyCheckBox1
            // 
            this.hotkeyCheckBox1.AutoCheck = false;
            this.hotkeyCheckBox1.AutoSize = true;
            this.hotkeyCheckBox1.Location = new System.Drawing.Point(10, 60);
            this.hotkeyCheckBox1.Name = "hotkeyCheckBox1";
            this.hotkeyCheckBox1.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox1.TabStop = false;
            this.hotkeyCheckBox1.Text = "Hotkey";
            // 
            // pressHoldCheckBox1
            // 
            this.pressHoldCheckBox1.AutoCheck = false;
            this.pressHoldCheckBox1.AutoSize = true;
            this.pressHoldCheckBox1.Location = new System.Drawing.Point(72, 60);
            this.pressHoldCheckBox1.Name = "pressHoldCheckBox1";
            this.pressHoldCheckBox1.Size = new System.Drawing.Size(48, 17);
            this.pressHoldCheckBox1.TabStop = false;
            this.pressHoldCheckBox1.Text = "Hold";
            // 
            // hotkeyButton2
            // 
            this.hotkeyButton2.Location = new System.Drawing.Point(140, 20);
            this.hotkeyButton2.Name = "hotkeyButton2";
            this.hotkeyButton2.Size = new System.Drawing.Size(120, 23);
            this.hotkeyButton2.TabIndex = 2;
            this.hotkeyButton2.Text = "Relay 2";
            // 
            // subNameLabel2
            // 
            this.subNameLabel2.Location = new System.Drawing.Point(140, 45);
            this.subNameLabel2.Name = "subNameLabel2";
            this.subNameLabel2.Size = new System.Drawing.Size(120, 13);
            // 
            // hotkeyCheckBox2
            // 
            this.hotkeyCheckBox2.AutoCheck = false;
            this.hotkeyCheckBox2.AutoSize = true;
            this.hotkeyCheckBox2.Location = new System.Drawing.Point(140, 60);
            this.hotkeyCheckBox2.Name = "hotkeyCheckBox2";
            this.hotkeyCheckBox2.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox2.TabStop = false;
            this.hotkeyCheckBox2.Text = "Hotkey";
            // 
            // pressHoldCheckBox2
            // 
            this.pressHoldCheckBox2.AutoCheck = false;
            this.pressHoldCheckBox2.AutoSize = true;
            this.pressHoldCheckBox2.Location = new System.Drawing.Point(202, 60);
            this.pressHoldCheckBox2.Name = "pressHoldCheckBox2";
            this.pressHoldCheckBox2.Size = new System.Drawing.Size(48, 17);
            this.pressHoldCheckBox2.TabStop = false;
            this.pressHoldCheckBox2.Text = "Hold";
            // 
            // hotkeyButton3
            // 
            this.hotkeyButton3.Location = new System.Drawing.Point(270, 20);
            this.hotkeyButton3.Name = "hotkeyButton3";
            this.hotkeyButton3.Size = new System.Drawing.Size(120, 23);
            this.hotkeyButton3.TabIndex = 3;
            this.hotkeyButton3.Text = "Relay 3";
            // 
            // subNameLabel3
            // 
            this.subNameLabel3.Location = new System.Drawing.Point(270, 45);
            this.subNameLabel3.Name = "subNameLabel3";
            this.subNameLabel3.Size = new System.Drawing.Size(120, 13);
            // 
            // hotkeyCheckBox3
            // 
            this.hotkeyCheckBox3.AutoCheck = false;
            this.hotkeyCheckBox3.AutoSize = true;
            this.hotkeyCheckBox3.Location = new System.Drawing.Point(270, 60);
            this.hotkeyCheckBox3.Name = "hotkeyCheckBox3";
            this.hotkeyCheckBox3.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox3.TabStop = false;
            this.hotkeyCheckBox3.Text = "Hotkey";
            // 
            // pressHoldCheckBox3
            // 
            this.pressHoldCheckBox3.AutoCheck = false;
            this.pressHoldCheckBox3.AutoSize = true;
            this.pressHoldCheckBox3.Location = new System.Drawing.Point(332, 60);
            this.pressHoldCheckBox3.Name = "pressHoldCheckBox3";
            this.pressHoldCheckBox3.Size = new System.Drawing.Size(48, 17);
            this.pressHoldCheckBox3.TabStop = false;
            this.pressHoldCheckBox3.Text = "Hold";
            // 
            // hotkeyButton4
            // 
            this.hotkeyButton4.Location = new System.Drawing.Point(400, 20);
            this.hotkeyButton4.Name = "hotkeyButton4";
            this.hotkeyButton4.Size = new System.Drawing.Size(120, 23);
            this.hotkeyButton4.TabIndex = 4;
            this.hotkeyButton4.Text = "Relay 4";
            // 
            // subNameLabel4
            // 
            this.subNameLabel4.Location = new System.Drawing.Point(400, 45);
            this.subNameLabel4.Name = "subNameLabel4";
            this.subNameLabel4.Size = new System.Drawing.Size(120, 13);
            // 
            // hotkeyCheckBox4
            // 
            this.hotkeyCheckBox4.AutoCheck = false;
            this.hotkeyCheckBox4.AutoSize = true;
            this.hotkeyCheckBox4.Location = new System.Drawing.Point(400, 60);
            this.hotkeyCheckBox4.Name = "hotkeyCheckBox4";
            this.hotkeyCheckBox4.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox4.TabStop = false;
            this.hotkeyCheckBox4.Text = "Hotkey";
            // 
            // pressHoldCheckBox4
            // 
            this.pressHoldCheckBox4.AutoCheck = false;
            this.pressHoldCheckBox4.AutoSize = true;
            this.pressHoldCheckBox4.Location = new System.Drawing.Point(462, 60);
            this.pressHoldCheckBox4.Name = "pressHoldCheckBox4";
            this.pressHoldCheckBox4.Size = new System.Drawing.Size(48, 17);
            this.pressHoldCheckBox4.TabStop = false;
            this.pressHoldCheckBox4.Text = "Hold";
            // 
            // hotkeyButton5
            // 
            this.hotkeyButton5.Location = new System.Drawing.Point(10, 92);
            this.hotkeyButton5.Name = "hotkeyButton5";
            this.hotkeyButton5.Size = new System.Drawing.Size(120, 23);
            this.hotkeyButton5.TabIndex = 5;
            this.hotkeyButton5.Text = "Relay 5";
            // 
            // subNameLabel5
            // 
            this.subNameLabel5.Location = new System.Drawing.Point(10, 117);
            this.subNameLabel5.Name = "subNameLabel5";
            this.subNameLabel5.Size = new System.Drawing.Size(120, 13);
            // 
            // hotkeyCheckBox5
            // 
            this.hotkeyCheckBox5.AutoCheck = false;
            this.hotkeyCheckBox5.AutoSize = true;
            this.hotkeyCheckBox5.Location = new System.Drawing.Point(10, 132);
            this.hotkeyCheckBox5.Name = "hotkeyCheckBox5";
            this.hotkeyCheckBox5.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox5.TabStop = false;
            this.hotkeyCheckBox5.Text = "Hotkey";
            // 
            // pressHoldCheckBox5
            // 
            this.pressHoldCheckBox5.AutoCheck = false;
            this.pressHoldCheckBox5.AutoSize = true;
            this.pressHoldCheckBox5.Location = new System.Drawing.Point(72, 132);
            this.pressHoldCheckBox5.Name = "pressHoldCheckBox5";
            this.pressHoldCheckBox5.Size = new System.Drawing.Size(48, 17);
            this.pressHoldCheckBox5.TabStop = false;
            this.pressHoldCheckBox5.Text = "Hold";
            // 
            // hotkeyButton6
            // 
            this.hotkeyButton6.Location = new System.Drawing.Point(140, 92);
            this.hotkeyButton6.Name = "hotkeyButton6";
            this.hotkeyButton6.Size = new System.Drawing.Size(120, 23);
            this.hotkeyButton6.TabIndex = 6;
            this.hotkeyButton6.Text = "Relay 6";
            // 
            // subNameLabel6
            // 
            this.subNameLabel6.Location = new System.Drawing.Point(140, 117);
            this.subNameLabel6.Name = "subNameLabel6";
            this.subNameLabel6.Size = new System.Drawing.Size(120, 13);
            // 
            // hotkeyCheckBox6
            // 
            this.hotkeyCheckBox6.AutoCheck = false;
            this.hotkeyCheckBox6.AutoSize = true;
            this.hotkeyCheckBox6.Location = new System.Drawing.Point(140, 132);
            this.hotkeyCheckBox6.Name = "hotkeyCheckBox6";
            this.hotkeyCheckBox6.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox6.TabStop = false;
            this.hotkeyCheckBox6.Text = "Hotkey";
            // 
            // pressHoldCheckBox6
            // 
            this.pressHoldCheckBox6.AutoCheck = false;
            this.pressHoldCheckBox6.AutoSize = true;
            this.pressHoldCheckBox6.Location = new System.Drawing.Point(202, 132);
            this.pressHoldCheckBox6.Name = "pressHoldCheckBox6";
            this.pressHoldCheckBox6.Size = new System.Drawing.Size(48, 17);
            this.pressHoldCheckBox6.TabStop = false;
            this.pressHoldCheckBox6.Text = "Hold";
            // 
            // hotkeyButton7
            // 
            this.hotkeyButton7.Location = new System.Drawing.Point(270, 92);
            this.hotkeyButton7.Name = "hotkeyButton7";
            this.hotkeyButton7.Size = new System.Drawing.Size(120, 23);
            this.hotkeyButton7.TabIndex = 7;
            this.hotkeyButton7.Text = "Relay 7";
            // 
            // subNameLabel7
            // 
            this.subNameLabel7.Location = new System.Drawing.Point(270, 117);
            this.subNameLabel7.Name = "subNameLabel7";
            this.subNameLabel7.Size = new System.Drawing.Size(120, 13);
            // 
            // hotkeyCheckBox7
            // 
            this.hotkeyCheckBox7.AutoCheck = false;
            this.hotkeyCheckBox7.AutoSize = true;
            this.hotkeyCheckBox7.Location = new System.Drawing.Point(270, 132);
            this.hotkeyCheckBox7.Name = "hotkeyCheckBox7";
            this.hotkeyCheckBox7.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox7.TabStop = false;
            this.hotkeyCheckBox7.Text = "Hotkey";
            // 
            // pressHoldCheckBox7
            // 
            this.pressHoldCheckBox7.AutoCheck = false;
            this.pressHoldCheckBox7.AutoSize = true;
            this.pressHoldCheckBox7.Location = new System.Drawing.Point(332, 132);
            this.pressHoldCheckBox7.Name = "pressHoldCheckBox7";
            this.pressHoldCheckBox7.Size = new System.Drawing.Size(48, 17);
            this.pressHoldCheckBox7.TabStop = false;
            this.pressHoldCheckBox7.Text = "Hold";
            // 
            // hotkeyButton8
            // 
            this.hotkeyButton8.Location = new System.Drawing.Point(400, 92);
            this.hotkeyButton8.Name = "hotkeyButton8";
            this.hotkeyButton8.Size = new System.Drawing.Size(120, 23);
            this.hotkeyButton8.TabIndex = 8;
            this.hotkeyButton8.Text = "Relay 8";
            // 
            // subNameLabel8
            // 
            this.subNameLabel8.Location = new System.Drawing.Point(400, 117);
            this.subNameLabel8.Name = "subNameLabel8";
            this.subNameLabel8.Size = new System.Drawing.Size(120, 13);
            // 
            // hotkeyCheckBox8
            // 
            this.hotkeyCheckBox8.AutoCheck = false;
            this.hotkeyCheckBox8.AutoSize = true;
            this.hotkeyCheckBox8.Location = new System.Drawing.Point(400, 132);
            this.hotkeyCheckBox8.Name = "hotkeyCheckBox8";
            this.hotkeyCheckBox8.Size = new System.Drawing.Size(60, 17);
            this.hotkeyCheckBox8.TabStop = false;
            this.hotkeyCheckBox8.Text = "Hotkey";
            // 
            // pressHoldCheckBox8
            // 
            this.pressHoldCheckBox8.AutoCheck = false;
            this.pressHoldCheckBox8.AutoSize = true;
            this.pressHoldCheckBox8.Location = new System.Drawing.Point(462, 132);
            this.pressHoldCheckBox8.Name = "pressHoldCheckBox8";
            this.pressHoldCheckBox8.Size = new System.Drawing.Size(48, 17);
            this.pressHoldCheckBox8.TabStop = false;
            this.pressHoldCheckBox8.Text = "Hold";
            // 
            // fanGroupBox
            // 
            this.fanGroupBox.Controls.Add(this.autoCheckBox);
            this.fanGroupBox.Controls.Add(this.maxOutCheckBox);
            this.fanGroupBox.Controls.Add(this.actualFanSpeedTrackBar);
            this.fanGroupBox.Location = new System.Drawing.Point(12, 183);
            this.fanGroupBox.Name = "fanGroupBox";
            this.fanGroupBox.Size = new System.Drawing.Size(264, 95);
            this.fanGroupBox.TabIndex = 9;
            this.fanGroupBox.TabStop = false;
            this.fanGroupBox.Text = "Fan";
            // 
            // autoCheckBox
            // 
            this.autoCheckBox.AutoSize = true;
            this.autoCheckBox.Location = new System.Drawing.Point(10, 19);
            this.autoCheckBox.Name = "autoCheckBox";
            this.autoCheckBox.Size = new System.Drawing.Size(48, 17);
            this.autoCheckBox.TabIndex = 10;
            this.autoCheckBox.Text = "Auto";
            // 
            // maxOutCheckBox
            // 
            this.maxOutCheckBox.AutoSize = true;
            this.maxOutCheckBox.Location = new System.Drawing.Point(80, 19);
            this.maxOutCheckBox.Name = "maxOutCheckBox";
            this.maxOutCheckBox.Size = new System.Drawing.Size(64, 17);
            this.maxOutCheckBox.TabIndex = 11;
            this.maxOutCheckBox.Text = "Max out";
            // 
            // actualFanSpeedTrackBar
            // 
            this.actualFanSpeedTrackBar.Location = new System.Drawing.Point(6, 42);
            this.actualFanSpeedTrackBar.Maximum = 100;
            this.actualFanSpeedTrackBar.Name = "actualFanSpeedTrackBar";
            this.actualFanSpeedTrackBar.Size = new System.Drawing.Size(252, 45);
            this.actualFanSpeedTrackBar.TabIndex = 12;
            this.actualFanSpeedTrackBar.TickFrequency = 10;
            // 
            // pwm2GroupBox
            // 
            this.pwm2GroupBox.Controls.Add(this.pwm2Label);
            this.pwm2GroupBox.Controls.Add(this.pwm2LabelValue);
            this.pwm2GroupBox.Controls.Add(this.pwm2TrackBar);
            this.pwm2GroupBox.Location = new System.Drawing.Point(284, 183);
            this.pwm2GroupBox.Name = "pwm2GroupBox";
            this.pwm2GroupBox.Size = new System.Drawing.Size(264, 95);
            this.pwm2GroupBox.TabIndex = 13;
            this.pwm2GroupBox.TabStop = false;
            this.pwm2GroupBox.Text = "PWM 2";
            // 
            // pwm2Label
            // 
            this.pwm2Label.AutoSize = true;
            this.pwm2Label.Location = new System.Drawing.Point(10, 20);
            this.pwm2Label.Name = "pwm2Label";
            this.pwm2Label.Size = new System.Drawing.Size(42, 13);
            this.pwm2Label.Text = "Output:";
            // 
            // pwm2LabelValue
            // 
            this.pwm2LabelValue.AutoSize = true;
            this.pwm2LabelValue.Location = new System.Drawing.Point(60, 20);
            this.pwm2LabelValue.Name = "pwm2LabelValue";
            this.pwm2LabelValue.Size = new System.Drawing.Size(13, 13);
            this.pwm2LabelValue.Text = "0";
            // 
            // pwm2TrackBar
            // 
            this.pwm2TrackBar.Location = new System.Drawing.Point(6, 42);
            this.pwm2TrackBar.Maximum = 100;
            this.pwm2TrackBar.Name = "pwm2TrackBar";
            this.pwm2TrackBar.Size = new System.Drawing.Size(252, 45);
            this.pwm2TrackBar.TabIndex = 14;
            this.pwm2TrackBar.TickFrequency = 10;
            // 
            // keepFocusCheckBox
            // 
            this.keepFocusCheckBox.AutoSize = true;
            this.keepFocusCheckBox.Location = new System.Drawing.Point(18, 284);
            this.keepFocusCheckBox.Name = "keepFocusCheckBox";
            this.keepFocusCheckBox.Size = new System.Drawing.Size(230, 17);
            this.keepFocusCheckBox.TabIndex = 15;
            this.keepFocusCheckBox.Text = "Keep focus on this panel (for hotkeys)";
            // 
            // ID_1_groupBox
            // 
            this.ID_1_groupBox.Controls.Add(this.thrGroupBox);
            this.ID_1_groupBox.Location = new System.Drawing.Point(12, 307);
            this.ID_1_groupBox.Name = "ID_1_groupBox";
            this.ID_1_groupBox.Size = new System.Drawing.Size(536, 150);
            this.ID_1_groupBox.TabIndex = 16;
            this.ID_1_groupBox.TabStop = false;
            this.ID_1_groupBox.Text = "ID 1";
            // 
            // thrGroupBox
            // 
            this.thrGroupBox.Controls.Add(this.thrTrackBar);
            this.thrGroupBox.Controls.Add(this.THRValueLabel);
            this.thrGroupBox.Controls.Add(this.thrManualValueChkBox);
            this.thrGroupBox.Controls.Add(this.thrManualValueNumericUpDown);
            this.thrGroupBox.Controls.Add(this.startAutoBlipperButton);
            this.thrGroupBox.Controls.Add(this.stopAutoBlipperButton);
            this.thrGroupBox.Controls.Add(this.autoBlipperStatusTextLabel);
            this.thrGroupBox.Controls.Add(this.autoBlipperStatusLabel);
            this.thrGroupBox.Controls.Add(this.remainingRepsTextLabel);
            this.thrGroupBox.Controls.Add(this.remainingRepsLabel);
            this.thrGroupBox.Location = new System.Drawing.Point(6, 19);
            this.thrGroupBox.Name = "thrGroupBox";
            this.thrGroupBox.Size = new System.Drawing.Size(524, 122);
            this.thrGroupBox.TabIndex = 17;
            this.thrGroupBox.TabStop = false;
            this.thrGroupBox.Text = "THR";
            // 
            // thrTrackBar
            // 
            this.thrTrackBar.Location = new System.Drawing.Point(6, 19);
            this.thrTrackBar.Maximum = 100;
            this.thrTrackBar.Name = "thrTrackBar";
            this.thrTrackBar.Size = new System.Drawing.Size(400, 45);
            this.thrTrackBar.TabIndex = 18;
            this.thrTrackBar.TickFrequency = 10;
            // 
            // THRValueLabel
            // 
            this.THRValueLabel.AutoSize = true;
            this.THRValueLabel.Location = new System.Drawing.Point(412, 26);
            this.THRValueLabel.Name = "THRValueLabel";
            this.THRValueLabel.Size = new System.Drawing.Size(21, 13);
            this.THRValueLabel.Text = "0%";
            // 
            // thrManualValueChkBox
            // 
            this.thrManualValueChkBox.AutoSize = true;
            this.thrManualValueChkBox.Location = new System.Drawing.Point(10, 68);
            this.thrManualValueChkBox.Name = "thrManualValueChkBox";
            this.thrManualValueChkBox.Size = new System.Drawing.Size(88, 17);
            this.thrManualValueChkBox.TabIndex = 19;
            this.thrManualValueChkBox.Text = "Manual value";
            // 
            // thrManualValueNumericUpDown
            // 
            this.thrManualValueNumericUpDown.Enabled = false;
            this.thrManualValueNumericUpDown.Location = new System.Drawing.Point(110, 66);
            this.thrManualValueNumericUpDown.Name = "thrManualValueNumericUpDown";
            this.thrManualValueNumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.thrManualValueNumericUpDown.TabIndex = 20;
            // 
            // startAutoBlipperButton
            // 
            this.startAutoBlipperButton.Location = new System.Drawing.Point(220, 64);
            this.startAutoBlipperButton.Name = "startAutoBlipperButton";
            this.startAutoBlipperButton.Size = new System.Drawing.Size(100, 23);
            this.startAutoBlipperButton.TabIndex = 21;
            this.startAutoBlipperButton.Text = "Start blipper";
            // 
            // stopAutoBlipperButton
            // 
            this.stopAutoBlipperButton.Location = new System.Drawing.Point(326, 64);
            this.stopAutoBlipperButton.Name = "stopAutoBlipperButton";
            this.stopAutoBlipperButton.Size = new System.Drawing.Size(100, 23);
            this.stopAutoBlipperButton.TabIndex = 22;
            this.stopAutoBlipperButton.Text = "Stop blipper";
            // 
            // autoBlipperStatusTextLabel
            // 
            this.autoBlipperStatusTextLabel.AutoSize = true;
            this.autoBlipperStatusTextLabel.Location = new System.Drawing.Point(10, 97);
            this.autoBlipperStatusTextLabel.Name = "autoBlipperStatusTextLabel";
            this.autoBlipperStatusTextLabel.Size = new System.Drawing.Size(78, 13);
            this.autoBlipperStatusTextLabel.Text = "Blipper status:";
            // 
            // autoBlipperStatusLabel
            // 
            this.autoBlipperStatusLabel.AutoSize = true;
            this.autoBlipperStatusLabel.Location = new System.Drawing.Point(100, 97);
            this.autoBlipperStatusLabel.Name = "autoBlipperStatusLabel";
            this.autoBlipperStatusLabel.Size = new System.Drawing.Size(47, 13);
            this.autoBlipperStatusLabel.Text = "Stopped";
            // 
            // remainingRepsTextLabel
            // 
            this.remainingRepsTextLabel.AutoSize = true;
            this.remainingRepsTextLabel.Location = new System.Drawing.Point(220, 97);
            this.remainingRepsTextLabel.Name = "remainingRepsTextLabel";
            this.remainingRepsTextLabel.Size = new System.Drawing.Size(115, 13);
            this.remainingRepsTextLabel.Text = "Remaining repetitions:";
            // 
            // remainingRepsLabel
            // 
            this.remainingRepsLabel.AutoSize = true;
            this.remainingRepsLabel.Location = new System.Drawing.Point(345, 97);
            this.remainingRepsLabel.Name = "remainingRepsLabel";
            this.remainingRepsLabel.Size = new System.Drawing.Size(13, 13);
            this.remainingRepsLabel.Text = "0";
            // 
            // ToolPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 467);
            this.Controls.Add(this.relaysGroupBox);
            this.Controls.Add(this.fanGroupBox);
            this.Controls.Add(this.pwm2GroupBox);
            this.Controls.Add(this.keepFocusCheckBox);
            this.Controls.Add(this.ID_1_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ToolPanel";
            this.Text = "Quick access tools";
            ((System.ComponentModel.ISupportInitialize)(this.actualFanSpeedTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pwm2TrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thrTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.thrManualValueNumericUpDown)).EndInit();
            this.thrGroupBox.ResumeLayout(false);
            this.thrGroupBox.PerformLayout();
            this.ID_1_groupBox.ResumeLayout(false);
            this.ID_1_groupBox.PerformLayout();
            this.pwm2GroupBox.ResumeLayout(false);
            this.pwm2GroupBox.PerformLayout();
            this.fanGroupBox.ResumeLayout(false);
            this.fanGroupBox.PerformLayout();
            this.relaysGroupBox.ResumeLayout(false);
            this.relaysGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox relaysGroupBox;
        private System.Windows.Forms.Button hotkeyButton1;
        private System.Windows.Forms.Label subNameLabel1;
        private System.Windows.Forms.CheckBox hotkeyCheckBox1;
        private System.Windows.Forms.CheckBox pressHoldCheckBox1;
        private System.Windows.Forms.Button hotkeyButton2;
        private System.Windows.Forms.Label subNameLabel2;
        private System.Windows.Forms.CheckBox hotkeyCheckBox2;
        private System.Windows.Forms.CheckBox pressHoldCheckBox2;
        private System.Windows.Forms.Button hotkeyButton3;
        private System.Windows.Forms.Label subNameLabel3;
        private System.Windows.Forms.CheckBox hotkeyCheckBox3;
        private System.Windows.Forms.CheckBox pressHoldCheckBox3;
        private System.Windows.Forms.Button hotkeyButton4;
        private System.Windows.Forms.Label subNameLabel4;
        private System.Windows.Forms.CheckBox hotkeyCheckBox4;
        private System.Windows.Forms.CheckBox pressHoldCheckBox4;
        private System.Windows.Forms.Button hotkeyButton5;
        private System.Windows.Forms.Label subNameLabel5;
        private System.Windows.Forms.CheckBox hotkeyCheckBox5;
        private System.Windows.Forms.CheckBox pressHoldCheckBox5;
        private System.Windows.Forms.Button hotkeyButton6;
        private System.Windows.Forms.Label subNameLabel6;
        private System.Windows.Forms.CheckBox hotkeyCheckBox6;
        private System.Windows.Forms.CheckBox pressHoldCheckBox6;
        private System.Windows.Forms.Button hotkeyButton7;
        private System.Windows.Forms.Label subNameLabel7;
        private System.Windows.Forms.CheckBox hotkeyCheckBox7;
        private System.Windows.Forms.CheckBox pressHoldCheckBox7;
        private System.Windows.Forms.Button hotkeyButton8;
        private System.Windows.Forms.Label subNameLabel8;
        private System.Windows.Forms.CheckBox hotkeyCheckBox8;
        private System.Windows.Forms.CheckBox pressHoldCheckBox8;
        private System.Windows.Forms.GroupBox fanGroupBox;
        private System.Windows.Forms.CheckBox autoCheckBox;
        private System.Windows.Forms.CheckBox maxOutCheckBox;
        private System.Windows.Forms.TrackBar actualFanSpeedTrackBar;
        private System.Windows.Forms.GroupBox pwm2GroupBox;
        private System.Windows.Forms.Label pwm2Label;
        private System.Windows.Forms.Label pwm2LabelValue;
        private System.Windows.Forms.TrackBar pwm2TrackBar;
        private System.Windows.Forms.CheckBox keepFocusCheckBox;
        private System.Windows.Forms.GroupBox ID_1_groupBox;
        private System.Windows.Forms.GroupBox thrGroupBox;
        private System.Windows.Forms.TrackBar thrTrackBar;
        private System.Windows.Forms.Label THRValueLabel;
        private System.Windows.Forms.CheckBox thrManualValueChkBox;
        private System.Windows.Forms.NumericUpDown thrManualValueNumericUpDown;
        private System.Windows.Forms.Button startAutoBlipperButton;
        private System.Windows.Forms.Button stopAutoBlipperButton;
        private System.Windows.Forms.Label autoBlipperStatusTextLabel;
        private System.Windows.Forms.Label autoBlipperStatusLabel;
        private System.Windows.Forms.Label remainingRepsTextLabel;
        private System.Windows.Forms.Label remainingRepsLabel;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
