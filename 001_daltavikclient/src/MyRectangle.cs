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
        private const int HandleSize = 6;

        /// <summary>
        /// The part under the pointer: Handle.None, a side or corner, or Handle.Inside.
        /// </summary>
        private enum Handle { None, TopLeft, Top, TopRight, Right, BottomRight, Bottom, BottomLeft, Left, Inside }

        private Handle handle = Handle.None;

        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int MinWidth { get; set; } = 1;
        public int MinHeight { get; set; } = 1;
        public int DownPointX { get; set; }
        public int DownPointY { get; set; }

        /// <summary>
        /// Keep Width / Height at RadioScaling while resizing.
        /// </summary>
        public bool IsRadioPaint { get; set; }
        public double RadioScaling { get; set; }

        public Cursor MyCursor { get; private set; } = Cursors.Default;
        public bool ChangeSizeMode { get; private set; }
        public bool MoveMode { get; private set; }

        public Rectangle Rect
        {
            get { return new Rectangle(X, Y, Width, Height); }
        }

        public void Initialize(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public void setAllModeFalse()
        {
            handle = Handle.None;
            MyCursor = Cursors.Default;
            ChangeSizeMode = false;
            MoveMode = false;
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

        private void DrawBox(Graphics g, Color color, System.Drawing.Drawing2D.DashStyle style)
        {
            using (Pen pen = new Pen(color))
            using (SolidBrush brush = new SolidBrush(color))
            {
                pen.DashStyle = style;
                g.DrawRectangle(pen, Rect);
                foreach (Handle h in new Handle[] { Handle.TopLeft, Handle.Top, Handle.TopRight, Handle.Right, Handle.BottomRight, Handle.Bottom, Handle.BottomLeft, Handle.Left })
                    g.FillRectangle(brush, HandleRect(h));
            }
        }

        private Rectangle HandleRect(Handle h)
        {
            int left = X - HandleSize / 2, middleX = X + Width / 2 - HandleSize / 2, right = X + Width - HandleSize / 2;
            int top = Y - HandleSize / 2, middleY = Y + Height / 2 - HandleSize / 2, bottom = Y + Height - HandleSize / 2;
            switch (h)
            {
                case Handle.TopLeft: return new Rectangle(left, top, HandleSize, HandleSize);
                case Handle.Top: return new Rectangle(middleX, top, HandleSize, HandleSize);
                case Handle.TopRight: return new Rectangle(right, top, HandleSize, HandleSize);
                case Handle.Right: return new Rectangle(right, middleY, HandleSize, HandleSize);
                case Handle.BottomRight: return new Rectangle(right, bottom, HandleSize, HandleSize);
                case Handle.Bottom: return new Rectangle(middleX, bottom, HandleSize, HandleSize);
                case Handle.BottomLeft: return new Rectangle(left, bottom, HandleSize, HandleSize);
                default: return new Rectangle(left, middleY, HandleSize, HandleSize);
            }
        }

        /// <summary>
        /// With no button down: which part lies under the pointer, shown by MyCursor (SizeAll
        /// inside, a size cursor on a handle). With the left button down: resize on a handle,
        /// move inside.
        /// </summary>
        public void CheckMouseLocation(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ChangeSizeMode = handle != Handle.None && handle != Handle.Inside;
                MoveMode = handle == Handle.Inside;
                return;
            }
            ChangeSizeMode = false;
            MoveMode = false;
            handle = Handle.None;
            foreach (Handle h in new Handle[] { Handle.TopLeft, Handle.Top, Handle.TopRight, Handle.Right, Handle.BottomRight, Handle.Bottom, Handle.BottomLeft, Handle.Left })
            {
                if (HandleRect(h).Contains(e.X, e.Y))
                {
                    handle = h;
                    break;
                }
            }
            if (handle == Handle.None && Contains(e.X, e.Y))
                handle = Handle.Inside;
            switch (handle)
            {
                case Handle.TopLeft: case Handle.BottomRight: MyCursor = Cursors.SizeNWSE; break;
                case Handle.TopRight: case Handle.BottomLeft: MyCursor = Cursors.SizeNESW; break;
                case Handle.Left: case Handle.Right: MyCursor = Cursors.SizeWE; break;
                case Handle.Top: case Handle.Bottom: MyCursor = Cursors.SizeNS; break;
                case Handle.Inside: MyCursor = Cursors.SizeAll; break;
                default: MyCursor = Cursors.Default; break;
            }
        }

        /// <summary>
        /// Moves the grabbed handle to the pointer, keeping the box within bounds, at least
        /// MinWidth by MinHeight, and at RadioScaling when IsRadioPaint. A step that can't keep
        /// those is refused.
        /// </summary>
        public void ChangeSizeRadio(MouseEventArgs e, Rectangle bounds)
        {
            Rectangle box = Resized(e.X, e.Y);
            if (bounds.Contains(box))
                Initialize(box.X, box.Y, box.Width, box.Height);
        }

        /// <summary>
        /// The same for a box drawn in its own PictureBox, whose pointer lies in the box's
        /// coordinates: the new size must stay within the PictureBox's parent.
        /// </summary>
        public void ChangeLittleSize(MouseEventArgs e, PictureBox box)
        {
            Rectangle resized = Resized(e.X, e.Y);
            Rectangle onParent = new Rectangle(box.Left + resized.X, box.Top + resized.Y, resized.Width, resized.Height);
            if (box.Parent == null || box.Parent.ClientRectangle.Contains(onParent))
                Initialize(resized.X, resized.Y, resized.Width, resized.Height);
        }

        private Rectangle Resized(int x, int y)
        {
            int left = X, top = Y, right = X + Width, bottom = Y + Height;
            if (handle == Handle.TopLeft || handle == Handle.Left || handle == Handle.BottomLeft) left = Math.Min(x, right - MinWidth);
            if (handle == Handle.TopRight || handle == Handle.Right || handle == Handle.BottomRight) right = Math.Max(x, left + MinWidth);
            if (handle == Handle.TopLeft || handle == Handle.Top || handle == Handle.TopRight) top = Math.Min(y, bottom - MinHeight);
            if (handle == Handle.BottomLeft || handle == Handle.Bottom || handle == Handle.BottomRight) bottom = Math.Max(y, top + MinHeight);
            if (IsRadioPaint && RadioScaling > 0)
            {
                if (handle == Handle.Top || handle == Handle.Bottom)
                {
                    int width = (int)Math.Round((bottom - top) * RadioScaling);
                    right = left + width;
                }
                else
                {
                    int height = (int)Math.Round((right - left) / RadioScaling);
                    if (handle == Handle.TopLeft || handle == Handle.TopRight) top = bottom - height;
                    else bottom = top + height;
                }
            }
            return new Rectangle(left, top, right - left, bottom - top);
        }
    }
}
