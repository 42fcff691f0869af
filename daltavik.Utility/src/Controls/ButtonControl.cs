/*
 * Draws a skinnable button whose face is picked from eight pictures by state (disabled, pressed,
 * hovered, idle), in a normal and a Change set. Mouse events on the control and on its caption
 * label both go through SetMouse, which updates the shared mouseOn and mouseDown flags and
 * invalidates. OnPaint then asks CurrentImage for a picture and stretches it over the control, or
 * paints a flat face with a border when it is null. The caption is recentred when its text, its
 * size or the control's size changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace daltavik.Controls
{
    /// <summary>
    /// 皮肤按钮: shows the picture of its mouse state, from the normal set or, when ButtonState
    /// is "Change", from the Change set. With no picture it draws a plain flat face.
    /// The caption label takes its own clicks; forms hook buttonText.Click beside Click.
    /// </summary>
    public class ButtonControl : UserControl
    {
        public Label buttonText;
        private string buttonState = "Normal";
        private bool mouseOn = false;
        private bool mouseDown = false;
        private bool labHint;
        private Image mouNormal;
        private Image mouMouseOn;
        private Image mouMouseDown;
        private Image mouDisabled;
        private Image mouNormalChange;
        private Image mouMouseOnChange;
        private Image mouMouseDownChange;
        private Image mouDisabledChange;

        public ButtonControl()
        {
            // UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw the whole
            // face in one buffered pass with no separate background erase, which keeps hover
            // changes from flickering.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            buttonText = new Label();
            buttonText.Name = "buttonText";
            buttonText.AutoSize = true;
            buttonText.BackColor = Color.Transparent;
            Controls.Add(buttonText);
            // The label sits over the middle of the button, so mouse events there reach the label
            // instead of the control; these handlers feed them into the same flags so hovering or
            // pressing the caption changes the face too.
            buttonText.MouseEnter += new EventHandler(buttonText_MouseEnter);
            buttonText.MouseLeave += new EventHandler(buttonText_MouseLeave);
            buttonText.MouseDown += new MouseEventHandler(buttonText_MouseDown);
            buttonText.MouseUp += new MouseEventHandler(buttonText_MouseUp);
            // AutoSize resizes the label when its text or font changes, so recentring here keeps
            // the caption centred after such changes.
            buttonText.SizeChanged += new EventHandler(buttonText_SizeChanged);
        }

        public string Caption
        {
            get { return buttonText.Text; }
            set
            {
                buttonText.Text = value;
                CenterCaption();
            }
        }

        /// <summary>
        /// "Normal" or "Change"; null counts as "Normal".
        /// </summary>
        public string ButtonState
        {
            get { return buttonState; }
            set
            {
                buttonState = value;
                Invalidate();
            }
        }

        public bool LabHint
        {
            get { return labHint; }
            set { labHint = value; }
        }

        /// <summary>
        /// The picture setters do not invalidate, so a new picture shows only at the next repaint.
        /// </summary>
        public Image MouNormal
        {
            get { return mouNormal; }
            set { mouNormal = value; }
        }

        public Image MouMouseOn
        {
            get { return mouMouseOn; }
            set { mouMouseOn = value; }
        }

        public Image MouMouseDown
        {
            get { return mouMouseDown; }
            set { mouMouseDown = value; }
        }

        public Image MouDisabled
        {
            get { return mouDisabled; }
            set { mouDisabled = value; }
        }

        public Image MouNormalChange
        {
            get { return mouNormalChange; }
            set { mouNormalChange = value; }
        }

        public Image MouMouseOnChange
        {
            get { return mouMouseOnChange; }
            set { mouMouseOnChange = value; }
        }

        public Image MouMouseDownChange
        {
            get { return mouMouseDownChange; }
            set { mouMouseDownChange = value; }
        }

        public Image MouDisabledChange
        {
            get { return mouDisabledChange; }
            set { mouDisabledChange = value; }
        }

        /// <summary>
        /// The picture for the current state, or null when the skin has none.
        /// </summary>
        private Image CurrentImage
        {
            get
            {
                bool change = buttonState == "Change";
                // The checks run in priority order: disabled beats pressed, and pressed beats
                // hovered. A disabled button whose mouseDown flag is still set shows its disabled
                // picture.
                if (!Enabled)
                {
                    return change ? mouDisabledChange : mouDisabled;
                }
                if (mouseDown)
                {
                    return change ? mouMouseDownChange : mouMouseDown;
                }
                if (mouseOn)
                {
                    return change ? mouMouseOnChange : mouMouseOn;
                }
                return change ? mouNormalChange : mouNormal;
            }
        }

        private void SetMouse(bool on, bool down)
        {
            mouseOn = on;
            mouseDown = down;
            Invalidate();
        }

        private void buttonText_MouseEnter(object sender, EventArgs e)
        {
            SetMouse(true, mouseDown);
        }

        private void buttonText_MouseLeave(object sender, EventArgs e)
        {
            // Moving off the label onto the button's own face keeps the hover look, because the
            // cursor is still inside ClientRectangle; moving past the edge clears it. A press ends
            // either way.
            SetMouse(ClientRectangle.Contains(PointToClient(Cursor.Position)), false);
        }

        private void buttonText_MouseDown(object sender, MouseEventArgs e)
        {
            SetMouse(true, true);
        }

        private void buttonText_MouseUp(object sender, MouseEventArgs e)
        {
            SetMouse(true, false);
        }

        private void buttonText_SizeChanged(object sender, EventArgs e)
        {
            CenterCaption();
        }

        private void CenterCaption()
        {
            // Takes half the spare room on each axis: a 30 by 13 label on an 80 by 24 button lands
            // at 25, 5. A label wider than the button gets a negative x and is clipped on both
            // sides.
            buttonText.Location = new Point((Width - buttonText.Width) / 2, (Height - buttonText.Height) / 2);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            CenterCaption();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            SetMouse(true, mouseDown);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving clears mouseDown as well, so a press dragged off the button shows the idle
            // face.
            SetMouse(false, false);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            SetMouse(true, true);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            SetMouse(mouseOn, false);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            buttonText.Enabled = Enabled;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image = CurrentImage;
            // The face is one pixel short in each direction because DrawRectangle covers width + 1
            // by height + 1 pixels. An 80 by 24 button gets a 79 by 23 face, so its border reaches
            // the last column and row.
            Rectangle face = new Rectangle(0, 0, Width - 1, Height - 1);
            if (image != null)
            {
                e.Graphics.DrawImage(image, ClientRectangle);
                // A picture fills the control, stretched to its size, and the flat face and border
                // are skipped.
                return;
            }
            // The flat colours follow the same priority as CurrentImage, but the Change state
            // tints only the idle face.
            Color back = Color.FromArgb(238, 238, 238);
            if (!Enabled)
            {
                back = Color.FromArgb(225, 225, 225);
            }
            else if (mouseDown)
            {
                back = Color.FromArgb(190, 205, 225);
            }
            else if (mouseOn)
            {
                back = Color.FromArgb(215, 228, 245);
            }
            else if (buttonState == "Change")
            {
                back = Color.FromArgb(200, 215, 235);
            }
            SolidBrush brush = new SolidBrush(back);
            e.Graphics.FillRectangle(brush, face);
            brush.Dispose();
            e.Graphics.DrawRectangle(Enabled ? Pens.Gray : Pens.Silver, face);
        }
    }
}
