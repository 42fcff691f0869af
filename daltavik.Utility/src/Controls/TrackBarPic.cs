/*
 * Turns a horizontal drag into a value from 0 to 255. A left-button press starts a drag that
 * MoveThumb follows on each mouse move: it clamps the thumb, derives scollTranValue from its
 * position and asks TranControl to repaint. Releasing a button ends the drag. OnPaint draws the
 * track's two parts, split at the thumb's left edge, then draws the thumb over them.
 */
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
        /// <summary>
        /// This width is used both to draw the thumb and to compute Track, the distance the thumb's
        /// left edge can travel.
        /// </summary>
        private const int ThumbWidth = 9;
        private int scollX;
        private bool dragging = false;
        private int scollTranValue;
        private Bitmap scollBitmap;
        private Bitmap spiltUpBitmap;
        private Bitmap spiltDownBitmap;
        private Control tranControl;

        public TrackBarPic()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
        }

        public Bitmap ScollBitmap
        {
            get { return scollBitmap; }
            set { scollBitmap = value; }
        }

        public Bitmap SpiltUpBitmap
        {
            get { return spiltUpBitmap; }
            set { spiltUpBitmap = value; }
        }

        public Bitmap SpiltDownBitmap
        {
            get { return spiltDownBitmap; }
            set { spiltDownBitmap = value; }
        }

        public Control TranControl
        {
            get { return tranControl; }
            set { tranControl = value; }
        }

        /// <summary>
        /// The thumb's left edge, from 0 to Width - thumb width.
        /// </summary>
        public int ScollX
        {
            get { return scollX; }
            set
            {
                scollX = value;
                // There is no clamping here, and scollTranValue is left unchanged; only MoveThumb
                // keeps the two in step.
                Invalidate();
            }
        }

        public int ScollTranValue
        {
            get { return scollTranValue; }
            // Setting the value does not move the thumb or repaint.
            set { scollTranValue = value; }
        }

        private int Track
        {
            // The result is at least 1 so the division in MoveThumb never divides by zero; any
            // width of 10 or less gives 1.
            get { return Math.Max(1, Width - ThumbWidth); }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                // A press anywhere on the track jumps the thumb there before any move.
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
            // Releasing any mouse button ends the drag, whichever button was pressed.
            dragging = false;
        }

        private void MoveThumb(int x)
        {
            // The cursor is put at the thumb's middle (x minus 4), and the left edge is clamped to
            // 0..Track. At Width 109, Track is 100; a press at x 54 puts the edge at 50 and the
            // value at 50 * 255 / 100 = 127 by integer division. The right end gives 255.
            ScollX = Math.Max(0, Math.Min(Track, x - ThumbWidth / 2));
            scollTranValue = scollX * 255 / Track;
            if (tranControl != null)
            {
                tranControl.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int middle = Height / 2;
            // Each part is 4 pixels high, centred on the vertical middle; the thumb is drawn last
            // and covers the seam.
            Rectangle left = new Rectangle(0, middle - 2, scollX, 4);
            Rectangle right = new Rectangle(scollX, middle - 2, Width - scollX, 4);
            if (spiltUpBitmap != null)
            {
                e.Graphics.DrawImage(spiltUpBitmap, left);
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.SteelBlue, left);
            }
            if (spiltDownBitmap != null)
            {
                e.Graphics.DrawImage(spiltDownBitmap, right);
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.Silver, right);
            }
            Rectangle thumb = new Rectangle(scollX, 0, ThumbWidth, Height - 1);
            if (scollBitmap != null)
            {
                e.Graphics.DrawImage(scollBitmap, thumb);
            }
            else
            {
                e.Graphics.FillRectangle(Enabled ? Brushes.White : Brushes.Gainsboro, thumb);
                e.Graphics.DrawRectangle(Pens.Gray, thumb);
            }
        }
    }
}
