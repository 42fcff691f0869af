/*
 * Shows a borderless About window that starts fully transparent and is made visible only when a
 * WM_USER_CONSTANT_MAXIMIZESHOW message arrives with WParam 0. The constructor applies language
 * and layout through Fun, reparents the labels and buttons onto MainImg, and wires mouse handlers.
 * Left-dragging MainImg or Profile_Lab moves the window, using the shared MovePos and
 * IsMoveMouseDown fields. Right-clicking any control or the form sends a WM_COPYDATA-style struct
 * that describes the click to the window titled "SetSkinMainFrm". WM_USER_LOAD_SKIN re-runs the
 * language setup.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using daltavik.Controls;
using daltavik.Utility;

namespace daltavik.client
{
    public partial class About : Form
    {
        /// <summary>
        /// Pointer position within the dragged control when the left button went down;
        /// MainImg_MouseMove measures each move against it.
        /// </summary>
        private Point MovePos;
        /// <summary>
        /// Set on a left press and cleared on any button release; the window follows the pointer
        /// only while it is true.
        /// </summary>
        private bool  IsMoveMouseDown;
        public About()
        {
            InitializeComponent();
            // The window stays invisible until the MAXIMIZESHOW message starts timerOpacity.
            this.Opacity = 0;
            // The hook reaches only top-level controls and their direct children; grandchildren
            // never report right-clicks.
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
            //多语言处理
            Fun.SetRangFrm(this);
            ElementObject eo = new ElementObject();
            eo.CurrLangStr = "en_us";
            eo.ActiveFrm = this;
            Fun.ChangLang(this, "");
            ((Control)Min_Btn).Parent = MainImg;
            ((Control)Exit_Btn).Parent = MainImg;
            // These controls now draw over MainImg rather than the form, so their Transparent
            // backgrounds show the image behind them.
            Version_Lable.Parent = MainImg;
            Support_Lable.Parent = MainImg;
            Regnow_ll.Parent = MainImg;
            Message_Lable.Parent = MainImg;
            Homepage_Label.Parent = MainImg;
            HomePage_LL.Parent = MainImg;

            // Profile_Lab also acts as a drag handle, sharing MainImg's drag state.
            Profile_Lab.MouseDown += new MouseEventHandler(MainImg_MouseDown);
            Profile_Lab.MouseUp += new MouseEventHandler(MainImg_MouseUp);
            Profile_Lab.MouseMove += new MouseEventHandler(MainImg_MouseMove);

            // ParamLists supplies both values; e.g. "Version:" + version + " Build " + build time.
            Version_Lable.Text = "Version:" + ParamLists.Version + " Build " + ParamLists.CreateTime;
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
            setLabeT(MainImg);
        }

        /// <summary>
        /// Runs on Shown, so these two labels are reparented later than the controls moved in the
        /// constructor.
        /// </summary>
        private void setLabeT(PictureBox MainImg)
        {
            Profile_Lab.Parent  = MainImg;
            OutPath_Lab.Parent  = MainImg;
        }

        void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Client Y is always at least 0 for a press inside the control, so this check
                // passes for any normal click.
                if (e.Y > -1)
                {
                    this.IsMoveMouseDown = true;
                    this.MovePos.X = e.X;
                    this.MovePos.Y = e.Y;
                }
            }
        }
        void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMoveMouseDown)
            {
                // The dragged control moves with the form, so the offset resets each time. E.g.
                // press at (10,5), move to (14,8): the form shifts 4 right and 3 down, and the
                // pointer is back at (10,5) in the control.
                this.Left += e.X - this.MovePos.X;
                this.Top += e.Y - this.MovePos.Y;
            }
        }
        void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsMoveMouseDown = false;
        }

        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The type name and the name that Fun.getControlInfo returns tell the receiver
                // which control was clicked.
                string ControlType = sender.GetType().Name;
                string ControlName = "";
                Fun.getControlInfo(ControlType, sender, out  ControlName);
                WindowsSendMessage.TAGWINDOWSMESSAGE sendStruct = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                sendStruct.ControlName = ControlName;
                sendStruct.ControlType = ControlType;
                sendStruct.FormName = this.Text;
                // Both windows are looked up by caption, so this depends on this.Text matching the
                // title of exactly this window.
                sendStruct.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(sendStruct));
            }
        }
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Same message as c_MouseDown, but the null control fields mark a click on the
                // form itself.
                WindowsSendMessage.TAGWINDOWSMESSAGE sendStruct = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                sendStruct.ControlName = null;
                sendStruct.ControlType = null;
                sendStruct.FormName = this.Text;
                sendStruct.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(sendStruct));
            }
        }
        /// <summary>
        /// 多语言变更信息事件
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The load-skin message reloads the captions and skips base here. It still reaches base
            // at the end, after the reload.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN)
            {
                Fun.SetRangFrm(this);
                ElementObject eo = new ElementObject();
                eo.CurrLangStr = "en_us";
                eo.ActiveFrm = this;
                Fun.ChangLang(this, "");
            }
            else
            {
                base.WndProc(ref m);//这句话一定要加上
            }
            //再添加判断消息
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_CONSTANT_MAXIMIZESHOW)
            {
                // For this message base.WndProc has already run in the else branch; WParam values
                // other than 0 and 1 are ignored.
                switch (m.WParam.ToInt32())
                {
                    case 0:
                        this.timerOpacity.Start();
                        break;
                    case 1:
                        // Hides the window without closing it, so a later WParam 0 can show it
                        // again.
                        this.Opacity = 0;
                        break;

                }
            }
            else if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN)
            {
                base.WndProc(ref m);//这句话一定要加上
            }
        }

        private void Regnow_ll_Click(object sender, EventArgs e)
        {
            // Opens the support page in Internet Explorer, passing the address as the argument.
            Process.Start("Iexplore.exe", "http://www.vendor-site.example/support-center/");
        }

        private void About_Load(object sender, EventArgs e)
        {
            Rectangle rect = this.ClientRectangle;
            // Clips the window to its client rectangle with rounded corners (12×12 ellipse), since
            // the form has no border.
            APIWin32.SetWindowRgn(this.Handle, APIWin32.CreateRoundRectRgn(rect.Left, rect.Top, rect.Right, rect.Bottom, 12, 12), true);
        }

        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            // One-shot: the first tick makes the window opaque and stops the timer.
            this.Opacity = 1;
            this.timerOpacity.Stop();
        }

        private void HomePage_LL_Click(object sender, EventArgs e)
        {
            // Opens the product homepage in Internet Explorer in the same way.
            Process.Start("Iexplore.exe", "http://www.vendor-site.example/swf-video-converter/");
        }
    }
}
