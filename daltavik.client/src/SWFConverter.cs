/*
 * Loads an SWF file, reads its header through native calls and plays it inside a panel of a
 * borderless window, then hands off to the crop, grab, option and register dialogs. Opening a file
 * runs the dialog on a separate STA thread, which posts CreatNewFlash back to the UI thread.
 * CreatNewFlash fills the shared ParamLists fields, builds the native parameter block in unmanaged
 * memory and starts the player. Play, Pause and Stop swap Play_Btn and Pause_Btn and set IsStop;
 * after a stop, Play rebuilds the player from the kept block. A companion FlashMsg window shows
 * the SWF details and slides between a folded and an unfolded position on timer ticks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static daltavik.Utility.XSwfPlayerforWin;
using daltavik.Utility;
using System.Threading;

namespace daltavik.client
{
    public class SWFConverter : Form
    {

        #region 变量定义

        /// <summary>
        /// 是否折叠(True折叠状态；False伸展状态)
        /// </summary>
        public bool IsFold = true;

        /// <summary>
        /// Mouse position inside the pressed control at the start of a drag. MainImg_MouseMove
        /// subtracts it from later positions to get how far to move the form.
        /// </summary>
        private Point MovePos = new Point();

        /// <summary>
        /// Set by a left press on MainImg or Profile_Lab and cleared on release. While it is true,
        /// mouse moves drag the whole form.
        /// </summary>
        private bool IsMoveMouseDown = false;

        private string ScollDirection = "Right";

        private int ScollWidth = 0;

        /// <summary>
        /// Horizontal offset of the last drag step, written on every move while dragging.
        /// </summary>
        private int WindowsMoveW;

        /// <summary>
        /// Vertical offset of the last drag step, written on every move while dragging.
        /// </summary>
        private int WindowsMoveH;

        /// <summary>
        /// Follows the watermark preview toggle. When true, flashplayer_set_fullview gets 0; when
        /// false, it gets 1.
        /// </summary>
        bool isShowFullView = false;

        /// <summary>
        /// 消息提示描述面板
        /// </summary>
        public FlashMsg objFlashMsg = new FlashMsg();

        /// <summary>
        /// Crop dialog created once with the form and reused on every Crop click. Each click gives
        /// it the current frame bitmap.
        /// </summary>
        public Crop objcrop = new Crop();

        /// <summary>
        /// Option dialog created once and reused by Next. It receives a reference back to this form
        /// through objFrequency.
        /// </summary>
        public Option objOption = new Option();

        /// <summary>
        /// When true, isEnble and Play_Btn_Click create a new native player instead of resuming
        /// one. It is cleared once flashplayer_new succeeds.
        /// </summary>
        public bool isNewConvert = false;

        /// <summary>
        /// Client point that anchors the FlashMsg window while folded, converted to screen
        /// coordinates. The unfolded position is 192 pixels to the right of it.
        /// </summary>
        private Point FlashPoint = new Point(236, 81);

        /// <summary>
        /// True after Stop has released the player. The next Play then rebuilds the player with
        /// flashplayer_new instead of calling flashplayer_resume.
        /// </summary>
        public bool IsStop = false;
        /// <summary>
        /// Unmanaged copy of the FLASHPLAYERPARAMS block for the current file. It stays allocated
        /// after flashplayer_new, so Play can pass it again after a stop; CreatNewFlash replaces it
        /// only when the next file is opened.
        /// </summary>
        IntPtr flashplayerParamsPtr = new IntPtr();
        /// <summary>
        /// Holds the same address as flashplayerParamsPtr. isEnble hands it to flashplayer_new when
        /// isNewConvert is set.
        /// </summary>
        IntPtr NewFlashPley;
        IntPtr swfInt = new IntPtr();

        /// <summary>
        /// Full path chosen in the file dialog. It is stored on the dialog thread before the
        /// UI-thread call is posted.
        /// </summary>
        private String FileName = string.Empty;

        #endregion

        #region 控件定义

        /// <summary>
        /// Container that owns both timers and the context menu, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label FileName_Lable;
        private daltavik.Controls.ButtonControl GrapFile_Btn;
        private daltavik.Controls.ButtonControl Min_Btn;
        private daltavik.Controls.ButtonControl Exit_Btn;
        private System.Windows.Forms.Label OutPath_Lab;
        private System.Windows.Forms.Label Profile_Lab;
        private System.Windows.Forms.PictureBox MainImg;
        private daltavik.Controls.ButtonControl AddFile_Btn;
        private daltavik.Controls.ButtonControl Stop_Btn;
        private daltavik.Controls.ButtonControl Menu_Btn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Its window handle becomes hwndParent in the player parameters, so the native player
        /// draws inside this panel.
        /// </summary>
        public System.Windows.Forms.Panel FlashPlayer_Panel;
        private System.Windows.Forms.PictureBox TrackBarUp_Pic;
        private System.Windows.Forms.PictureBox TrackBarDown_Pic;
        private daltavik.Controls.ButtonControl TrackBarScoll_Btn;
        public System.Windows.Forms.Label FileNameValue_Lable;
        public daltavik.Controls.ButtonControl CheckFullView_Btn;
        public System.Windows.Forms.Label CheckFullView_Label;
        /// <summary>
        /// Started by the load code of the maximize-show message. Its first tick makes the form
        /// opaque.
        /// </summary>
        public System.Windows.Forms.Timer Scoll_timer;
        public System.Windows.Forms.Timer Split_timer;
        public daltavik.Controls.ButtonControl Crop_Btn;
        public daltavik.Controls.ButtonControl Next_Btn;
        public daltavik.Controls.ButtonControl Play_Btn;
        public daltavik.Controls.ButtonControl Pause_Btn;
        public System.Windows.Forms.ToolStripMenuItem registToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem supportToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem homepageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateProductToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public SWFConverter()
        {
            //初始化组件
            InitializeComponent();
            // The form stays fully transparent from here until Scoll_timer_Tick sets the opacity
            // to 1.
            this.Opacity = 0;

            //透明度属性设置
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            // Double buffering, user painting and painting only in WM_PAINT reduce flicker over
            // the skinned background. UpdateStyles applies these flags to the window.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();

            //遍历当前窗体，绑定右键鼠标事件
            foreach (Control ctrl in this.Controls)
            {
                // This loop runs before the reparenting below, so it walks the designer layout,
                // where every control is a direct child of the form. Only children and
                // grandchildren get the right-click handler.
                ctrl.MouseDown += new MouseEventHandler(c_MouseDown);
                if (ctrl.HasChildren)
                {
                    foreach (Control cc in ctrl.Controls)
                    {
                        cc.MouseDown += new MouseEventHandler(c_MouseDown);
                    }
                }
            }

            // Right clicks on the bare form go to From_MouseDown, which sends the same message
            // without control details.
            this.MouseDown += new MouseEventHandler(From_MouseDown);

            // Same language setup that WndProc repeats when the load-skin message arrives.
            Fun.SetRangFrm(this);
            ElementObject objElementObject = new ElementObject();
            objElementObject.CurrLangStr = "en_us";
            objElementObject.ActiveFrm = this;
            Fun.ChangLang(this, "");

            // The panel is enlarged from its designer size of 123 x 156 to 413 x 225 at (7, 118).
            // Play_Btn_Click and isEnble apply the same geometry when they rebuild the player.
            FlashPlayer_Panel.BringToFront();
            FlashPlayer_Panel.Location = new Point(7, 118);
            FlashPlayer_Panel.Width = 413;
            FlashPlayer_Panel.Height = 225;


            #region 控件容器注入

            // Reparenting onto MainImg lets the transparent backgrounds of these controls show
            // MainImg's image beneath them. Each control's location is now measured from MainImg
            // instead of from the form.
            this.AddFile_Btn.Parent = MainImg;
            this.GrapFile_Btn.Parent = MainImg;
            this.Crop_Btn.Parent = MainImg;
            this.Play_Btn.Parent = MainImg;
            this.Pause_Btn.Parent = MainImg;
            this.Stop_Btn.Parent = MainImg;
            FileNameValue_Lable.Parent = MainImg;
            FileName_Lable.Parent = MainImg;
            Min_Btn.Parent = MainImg;
            Exit_Btn.Parent = MainImg;
            Next_Btn.Parent = MainImg;
            TrackBarDown_Pic.Parent = MainImg;
            TrackBarScoll_Btn.Parent = MainImg;
            TrackBarUp_Pic.Parent = MainImg;
            Profile_Lab.Parent = MainImg;
            FlashPlayer_Panel.Parent = MainImg;
            CheckFullView_Btn.Parent = MainImg;
            CheckFullView_Label.Parent = MainImg;
            #endregion

            this.CheckFullView_Btn.Visible = false;
            this.CheckFullView_Label.Visible = false;
            // The caption control inside Next_Btn also gets the Next handler, so clicks on the
            // text reach Next_Btn_Click.
            Next_Btn.buttonText.Click += new EventHandler(Next_Btn_Click);
            TrackBarDown_Pic.Visible = false;
            TrackBarScoll_Btn.BringToFront();
            // The FlashMsg window's own timer drives the slide animation through Split_timer_Tick.
            objFlashMsg.Split_timer.Tick += new EventHandler(Split_timer_Tick);

            // Split_Btn on FlashMsg toggles the slide through Split_Btn_Click.
            objFlashMsg.Split_Btn.Click += new EventHandler(Split_Btn_Click);

            // Profile_Lab shares MainImg's drag handlers, so pressing on it also moves the window.
            Profile_Lab.MouseDown += new MouseEventHandler(MainImg_MouseDown);
            Profile_Lab.MouseUp += new MouseEventHandler(MainImg_MouseUp);
            Profile_Lab.MouseMove += new MouseEventHandler(MainImg_MouseMove);

            // isNewConvert is still false here, so isEnble puts the controls into the no-file
            // state.
            isEnble();

            //整合Express版本
            if (ParamLists.VersionType.Equals("Std"))
            {
                // In the Std version, Register is shown only when ParamLists.IsRegist is nonzero.
                // Other versions keep the item's designer default, which is visible.
                this.registToolStripMenuItem.Visible = ParamLists.IsRegist != 0;
            }
        }

        #endregion

        #region 添加文件并获取文件信息

        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddFile_Btn_Click(object sender, EventArgs e)
        {
            // The dialog runs on a new thread set to STA, as OpenFileDialog needs. The click
            // handler returns at once without waiting for the user.
            Thread objThread = new Thread(new ParameterizedThreadStart(OpenFile));
            objThread.SetApartmentState(ApartmentState.STA);
            objThread.Start();
        }

        /// <summary>
        /// 委托创建新窗口
        /// </summary>
        delegate void dlCreateNewFlash(string FileName);
        /// <summary>
        /// Runs on the thread started by AddFile_Btn_Click. After OK, it posts CreatNewFlash to the
        /// UI thread, because that method touches controls and uses the panel handle. Cancel
        /// changes nothing.
        /// </summary>
        [STAThread]
        public void OpenFile(Object o)

        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            openFileDialog.ValidateNames = true;
            openFileDialog.AddExtension = true;
            openFileDialog.CheckFileExists = true;
            // Only .swf files are listed in the dialog.
            openFileDialog.Filter = "SWF文件 (*.swf)|*.swf";
            openFileDialog.FilterIndex = 4;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileName = openFileDialog.FileName;
                dlCreateNewFlash crFlash = new dlCreateNewFlash(CreatNewFlash);
                object[] flashinfo = new object[1];
                flashinfo[0] = openFileDialog.FileName;
                // BeginInvoke queues CreatNewFlash on the UI thread with the chosen path and does
                // not wait, so this worker thread ends right after.
                this.BeginInvoke(crFlash, flashinfo);
            }
        }
        /// <summary>
        /// 修改消息显示
        /// </summary>
        /// <param name="FileName"></param>
        public void CreatNewFlash(string FileName)
        {
            // Runs on the UI thread for each newly chosen file. It shows the panel, enables Crop
            // and Next, fills the FlashMsg labels from the SWF header and starts a new native
            // player. If the header read fails, the labels keep the previous file's values.
            FlashPlayer_Panel.Visible = true;
            // ParamLists is state shared with the other forms. FlashFileName is also copied into
            // the player parameters below.
            ParamLists.FlashFileName = FileName;

            CheckFullView_Btn.Visible = false;
            CheckFullView_Label.Visible = false;
            Crop_Btn.Enabled = true;
            Next_Btn.Enabled = true;
            // Keeps the text after the last separator, e.g. "C:\a\clip.swf" or "/a/clip.swf" gives
            // "clip.swf". With no separator, LastIndexOfAny is -1 and the whole string is kept.
            FileNameValue_Lable.Text = FileName.Substring(FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            // FlashName is the file name without its last extension, e.g. "clip.v2.swf" gives
            // "clip.v2". A name with no dot makes LastIndexOf return -1, and Remove(-1) throws
            // ArgumentOutOfRangeException.
            ParamLists.FlashName = FileName.Substring(FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1).Remove(FileName.Substring(FileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1).LastIndexOf("."));
            //创建Log

            Utility.LogFile.NativeMethods.CreateLogFile();

            // Any player for a previous file is released before the parameter and info structures
            // are replaced.
            NativeMethods.flashplayer_release();
            ParamLists.flashplayerParams = new FLASHPLAYERPARAMS();
            ParamLists.swfInfo = new Utility.XSwfPlayerDef.swfinfo();

            IntPtr swfInt = new IntPtr(Marshal.SizeOf(typeof(char)));

            // get_swf_info gets the path as an ANSI string in unmanaged memory, which is freed
            // right after the call. A return of 0 means the header was read into swfInfo.
            swfInt = Marshal.StringToHGlobalAnsi(FileName);
            int iResultInfo = NativeMethods.get_swf_info(swfInt, ref ParamLists.swfInfo);
            Marshal.FreeHGlobal(swfInt);
            if (iResultInfo == 0)
            {
                // FrameCount gives the length, e.g. 120 shows "120 frame".
                objFlashMsg.TotalLengthValue_Lable.Text = ParamLists.swfInfo.FrameCount.ToString() + " frame";
                // The whole and remainder parts of the rate are joined with a dot, e.g. FrameRate
                // 12 and FrameRateRemainder 5 give "12.5 fps".
                objFlashMsg.FrameRateValue_Lable.Text = ParamLists.swfInfo.FrameRate.ToString() + "." + ParamLists.swfInfo.FrameRateRemainder.ToString() + " fps";
                objFlashMsg.VersionValue_Lable.Text = ParamLists.swfInfo.Version.ToString();
                // FrameXmax and FrameYmax, e.g. 550 and 400, show as "550 x 400 pixel". The same
                // two values become the player's width and height below.
                objFlashMsg.SizeValue_Lable.Text = ParamLists.swfInfo.FrameXmax.ToString() + " x " + ParamLists.swfInfo.FrameYmax.ToString() + " pixel";

            }
            try
            {
                // cbSize carries the marshaled size of the structure, so the native side can check
                // which layout it received.
                ParamLists.flashplayerParams.cbSize = Convert.ToUInt32(Marshal.SizeOf(typeof(FLASHPLAYERPARAMS)));
                ParamLists.flashplayerParams.file = ParamLists.FlashFileName;
                ParamLists.flashplayerParams.flash_height = ParamLists.swfInfo.FrameYmax;
                ParamLists.flashplayerParams.flash_width = ParamLists.swfInfo.FrameXmax;
                // The panel handle makes the native player a child of FlashPlayer_Panel.
                ParamLists.flashplayerParams.hwndParent = FlashPlayer_Panel.Handle;
                int iSizeStruct = Marshal.SizeOf(ParamLists.flashplayerParams);

                //首先分配内存空间  

                // The block of the previous file goes: its player was released above.
                Marshal.FreeHGlobal(flashplayerParamsPtr);
                // The block has the marshaled size of the structure. It outlives this method
                // because Play_Btn_Click and isEnble pass it to flashplayer_new again.
                flashplayerParamsPtr = Marshal.AllocHGlobal(iSizeStruct);
                //然后将该结构中控制参数复制到该所分配的内存空间处  

                Marshal.StructureToPtr(ParamLists.flashplayerParams, flashplayerParamsPtr, false);

                // NewFlashPley keeps the same address for isEnble.
                NewFlashPley = flashplayerParamsPtr;
                // flashplayer_new returns 0 on success. Only then does IsFlash become true, and
                // Crop, Next and Split check IsFlash before they act.
                int result = NativeMethods.flashplayer_new(flashplayerParamsPtr);
                if (result != 0)
                {
                    MsgBox.Show("Information", "Flash failed to play, try again.", 1);
                }
                else
                {
                    ParamLists.IsFlash = true;
                    IsStop = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            //调节播放和暂停
            Play_Btn.Visible = false;
            // This button layout is applied after either outcome of flashplayer_new.
            Pause_Btn.Visible = true;
            Pause_Btn.Enabled = true;
            Stop_Btn.Enabled = true;
        }

        #endregion

        #region 开始、暂停和停止

        /// <summary>
        /// 开始flash播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Play_Btn_Click(object sender, EventArgs e)
        {
            // Pause_Btn replaces Play_Btn before the player call, whichever branch follows.
            Play_Btn.Visible = false;
            Pause_Btn.Visible = true;
            Pause_Btn.Enabled = true;
            // After Stop, or when a new conversion is flagged, the player has been released, so it
            // is rebuilt from the kept parameter block. Otherwise a paused player is resumed.
            if (IsStop || this.isNewConvert)
            {
                //播放面板添加
                FlashPlayer_Panel.BringToFront();
                FlashPlayer_Panel.Location = new Point( 7, 118);
                FlashPlayer_Panel.Width = 413;
                FlashPlayer_Panel.Height = 225;
                FlashPlayer_Panel.Visible = true;
                Crop_Btn.Enabled = true;
                Next_Btn.Enabled = true;
                Stop_Btn.Enabled = true;
                
                // flashplayerParamsPtr still holds the block built for the last opened file.
                int result = NativeMethods.flashplayer_new(flashplayerParamsPtr);
                if (result != 0)
                {
                    MsgBox.Show("Information", "Flash failed to play, try again.", 1);
                }
                else
                {
                    ParamLists.IsFlash = true;
                    IsStop = false;
                    isNewConvert = false;
                    Pause_Btn.BringToFront();
                    Play_Btn.SendToBack();
                    IsNewCrop = true;
                }
            }
            else
            {
                // Continues the paused player from its current frame.
                NativeMethods.flashplayer_resume();
            }
        }
        /// <summary>
        /// Set to true each time Play_Btn_Click or isEnble successfully rebuilds the player.
        /// </summary>
        public bool IsNewCrop = false;
        /// <summary>
        /// 暂停
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Pause_Btn_Click(object sender, EventArgs e)
        {
            // Pause keeps the native player alive, so Play can resume it with flashplayer_resume.
            NativeMethods.flashplayer_pause();
            Play_Btn.Visible = true;
            Pause_Btn.Visible = false;
            Play_Btn.Enabled = true;
        }

        /// <summary>
        /// 停止文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Stop_Btn_Click(object sender, EventArgs e)
        {

            // Stop releases the native player outright, unlike Pause. IsStop, set below, makes the
            // next Play rebuild the player.
            NativeMethods.flashplayer_release();
            ParamLists.IsFlash = false;
            FlashPlayer_Panel.Visible = false;
            Play_Btn.Visible = true;
            Pause_Btn.Visible = false;
            Play_Btn.Enabled = true;

            CheckFullView_Btn.Visible = false;
            CheckFullView_Label.Visible = false;
            // Crop and Next are disabled because both need a live player.
            Crop_Btn.Enabled = false;
            Next_Btn.Enabled = false;
            IsStop = true;
            // If the FlashMsg panel is unfolded, starting its timer slides it back to the folded
            // position.
            if (!IsFold)
            {
                objFlashMsg.Split_timer.Start();
            }
        }

        #endregion

        #region 滚动显示背景
        /// <summary>
        /// 调用面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scoll_Btn_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region 下一步跳转
        /// <summary>
        /// 下一步
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Next_Btn_Click(object sender, EventArgs e)
        {
            // Without a live player, Next only shows a notice and stays on this form.
            if (!ParamLists.IsFlash)
            {
                MsgBox.Show("Information", "Select a flash file please.", 1);
                return;
            }
            else
            {
                // The player is paused before the option dialog takes over.
                NativeMethods.flashplayer_pause();
                // Invoke runs ShowOption synchronously on the UI thread, which is the thread this
                // handler already runs on.
                this.Invoke(new MyInvokeDelegate(this.ShowOption));
            }
        }
        delegate void MyInvokeDelegate();
        /// <summary>
        /// Folds the FlashMsg panel if it is open, hides this form and FlashMsg, and shows
        /// objOption modally. The dialog's fade timer is started just before ShowDialog.
        /// </summary>
        private void ShowOption()
        {

            if (!IsFold)
            {
                objFlashMsg.Split_timer.Start();
            }
            // objFrequency gives the dialog a reference back to this form.
            objOption.objFrequency = this;
            this.Visible = false;
            objOption.timerOpacity.Start();
            objFlashMsg.Visible = false;
            objOption.ShowDialog();
            // Runs only after the dialog closes. The form is left hidden, with opacity 0 as at
            // startup.
            this.Opacity = 0;
        }

        #endregion

        #region 退出和最小化

        /// <summary>
        /// 最小化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Min_Btn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            // The Yes/No box returns true on Yes, and only then does the application exit.
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2))
            {
                System.Windows.Forms.Application.Exit();
            }

        }

        #endregion

        #region 页面加载赋值
        #region 页面加载赋值
        /// <summary>
        /// 窗体加载动画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {
            // Runs when the form is first shown. The labels move onto MainImg, and FlashMsg opens
            // at the folded anchor.
            setLabeT(MainImg);
            objFlashMsg.ShowInTaskbar = false;
            objFlashMsg.StartPosition = FormStartPosition.Manual;
            // FlashPoint is converted to screen coordinates because FlashMsg is a separate
            // top-level window. Show(this) makes FlashMsg owned by this form, so it stays above
            // the form and minimizes with it.
            objFlashMsg.Location = new Point(this.PointToScreen(FlashPoint).X, this.PointToScreen(FlashPoint).Y);
            objFlashMsg.Show(this);
        }
        /// <summary>
        /// 设置label背景
        /// </summary>
        /// <param name="p"></param>
        private void setLabeT(PictureBox MainImg)
        {
            // OutPath_Lab is reparented only here, not in the constructor.
            Profile_Lab.Parent = MainImg;
            OutPath_Lab.Parent = MainImg;
        }
        #endregion

        #region 鼠标事件
        /// <summary>
        ///  鼠标事件
        /// </summary>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on the bare form sends 1900 with this form's title and handle to the
            // window titled SetSkinMainFrm. The control fields stay null, unlike in c_MouseDown.
            if (e.Button == MouseButtons.Right)
            {
                WindowsSendMessage.TAGWINDOWSMESSAGE TagWindowsMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                TagWindowsMessage.ControlName = null;
                TagWindowsMessage.ControlType = null;
                TagWindowsMessage.FormName = this.Text;
                TagWindowsMessage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(TagWindowsMessage));
            }
        }

        /// <summary>
        /// 当前拖拽窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. The stored position is relative to the control
            // that got the press.
            if (e.Button == MouseButtons.Left)
            {
                // Presses reported above the control's top edge do not start a drag.
                if (e.Y > -1)
                {
                    IsMoveMouseDown = true;
                    MovePos.X = e.X;
                    MovePos.Y = e.Y;
                }
            }
        }

        /// <summary>
        /// 当前拖拽窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            // The control moves with the form, so the pointer stays over the same spot of the
            // control. For example, a press at (50, 10) followed by a move to (55, 12) shifts the
            // form 5 right and 2 down.
            if (IsMoveMouseDown)
            {
                WindowsMoveW = e.X - MovePos.X;
                WindowsMoveH = e.Y - MovePos.Y;
                this.Left += (e.X - MovePos.X);
                this.Top += (e.Y - MovePos.Y);
                // FlashMsg follows the form: 192 pixels right of the anchor when unfolded, at the
                // anchor when folded.
                if (!IsFold)
                {
                    objFlashMsg.Location = new Point(this.PointToScreen(FlashPoint).X + 192, this.PointToScreen(FlashPoint).Y);
                }
                else
                {
                    objFlashMsg.Location = new Point(this.PointToScreen(FlashPoint).X, this.PointToScreen(FlashPoint).Y);
                }
            }
        }

        /// <summary>
        /// 设置mouse按键弹起
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            IsMoveMouseDown = false;
        }
        #endregion
        #endregion

        #region 图片裁剪
        /// <summary>
        /// ine 裁剪
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Crop_Btn_Click(object sender, EventArgs e)
        {
            // Cropping needs a live player; otherwise only a notice is shown.
            if (!ParamLists.IsFlash)
            {
                MsgBox.Show("Information", "Please choose to should of swf document!", 1);
                return;
            }
            else
            {
                // The buttons switch to the paused layout because the player is paused just below.
                Play_Btn.Visible = true;
                Pause_Btn.Visible = false;
                Play_Btn.Enabled = true;

                IntPtr pBuffer = IntPtr.Zero;
                Int32 width = 0;
                Int32 height = 0;
                Int32 stride = 0;
                Int32 pixelFormat = 0;
                // The current frame comes back as a native buffer with its width, height, stride
                // and pixel format. The player is paused right after.
                NativeMethods.flashplayer_get_current_bitmap(ref pBuffer, ref width, ref height, ref stride, ref pixelFormat);
                NativeMethods.flashplayer_pause();
                // This Bitmap constructor wraps pBuffer without copying it, so the image depends
                // on that native memory staying valid. The native format code is cast directly to
                // PixelFormat.
                Bitmap CropImage = new Bitmap(width, height, stride, (PixelFormat)pixelFormat, pBuffer);
                // The crop dialog is reused, and each click replaces its CropImage.
                objcrop.CropImage = CropImage;
                objcrop.objFrequency = this;

                this.Visible = false;
                objFlashMsg.Visible = false;
                // The dialog's fade timer starts before the modal dialog opens. This form is left
                // at opacity 0 once the dialog closes.
                objcrop.timerOpacity.Start();
                objcrop.ShowDialog();
                this.Opacity = 0;
            }
        }

        #endregion

        #region 图片截图
        /// <summary>
        /// innercourir 截屏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CrapFile_Btn_Click(object sender, EventArgs e)
        {

            // Grab works with or without an open file. A live player is only paused first.
            if (ParamLists.IsFlash)
            {
                NativeMethods.flashplayer_pause();

                Play_Btn.Visible = true;
                Pause_Btn.Visible = false;
                Play_Btn.Enabled = true;
            }
            // A new Grab dialog is created on each click, unlike Crop and Option, which reuse one
            // instance.
            Grab grab = new Grab();
            grab.objFrequency = this;
            this.Visible = false;
            objFlashMsg.Visible = false;
            grab.timerOpacity.Start();
            grab.ShowDialog();
            this.Opacity = 0;
        }
        #endregion

        #region 复制label文本信息

        /// <summary>
        /// 复制label信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            // A right click on a child control sends the same 1900 message as From_MouseDown. It
            // adds the control's type name and the name Fun.getControlInfo derives for it.
            if (e.Button == MouseButtons.Right)
            {
                string TagControlType = sender.GetType().Name;
                string TagControlName = string.Empty;
                Fun.getControlInfo(TagControlType, sender, out TagControlName);
                WindowsSendMessage.TAGWINDOWSMESSAGE TagWindowsMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                TagWindowsMessage.ControlName = TagControlName;
                TagWindowsMessage.ControlType = TagControlType;
                TagWindowsMessage.FormName = this.Text;
                TagWindowsMessage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(TagWindowsMessage));
            }
        }

        #endregion

        #region 重写WndProc

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // The load-skin message reloads the language resources and is not passed to base.WndProc.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN)
            {
                //加载相关语言包资源

                Fun.SetRangFrm(this);
                ElementObject objElementObject = new ElementObject();
                objElementObject.CurrLangStr = "en_us";
                objElementObject.ActiveFrm = this;
                Fun.ChangLang(this, "");
            }
            else
            {
                base.WndProc(ref m);
            }

            // This check runs after the base handling above, so the maximize-show message still
            // reaches base.WndProc. WParam picks the action: the load code starts Scoll_timer,
            // which shows the form on its first tick; the show code makes the form transparent.
            // Other values do nothing.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_CONSTANT_MAXIMIZESHOW)
            {
                switch (m.WParam.ToInt32())
                {
                    case (int)FrequencyForm.FROM_LOAD:
                        Scoll_timer.Start();
                        break;
                    case (int)FrequencyForm.FROM_SHOW:
                        Opacity = 0;
                        break;
                }
            }
        }


        #endregion

        #region 消息弹出面板的伸展和折叠（已经方法）
        /// <summary>
        /// 伸展按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Split_Btn_Click(object sender, EventArgs e)
        {
            // The panel toggles only while a file is playing.
            if (ParamLists.IsFlash == false)
            {
                return;
            }
            // ButtonState alternates between Normal, or unset, and Change, and SetConSkinProChange
            // redraws the button for the new state. Both branches then start the slide.
            if (objFlashMsg.Split_Btn.ButtonState == "Normal" || objFlashMsg.Split_Btn.ButtonState == null)
            {
                objFlashMsg.Split_Btn.ButtonState = "Change";
                ElementObject objElementObject = new ElementObject();
                objElementObject.IsChange = true;
                objElementObject.ActiveFrm = objFlashMsg;
                objElementObject.SetConSkinProChange(objFlashMsg.Split_Btn);
            }
            else
            {
                objFlashMsg.Split_Btn.ButtonState = "Normal";
                ElementObject objElementObject = new ElementObject();
                objElementObject.IsChange = true;
                objElementObject.ActiveFrm = objFlashMsg;
                objElementObject.SetConSkinProChange(objFlashMsg.Split_Btn);
            }
            // Split_timer_Tick picks the direction from IsFold, not from the button state.
            objFlashMsg.Split_timer.Start();
        }

        /// <summary>
        /// 多次控制变换窗体的大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Split_timer_Tick(object sender, EventArgs e)
        {
            // Each tick moves FlashMsg 32 pixels and changes PanelMsg's width by 32 in the
            // opposite sense. The slide stops when X exactly equals the target, so it must begin
            // at one of the two resting positions. Since 192 / 32 = 6, each slide takes 6 ticks.
            if (IsFold)
            {
                // Folded to unfolded: the window moves right while PanelMsg narrows, until X is
                // the anchor plus 192.
                objFlashMsg.Location = new Point(objFlashMsg.Location.X + 32, objFlashMsg.Location.Y);
                objFlashMsg.PanelMsg.Width = objFlashMsg.PanelMsg.Width - 32;
                if (objFlashMsg.Location.X == this.PointToScreen(FlashPoint).X + 192)
                {
                    objFlashMsg.Split_timer.Stop();
                    IsFold = false;
                }
            }
            else
            {
                // Unfolded to folded reverses this, widening PanelMsg by the same 192 pixels in
                // total until X is back at the anchor.
                objFlashMsg.Location = new Point(objFlashMsg.Location.X - 32, objFlashMsg.Location.Y);
                objFlashMsg.PanelMsg.Width = objFlashMsg.PanelMsg.Width + 32;
                if (objFlashMsg.Location.X == this.PointToScreen(FlashPoint).X)
                {
                    objFlashMsg.Split_timer.Stop();
                    IsFold = true;
                }
            }
        }
        #endregion

        #region 右键菜单弹出和定制
        /// <summary>
        /// auto  菜单弹出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Btn_MouseDown(object sender, MouseEventArgs e)
        {
            // Left button only. The menu opens at the cursor, converted into the button's client
            // coordinates.
            if (e.Button == MouseButtons.Left)
                this.contextMenuStrip1.Show((sender as Controls.ButtonControl), (sender as Controls.ButtonControl).PointToClient(Cursor.Position).X, (sender as Controls.ButtonControl).PointToClient(Cursor.Position).Y);
        }

        /// <summary>
        /// register序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void registToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Register dialog is modal and gets a reference back to this form.
            Regist frmRegist = new Regist();
            frmRegist.objFrequency = this;
            frmRegist.ShowDialog();
        }
        #endregion

        #region 创建一个跨线程委托
        delegate void dlOpenFileDialog();
        #endregion

        #region 数据类型转换


        #endregion

        #region 左方动画事件处理
        /// <summary>
        /// 窗体加载分配动画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Scoll_timer_Tick(object sender, EventArgs e)
        {
            // One tick makes the form fully opaque and stops the timer. The designer interval is 1
            // ms, so this happens almost at once.
            Opacity = 1;
            Scoll_timer.Stop();
        }
        #endregion

        #region 窗口载入圆角效果
        private void Frequency_Load(object sender, EventArgs e)
        {
            // The window region becomes the client rectangle with 12 x 12 rounded corners. With no
            // border, this is the visible outline.
            Rectangle r = this.ClientRectangle;
            APIWin32.SetWindowRgn(this.Handle, APIWin32.CreateRoundRectRgn(r.Left, r.Top, r.Right, r.Bottom, 12, 12), true);
       }
        #endregion

        #region 显示水印
        private void CheckFullView_Btn_Click(object sender, EventArgs e)
        {
            // The button and its label share this handler. Going from Normal, or unset, to Change
            // clears isShowFullView and sends 1; going back sets it and sends 0.
            if (CheckFullView_Btn.ButtonState == "Normal" || CheckFullView_Btn.ButtonState == null)
            {
                CheckFullView_Btn.ButtonState = "Change";
                ElementObject objElementObject = new ElementObject();
                objElementObject.IsChange = true;
                objElementObject.ActiveFrm = this;
                objElementObject.SetConSkinProChange(CheckFullView_Btn);
                isShowFullView = false;
            }
            else
            {
                CheckFullView_Btn.ButtonState = "Normal";
                ElementObject objElementObject = new ElementObject();
                objElementObject.IsChange = true;
                objElementObject.ActiveFrm = this;
                objElementObject.SetConSkinProChange(CheckFullView_Btn);
                isShowFullView = true;
            }
            if (isShowFullView)
                NativeMethods.flashplayer_set_fullview(0);
            else
                NativeMethods.flashplayer_set_fullview(1);
        }
        #endregion

        /// <summary>
        /// 设置按键是否可以点击
        /// </summary>
        public void isEnble()
        {
            // With isNewConvert set, this repeats Play_Btn_Click's rebuild, using NewFlashPley.
            // Otherwise it puts the controls into the no-file state and clears ParamLists.IsFlash.
            if (this.isNewConvert)
            {
                FlashPlayer_Panel.BringToFront();
                FlashPlayer_Panel.Location = new Point( 7, 118);
                FlashPlayer_Panel.Width = 413;
                FlashPlayer_Panel.Height = 225;
                FlashPlayer_Panel.Visible = true;
                Play_Btn.Visible = false;
                Pause_Btn.Visible = true;
                Pause_Btn.Enabled = true;
                CheckFullView_Btn.Visible = false;
                CheckFullView_Label.Visible = false;
                // NewFlashPley stays IntPtr.Zero until CreatNewFlash has run for a file.
                int result = NativeMethods.flashplayer_new(NewFlashPley);
                if (result != 0)
                {
                    MsgBox.Show("Information", "Flash failed to play, try again.", 1);
                }
                else
                {
                    ParamLists.IsFlash = true;
                    IsStop = false;
                    isNewConvert = false;
                    Pause_Btn.BringToFront();
                    Play_Btn.SendToBack();
                    IsNewCrop = true;
                }
            }
            else
            {
                // No-file state: the panel is hidden, Play is shown but disabled, and Stop, Crop
                // and Next are disabled.
                FlashPlayer_Panel.Visible = false;
                Play_Btn.Enabled = false;
                Play_Btn.Visible = true;
                Pause_Btn.Visible = false;
                Stop_Btn.Enabled = false;
                ParamLists.IsFlash = false;
                CheckFullView_Btn.Visible = false;
                CheckFullView_Label.Visible = false;
                Crop_Btn.Enabled = false;
                Next_Btn.Enabled = false;
            }
        }
        #region FreeToolStrip
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            About frmAbout = new About();
            frmAbout.ShowDialog();
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Help, Support and Homepage each open a fixed page through Process.Start with
            // Iexplore.exe.
            Process.Start("Iexplore.exe", "http://www.vendor.example/how-to/swf-video-converter.html/");
        }

        private void supportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Process.Start("Iexplore.exe", "http://www.vendor.example/support-center/");
        }

        private void homepageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("Iexplore.exe", "http://www.vendor.example/swf-video-converter/");
        }

        private void updateProductToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Update.exe and its language file are expected in the Update folder next to the
            // executable. ShellExecute opens the program with the .ini path as its argument.
            string SilentExePath = Application.StartupPath + "\\Update\\Update.exe";
            string ConfigFilePath = Application.StartupPath + "\\Update\\UpdateLang_en_us.ini";
            APIWin32.ShellExecute(this.Handle, "open", SilentExePath, ConfigFilePath, "nil", 1);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The purchase address comes from BuyInfo.getBuyNowUrl.
            System.Diagnostics.Process.Start("Iexplore.exe", BuyInfo.getBuyNowUrl());
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same confirmation as Exit_Btn_Click.
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2))
            {
                System.Windows.Forms.Application.Exit();
            }
        }

        #endregion

        #region 窗体加载和右上角按钮事件处理

        #endregion

        #region 窗体设计器生成的代码

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; it holds the timers and the context
            // menu. base.Dispose handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Every control is first added directly to the form, and the constructor
        /// then reparents most of them onto MainImg. The form has no border, starts at opacity 0
        /// and is centered; Load sets the rounded region and Shown opens FlashMsg.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SWFConverter));
            this.FileName_Lable = new System.Windows.Forms.Label();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.FileNameValue_Lable = new System.Windows.Forms.Label();
            this.Split_timer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.registToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlashPlayer_Panel = new System.Windows.Forms.Panel();
            this.TrackBarUp_Pic = new System.Windows.Forms.PictureBox();
            this.TrackBarDown_Pic = new System.Windows.Forms.PictureBox();
            this.Scoll_timer = new System.Windows.Forms.Timer(this.components);
            this.TrackBarScoll_Btn = new daltavik.Controls.ButtonControl();
            this.Next_Btn = new daltavik.Controls.ButtonControl();
            this.Stop_Btn = new daltavik.Controls.ButtonControl();
            this.Pause_Btn = new daltavik.Controls.ButtonControl();
            this.Play_Btn = new daltavik.Controls.ButtonControl();
            this.Exit_Btn = new daltavik.Controls.ButtonControl();
            this.Menu_Btn = new daltavik.Controls.ButtonControl();
            this.Min_Btn = new daltavik.Controls.ButtonControl();
            this.Crop_Btn = new daltavik.Controls.ButtonControl();
            this.AddFile_Btn = new daltavik.Controls.ButtonControl();
            this.GrapFile_Btn = new daltavik.Controls.ButtonControl();
            this.CheckFullView_Btn = new daltavik.Controls.ButtonControl();
            this.CheckFullView_Label = new System.Windows.Forms.Label();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.homepageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateProductToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarUp_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarDown_Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // FileName_Lable
            // 
            this.FileName_Lable.AutoSize = true;
            this.FileName_Lable.BackColor = System.Drawing.Color.Transparent;
            this.FileName_Lable.Location = new System.Drawing.Point(14, 57);
            this.FileName_Lable.Name = "FileName_Lable";
            this.FileName_Lable.Size = new System.Drawing.Size(65, 12);
            this.FileName_Lable.TabIndex = 2;
            this.FileName_Lable.Text = "File Name:";
            // 
            // OutPath_Lab
            // 
            this.OutPath_Lab.AutoSize = true;
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(245, 316);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(41, 12);
            this.OutPath_Lab.TabIndex = 34;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(228, 219);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(207, 24);
            this.Profile_Lab.TabIndex = 33;
            this.Profile_Lab.Text = "Evretix  SWF Video Converter";
            this.Profile_Lab.Visible = false;
            // 
            // MainImg
            // 
            this.MainImg.BackColor = System.Drawing.SystemColors.Control;
            this.MainImg.Location = new System.Drawing.Point(321, 346);
            this.MainImg.Name = "MainImg";
            this.MainImg.Size = new System.Drawing.Size(100, 50);
            this.MainImg.TabIndex = 35;
            this.MainImg.TabStop = false;
            this.MainImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseMove);
            this.MainImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseDown);
            this.MainImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseUp);
            // 
            // FileNameValue_Lable
            // 
            this.FileNameValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.FileNameValue_Lable.Location = new System.Drawing.Point(91, 57);
            this.FileNameValue_Lable.Name = "FileNameValue_Lable";
            this.FileNameValue_Lable.Size = new System.Drawing.Size(33, 21);
            this.FileNameValue_Lable.TabIndex = 2;
            // 
            // Split_timer
            // 
            this.Split_timer.Interval = 2000;
            this.Split_timer.Tick += new System.EventHandler(this.Split_timer_Tick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripMenuItem1,
            this.registToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(128, 126);
            // 
            // registToolStripMenuItem
            // 
            this.registToolStripMenuItem.Name = "registToolStripMenuItem";
            this.registToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.registToolStripMenuItem.Text = "Register";
            this.registToolStripMenuItem.Click += new System.EventHandler(this.registToolStripMenuItem_Click);
            // 
            // FlashPlayer_Panel
            // 
            this.FlashPlayer_Panel.BackColor = System.Drawing.Color.Black;
            this.FlashPlayer_Panel.Location = new System.Drawing.Point(7, 118);
            this.FlashPlayer_Panel.Name = "FlashPlayer_Panel";
            this.FlashPlayer_Panel.Size = new System.Drawing.Size(123, 156);
            this.FlashPlayer_Panel.TabIndex = 40;
            this.FlashPlayer_Panel.Visible = false;
            // 
            // TrackBarUp_Pic
            // 
            this.TrackBarUp_Pic.BackColor = System.Drawing.Color.Transparent;
            this.TrackBarUp_Pic.Location = new System.Drawing.Point(108, 406);
            this.TrackBarUp_Pic.Name = "TrackBarUp_Pic";
            this.TrackBarUp_Pic.Size = new System.Drawing.Size(100, 16);
            this.TrackBarUp_Pic.TabIndex = 41;
            this.TrackBarUp_Pic.TabStop = false;
            // 
            // TrackBarDown_Pic
            // 
            this.TrackBarDown_Pic.BackColor = System.Drawing.Color.Transparent;
            this.TrackBarDown_Pic.Location = new System.Drawing.Point(108, 428);
            this.TrackBarDown_Pic.Name = "TrackBarDown_Pic";
            this.TrackBarDown_Pic.Size = new System.Drawing.Size(100, 16);
            this.TrackBarDown_Pic.TabIndex = 41;
            this.TrackBarDown_Pic.TabStop = false;
            // 
            // Scoll_timer
            // 
            this.Scoll_timer.Interval = 1;
            this.Scoll_timer.Tick += new System.EventHandler(this.Scoll_timer_Tick);
            // 
            // TrackBarScoll_Btn
            // 
            this.TrackBarScoll_Btn.BackColor = System.Drawing.Color.Transparent;
            this.TrackBarScoll_Btn.ButtonState = "Normal";
            this.TrackBarScoll_Btn.Caption = null;
            this.TrackBarScoll_Btn.LabHint = false;
            this.TrackBarScoll_Btn.Location = new System.Drawing.Point(253, 417);
            this.TrackBarScoll_Btn.MouDisabled = null;
            this.TrackBarScoll_Btn.MouDisabledChange = null;
            this.TrackBarScoll_Btn.MouMouseDown = null;
            this.TrackBarScoll_Btn.MouMouseDownChange = null;
            this.TrackBarScoll_Btn.MouMouseOn = null;
            this.TrackBarScoll_Btn.MouMouseOnChange = null;
            this.TrackBarScoll_Btn.MouNormal = null;
            this.TrackBarScoll_Btn.MouNormalChange = null;
            this.TrackBarScoll_Btn.Name = "TrackBarScoll_Btn";
            this.TrackBarScoll_Btn.Size = new System.Drawing.Size(33, 27);
            this.TrackBarScoll_Btn.TabIndex = 42;
            // 
            // Next_Btn
            // 
            this.Next_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Next_Btn.ButtonState = "Normal";
            this.Next_Btn.Caption = "Next";
            this.Next_Btn.LabHint = false;
            this.Next_Btn.Location = new System.Drawing.Point(470, 428);
            this.Next_Btn.MouDisabled = null;
            this.Next_Btn.MouDisabledChange = null;
            this.Next_Btn.MouMouseDown = null;
            this.Next_Btn.MouMouseDownChange = null;
            this.Next_Btn.MouMouseOn = null;
            this.Next_Btn.MouMouseOnChange = null;
            this.Next_Btn.MouNormal = null;
            this.Next_Btn.MouNormalChange = null;
            this.Next_Btn.Name = "Next_Btn";
            this.Next_Btn.Size = new System.Drawing.Size(65, 26);
            this.Next_Btn.TabIndex = 32;
            this.Next_Btn.Click += new System.EventHandler(this.Next_Btn_Click);
            // 
            // Stop_Btn
            // 
            this.Stop_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Stop_Btn.ButtonState = "Normal";
            this.Stop_Btn.Caption = "";
            this.Stop_Btn.LabHint = false;
            this.Stop_Btn.Location = new System.Drawing.Point(84, 396);
            this.Stop_Btn.MouDisabled = null;
            this.Stop_Btn.MouDisabledChange = null;
            this.Stop_Btn.MouMouseDown = null;
            this.Stop_Btn.MouMouseDownChange = null;
            this.Stop_Btn.MouMouseOn = null;
            this.Stop_Btn.MouMouseOnChange = null;
            this.Stop_Btn.MouNormal = null;
            this.Stop_Btn.MouNormalChange = null;
            this.Stop_Btn.Name = "Stop_Btn";
            this.Stop_Btn.Size = new System.Drawing.Size(40, 26);
            this.Stop_Btn.TabIndex = 32;
            this.Stop_Btn.Click += new System.EventHandler(this.Stop_Btn_Click);
            // 
            // Pause_Btn
            // 
            this.Pause_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Pause_Btn.ButtonState = "Normal";
            this.Pause_Btn.Caption = "";
            this.Pause_Btn.LabHint = false;
            this.Pause_Btn.Location = new System.Drawing.Point(36, 364);
            this.Pause_Btn.MouDisabled = null;
            this.Pause_Btn.MouDisabledChange = null;
            this.Pause_Btn.MouMouseDown = null;
            this.Pause_Btn.MouMouseDownChange = null;
            this.Pause_Btn.MouMouseOn = null;
            this.Pause_Btn.MouMouseOnChange = null;
            this.Pause_Btn.MouNormal = null;
            this.Pause_Btn.MouNormalChange = null;
            this.Pause_Btn.Name = "Pause_Btn";
            this.Pause_Btn.Size = new System.Drawing.Size(40, 26);
            this.Pause_Btn.TabIndex = 32;
            this.Pause_Btn.Click += new System.EventHandler(this.Pause_Btn_Click);
            // 
            // Play_Btn
            // 
            this.Play_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Play_Btn.ButtonState = "Normal";
            this.Play_Btn.Caption = "";
            this.Play_Btn.LabHint = false;
            this.Play_Btn.Location = new System.Drawing.Point(31, 396);
            this.Play_Btn.MouDisabled = null;
            this.Play_Btn.MouDisabledChange = null;
            this.Play_Btn.MouMouseDown = null;
            this.Play_Btn.MouMouseDownChange = null;
            this.Play_Btn.MouMouseOn = null;
            this.Play_Btn.MouMouseOnChange = null;
            this.Play_Btn.MouNormal = null;
            this.Play_Btn.MouNormalChange = null;
            this.Play_Btn.Name = "Play_Btn";
            this.Play_Btn.Size = new System.Drawing.Size(62, 26);
            this.Play_Btn.TabIndex = 32;
            this.Play_Btn.Click += new System.EventHandler(this.Play_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Btn.ButtonState = "Normal";
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new System.Drawing.Point(290, 12);
            this.Exit_Btn.MouDisabled = null;
            this.Exit_Btn.MouDisabledChange = null;
            this.Exit_Btn.MouMouseDown = null;
            this.Exit_Btn.MouMouseDownChange = null;
            this.Exit_Btn.MouMouseOn = null;
            this.Exit_Btn.MouMouseOnChange = null;
            this.Exit_Btn.MouNormal = null;
            this.Exit_Btn.MouNormalChange = null;
            this.Exit_Btn.Name = "Exit_Btn";
            this.Exit_Btn.Size = new System.Drawing.Size(33, 25);
            this.Exit_Btn.TabIndex = 31;
            this.Exit_Btn.Click += new System.EventHandler(this.Exit_Btn_Click);
            // 
            // Menu_Btn
            // 
            this.Menu_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Menu_Btn.ButtonState = "Normal";
            this.Menu_Btn.Caption = "";
            this.Menu_Btn.LabHint = false;
            this.Menu_Btn.Location = new System.Drawing.Point(188, 12);
            this.Menu_Btn.MouDisabled = null;
            this.Menu_Btn.MouDisabledChange = null;
            this.Menu_Btn.MouMouseDown = null;
            this.Menu_Btn.MouMouseDownChange = null;
            this.Menu_Btn.MouMouseOn = null;
            this.Menu_Btn.MouMouseOnChange = null;
            this.Menu_Btn.MouNormal = null;
            this.Menu_Btn.MouNormalChange = null;
            this.Menu_Btn.Name = "Menu_Btn";
            this.Menu_Btn.Size = new System.Drawing.Size(59, 35);
            this.Menu_Btn.TabIndex = 31;
            this.Menu_Btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Menu_Btn_MouseDown);
            // 
            // Min_Btn
            // 
            this.Min_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Min_Btn.ButtonState = "Normal";
            this.Min_Btn.Caption = "";
            this.Min_Btn.LabHint = false;
            this.Min_Btn.Location = new System.Drawing.Point(253, 12);
            this.Min_Btn.MouDisabled = null;
            this.Min_Btn.MouDisabledChange = null;
            this.Min_Btn.MouMouseDown = null;
            this.Min_Btn.MouMouseDownChange = null;
            this.Min_Btn.MouMouseOn = null;
            this.Min_Btn.MouMouseOnChange = null;
            this.Min_Btn.MouNormal = null;
            this.Min_Btn.MouNormalChange = null;
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.Size = new System.Drawing.Size(33, 25);
            this.Min_Btn.TabIndex = 31;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // Crop_Btn
            // 
            this.Crop_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Crop_Btn.ButtonState = "Normal";
            this.Crop_Btn.Caption = "";
            this.Crop_Btn.LabHint = false;
            this.Crop_Btn.Location = new System.Drawing.Point(165, 12);
            this.Crop_Btn.MouDisabled = null;
            this.Crop_Btn.MouDisabledChange = null;
            this.Crop_Btn.MouMouseDown = null;
            this.Crop_Btn.MouMouseDownChange = null;
            this.Crop_Btn.MouMouseOn = null;
            this.Crop_Btn.MouMouseOnChange = null;
            this.Crop_Btn.MouNormal = null;
            this.Crop_Btn.MouNormalChange = null;
            this.Crop_Btn.Name = "Crop_Btn";
            this.Crop_Btn.Size = new System.Drawing.Size(43, 35);
            this.Crop_Btn.TabIndex = 31;
            this.Crop_Btn.Click += new System.EventHandler(this.Crop_Btn_Click);
            // 
            // AddFile_Btn
            // 
            this.AddFile_Btn.BackColor = System.Drawing.Color.Transparent;
            this.AddFile_Btn.ButtonState = "Normal";
            this.AddFile_Btn.Caption = "";
            this.AddFile_Btn.LabHint = false;
            this.AddFile_Btn.Location = new System.Drawing.Point(16, 12);
            this.AddFile_Btn.MouDisabled = null;
            this.AddFile_Btn.MouDisabledChange = null;
            this.AddFile_Btn.MouMouseDown = null;
            this.AddFile_Btn.MouMouseDownChange = null;
            this.AddFile_Btn.MouMouseOn = null;
            this.AddFile_Btn.MouMouseOnChange = null;
            this.AddFile_Btn.MouNormal = null;
            this.AddFile_Btn.MouNormalChange = null;
            this.AddFile_Btn.Name = "AddFile_Btn";
            this.AddFile_Btn.Size = new System.Drawing.Size(60, 35);
            this.AddFile_Btn.TabIndex = 30;
            this.AddFile_Btn.Click += new System.EventHandler(this.AddFile_Btn_Click);
            // 
            // GrapFile_Btn
            // 
            this.GrapFile_Btn.BackColor = System.Drawing.Color.Transparent;
            this.GrapFile_Btn.ButtonState = "Normal";
            this.GrapFile_Btn.Caption = "";
            this.GrapFile_Btn.LabHint = false;
            this.GrapFile_Btn.Location = new System.Drawing.Point(99, 12);
            this.GrapFile_Btn.MouDisabled = null;
            this.GrapFile_Btn.MouDisabledChange = null;
            this.GrapFile_Btn.MouMouseDown = null;
            this.GrapFile_Btn.MouMouseDownChange = null;
            this.GrapFile_Btn.MouMouseOn = null;
            this.GrapFile_Btn.MouMouseOnChange = null;
            this.GrapFile_Btn.MouNormal = null;
            this.GrapFile_Btn.MouNormalChange = null;
            this.GrapFile_Btn.Name = "GrapFile_Btn";
            this.GrapFile_Btn.Size = new System.Drawing.Size(60, 35);
            this.GrapFile_Btn.TabIndex = 30;
            this.GrapFile_Btn.Click += new System.EventHandler(this.CrapFile_Btn_Click);
            // 
            // CheckFullView_Btn
            // 
            this.CheckFullView_Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.CheckFullView_Btn.ButtonState = "Normal";
            this.CheckFullView_Btn.Caption = null;
            this.CheckFullView_Btn.LabHint = false;
            this.CheckFullView_Btn.Location = new System.Drawing.Point(247, 271);
            this.CheckFullView_Btn.MouDisabled = null;
            this.CheckFullView_Btn.MouDisabledChange = null;
            this.CheckFullView_Btn.MouMouseDown = null;
            this.CheckFullView_Btn.MouMouseDownChange = null;
            this.CheckFullView_Btn.MouMouseOn = null;
            this.CheckFullView_Btn.MouMouseOnChange = null;
            this.CheckFullView_Btn.MouNormal = null;
            this.CheckFullView_Btn.MouNormalChange = null;
            this.CheckFullView_Btn.Name = "CheckFullView_Btn";
            this.CheckFullView_Btn.Size = new System.Drawing.Size(21, 21);
            this.CheckFullView_Btn.TabIndex = 43;
            this.CheckFullView_Btn.Click += new System.EventHandler(this.CheckFullView_Btn_Click);
            // 
            // CheckFullView_Label
            // 
            this.CheckFullView_Label.BackColor = System.Drawing.Color.Transparent;
            this.CheckFullView_Label.Location = new System.Drawing.Point(275, 271);
            this.CheckFullView_Label.Name = "CheckFullView_Label";
            this.CheckFullView_Label.Size = new System.Drawing.Size(160, 21);
            this.CheckFullView_Label.TabIndex = 44;
            this.CheckFullView_Label.Text = "Preview watermark effect";
            this.CheckFullView_Label.Click += new System.EventHandler(this.CheckFullView_Btn_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.supportToolStripMenuItem1,
            this.toolStripSeparator3,
            this.homepageToolStripMenuItem,
            this.updateProductToolStripMenuItem1,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // supportToolStripMenuItem1
            // 
            this.supportToolStripMenuItem1.Name = "supportToolStripMenuItem1";
            this.supportToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.supportToolStripMenuItem1.Text = "Support";
            this.supportToolStripMenuItem1.Click += new System.EventHandler(this.supportToolStripMenuItem1_Click);
            // 
            // homepageToolStripMenuItem
            // 
            this.homepageToolStripMenuItem.Name = "homepageToolStripMenuItem";
            this.homepageToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.homepageToolStripMenuItem.Text = "Homepage";
            this.homepageToolStripMenuItem.Click += new System.EventHandler(this.homepageToolStripMenuItem_Click);
            // 
            // updateProductToolStripMenuItem1
            // 
            this.updateProductToolStripMenuItem1.Name = "updateProductToolStripMenuItem1";
            this.updateProductToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.updateProductToolStripMenuItem1.Text = "Update Product";
            this.updateProductToolStripMenuItem1.Click += new System.EventHandler(this.updateProductToolStripMenuItem1_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(168, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(127, 22);
            this.toolStripMenuItem1.Text = "Purchase";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(124, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(124, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(165, 6);
            // 
            // SWFConverter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(593, 466);
            this.Controls.Add(this.CheckFullView_Label);
            this.Controls.Add(this.CheckFullView_Btn);
            this.Controls.Add(this.TrackBarScoll_Btn);
            this.Controls.Add(this.TrackBarDown_Pic);
            this.Controls.Add(this.TrackBarUp_Pic);
            this.Controls.Add(this.FlashPlayer_Panel);
            this.Controls.Add(this.FileNameValue_Lable);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Next_Btn);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.Stop_Btn);
            this.Controls.Add(this.Pause_Btn);
            this.Controls.Add(this.Play_Btn);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Menu_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Crop_Btn);
            this.Controls.Add(this.AddFile_Btn);
            this.Controls.Add(this.GrapFile_Btn);
            this.Controls.Add(this.FileName_Lable);
            this.Controls.Add(this.MainImg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SWFConverter";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Evretix  SWF Video Converter";
            this.Load += new System.EventHandler(this.Frequency_Load);
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarUp_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarDown_Pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

}
