/*
 * Holds a value range Min..Max, a selected sub-range SelectedMin..SelectedMax and a current Value,
 * and draws all three by mapping them linearly onto the control's width. The setters store values
 * without clamping, and only the mouse handlers keep the markers in order. MouseDown records in
 * movingMode which marker is nearest to the click, and MouseMove reads that mode to drag that
 * marker while the left button is held. Each selection or value setter raises its event and then
 * invalidates, so every change, whether from code or from dragging, leads to a repaint.
 */
namespace MelneTec.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Very basic slider control with selection range.
    /// </summary>
    [Description("Very basic slider control with selection range.")]
    public partial class SelectionRangeSlider : UserControl
    {
        private int min;
        private int max;
        private int selectedMin;
        private int selectedMax;
        private int value;
        /// <summary>
        /// True lets the user drag the value marker and draws it red. False draws it dim gray and
        /// lets the selection edges push it along.
        /// </summary>
        private bool isValuePointerEnabled = true;

        /// <summary>
        /// Written only by MouseDown and read by MouseMove, so a drag keeps moving the same marker
        /// even when it passes another one. It starts as MovingValue.
        /// </summary>
        private MovingMode movingMode;

        [Description("Fired when SelectedMax changes.")]
        public event EventHandler MaxSelectionChanged;

        [Description("Minimum value of the slider.")]
        public int Min
        {
            get { return this.min; }
            set
            {
                // The limits raise no event and do not adjust the selection or Value; they only
                // trigger a repaint.
                this.min = value;
                this.Invalidate();
            }
        }

        [Description("Maximum value of the slider.")]
        public int Max
        {
            get { return this.max; }
            set
            {
                this.max = value;
                this.Invalidate();
            }
        }

        [Description("Fired when SelectedMin.")]
        public event EventHandler MinSelectionChanged;

        [Description("Minimum value of the selection range.")]
        public int SelectedMin
        {
            get { return this.selectedMin; }
            set
            {
                // The field is assigned before the event is raised, so handlers reading
                // SelectedMin see the new value. The event fires even when the value is unchanged.
                this.selectedMin = value;
                if (MinSelectionChanged != null)
                    MinSelectionChanged(this, null);
                this.Invalidate();
            }
        }

        [Description("Maximum value of the selection range.")]
        public int SelectedMax
        {
            get { return this.selectedMax; }
            set
            {
                this.selectedMax = value;
                if (MaxSelectionChanged != null)
                    MaxSelectionChanged(this, null);
                this.Invalidate();
            }
        }

        [Description("Fired when Value changes.")]
        public event EventHandler ValueChanged;

        [Description("Current value.")]
        public int Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                if (ValueChanged != null)
                    ValueChanged(this, null);
                this.Invalidate();
            }
        }

        [Description("Flag that indicates whether the slider value can by changed manually")]
        public bool IsValuePointerEnabled
        {
            get { return this.isValuePointerEnabled; }
            set
            {
                this.isValuePointerEnabled = value;
                this.Invalidate();
            }
        }

        public SelectionRangeSlider()
        {
            InitializeComponent();
            
            // All painting happens in WM_PAINT into a double buffer, which keeps the many
            // invalidations during a drag from flickering.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            this.Paint += SelectionRangeSlider_Paint;
            this.MouseDown += SelectionRangeSlider_MouseDown;
            this.MouseMove += SelectionRangeSlider_MouseMove;
        }

        private void SelectionRangeSlider_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.White, this.ClientRectangle);
            // With Min equal to Max, as with the default limits, there is no range to map.
            if (this.Max == this.Min)
                return;

            // The multiplication comes before the division so integer precision is kept. With Min
            // 0, Max 255, Width 510 and SelectedMin 50, the selection starts at pixel 100.
            Rectangle selection = new Rectangle((this.selectedMin - this.Min) * this.Width / (this.Max - this.Min), 0,
                (selectedMax - selectedMin) * this.Width / (this.Max - this.Min), this.Height);
            e.Graphics.FillRectangle(Brushes.SkyBlue, selection);
            // The border is drawn after the selection so that it stays visible. Width-1 and
            // Height-1 are used because DrawRectangle also covers the right and bottom edge
            // pixels.
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, this.Width - 1, this.Height - 1);

            if (this.isValuePointerEnabled)
            {
                // The marker is 2 pixels wide and runs from -2 to Height+2, so it spans the full
                // height of the client area.
                e.Graphics.FillRectangle(Brushes.Red,
                    new Rectangle((this.Value - this.Min) * this.Width / (this.Max - this.Min), -2, 2, this.Height + 4));
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.DimGray,
                    new Rectangle((this.Value - this.Min) * this.Width / (this.Max - this.Min), -2, 2, this.Height + 4));
            }
        }

        private void SelectionRangeSlider_MouseDown(object sender, MouseEventArgs e)
        {
            // This is the inverse of the paint mapping. With Min 0, Max 255 and Width 255, a click
            // at X 128 gives 128.
            int value = this.Min + e.X * (this.Max - this.Min) / this.Width;
            int distanceToValue = Math.Abs(value - this.Value);
            int distanceToMin = Math.Abs(value - this.SelectedMin);
            int distanceToMax = Math.Abs(value - this.SelectedMax);

            int minDist = Math.Min(distanceToValue, Math.Min(distanceToMin, distanceToMax));

            // Ties go to Value first, then to SelectedMin. For example, with Value 100, a
            // selection of 0..255 and a click at 200, the distances are 100, 200 and 55, so the
            // upper edge is chosen.
            if (minDist == distanceToValue)
                this.movingMode = MovingMode.MovingValue;
            else if (minDist == distanceToMin)
                this.movingMode = MovingMode.MovingMin;
            else
                this.movingMode = MovingMode.MovingMax;

            // Moves the chosen marker to the click point right away instead of waiting for the
            // first mouse move.
            SelectionRangeSlider_MouseMove(sender, e);
        }

        private void SelectionRangeSlider_MouseMove(object sender, MouseEventArgs e)
        {
            // Moving the mouse without the left button pressed changes nothing.
            if (e.Button != MouseButtons.Left)
                return;

            int value = this.Min + e.X * (this.Max - this.Min) / this.Width;

            // When the value marker is disabled, a MovingValue drag matches none of the branches
            // and does nothing.
            if (this.movingMode == MovingMode.MovingValue && this.isValuePointerEnabled)
            {
                if (value >= this.SelectedMin && value <= this.SelectedMax)
                    this.Value = value;
            }
            else if (this.movingMode == MovingMode.MovingMin)
            {
                // With the pointer enabled, the lower edge stays at or above Min and strictly
                // below both Value and SelectedMax, so it can never pass the marker.
                if (this.isValuePointerEnabled && value >= this.Min && value < this.Value && value < this.SelectedMax)
                    this.SelectedMin = value;
                else if (!this.isValuePointerEnabled && value >= this.Min &&
                    value < this.SelectedMax)
                {
                    // Value is raised before SelectedMin is set, so both events fire, and the
                    // marker rides on the lower edge.
                    if (value >= this.Value)
                        this.Value = value;
                    this.SelectedMin = value;
                }
            }
            else if (this.movingMode == MovingMode.MovingMax)
            {
                // This mirrors the lower-edge rule: the upper edge stays at or below Max and
                // strictly above Value and SelectedMin.
                if (this.isValuePointerEnabled && value <= this.Max && value > this.Value && value > this.SelectedMin)
                    this.SelectedMax = value;
                else if (!this.isValuePointerEnabled && value <= this.Max &&
                    value > this.SelectedMin)
                {
                    if (value <= this.Value)
                        this.Value = value;
                    this.SelectedMax = value;
                }
            }
        }

        private enum MovingMode { MovingValue, MovingMin, MovingMax };
    }
}
