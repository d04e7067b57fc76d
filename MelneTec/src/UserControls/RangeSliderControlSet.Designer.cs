namespace MelneTec.UserControls
{
    partial class RangeSliderControlSet : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox maxTB;
        private System.Windows.Forms.TextBox minTB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label currentValLabel;
        private SelectionRangeSlider rangeSlider;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.maxTB = new System.Windows.Forms.TextBox();
            this.minTB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.currentValLabel = new System.Windows.Forms.Label();
            this.rangeSlider = new MelneTec.UserControls.SelectionRangeSlider();
            this.SuspendLayout();
            // 
            // maxTB
            // 
            this.maxTB.Location = new System.Drawing.Point(333, 3);
            this.maxTB.Name = "maxTB";
            this.maxTB.Size = new System.Drawing.Size(60, 20);
            this.maxTB.TabIndex = 1;
            this.maxTB.TextChanged += new System.EventHandler(this.maxTB_TextChanged);
            this.maxTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_KeyPress);
            this.maxTB.Leave += new System.EventHandler(this.maxTB_Leave);
            // 
            // minTB
            // 
            this.minTB.Location = new System.Drawing.Point(6, 3);
            this.minTB.Name = "minTB";
            this.minTB.Size = new System.Drawing.Size(60, 20);
            this.minTB.TabIndex = 2;
            this.minTB.TextChanged += new System.EventHandler(this.minTB_TextChanged);
            this.minTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TB_KeyPress);
            this.minTB.Leave += new System.EventHandler(this.minTB_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(69, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Current value:";
            // 
            // currentValLabel
            // 
            this.currentValLabel.AutoSize = true;
            this.currentValLabel.Location = new System.Drawing.Point(188, 26);
            this.currentValLabel.Name = "currentValLabel";
            this.currentValLabel.Size = new System.Drawing.Size(0, 13);
            this.currentValLabel.TabIndex = 6;
            // 
            // rangeSlider
            // 
            this.rangeSlider.IsValuePointerEnabled = true;
            this.rangeSlider.Location = new System.Drawing.Point(72, 3);
            this.rangeSlider.Max = 255;
            this.rangeSlider.Min = 0;
            this.rangeSlider.Name = "rangeSlider";
            this.rangeSlider.SelectedMax = 255;
            this.rangeSlider.SelectedMin = 0;
            this.rangeSlider.Size = new System.Drawing.Size(255, 20);
            this.rangeSlider.TabIndex = 0;
            this.rangeSlider.Value = 100;
            this.rangeSlider.MaxSelectionChanged += new System.EventHandler(this.rangeSlider_MaxSelectionChanged);
            this.rangeSlider.MinSelectionChanged += new System.EventHandler(this.rangeSlider_MinSelectionChanged);
            this.rangeSlider.ValueChanged += new System.EventHandler(this.rangeSlider_ValueChanged);
            // 
            // RangeSliderControlSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.currentValLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.minTB);
            this.Controls.Add(this.maxTB);
            this.Controls.Add(this.rangeSlider);
            this.Name = "RangeSliderControlSet";
            this.Size = new System.Drawing.Size(403, 49);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        [System.ComponentModel.Description("Fired when SelectedMax changes.")]
        public event System.EventHandler MaxSelectionChanged;

        [System.ComponentModel.Description("Minimum value of the slider.")]
        public int Min
        {
            get { return rangeSlider.Min; }
            set
            {
                rangeSlider.Min = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Description("Maximum value of the slider.")]
        public int Max
        {
            get { return rangeSlider.Max; }
            set
            {
                rangeSlider.Max = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Description("Fired when SelectedMin.")]
        public event System.EventHandler MinSelectionChanged;

        [System.ComponentModel.Description("Minimum value of the selection range.")]
        public int SelectedMin
        {
            get { return rangeSlider.SelectedMin; }
            set
            {
                rangeSlider.SelectedMin = value;
                if (MinSelectionChanged != null)
                    MinSelectionChanged(this, null);
                Invalidate();
            }
        }

        [System.ComponentModel.Description("Maximum value of the selection range.")]
        public int SelectedMax
        {
            get { return rangeSlider.SelectedMax; }
            set
            {
                rangeSlider.SelectedMax = value;
                if (MaxSelectionChanged != null)
                    MaxSelectionChanged(this, null);
                Invalidate();
            }
        }

        [System.ComponentModel.Description("Fired when Value changes.")]
        public event System.EventHandler ValueChanged;

        [System.ComponentModel.Description("Current value.")]
        public int Value
        {
            get { return rangeSlider.Value; }
            set
            {
                // The inner slider's ValueChanged handler raises this control's ValueChanged.
                rangeSlider.Value = value;
                Invalidate();
            }
        }

        [System.ComponentModel.Description("Flag that indicates whether the slider value can by changed manually")]
        public bool IsValuePointerEnabled
        {
            get { return rangeSlider.IsValuePointerEnabled; }
            set
            {
                rangeSlider.IsValuePointerEnabled = value;
                Invalidate();
            }
        }

        public RangeSliderControlSet()
        {
            InitializeComponent();
            
            this.minTB.Text = this.Min.ToString();
            this.maxTB.Text = this.Max.ToString();
            currentValLabel.Text = this.Value.ToString();
        }

        private void rangeSlider_ValueChanged(object sender, System.EventArgs e)
        {
            currentValLabel.Text = Value.ToString();
            if (ValueChanged != null)
                ValueChanged(this, null);
        }

        private void maxTB_Leave(object sender, System.EventArgs e)
        {
            int newMax;
            if (int.TryParse((sender as System.Windows.Forms.TextBox).Text, out newMax))
            {
                if (newMax <= this.Max && newMax > this.SelectedMin)
                {
                    this.SelectedMax = newMax;
                    if (this.SelectedMax < this.Value)
                        this.Value = this.SelectedMax;
                }
                else
                    (sender as System.Windows.Forms.TextBox).Text = this.SelectedMax.ToString();
            }
            else
                (sender as System.Windows.Forms.TextBox).Text = this.SelectedMax.ToString();
        }

        private void minTB_Leave(object sender, System.EventArgs e)
        {
            int newMin;
            if (int.TryParse((sender as System.Windows.Forms.TextBox).Text, out newMin))
            {
                if (newMin >= this.Min && newMin < this.SelectedMax)
                {
                    this.SelectedMin = newMin;
                    if (this.SelectedMin > this.Value)
                        this.Value = this.SelectedMin;
                }
                else
                    (sender as System.Windows.Forms.TextBox).Text = this.SelectedMin.ToString();
            }
            else
                (sender as System.Windows.Forms.TextBox).Text = this.SelectedMin.ToString();
        }

        private void rangeSlider_MaxSelectionChanged(object sender, System.EventArgs e)
        {
            if (this.maxTB.Text != this.SelectedMax.ToString())
                this.maxTB.Text = this.SelectedMax.ToString();
        }

        private void rangeSlider_MinSelectionChanged(object sender, System.EventArgs e)
        {
            if (this.minTB.Text != this.SelectedMin.ToString())
                this.minTB.Text = this.SelectedMin.ToString();
        }

        private void maxTB_TextChanged(object sender, System.EventArgs e)
        {
            int newMax;
            if (int.TryParse((sender as System.Windows.Forms.TextBox).Text, out newMax))
            {
                // Value is clamped only on Leave, once the typed number is complete.
                if (newMax <= this.Max && newMax > this.SelectedMin)
                {
                    this.SelectedMax = newMax;
                }
            }
        }

        private void minTB_TextChanged(object sender, System.EventArgs e)
        {
            int newMin;
            if (int.TryParse((sender as System.Windows.Forms.TextBox).Text, out newMin))
            {
                if (newMin >= this.Min && newMin < this.SelectedMax)
                {
                    this.SelectedMin = newMin;
                    if (this.SelectedMin > this.Value)
                        this.Value = this.SelectedMin;
                }
            }
        }

        private void TB_KeyPress(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                this.rangeSlider.Focus();
        }
    }
}
