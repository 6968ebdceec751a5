// Stand-in for the MB.Controls.ColorSlider control, which no registry serves: a working slider with
// the members that src/ sets and reads. A Value outside Minimum..Maximum is held at the nearer end.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MB.Controls
{
    public class ColorSlider : Control
    {
        private int minimum;
        private int maximum = 100;
        private int value;
        private bool dragging;

        public ColorSlider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            SmallChange = 1;
            LargeChange = 5;
            ThumbSize = 15;
        }

        public event ScrollEventHandler Scroll;

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; if (maximum < minimum) maximum = minimum; Value = this.value; }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; if (minimum > maximum) minimum = maximum; Value = this.value; }
        }

        public int Value
        {
            get { return value; }
            set { this.value = Math.Max(minimum, Math.Min(maximum, value)); Invalidate(); }
        }

        public uint SmallChange { get; set; }
        public uint LargeChange { get; set; }
        /// <summary>
        /// BarOuterColor, ThumbOuterColor, both round-rect sizes and MouseEffects are only stored
        /// in this stub: OnPaint fills flat rectangles with the inner colors and pens, and the
        /// mouse handlers never read them. The library control draws its bar and thumb as rounded
        /// gradient shapes from these values and brightens them on hover.
        /// </summary>
        public Color BarInnerColor { get; set; }
        public Color BarOuterColor { get; set; }
        public Color BarPenColor { get; set; }
        public Color ThumbInnerColor { get; set; }
        public Color ThumbOuterColor { get; set; }
        public Color ThumbPenColor { get; set; }
        public Size BorderRoundRectSize { get; set; }
        public Size ThumbRoundRectSize { get; set; }
        public int ThumbSize { get; set; }
        public bool DrawFocusRectangle { get; set; }
        public bool MouseEffects { get; set; }

        private void MoveTo(int newValue, ScrollEventType type)
        {
            Value = newValue;
            if (Scroll != null)
            {
                Scroll(this, new ScrollEventArgs(type, value));
            }
        }

        private int ValueAt(int x)
        {
            int track = Math.Max(1, Width - ThumbSize);
            return minimum + (int)Math.Round((double)(x - ThumbSize / 2) * (maximum - minimum) / track);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Focus();
                dragging = true;
                MoveTo(ValueAt(e.X), ScrollEventType.ThumbTrack);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                MoveTo(ValueAt(e.X), ScrollEventType.ThumbTrack);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                MoveTo(value, ScrollEventType.EndScroll);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Left: case Keys.Down: MoveTo(value - (int)SmallChange, ScrollEventType.SmallDecrement); break;
                case Keys.Right: case Keys.Up: MoveTo(value + (int)SmallChange, ScrollEventType.SmallIncrement); break;
                case Keys.PageDown: MoveTo(value - (int)LargeChange, ScrollEventType.LargeDecrement); break;
                case Keys.PageUp: MoveTo(value + (int)LargeChange, ScrollEventType.LargeIncrement); break;
                case Keys.Home: MoveTo(minimum, ScrollEventType.First); break;
                case Keys.End: MoveTo(maximum, ScrollEventType.Last); break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int track = Math.Max(1, Width - ThumbSize);
            int x = maximum == minimum ? 0 : (value - minimum) * track / (maximum - minimum);
            Rectangle bar = new Rectangle(ThumbSize / 2, Height / 2 - 2, track, 4);
            using (Brush barBrush = new SolidBrush(BarInnerColor))
            using (Pen barPen = new Pen(BarPenColor))
            using (Brush thumbBrush = new SolidBrush(ThumbInnerColor))
            using (Pen thumbPen = new Pen(ThumbPenColor))
            {
                e.Graphics.FillRectangle(barBrush, bar);
                e.Graphics.DrawRectangle(barPen, bar);
                Rectangle thumb = new Rectangle(x, 0, ThumbSize, Height - 1);
                e.Graphics.FillRectangle(thumbBrush, thumb);
                e.Graphics.DrawRectangle(thumbPen, thumb);
            }
            if (DrawFocusRectangle && Focused)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, ClientRectangle);
            }
        }
    }
}
