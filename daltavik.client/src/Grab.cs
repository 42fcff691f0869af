/*
 * Takes a web address, downloads that page on a pool thread, finds absolute links ending in ".swf"
 * with a regex and lists each one as a checkable node in Swf_TreeView. Double-clicking a node
 * plays that link in a Flash control placed on MainImg. OK then downloads the previewed link to
 * ParamLists.DownLoadFilePath under a random name, hands the file to objFrequency and closes. The
 * Download button fetches every ticked link on another pool thread and reports the result through
 * DownLoadIco_Pic and DownLoadIng_Lable. Dragging MainImg or Profile_Lab moves the borderless
 * window through IsMoveMouseDown and MovePos, and right-clicks report the clicked control to the
 * window titled "SetSkinMainFrm".
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using daltavik.Controls;
using daltavik.Utility;
using AxShockwaveFlashObjects;
using System.Net;
using System.Threading;
using System.Text;

namespace daltavik.client
{
    public partial class Grab : Form
    {

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public Grab()
        {
            // Builds the controls first, because every following line hooks or reparents them.
            InitializeComponent();
            // DownLoad sets the status icon and label straight from a pool thread. Turning this
            // check off stops WinForms from throwing for those calls when a debugger is attached.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The form starts fully transparent. It only appears when a
            // WM_USER_CONSTANT_MAXIMIZESHOW message with wParam 0 starts timerOpacity.
            Opacity = 0;
            // Hooks right-clicks on each top-level control and on its direct children only, so
            // controls nested deeper are not hooked. This runs before the reparenting below, while
            // these controls are still children of the form.
            foreach (Control c in Controls)
            {
                c.MouseDown += c_MouseDown;
                if (c.HasChildren)
                {
                    foreach (Control ct in c.Controls)
                    {
                        ct.MouseDown += c_MouseDown;
                    }
                }
            }
            MouseDown += From_MouseDown;
            Fun.SetRangFrm(this); //圆角设置
            ElementObject obj = new ElementObject();
            obj.CurrLangStr = "en_us";
            obj.ActiveFrm = this;
            Fun.ChangLang(this, "");
            // Moves these controls into MainImg, so their locations are now relative to that
            // picture box and their transparent backgrounds show its image.
            Min_Btn.Parent = MainImg;
            Exit_Btn.Parent = MainImg;
            Grap_Btn.Parent = MainImg;
            OpenUrl_Label.Parent = MainImg;
            txtURL.Parent = MainImg;
            DownLoad_Btn.Parent = MainImg;
            DownLoadIco_Pic.Parent = MainImg;
            DownLoadIng_Lable.Parent = MainImg;
            DLM_Link.Parent = MainImg;
            OK_Btn.Parent = MainImg;
            Swf_webBrowser1.Parent = MainImg;
            Swf_TreeView.Parent = MainImg;
            Cancel_Btn.Parent = MainImg;
            // Clicks on each button's inner buttonText part go to the same handlers that the
            // designer wires to the outer button's Click.
            Grap_Btn.buttonText.Click += Grap_Btn_Click;
            OK_Btn.buttonText.Click += OK_Btn_Click;
            Cancel_Btn.buttonText.Click += Cancel_Btn_Click;
            // Gives Profile_Lab the same drag handlers as MainImg, so dragging either one moves
            // the window.
            Profile_Lab.MouseDown += MainImg_MouseDown;
            Profile_Lab.MouseUp += MainImg_MouseUp;
            Profile_Lab.MouseMove += MainImg_MouseMove;
            // Stays disabled until UpdateC(true) runs after a grab that succeeds.
            DownLoad_Btn.Enabled = false;
        }

        private void Grap_Load(object sender, EventArgs e)
        {
            Rectangle r = this.ClientRectangle;
            // Clips the window to its client rectangle with rounded corners, using an ellipse 10
            // wide and 12 high for each corner.
            APIWin32.SetWindowRgn(this.Handle, APIWin32.CreateRoundRectRgn(r.Left, r.Top, r.Right, r.Bottom, 10, 12), true);
        }

        private void Min_Btn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            // Application.Exit runs only when MsgBox.Show returns true for this question.
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2))
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// 窗体Shown事件处理函数。设置标签的父控件。
        /// </summary>
        /// <param name="sender">使用权柄</param>
        /// <param name="e">附加信息</param>
        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {
            // Moves the two labels into MainImg once the form is shown, after the constructor has
            // already moved the others.
            setLabeT(MainImg);
        }

        /// <summary>
        /// 设置标签的父控件
        /// </summary>
        /// <param name="MainImg">窗体主体内容</param>
        private void setLabeT(PictureBox MainImg)
        {
            Profile_Lab.Parent = MainImg;
            OutPath_Lab.Parent = MainImg;
        }

        #region 鼠标事件函数

        /// <summary>
        /// 窗体主体修改函数鼠标按下事件
        /// </summary>
        /// <param name="sender">使用权柄</param>
        /// <param name="e">包含产生鼠标事件的方法有关的信息的对象</param>
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.Y > -1)
                {
                    // Records the grab point in the coordinates of the control that was pressed.
                    IsMoveMouseDown = true;
                    MovePos.X = e.X;
                    MovePos.Y = e.Y;
                }
            }
        }

        /// <summary>
        /// 窗体主体修改函数鼠标移动事件
        /// </summary>
        /// <param name="sender">使用权柄</param>
        /// <param name="e">包含产生鼠标事件的方法有关的信息的对象</param>
        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMoveMouseDown)
            {
                // The control moves with the window, so the pointer's offset from the grab point
                // is how far the window must shift. For example, a grab at (50,10) and a move
                // event at (57,8) shift the window 7 right and 2 up.
                Left = Left + (e.X - MovePos.X);
                Top = Top + (e.Y - MovePos.Y);
            }
        }

        /// <summary>
        /// 窗体主体修改函数鼠标松开触发事件
        /// </summary>
        /// <param name="sender">使用权柄</param>
        /// <param name="e">包含产生鼠标事件的方法有关的信息的对象</param>
        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            IsMoveMouseDown = false;
        }

        #endregion

        /// <summary>
        /// 调用公共事件处理函数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">鼠标事件数据</param>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right-clicks send a message. It names the control and its type, and it finds
            // the form's own handle by looking up the window titled with Text.
            if (e.Button == MouseButtons.Right)
            {
                string ControlType = sender.GetType().Name;
                string controlName = string.Empty;
                Fun.getControlInfo(ControlType, sender, out controlName);
                WindowsSendMessage.TAGWINDOWSMESSAGE tagMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE { ControlName = controlName, ControlType = ControlType, FormName = Text, FormHandle = WindowsSendMessage.FindWindow(null, Text) };
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(tagMessage));
            }
        }

        /// <summary>
        /// form的鼠标按下事件处理函数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">鼠标事件数据</param>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Same message as c_MouseDown, but the control fields are null because the click
                // landed on the form itself.
                WindowsSendMessage.TAGWINDOWSMESSAGE tagMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE { ControlName = null, ControlType = null, FormName = Text, FormHandle = WindowsSendMessage.FindWindow(null, Text) };
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(tagMessage));
            }
        }

        /// <summary>
        /// 重载消息函数
        /// </summary>
        /// <param name="m">m</param>
        protected override void WndProc(ref Message m)
        {
            //改变皮肤所发送的消息
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN)
            {
                // A skin-change message reruns the constructor's corner and language setup, and
                // this message is not passed to base.
                Fun.SetRangFrm(this); //圆角设置
                ElementObject obj = new ElementObject();
                obj.CurrLangStr = "en_us";
                obj.ActiveFrm = this;
                Fun.ChangLang(this, "");
            }
            else
                base.WndProc(ref m);

            // This is checked after the message is handled. wParam 0 starts timerOpacity, whose
            // first tick makes the form opaque; 1 hides it again; any other value does nothing.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_CONSTANT_MAXIMIZESHOW)
            {
                switch (m.WParam.ToInt32())
                {
                    case 0:
                        timerOpacity.Start();
                        break;
                    case 1:
                        Opacity = 0;
                        break;
                }
            }
        }
        private delegate int MyGrabSwfDelegate(TreeNode tn);

        private void DLM_Link_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("Iexplore.exe", "http://www.vendor.example/");
        }
        private void Grap_Btn_Click(object sender, EventArgs e)
        {
            // The tree is cleared before the input is checked, so even rejected input empties the
            // previous list.
            Swf_TreeView.Nodes.Clear();

            if (string.IsNullOrEmpty(txtURL.Text))
            {
                MsgBox.Show("Information", "Please input a Web address", 1);
            }
            else
            {
                URL = txtURL.Text.Contains("http://") ? txtURL.Text : "http://" + txtURL.Text;
                if (!reWeb.Match(URL).Success)
                {
                    MsgBox.Show("Information", "Invalid URL, retype please.", 1);
                }
                else
                {
                    DownLoad_Btn.Enabled = false;
                    Swf_TreeView.Visible = true;
                    DownLoadIco_Pic.Image = Properties.Resources.loadin;
                    DownLoadIng_Lable.Text = "Downloading．．．";
                    DownLoadIng_Lable.Visible = true;
                    DownLoadIco_Pic.Visible = true;
                    // OK stays disabled until a node is double-clicked to start a preview.
                    OK_Btn.Enabled = false;
                    WaitCallback waitCallBack = GrabSwf;
                    // GrabSwf runs on a pool thread and sends its results back through Invoke.
                    ThreadPool.QueueUserWorkItem(waitCallBack);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from GrabSwf. true enables Download, and false only
        /// shows the error state.
        /// </summary>
        private void UpdateC(bool isC)
        {
            if (isC)
            {
                DownLoad_Btn.Enabled = true;
                DownLoadIco_Pic.Image = Properties.Resources.Correct;
                DownLoadIng_Lable.Text = "Download successfully";
            }
            else
            {
                DownLoadIco_Pic.Image = Properties.Resources.error_39;
                DownLoadIng_Lable.Text = "Download unsuccessfully";
            }
        }

        private delegate void UpdateControl(bool isCreateGrab);
        private Regex reWeb = new Regex(@"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?");//匹配网址的正则表达式
        private string URL = string.Empty;

        private void GrabSwf(object o)
        {
            string ErrMessage = string.Empty;
            try
            {
                string chr = @"((http:)|[\w/=]|\.)+[\w-]+(/[\w./?%&=]*)*\.swf";//设置截取的数据
                string url = URL;
                Regex re = new Regex(@"http://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)*\.swf", RegexOptions.IgnoreCase | RegexOptions.Multiline);

                WebClient wc = new WebClient();
                // A failed request throws here, and the catch below turns it into the error state.
                byte[] objData = wc.DownloadData(url);//将要截取的页面加载为对象
                wc.Dispose();

                string html = Encoding.UTF8.GetString(objData);
                MatchCollection mc = re.Matches(html);

                // Each match becomes one node, with the link as both its name and its text, so a
                // link that appears twice on the page gives two nodes.
                for (int i = 0; i < mc.Count; i++)
                {
                    TreeNode webNode = new TreeNode();
                    webNode.Name = mc[i].Value;
                    webNode.Text = mc[i].Value;
                    // Nodes.Add(TreeNode) returns the new index, which fits MyGrabSwfDelegate, and
                    // Invoke makes the add run on the UI thread.
                    Swf_TreeView.Invoke(new MyGrabSwfDelegate(Swf_TreeView.Nodes.Add), webNode); //将字符串添加到树型列表的节点上
                }
            }
            catch (Exception ex)
            {
                ErrMessage = ex.Message;
            }
            // Success here only means that no exception was thrown, so a page with no matches
            // still reports success with an empty tree.
            if (!string.IsNullOrEmpty(ErrMessage))
            {
                UpdateControl uc = UpdateC;
                this.Invoke(uc, false);
            }
            else
            {
                UpdateControl uc = UpdateC;
                this.Invoke(uc, true);
            }
        }



        private void Swf_TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            OK_Btn.Enabled = true;

            //初始化一个视频控件
            // The designer's container keeps its timer, to be disposed with the form.
            this.components = this.components ?? new System.ComponentModel.Container();
            // Supplies the saved state of the Flash control under the key "UrlFalsh.OcxState".
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grab));
            // A new player is made on every double-click, placed on MainImg and brought to the
            // front; the player of an earlier preview goes.
            foreach (Control oldPlayer in MainImg.Controls.Find("UrlFalsh", false))
            {
                // Find with false searches only MainImg's direct children, which is where each new
                // player ends up.
                oldPlayer.Dispose();
            }
            AxShockwaveFlashObjects.AxShockwaveFlash MediaPlayer = new AxShockwaveFlashObjects.AxShockwaveFlash();
            ((System.ComponentModel.ISupportInitialize)(MediaPlayer)).BeginInit();
            this.SuspendLayout();
            // The player is added to the form's controls inside BeginInit/EndInit, and only later
            // moved into MainImg.
            this.Controls.Add(MediaPlayer);
            ((System.ComponentModel.ISupportInitialize)(MediaPlayer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            MediaPlayer.Enabled = true;
            MediaPlayer.Location = new System.Drawing.Point(234, 82);
            MediaPlayer.Name = "UrlFalsh";
            MediaPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("UrlFalsh.OcxState")));
            MediaPlayer.Size = new System.Drawing.Size(336, 249);
            MediaPlayer.TabIndex = 154;
            MediaPlayer.Visible = true;
            MediaPlayer.Parent = MainImg;
            MediaPlayer.BringToFront();
            // Movie is the link text of the node that was double-clicked.
            MediaPlayer.Movie = e.Node.Text;
            MediaPlayer.Play();
            // IsOK and CurrentSwfUrl keep the previewed link for OK_Btn_Click.
            IsOK = true;
            CurrentSwfUrl = e.Node.Text;
        }
        private string CurrentSwfUrl = string.Empty;

        private void OK_Btn_Click(object sender, EventArgs e)
        {

            if (IsOK)
            {
                // r.Next returns 0 to 99999, so 4821 gives DownLoadFilePath + "4821.swf". The name
                // is appended to DownLoadFilePath directly.
                string Path = ParamLists.DownLoadFilePath + r.Next(0, 100000) + ".swf";
                int i = APIWin32.URLDownloadToFile(null, CurrentSwfUrl, Path, 0, IntPtr.Zero);
                // URLDownloadToFile returns 0 on success. Any other result leaves the form open
                // and shows no message.
                if (i == 0)
                {
                    objFrequency.CreatNewFlash(Path);
                    // Closes this form before showing objFrequency again and restarting its scroll
                    // timer.
                    Close();
                    objFrequency.Visible = true;
                    objFrequency.Scoll_timer.Start();
                    objFrequency.objFlashMsg.Visible = true;
                    objFrequency.CheckFullView_Btn.Visible = false;
                    objFrequency.CheckFullView_Label.Visible = false;
                }
            }
            else
            {
                MsgBox.Show("Information", "Loading flash failed.", 1);
            }

        }

        private void DownLoad_Btn_Click(object sender, EventArgs e)
        {
            DownLoadIco_Pic.Image = Properties.Resources.loadin;
            DownLoadIng_Lable.Text = "Downloading．．．";
            WaitCallback waitCallBack = DownLoad;
            // The pool thread works on the links as they are now: Grab may clear the tree meanwhile.
            TreeNode[] nodes = new TreeNode[Swf_TreeView.Nodes.Count];
            Swf_TreeView.Nodes.CopyTo(nodes, 0);
            ThreadPool.QueueUserWorkItem(waitCallBack, nodes);
        }

        private void DownLoad(object o)
        {
            // isErr 0 means every ticked link downloaded, 1 means one download failed, and 2 means
            // nothing was ticked.
            TreeNode[] nodes = (TreeNode[])o;
            int isErr = 0;
            int currC = 0;
            for (int i = 0; i < nodes.Length; i++)
            {
                if (nodes[i].Checked)
                {
                    // File names here get a "swf" prefix before the random number, unlike the name
                    // OK builds.
                    string Path = ParamLists.DownLoadFilePath + "swf" + r.Next(0, 100000) + ".swf";
                    int k = APIWin32.URLDownloadToFile(null, nodes[i].Text.ToString(), Path, 0, IntPtr.Zero);
                    if (k != 0)
                    {
                        isErr = 1;
                        // Stops at the first failure, so any ticked links after it are not
                        // fetched.
                        break;
                    }
                }
                else
                {
                    // With 3 nodes and none ticked, currC reaches 3 and isErr becomes 2. An empty
                    // array skips the loop and reports success.
                    currC++;
                    // currC counts unticked nodes, so it reaches Length only when none is ticked.
                    if (currC == nodes.Length)
                        isErr = 2;
                }
            }
            // These status updates run on the pool thread, which relies on the check turned off in
            // the constructor.
            if (isErr == 0)
            {
                DownLoadIco_Pic.Image = Properties.Resources.Correct;
                DownLoadIng_Lable.Text = "Download successfully";
                MsgBox.Show("Information", "Download completion", 6);
            }
            else if (isErr == 1)
            {
                DownLoadIco_Pic.Image = Properties.Resources.error_39;
                DownLoadIng_Lable.Text = "Download unsuccessfully";
            }
            else
            {
                DownLoadIco_Pic.Image = Properties.Resources.error_39;
                DownLoadIng_Lable.Text = "Download unsuccessfully";
                MsgBox.Show("Information", "No flash was selected, select flash to download.", 1);
            }

        }

        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            // Closes without loading anything, then shows objFrequency again the same way OK does.
            Close();
            objFrequency.objFlashMsg.Visible = true;
            objFrequency.Scoll_timer.Start();
            objFrequency.Visible = true;
            objFrequency.Show();

        }

        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            // A single tick makes the form fully opaque, and the timer then stops itself.
            Opacity = 1;
            timerOpacity.Stop();
        }
        #region 变量
        /// <summary>
        /// Read by OK and Cancel with no null check, so the caller sets it before either one is
        /// clicked.
        /// </summary>
        public SWFConverter objFrequency;
        /// <summary>
        /// One shared generator supplies the random file names for both OK and DownLoad.
        /// </summary>
        Random r = new Random();
        /// <summary>
        /// Set while the left button is held down on MainImg or Profile_Lab, and cleared on mouse
        /// up.
        /// </summary>
        bool IsMoveMouseDown;
        Point MovePos;
        #endregion
    }
}
