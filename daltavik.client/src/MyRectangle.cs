/*
 * Keeps a box in integer pixel coordinates and lets the pointer move or resize it. On moves with
 * no left button, CheckMouseLocation hit-tests the eight 6 px handles and the interior; once the
 * left button is down, it switches on resize or move mode for the part it found. ChangeSizeRadio
 * or ChangeLittleSize then build the new box through Resized and accept it only if it fits. The
 * grabbed handle is state shared by these calls, so a move without the button must come before the
 * press for any mode to start, and setAllModeFalse clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace daltavik.client
{
    /// <summary>
    /// 选择框: a box with eight resize handles. CheckMouseLocation finds the handle under a
    /// free pointer (MyCursor), and with the left button down turns on ChangeSizeMode on a handle
    /// or MoveMode inside the box.
    /// </summary>
    public class MyRectangle
    {
        /// <summary>
        /// Side of each square handle; HandleRect centres it on a corner or side midpoint by
        /// subtracting HandleSize / 2 = 3.
        /// </summary>
        private const int HandleSize = 6;

        /// <summary>
        /// The part under the pointer: Handle.None, a side or corner, or Handle.Inside.
        /// </summary>
        private enum Handle { None, TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left, Inside }

        /// <summary>
        /// The part found by the last CheckMouseLocation without the left button; Resized reads it
        /// to pick which edges follow the pointer.
        /// </summary>
        private Handle handle = Handle.None;
        private int x;
        private int y;
        private int width;
        private int height;
        /// <summary>
        /// Minimums Resized clamps to, so without IsRadioPaint a drag past the opposite edge stops
        /// 1 px short of it instead of flipping the box.
        /// </summary>
        private int minWidth = 1;
        private int minHeight = 1;
        private int downPointX;
        private int downPointY;
        private bool isRadioPaint;
        /// <summary>
        /// Width divided by height, used only while IsRadioPaint is set and the value is above
        /// zero; the default 0 leaves resizing free.
        /// </summary>
        private double radioScaling;
        private Cursor myCursor = Cursors.Default;
        private bool changeSizeMode;
        private bool moveMode;

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public int MinWidth
        {
            get { return minWidth; }
            set { minWidth = value; }
        }

        public int MinHeight
        {
            get { return minHeight; }
            set { minHeight = value; }
        }

        public int DownPointX
        {
            get { return downPointX; }
            set { downPointX = value; }
        }

        public int DownPointY
        {
            get { return downPointY; }
            set { downPointY = value; }
        }

        /// <summary>
        /// Keep Width / Height at RadioScaling while resizing.
        /// </summary>
        public bool IsRadioPaint
        {
            get { return isRadioPaint; }
            set { isRadioPaint = value; }
        }

        public double RadioScaling
        {
            get { return radioScaling; }
            set { radioScaling = value; }
        }

        public Cursor MyCursor
        {
            get { return myCursor; }
        }

        public bool ChangeSizeMode
        {
            get { return changeSizeMode; }
        }

        public bool MoveMode
        {
            get { return moveMode; }
        }

        /// <summary>
        /// A new Rectangle built from the four fields on each read, so changing the returned value
        /// does not change the box.
        /// </summary>
        public Rectangle Rect
        {
            get { return new Rectangle(X, Y, Width, Height); }
        }

        public void Initialize(int x, int y, int width, int height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Drops the grabbed handle as well as both modes, so a later left-button event starts
        /// nothing until a move without the button finds a part again.
        /// </summary>
        public void setAllModeFalse()
        {
            handle = Handle.None;
            myCursor = Cursors.Default;
            changeSizeMode = false;
            moveMode = false;
        }

        public bool Contains(int x, int y)
        {
            return Rect.Contains(x, y);
        }

        public void Draw(PaintEventArgs e, Color color)
        {
            DrawBox(e.Graphics, color, System.Drawing.Drawing2D.DashStyle.Solid);
        }

        /// <summary>
        /// The watermark box: dashed, with its handles.
        /// </summary>
        public void DrawLittle(PaintEventArgs e, Color color)
        {
            DrawBox(e.Graphics, color, System.Drawing.Drawing2D.DashStyle.Dash);
        }

        /// <summary>
        /// Outlines the box and fills all eight handles in one colour; the pen and brush are made
        /// per call and disposed at the end.
        /// </summary>
        private void DrawBox(Graphics g, Color color, System.Drawing.Drawing2D.DashStyle style)
        {
            Pen pen = new Pen(color);
            SolidBrush brush = new SolidBrush(color);
            pen.DashStyle = style;
            g.DrawRectangle(pen, Rect);
            foreach (Handle h in new Handle[] { Handle.TopLeft, Handle.Top, Handle.TopRight, Handle.Right, Handle.BottomRight, Handle.Bottom, Handle.BottomLeft, Handle.Left })
            {
                g.FillRectangle(brush, HandleRect(h));
            }
            brush.Dispose();
            pen.Dispose();
        }

        /// <summary>
        /// Traced with x 100, y 50, width 200 and height 100: left is 97, middleX 197, right 297,
        /// top 47, middleY 97 and bottom 147, so TopRight is at 297,47 and Bottom at 197,147, each
        /// 6 by 6. The halves use integer division. Any value that is not one of the first seven
        /// handles, including Left, Inside and None, gets the Left handle's square.
        /// </summary>
        private Rectangle HandleRect(Handle h)
        {
            int left = x - HandleSize / 2;
            int middleX = x + width / 2 - HandleSize / 2;
            int right = x + width - HandleSize / 2;
            int top = y - HandleSize / 2;
            int middleY = y + height / 2 - HandleSize / 2;
            int bottom = y + height - HandleSize / 2;
            switch (h)
            {
                case Handle.TopLeft:
                    return new Rectangle(left, top, HandleSize, HandleSize);
                case Handle.Top:
                    return new Rectangle(middleX, top, HandleSize, HandleSize);
                case Handle.TopRight:
                    return new Rectangle(right, top, HandleSize, HandleSize);
                case Handle.Right:
                    return new Rectangle(right, middleY, HandleSize, HandleSize);
                case Handle.BottomRight:
                    return new Rectangle(right, bottom, HandleSize, HandleSize);
                case Handle.Bottom:
                    return new Rectangle(middleX, bottom, HandleSize, HandleSize);
                case Handle.BottomLeft:
                    return new Rectangle(left, bottom, HandleSize, HandleSize);
                default:
                    return new Rectangle(left, middleY, HandleSize, HandleSize);
            }
        }

        /// <summary>
        /// With no button down: which part lies under the pointer, shown by MyCursor (SizeAll
        /// inside, a size cursor on a handle). With the left button down: resize on a handle,
        /// move inside.
        /// </summary>
        public void CheckMouseLocation(MouseEventArgs e)
        {
            // Nothing is hit-tested again while the button is down: the handle from the last move
            // without it decides, so a drag keeps its mode even after the pointer leaves the
            // handle.
            if (e.Button == MouseButtons.Left)
            {
                changeSizeMode = handle != Handle.None && handle != Handle.Inside;
                moveMode = handle == Handle.Inside;
                return;
            }
            // Both modes end on any event without the left button.
            changeSizeMode = false;
            moveMode = false;
            handle = Handle.None;
            // Handles are tested before the interior, so the inner half of a handle counts as the
            // handle; where handles overlap on a tiny box, the first one in this order wins.
            foreach (Handle h in new Handle[] { Handle.TopLeft, Handle.Top, Handle.TopRight, Handle.Right, Handle.BottomRight, Handle.Bottom, Handle.BottomLeft, Handle.Left })
            {
                if (HandleRect(h).Contains(e.X, e.Y))
                {
                    handle = h;
                    break;
                }
            }
            if (handle == Handle.None && Contains(e.X, e.Y))
            {
                handle = Handle.Inside;
            }
            // Corners get diagonal cursors, side midpoints straight ones, the interior SizeAll,
            // and anything outside the box the default.
            switch (handle)
            {
                case Handle.TopLeft:
                case Handle.BottomRight:
                    myCursor = Cursors.SizeNWSE;
                    break;
                case Handle.TopRight:
                case Handle.BottomLeft:
                    myCursor = Cursors.SizeNESW;
                    break;
                case Handle.Left:
                case Handle.Right:
                    myCursor = Cursors.SizeWE;
                    break;
                case Handle.Top:
                case Handle.Bottom:
                    myCursor = Cursors.SizeNS;
                    break;
                case Handle.Inside:
                    myCursor = Cursors.SizeAll;
                    break;
                default:
                    myCursor = Cursors.Default;
                    break;
            }
        }

        /// <summary>
        /// Moves the grabbed handle to the pointer, keeping the box within bounds, at least
        /// MinWidth by MinHeight, and at RadioScaling when IsRadioPaint. A step that can't keep
        /// those is refused.
        /// </summary>
        public void ChangeSizeRadio(MouseEventArgs e, Rectangle bounds)
        {
            // The whole new box must lie within bounds; a step that would leave them keeps the old
            // box unchanged rather than clipping it.
            Rectangle box = Resized(e.X, e.Y);
            if (bounds.Contains(box))
            {
                Initialize(box.X, box.Y, box.Width, box.Height);
            }
        }

        /// <summary>
        /// The same for a box drawn in its own PictureBox, whose pointer lies in the box's
        /// coordinates: the new size must stay within the PictureBox's parent.
        /// </summary>
        public void ChangeLittleSize(MouseEventArgs e, PictureBox box)
        {
            Rectangle resized = Resized(e.X, e.Y);
            // The resized box is in the PictureBox's own coordinates, so it is shifted by the
            // PictureBox's Left and Top before it is tested against the parent's client area; with
            // no parent, any size is taken.
            Rectangle onParent = new Rectangle(box.Left + resized.X, box.Top + resized.Y, resized.Width, resized.Height);
            if (box.Parent == null || box.Parent.ClientRectangle.Contains(onParent))
            {
                Initialize(resized.X, resized.Y, resized.Width, resized.Height);
            }
        }

        /// <summary>
        /// Left-side handles move the left edge, right-side handles the right edge, top-side
        /// handles the top and bottom-side handles the bottom. Traced with x 10, y 10, width 100,
        /// height 50 and both minimums 1: TopLeft dragged to 200,30 gives left = min(200, 109) =
        /// 109 and top = min(30, 59) = 30, a box 1 by 30 at 109,30.
        /// </summary>
        private Rectangle Resized(int pointX, int pointY)
        {
            int left = x;
            int top = y;
            int right = x + width;
            int bottom = y + height;
            if (handle == Handle.TopLeft || handle == Handle.Left || handle == Handle.BottomLeft)
            {
                left = Math.Min(pointX, right - minWidth);
            }
            if (handle == Handle.TopRight || handle == Handle.Right || handle == Handle.BottomRight)
            {
                right = Math.Max(pointX, left + minWidth);
            }
            if (handle == Handle.TopLeft || handle == Handle.Top || handle == Handle.TopRight)
            {
                top = Math.Min(pointY, bottom - minHeight);
            }
            if (handle == Handle.BottomLeft || handle == Handle.Bottom || handle == Handle.BottomRight)
            {
                bottom = Math.Max(pointY, top + minHeight);
            }
            // One edge is rebuilt from the other size. With RadioScaling 2 on the box above, the
            // Right handle dragged to x 130 gives right 130, width 120 and bottom 10 + round(120 /
            // 2) = 70. Top and Bottom handles set the width from the height instead, and the two
            // top corners move the top edge so that the bottom stays fixed.
            if (isRadioPaint && radioScaling > 0)
            {
                if (handle == Handle.Top || handle == Handle.Bottom)
                {
                    right = left + (int)Math.Round((bottom - top) * radioScaling);
                }
                else if (handle == Handle.TopLeft || handle == Handle.TopRight)
                {
                    top = bottom - (int)Math.Round((right - left) / radioScaling);
                }
                else
                {
                    bottom = top + (int)Math.Round((right - left) / radioScaling);
                }
            }
            return new Rectangle(left, top, right - left, bottom - top);
        }
    }
}
