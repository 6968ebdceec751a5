// Stand-in for the CDI.LineControl library, which no registry serves: a control that paints a
// line from LineColor1 to LineColor2, horizontal or vertical.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CDI.LineControl
{
    public enum LineDirections
    {
        Horizontal,
        Vertical
    }

    public class Line : Control
    {
        private Color lineColor1 = Color.Black;
        private Color lineColor2 = Color.Black;
        private LinearGradientMode gradientDirection = LinearGradientMode.Horizontal;
        private LineDirections lineDirection = LineDirections.Horizontal;

        public Line()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Color LineColor1
        {
            get { return lineColor1; }
            set { lineColor1 = value; Invalidate(); }
        }

        public Color LineColor2
        {
            get { return lineColor2; }
            set { lineColor2 = value; Invalidate(); }
        }

        public LinearGradientMode GradientDirection
        {
            get { return gradientDirection; }
            set { gradientDirection = value; Invalidate(); }
        }

        public LineDirections LineDirection
        {
            get { return lineDirection; }
            set { lineDirection = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Width <= 0 || Height <= 0)
            {
                return;
            }
            Rectangle area = lineDirection == LineDirections.Horizontal
                ? new Rectangle(0, Height / 2, Width, 1)
                : new Rectangle(Width / 2, 0, 1, Height);
            using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), lineColor1, lineColor2, gradientDirection))
            {
                e.Graphics.FillRectangle(brush, area);
            }
        }
    }
}
