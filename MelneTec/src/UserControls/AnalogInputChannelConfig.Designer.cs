/*
 * Designer part of AnalogInputChannelConfig: the boxes for the selected channel and the live
 * raw count label.
 */
namespace MelneTec.UserControls
{
    partial class AnalogInputChannelConfig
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
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.unitTextBox = new System.Windows.Forms.TextBox();
            this.gainLabel = new System.Windows.Forms.Label();
            this.gainUpDown = new System.Windows.Forms.NumericUpDown();
            this.zeroLabel = new System.Windows.Forms.Label();
            this.zeroUpDown = new System.Windows.Forms.NumericUpDown();
            this.offsetLabel = new System.Windows.Forms.Label();
            this.offsetUpDown = new System.Windows.Forms.NumericUpDown();
            this.currentValueTitleLabel = new System.Windows.Forms.Label();
            this.currentValueLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gainUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new System.Drawing.Point(6, 15);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(38, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "Name:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(90, 12);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(150, 20);
            this.nameTextBox.TabIndex = 1;
            // 
            // unitLabel
            // 
            this.unitLabel.AutoSize = true;
            this.unitLabel.Location = new System.Drawing.Point(6, 47);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(29, 13);
            this.unitLabel.TabIndex = 2;
            this.unitLabel.Text = "Unit:";
            // 
            // unitTextBox
            // 
            this.unitTextBox.Location = new System.Drawing.Point(90, 44);
            this.unitTextBox.Name = "unitTextBox";
            this.unitTextBox.Size = new System.Drawing.Size(150, 20);
            this.unitTextBox.TabIndex = 3;
            // 
            // gainLabel
            // 
            this.gainLabel.AutoSize = true;
            this.gainLabel.Location = new System.Drawing.Point(6, 79);
            this.gainLabel.Name = "gainLabel";
            this.gainLabel.Size = new System.Drawing.Size(32, 13);
            this.gainLabel.TabIndex = 4;
            this.gainLabel.Text = "Gain:";
            // 
            // gainUpDown
            // 
            this.gainUpDown.DecimalPlaces = 3;
            this.gainUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.gainUpDown.Location = new System.Drawing.Point(90, 76);
            this.gainUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.gainUpDown.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.gainUpDown.Name = "gainUpDown";
            this.gainUpDown.Size = new System.Drawing.Size(150, 20);
            this.gainUpDown.TabIndex = 5;
            // 
            // zeroLabel
            // 
            this.zeroLabel.AutoSize = true;
            this.zeroLabel.Location = new System.Drawing.Point(6, 111);
            this.zeroLabel.Name = "zeroLabel";
            this.zeroLabel.Size = new System.Drawing.Size(32, 13);
            this.zeroLabel.TabIndex = 6;
            this.zeroLabel.Text = "Zero:";
            // 
            // zeroUpDown
            // 
            this.zeroUpDown.DecimalPlaces = 3;
            this.zeroUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.zeroUpDown.Location = new System.Drawing.Point(90, 108);
            this.zeroUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.zeroUpDown.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.zeroUpDown.Name = "zeroUpDown";
            this.zeroUpDown.Size = new System.Drawing.Size(150, 20);
            this.zeroUpDown.TabIndex = 7;
            // 
            // offsetLabel
            // 
            this.offsetLabel.AutoSize = true;
            this.offsetLabel.Location = new System.Drawing.Point(6, 143);
            this.offsetLabel.Name = "offsetLabel";
            this.offsetLabel.Size = new System.Drawing.Size(38, 13);
            this.offsetLabel.TabIndex = 8;
            this.offsetLabel.Text = "Offset:";
            // 
            // offsetUpDown
            // 
            this.offsetUpDown.DecimalPlaces = 3;
            this.offsetUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.offsetUpDown.Location = new System.Drawing.Point(90, 140);
            this.offsetUpDown.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.offsetUpDown.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.offsetUpDown.Name = "offsetUpDown";
            this.offsetUpDown.Size = new System.Drawing.Size(150, 20);
            this.offsetUpDown.TabIndex = 9;
            // 
            // currentValueTitleLabel
            // 
            this.currentValueTitleLabel.AutoSize = true;
            this.currentValueTitleLabel.Location = new System.Drawing.Point(6, 175);
            this.currentValueTitleLabel.Name = "currentValueTitleLabel";
            this.currentValueTitleLabel.Size = new System.Drawing.Size(58, 13);
            this.currentValueTitleLabel.TabIndex = 10;
            this.currentValueTitleLabel.Text = "Raw value:";
            // 
            // currentValueLabel
            // 
            this.currentValueLabel.AutoSize = true;
            this.currentValueLabel.Location = new System.Drawing.Point(90, 175);
            this.currentValueLabel.Name = "currentValueLabel";
            this.currentValueLabel.Size = new System.Drawing.Size(13, 13);
            this.currentValueLabel.TabIndex = 11;
            this.currentValueLabel.Text = "0";
            // 
            // AnalogInputChannelConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.unitLabel);
            this.Controls.Add(this.unitTextBox);
            this.Controls.Add(this.gainLabel);
            this.Controls.Add(this.gainUpDown);
            this.Controls.Add(this.zeroLabel);
            this.Controls.Add(this.zeroUpDown);
            this.Controls.Add(this.offsetLabel);
            this.Controls.Add(this.offsetUpDown);
            this.Controls.Add(this.currentValueTitleLabel);
            this.Controls.Add(this.currentValueLabel);
            this.Name = "AnalogInputChannelConfig";
            this.Size = new System.Drawing.Size(285, 227);
            ((System.ComponentModel.ISupportInitialize)(this.gainUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zeroUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label unitLabel;
        private System.Windows.Forms.TextBox unitTextBox;
        private System.Windows.Forms.Label gainLabel;
        private System.Windows.Forms.NumericUpDown gainUpDown;
        private System.Windows.Forms.Label zeroLabel;
        private System.Windows.Forms.NumericUpDown zeroUpDown;
        private System.Windows.Forms.Label offsetLabel;
        private System.Windows.Forms.NumericUpDown offsetUpDown;
        private System.Windows.Forms.Label currentValueTitleLabel;
        private System.Windows.Forms.Label currentValueLabel;
    }
}
