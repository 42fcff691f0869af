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

        public ButtonControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            buttonText = new Label();
            buttonText.Name = "buttonText";
            buttonText.AutoSize = true;
            buttonText.BackColor = Color.Transparent;
            Controls.Add(buttonText);
            buttonText.MouseEnter += delegate { SetMouse(true, mouseDown); };
            buttonText.MouseLeave += delegate { SetMouse(ClientRectangle.Contains(PointToClient(Cursor.Position)), false); };
            buttonText.MouseDown += delegate { SetMouse(true, true); };
            buttonText.MouseUp += delegate { SetMouse(true, false); };
            buttonText.SizeChanged += delegate { CenterCaption(); };
        }

        public string Caption
        {
            get { return buttonText.Text; }
            set { buttonText.Text = value; CenterCaption(); }
        }

        /// <summary>
        /// "Normal" or "Change"; null counts as "Normal".
        /// </summary>
        public string ButtonState
        {
            get { return buttonState; }
            set { buttonState = value; Invalidate(); }
        }

        public bool LabHint { get; set; }

        public Image MouNormal { get; set; }
        public Image MouMouseOn { get; set; }
        public Image MouMouseDown { get; set; }
        public Image MouDisabled { get; set; }
        public Image MouNormalChange { get; set; }
        public Image MouMouseOnChange { get; set; }
        public Image MouMouseDownChange { get; set; }
        public Image MouDisabledChange { get; set; }

        /// <summary>
        /// The picture for the current state, or null when the skin has none.
        /// </summary>
        private Image CurrentImage
        {
            get
            {
                bool change = buttonState == "Change";
                if (!Enabled) return change ? MouDisabledChange : MouDisabled;
                if (mouseDown) return change ? MouMouseDownChange : MouMouseDown;
                if (mouseOn) return change ? MouMouseOnChange : MouMouseOn;
                return change ? MouNormalChange : MouNormal;
            }
        }

        private void SetMouse(bool on, bool down)
        {
            mouseOn = on;
            mouseDown = down;
            Invalidate();
        }

        private void CenterCaption()
        {
            buttonText.Location = new Point((Width - buttonText.Width) / 2, (Height - buttonText.Height) / 2);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            CenterCaption();
        }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); SetMouse(true, mouseDown); }
        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); SetMouse(false, false); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); SetMouse(true, true); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); SetMouse(mouseOn, false); }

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
            Rectangle face = new Rectangle(0, 0, Width - 1, Height - 1);
            if (image != null)
            {
                e.Graphics.DrawImage(image, ClientRectangle);
                return;
            }
            Color back = !Enabled ? Color.FromArgb(225, 225, 225)
                : mouseDown ? Color.FromArgb(190, 205, 225)
                : mouseOn ? Color.FromArgb(215, 228, 245)
                : buttonState == "Change" ? Color.FromArgb(200, 215, 235) : Color.FromArgb(238, 238, 238);
            using (SolidBrush brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, face);
            e.Graphics.DrawRectangle(Enabled ? Pens.Gray : Pens.Silver, face);
        }
    }
}
