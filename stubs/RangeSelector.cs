// Stand-in for the position slider: a bar with a thumb. Position runs from 0 to 1; pressing or
// dragging with the left button moves it before the mouse handlers run.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DVDVideoSoft.DialogForms
{
    public class RangeSelector : Control
    {
        private double position;

        public RangeSelector()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public double Position
        {
            get { return position; }
            set
            {
                position = Math.Max(0, Math.Min(1, value));
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            MoveThumb(e);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            MoveThumb(e);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            MoveThumb(e);
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, Height / 2 - 2, Width, 4);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, (int) (position * (Width - 8)), 0, 8, Height);
        }

        private void MoveThumb(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Width > 0)
            {
                Position = (double) e.X / Width;
            }
        }
    }
}
