/*
 * A CheckBox that paints a 20-pixel lamp in its top-left corner on top of its standard drawing.
 * The lamp is an OnColour circle (green by default) when checked and an OffColour one (red) when
 * unchecked, with a white highlight that fades out and a black outline. The rectangles, highlight
 * brush and pen are built once in the constructor, reused on every paint and disposed with the
 * control. The colour setters turn White or Transparent into Color.Empty, which tells OnPaint to
 * skip the lamp.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MelneTec.UserControls

{
    public partial class ColouredCheckBox : CheckBox
    {
        private Color m_OnColour = Color.Green;
        private Color m_OffColour = Color.Red;

        /// <summary>
        /// These are fixed at the origin, so the lamp's position and size do not change with the
        /// control's size.
        /// </summary>
        Rectangle m_glint;
        Rectangle m_circle;
        System.Drawing.Drawing2D.PathGradientBrush m_flareBrush;
        Pen m_outline;

        public Color OnColour
        {
            get { return m_OnColour; }
            set
            {
                if (value == Color.White || value == Color.Transparent)
                {
                    m_OnColour = Color.Empty;
                }
                else m_OnColour = value;
            }
        }

        public Color OffColour
        {
            get { return m_OffColour; }
            set
            {
                if (value == Color.White || value == Color.Transparent)
                {
                    m_OffColour = Color.Empty;
                }
                else m_OffColour = value;
            }
        }

        public ColouredCheckBox()
        {
            int x = 0;
            int y = 0;
            int lightDiameter = 20;

            // 20 × 0.42857142857142855 is about 8.57, which the cast truncates to 8, so the
            // highlight is an 8-pixel circle at (4,5).
            int glintDiameter = (int)(lightDiameter * 0.42857142857142855);

            // oval rectangle used to draw the 'light'
            m_circle = new Rectangle(x, y, lightDiameter, lightDiameter);

            // small oval rectangle used to draw the gradient 'shine/flare' effect
            m_glint = new Rectangle(x + 4, y + 5, glintDiameter, glintDiameter);

            // pen used to define the outline colour
            m_outline = new Pen(Color.Black, 1);

            // used to fade the colour of the flare effect
            System.Drawing.Drawing2D.GraphicsPath pth = new System.Drawing.Drawing2D.GraphicsPath();
            pth.AddEllipse(m_glint);
            m_flareBrush = new System.Drawing.Drawing2D.PathGradientBrush(pth);
            pth.Dispose();
            m_flareBrush.CenterColor = Color.White;
            m_flareBrush.SurroundColors = new Color[] { Color.Transparent };
            // The centre colour covers the inner half of the ellipse before the fade toward the
            // transparent edge begins.
            m_flareBrush.FocusScales = new System.Drawing.PointF(0.5F, 0.5F);

            // enables design-time transparency; this will also permit us adding this CheckBox to, say, a GroupBox
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            // Every paint centres the check glyph and disables the control, so clicks never
            // toggle it.
            this.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Enabled = false;
            base.OnPaint(e);

            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            if (Checked == true)
            {
                if (OnColour != Color.Empty)
                {
                    using (var brush = new SolidBrush(OnColour)) g.FillEllipse(brush, m_circle);
                    // The highlight and the outline are drawn after the fill so that they appear
                    // on top of it.
                    g.FillEllipse(m_flareBrush, m_glint);
                    g.DrawEllipse(m_outline, m_circle);
                }
            }
            else
            {
                if (OffColour != Color.Empty)
                {
                    using (var brush = new SolidBrush(OffColour)) g.FillEllipse(brush, m_circle);
                    g.FillEllipse(m_flareBrush, m_glint);
                    g.DrawEllipse(m_outline, m_circle);
                }
            }
        }
    }
}
