namespace MelneTec.UserControls
{
    partial class FanSpeedUserControl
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
            this.label36 = new System.Windows.Forms.Label();
            this.actualFanSpeedTb = new System.Windows.Forms.TextBox();
            this.actualFanSpeedTrackBar = new System.Windows.Forms.TrackBar();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.minFanSpeedUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxFanSpeedUpDown = new System.Windows.Forms.NumericUpDown();
            this.fanSpeedInputComboBox = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rollerRevolutionUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.autoCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.frequencyRadioButton3 = new System.Windows.Forms.RadioButton();
            this.frequencyRadioButton2 = new System.Windows.Forms.RadioButton();
            this.frequencyRadioButton1 = new System.Windows.Forms.RadioButton();
            this.maxOutCheckBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.actualFanSpeedTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minFanSpeedUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxFanSpeedUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rollerRevolutionUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(14, 233);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 13);
            this.label36.TabIndex = 26;
            this.label36.Text = "Actual fan speed:";
            // 
            // actualFanSpeedTb
            // 
            this.actualFanSpeedTb.Enabled = false;
            this.actualFanSpeedTb.Location = new System.Drawing.Point(110, 230);
            this.actualFanSpeedTb.Margin = new System.Windows.Forms.Padding(2);
            this.actualFanSpeedTb.Name = "actualFanSpeedTb";
            this.actualFanSpeedTb.Size = new System.Drawing.Size(91, 20);
            this.actualFanSpeedTb.TabIndex = 25;
            this.actualFanSpeedTb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.actualFanSpeedTb_KeyDown);
            this.actualFanSpeedTb.Leave += new System.EventHandler(this.actualFanSpeedTb_Leave);
            // 
            // actualFanSpeedTrackBar
            // 
            this.actualFanSpeedTrackBar.Location = new System.Drawing.Point(14, 191);
            this.actualFanSpeedTrackBar.Margin = new System.Windows.Forms.Padding(2);
            this.actualFanSpeedTrackBar.Maximum = 100;
            this.actualFanSpeedTrackBar.Name = "actualFanSpeedTrackBar";
            this.actualFanSpeedTrackBar.Size = new System.Drawing.Size(279, 45);
            this.actualFanSpeedTrackBar.TabIndex = 24;
            this.actualFanSpeedTrackBar.ValueChanged += new System.EventHandler(this.actualFanSpeedTrackBar_ValueChanged);
            this.actualFanSpeedTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ActualFanSpeedTrackBar_MouseUp);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(207, 158);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(32, 13);
            this.label35.TabIndex = 22;
            this.label35.Text = "km/h";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(206, 126);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(32, 13);
            this.label34.TabIndex = 21;
            this.label34.Text = "km/h";
            // 
            // minFanSpeedUpDown
            // 
            this.minFanSpeedUpDown.Location = new System.Drawing.Point(109, 124);
            this.minFanSpeedUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.minFanSpeedUpDown.Name = "minFanSpeedUpDown";
            this.minFanSpeedUpDown.Size = new System.Drawing.Size(93, 20);
            this.minFanSpeedUpDown.TabIndex = 20;
            this.minFanSpeedUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.minFanSpeedUpDown.ValueChanged += new System.EventHandler(this.minFanSpeedUpDown_ValueChanged);
            // 
            // maxFanSpeedUpDown
            // 
            this.maxFanSpeedUpDown.Location = new System.Drawing.Point(109, 156);
            this.maxFanSpeedUpDown.Margin = new System.Windows.Forms.Padding(2);
            this.maxFanSpeedUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.maxFanSpeedUpDown.Name = "maxFanSpeedUpDown";
            this.maxFanSpeedUpDown.Size = new System.Drawing.Size(94, 20);
            this.maxFanSpeedUpDown.TabIndex = 19;
            this.maxFanSpeedUpDown.Value = new decimal(new int[] { 65, 0, 0, 0 });
            this.maxFanSpeedUpDown.ValueChanged += new System.EventHandler(this.maxFanSpeedUpDown_ValueChanged);
            // 
            // fanSpeedInputComboBox
            // 
            this.fanSpeedInputComboBox.FormattingEnabled = true;
            this.fanSpeedInputComboBox.Items.AddRange(new object[] {
            "RPM 1",
            "RPM 2"});
            this.fanSpeedInputComboBox.Location = new System.Drawing.Point(107, 10);
            this.fanSpeedInputComboBox.Margin = new System.Windows.Forms.Padding(2);
            this.fanSpeedInputComboBox.Name = "fanSpeedInputComboBox";
            this.fanSpeedInputComboBox.Size = new System.Drawing.Size(96, 21);
            this.fanSpeedInputComboBox.TabIndex = 18;
            this.fanSpeedInputComboBox.SelectedIndexChanged += new System.EventHandler(this.FanSpeedInputComboBox_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(15, 126);
            this.label33.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(91, 13);
            this.label33.TabIndex = 17;
            this.label33.Text = "Fan min speed at:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(15, 158);
            this.label32.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(94, 13);
            this.label32.TabIndex = 16;
            this.label32.Text = "Fan max speed at:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(15, 93);
            this.label31.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(86, 13);
            this.label31.TabIndex = 15;
            this.label31.Text = "Roller revolution:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(15, 13);
            this.label30.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(66, 13);
            this.label30.TabIndex = 14;
            this.label30.Text = "Select input:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 255);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // rollerRevolutionUpDown
            // 
            this.rollerRevolutionUpDown.DecimalPlaces = 4;
            this.rollerRevolutionUpDown.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.rollerRevolutionUpDown.Location = new System.Drawing.Point(109, 91);
            this.rollerRevolutionUpDown.Name = "rollerRevolutionUpDown";
            this.rollerRevolutionUpDown.Size = new System.Drawing.Size(94, 20);
            this.rollerRevolutionUpDown.TabIndex = 28;
            this.rollerRevolutionUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.rollerRevolutionUpDown.ValueChanged += new System.EventHandler(this.RollerRevolutionUpDown_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(208, 93);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "meters";
            // 
            // autoCheckBox
            // 
            this.autoCheckBox.AutoSize = true;
            this.autoCheckBox.Location = new System.Drawing.Point(213, 232);
            this.autoCheckBox.Name = "autoCheckBox";
            this.autoCheckBox.Size = new System.Drawing.Size(48, 17);
            this.autoCheckBox.TabIndex = 30;
            this.autoCheckBox.Text = "Auto";
            this.autoCheckBox.UseVisualStyleBackColor = true;
            this.autoCheckBox.CheckedChanged += new System.EventHandler(this.autoCheckBox_CheckedChanged);
            this.autoCheckBox.Click += new System.EventHandler(this.autoCheckBox_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.frequencyRadioButton3);
            this.groupBox1.Controls.Add(this.frequencyRadioButton2);
            this.groupBox1.Controls.Add(this.frequencyRadioButton1);
            this.groupBox1.Location = new System.Drawing.Point(18, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 49);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "PWM input frequency";
            // 
            // frequencyRadioButton3
            // 
            this.frequencyRadioButton3.AutoSize = true;
            this.frequencyRadioButton3.Location = new System.Drawing.Point(191, 19);
            this.frequencyRadioButton3.Name = "frequencyRadioButton3";
            this.frequencyRadioButton3.Size = new System.Drawing.Size(71, 17);
            this.frequencyRadioButton3.TabIndex = 34;
            this.frequencyRadioButton3.Text = "46785 Hz";
            this.frequencyRadioButton3.UseVisualStyleBackColor = true;
            this.frequencyRadioButton3.CheckedChanged += new System.EventHandler(this.FrequencyRadioButton_CheckedChanged);
            // 
            // frequencyRadioButton2
            // 
            this.frequencyRadioButton2.AutoSize = true;
            this.frequencyRadioButton2.Checked = true;
            this.frequencyRadioButton2.Location = new System.Drawing.Point(97, 19);
            this.frequencyRadioButton2.Name = "frequencyRadioButton2";
            this.frequencyRadioButton2.Size = new System.Drawing.Size(86, 17);
            this.frequencyRadioButton2.TabIndex = 33;
            this.frequencyRadioButton2.TabStop = true;
            this.frequencyRadioButton2.Text = "11718.75 Hz";
            this.frequencyRadioButton2.UseVisualStyleBackColor = true;
            this.frequencyRadioButton2.CheckedChanged += new System.EventHandler(this.FrequencyRadioButton_CheckedChanged);
            // 
            // frequencyRadioButton1
            // 
            this.frequencyRadioButton1.AutoSize = true;
            this.frequencyRadioButton1.Location = new System.Drawing.Point(6, 19);
            this.frequencyRadioButton1.Name = "frequencyRadioButton1";
            this.frequencyRadioButton1.Size = new System.Drawing.Size(80, 17);
            this.frequencyRadioButton1.TabIndex = 32;
            this.frequencyRadioButton1.Text = "2929.68 Hz";
            this.frequencyRadioButton1.UseVisualStyleBackColor = true;
            this.frequencyRadioButton1.CheckedChanged += new System.EventHandler(this.FrequencyRadioButton_CheckedChanged);
            // 
            // maxOutCheckBox
            // 
            this.maxOutCheckBox.AutoSize = true;
            this.maxOutCheckBox.Location = new System.Drawing.Point(259, 232);
            this.maxOutCheckBox.Name = "maxOutCheckBox";
            this.maxOutCheckBox.Size = new System.Drawing.Size(64, 17);
            this.maxOutCheckBox.TabIndex = 32;
            this.maxOutCheckBox.Text = "Max out";
            this.maxOutCheckBox.UseVisualStyleBackColor = true;
            this.maxOutCheckBox.CheckedChanged += new System.EventHandler(this.maxOutCheckBox_CheckedChanged);
            // 
            // FanSpeedUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.maxOutCheckBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.autoCheckBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rollerRevolutionUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.actualFanSpeedTb);
            this.Controls.Add(this.actualFanSpeedTrackBar);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.minFanSpeedUpDown);
            this.Controls.Add(this.maxFanSpeedUpDown);
            this.Controls.Add(this.fanSpeedInputComboBox);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.label30);
            this.Name = "FanSpeedUserControl";
            this.Size = new System.Drawing.Size(339, 284);
            ((System.ComponentModel.ISupportInitialize)(this.actualFanSpeedTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minFanSpeedUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxFanSpeedUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rollerRevolutionUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox actualFanSpeedTb;
        private System.Windows.Forms.TrackBar actualFanSpeedTrackBar;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown minFanSpeedUpDown;
        private System.Windows.Forms.NumericUpDown maxFanSpeedUpDown;
        private System.Windows.Forms.ComboBox fanSpeedInputComboBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown rollerRevolutionUpDown;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox autoCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton frequencyRadioButton3;
        private System.Windows.Forms.RadioButton frequencyRadioButton2;
        private System.Windows.Forms.RadioButton frequencyRadioButton1;
        private System.Windows.Forms.CheckBox maxOutCheckBox;
    }
}
