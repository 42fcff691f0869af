using System;
using System.Drawing;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// 透明度滑块: a thumb (ScollBitmap) dragged along a track whose left part shows
    /// SpiltUpBitmap and right part SpiltDownBitmap. ScollTranValue (0..255) follows the thumb,
    /// and TranControl is redrawn as it moves. Without pictures it draws a plain track and thumb.
    /// </summary>
    public class TrackBarPic : Control
    {
        private const int ThumbWidth = 9;
        private int scollX;
        private bool dragging = false;

        public TrackBarPic()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Bitmap ScollBitmap { get; set; }
        public Bitmap SpiltUpBitmap { get; set; }
        public Bitmap SpiltDownBitmap { get; set; }
        public Control TranControl { get; set; }

        /// <summary>
        /// The thumb's left edge, from 0 to Width - thumb width.
        /// </summary>
        public int ScollX
        {
            get { return scollX; }
            set { scollX = value; Invalidate(); }
        }

        public int ScollTranValue { get; set; }

        private int Track
        {
            get { return Math.Max(1, Width - ThumbWidth); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                MoveThumb(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
                MoveThumb(e.X);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        private void MoveThumb(int x)
        {
            ScollX = Math.Max(0, Math.Min(Track, x - ThumbWidth / 2));
            ScollTranValue = ScollX * 255 / Track;
            if (TranControl != null)
                TranControl.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int middle = Height / 2;
            Rectangle left = new Rectangle(0, middle - 2, ScollX, 4);
            Rectangle right = new Rectangle(ScollX, middle - 2, Width - ScollX, 4);
            if (SpiltUpBitmap != null) e.Graphics.DrawImage(SpiltUpBitmap, left);
            else e.Graphics.FillRectangle(Brushes.SteelBlue, left);
            if (SpiltDownBitmap != null) e.Graphics.DrawImage(SpiltDownBitmap, right);
            else e.Graphics.FillRectangle(Brushes.Silver, right);
            Rectangle thumb = new Rectangle(ScollX, 0, ThumbWidth, Height - 1);
            if (ScollBitmap != null) e.Graphics.DrawImage(ScollBitmap, thumb);
            else
            {
                e.Graphics.FillRectangle(Enabled ? Brushes.White : Brushes.Gainsboro, thumb);
                e.Graphics.DrawRectangle(Pens.Gray, thumb);
            }
        }
    }
}
