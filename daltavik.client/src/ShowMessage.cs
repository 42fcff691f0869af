/*
 * A borderless message dialog with rounded corners that shows a title and body, lays out one of
 * several button sets chosen by an integer code, and records the user's choice in public fields
 * that the caller reads after the form closes. The constructor moves the visible controls onto the
 * MainImg picture box. A left drag on that image or on Profile_Lab moves the window. A right click
 * on the form or a hooked control sends message code 1900, describing the click, to a window
 * titled "SetSkinMainFrm". The form starts fully transparent, and WndProc either reapplies skin
 * and language or makes it opaque or transparent again, depending on custom window messages.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using daltavik.Controls;

using daltavik.Utility;

using System.Diagnostics;
using System.Drawing.Imaging;

namespace daltavik.client
{
    public partial class ShowMessage : Form
    {
        /// <summary>
        /// Only the Yes, No and Cancel handlers change this, so closing by Escape, Exit_Btn or
        /// Confirm_btn leaves it at "Cancel" unless it was changed before.
        /// </summary>
        public string MsgResult = "Cancel";
        /// <summary>
        /// Set true by Yes and Confirm and false by No; Cancel and the other ways of closing leave
        /// it unchanged.
        /// </summary>
        public bool isYES = false;

        public ShowMessage()
        {
            // Must run first, because the hooking loop and the reparenting below use the controls
            // it creates.
            InitializeComponent();

            //////////////////////////for新皮肤设置/////////////////////////
            this.Opacity = 0;

            // Only top-level controls and their direct children get c_MouseDown; deeper
            // descendants do not. The loop runs before the reparenting, so controls later moved
            // under MainImg keep their handler.
            foreach (Control c in this.Controls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);

                if (c.HasChildren)
                {
                    foreach (Control cc in c.Controls)
                    {
                        cc.MouseDown += new MouseEventHandler(c_MouseDown);
                    }
                }
            }
            this.MouseDown += new MouseEventHandler(From_MouseDown);

            // The same three steps run again when WndProc receives WM_USER_LOAD_SKIN.
            Fun.SetRangFrm(this);
            ElementObject eo = new ElementObject();
            eo.CurrLangStr = "en_us";
            eo.ActiveFrm = this;
            Fun.ChangLang(this, "");

            // After a control is reparented, its Transparent back colour paints MainImg behind it.
            // Its Location keeps the same value but is now measured from MainImg's corner.
            this.Min_Btn.Parent = this.MainImg;
            this.Exit_Btn.Parent = this.MainImg;
            this.pictureBox1.Parent = this.MainImg;
            this.pictureBox2.Parent = this.MainImg;
            this.textBoxTitle.Parent = this.MainImg;
            this.textBoxMessage.Parent = this.MainImg;

            this.Yes_Btn.Parent = this.MainImg;
            this.No_Btn.Parent = this.MainImg;
            this.Cancel_Btn.Parent = this.MainImg;
            this.Confirm_btn.Parent = this.MainImg;

            this.txtFilePath.Parent = this.MainImg;
            this.Open_Btn.Parent = this.MainImg;

            // The form's back colour equals its TransparencyKey, so any area left showing that
            // colour becomes see-through.
            this.MainImg.BackColor = System.Drawing.Color.Transparent;

            // The same result handlers are also attached to each button's buttonText child, so a
            // click on that child also picks the result.
            this.Yes_Btn.buttonText.Click += new EventHandler(Yes_Btn_Click);
            this.No_Btn.buttonText.Click += new EventHandler(No_Btn_Click);
            this.Cancel_Btn.buttonText.Click += new EventHandler(Cancel_Btn_Click);
            this.Confirm_btn.buttonText.Click += new EventHandler(Confirm_btn_Click);

            // Hooking the drag handlers here lets a drag that starts on this label also move the
            // window.
            this.Profile_Lab.MouseDown += new MouseEventHandler(MainImg_MouseDown);
            this.Profile_Lab.MouseUp += new MouseEventHandler(MainImg_MouseUp);
            this.Profile_Lab.MouseMove += new MouseEventHandler(MainImg_MouseMove);
        }

        /// <summary>
        /// Write-only: the setter copies the value into the title label and nothing reads it back.
        /// </summary>
        public string MessageTitle
        {
            set
            {
                this.textBoxTitle.Text = value;
            }
        }

        public string MessageBody
        {
            set
            {
                this.textBoxMessage.Text = value;
            }
        }

        /// <summary>
        /// 设置控件互相的显示情况
        /// </summary>
        public int MessageButton
        {
            // Codes: 2 shows Yes/No, 3 shows Yes/No/Cancel, 1 and 5 show Confirm and differ only
            // in which icon box is visible, and 4 and 6 show an OK button with a read-only path
            // box. Any other value leaves the designer layout in place.
            set
            {
                if (value == 2)//yes no
                {
                    this.Yes_Btn.Visible = true;
                    this.No_Btn.Visible = true;
                    this.Confirm_btn.Visible = false;

                    // Yes must take No's old spot before No moves. At designer positions, Yes
                    // moves from (104,136) to (211,135) and No moves to (297,136). Setting 2 a
                    // second time would put both buttons at (297,136).
                    this.Yes_Btn.Location = this.No_Btn.Location;
                    this.No_Btn.Location = Cancel_Btn.Location;

                    this.Cancel_Btn.Visible = false;

                    this.pictureBox1.Visible = false;
                    this.pictureBox2.Visible = true;
                    //文本
                    this.txtFilePath.Visible = false;
                    this.Open_Btn.Visible = false;
                }
                if (value == 1)//sure
                {
                    this.Yes_Btn.Visible = false;
                    this.No_Btn.Visible = false;
                    this.Cancel_Btn.Visible = false;

                    this.Confirm_btn.Visible = true;
                    this.pictureBox2.Visible = true;
                    this.pictureBox1.Visible = false;
                    //文本
                    this.txtFilePath.Visible = false;
                    this.Open_Btn.Visible = false;
                }

                if (value == 5)//Confirm
                {
                    this.Yes_Btn.Visible = false;
                    this.No_Btn.Visible = false;
                    this.Cancel_Btn.Visible = false;

                    this.Confirm_btn.Visible = true;
                    this.pictureBox2.Visible = false;
                    this.pictureBox1.Visible = true;
                    //文本
                    this.txtFilePath.Visible = false;
                    this.Open_Btn.Visible = false;
                }

                if (value == 3)//yes no cancel
                {
                    this.Yes_Btn.Visible = true;
                    this.No_Btn.Visible = true;
                    this.Cancel_Btn.Visible = true;

                    this.Confirm_btn.Visible = false;

                    this.pictureBox1.Visible = false;
                    this.pictureBox2.Visible = true;
                    //文本
                    this.txtFilePath.Visible = false;
                    this.Open_Btn.Visible = false;
                }

                if (value == 4)
                {
                    this.Yes_Btn.Visible = false;
                    this.No_Btn.Visible = false;
                    this.Cancel_Btn.Visible = false;

                    // Centres the caption inside the button. At the designer size of 53x24 with a
                    // 20x12 caption, Top is (24-12)/2 = 6 and Left is (53-20)/2 = 16.
                    this.Confirm_btn.buttonText.Text = "OK";
                    this.Confirm_btn.buttonText.Top = (this.Confirm_btn.Height - this.Confirm_btn.buttonText.Height) / 2;
                    this.Confirm_btn.buttonText.Left = (this.Confirm_btn.Width - this.Confirm_btn.buttonText.Width) / 2;
                    this.Confirm_btn.Visible = true;
                    this.pictureBox2.Visible = false;
                    this.pictureBox1.Visible = true;
                    //文本
                    this.txtFilePath.Visible = true;
                    this.txtFilePath.Enabled = true;
                    // The box is enabled but read-only, so the text can be selected and copied but
                    // not edited.
                    this.txtFilePath.ReadOnly = true;
                    this.txtFilePath.Text = ParamLists.ConvertPath;
                    this.Open_Btn.Visible = true;
                    // Puts the message label at the bottom of the z-order, so where it overlaps
                    // its MainImg siblings, the path box and button draw above it.
                    this.textBoxMessage.SendToBack();
                }

                // Same layout as code 4, but it shows ParamLists.DownLoadFilePath instead of
                // ConvertPath.
                if (value == 6)
                {
                    this.Yes_Btn.Visible = false;
                    this.No_Btn.Visible = false;
                    this.Cancel_Btn.Visible = false;

                    this.Confirm_btn.buttonText.Text = "OK";
                    this.Confirm_btn.buttonText.Top = (this.Confirm_btn.Height - this.Confirm_btn.buttonText.Height) / 2;
                    this.Confirm_btn.buttonText.Left = (this.Confirm_btn.Width - this.Confirm_btn.buttonText.Width) / 2;
                    this.Confirm_btn.Visible = true;
                    this.pictureBox2.Visible = false;
                    this.pictureBox1.Visible = true;
                    //文本
                    this.txtFilePath.Visible = true;
                    this.txtFilePath.Enabled = true;
                    this.txtFilePath.ReadOnly = true;
                    this.txtFilePath.Text = ParamLists.DownLoadFilePath;
                    this.Open_Btn.Visible = true;
                    this.textBoxMessage.SendToBack();
                }
            }
        }

        private void ShowMsgfrm_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void ShowMsgfrm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form without touching MsgResult or isYES.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void ShowMsgfrm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void Yes_Btn_Click(object sender, EventArgs e)
        {
            this.isYES = true;
            this.MsgResult = "Yes";
            this.Close();
        }

        private void No_Btn_Click(object sender, EventArgs e)
        {
            this.isYES = false;
            this.MsgResult = "No";
            this.Close();
        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            this.MsgResult = "Cancel";
            this.Close();
        }

        /// <summary>
        /// MsgResult is not set here, so after Confirm a caller should test isYES rather than
        /// MsgResult.
        /// </summary>
        private void Confirm_btn_Click(object sender, EventArgs e)
        {
            this.isYES = true;
            this.Close();
        }

        private void Min_Btn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so these two labels join MainImg later than the controls
            // moved in the constructor.
            setLabeT(MainImg);
        }

        private void setLabeT(PictureBox MainImg)
        {
            this.Profile_Lab.Parent = this.MainImg;
            this.OutPath_Lab.Parent = this.MainImg;
        }

        #region QQ

        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Describes the form itself; ControlName and ControlType stay null to tell it
                // apart from the control clicks sent by c_MouseDown.
                WindowsSendMessage.TAGWINDOWSMESSAGE pMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                pMessage.ControlName = null;
                pMessage.ControlType = null;
                pMessage.FormName = this.Text;
                // The handle is looked up by window title, which is this form's Text
                // ("ShowMessage" unless changed).
                pMessage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(pMessage));
            }
        }
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A drag starts only when the press has a Y position of zero or more.
                if (e.Y > -1)
                {
                    IsMoveMouseDown = true;
                    MovePos.X = e.X;
                    MovePos.Y = e.Y;
                }
            }
        }
        /// <summary>
        /// The press point, measured from the top-left corner of the control that raised MouseDown.
        /// </summary>
        private Point MovePos;
        private bool IsMoveMouseDown;
        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMoveMouseDown)
            {
                // Moves the window by how far the pointer has moved from the press point. With a
                // press at (30,10) and a move at (35,12), the window shifts by 5 right and 2 down,
                // which brings the pointer back to the press point within the control.
                this.Left += e.X - MovePos.X;
                this.Top += e.Y - MovePos.Y;
            }
        }

        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            IsMoveMouseDown = false;
        }
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The short class name of the control, such as "Label", goes in the message
                // together with the name that Fun.getControlInfo fills in.
                string ControlType = sender.GetType().Name;
                string ControlName = string.Empty;
                Fun.getControlInfo(ControlType, sender, out ControlName);
                WindowsSendMessage.TAGWINDOWSMESSAGE pMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                pMessage.ControlName = ControlName;
                pMessage.ControlType = ControlType;
                pMessage.FormName = this.Text;
                pMessage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(pMessage));
            }
        }

        #endregion
        protected override void WndProc(ref Message m)
        {
            // The skin message returns early without calling base.WndProc; every other message
            // reaches base first.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN)//换肤
            {
                Fun.SetRangFrm(this);
                ElementObject eo = new ElementObject();
                eo.CurrLangStr = "en_us";
                eo.ActiveFrm = this;
                Fun.ChangLang(this, "");
                return;
            }
            else
            {
                base.WndProc(ref m);
            }

            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_CONSTANT_MAXIMIZESHOW)  //窗口大小发生改变 
            {
                // wParam 0 starts the timer that makes the form opaque, and 1 makes it transparent
                // again. Any other value does nothing.
                switch (m.WParam.ToInt32()) //state为窗口大小的改变后的是最大化，还是最小化，还是正常
                {
                    case 0:
                        this.timerOpacity.Start();
                        break;
                    case 1:
                        this.Opacity = 0;
                        break;
                }
                return;
            }
        }

        private void Open_Btn_Click(object sender, EventArgs e)
        {
            // The path is wrapped in quotes so that spaces in it do not split the argument; its
            // trailing backslash is dropped, or it would escape the closing quote.
            Process.Start("explorer.exe", "\"" + this.txtFilePath.Text.TrimEnd('\\') + "\"");
        }

        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            // The timer runs at a 1 ms interval, but the first tick sets full opacity and stops
            // it, so the form appears in one step rather than fading in.
            this.Opacity = 1;
            timerOpacity.Stop();
        }

        private void ShowMessage_Load(object sender, EventArgs e)
        {
            Rectangle ClientSize = this.ClientRectangle;
            // The form has no border, so the client rectangle covers the whole window; the window
            // region is clipped to it with corner ellipses 10 wide and 12 high.
            APIWin32.SetWindowRgn(this.Handle, APIWin32.CreateRoundRectRgn(ClientSize.Left, ClientSize.Top, ClientSize.Right, ClientSize.Bottom, 10, 12), true);//设置圆角

        }
    }
}
