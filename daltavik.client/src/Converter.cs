/*
 * Runs a borderless, skinnable window that starts a Flash-to-video conversion through native
 * XSwfConvert and XSwfPlayerforWin calls and lets the user pause, resume, preview and finish it.
 * Pressing Start copies the settings in ParamLists into the FlashConvert struct and into an
 * unmanaged copy of ParamLists.flashplayerParams, then plays into FlashPlayer_Panel. The end of
 * playback comes back as a window message that WndProc handles. Finishing, by button or by that
 * message, releases the player and hands control back to objFrequency, and Back hands it to
 * objOption, so the creator must assign both before those paths run. WndProc also reapplies the
 * skin or toggles visibility on custom messages, and right-clicks report control details to
 * another window found by its title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using daltavik.Utility;
using System.Runtime.InteropServices;
using System.Threading;
namespace daltavik.client
{
    public class Converter : Form
    {
        /// <summary>
        /// Must be assigned by whoever creates this form before Finish or the end-of-playback
        /// message arrives, because both paths call into it without a null check.
        /// </summary>
        public SWFConverter objFrequency;
        /// <summary>
        /// Must be assigned before Back is clicked, because Back_Btn_Click shows it and starts its
        /// timer.
        /// </summary>
        public Option objOption;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set to true once SwfConvert returns 0.
        /// </summary>
        private bool IsConverter = false;
        private bool IsFinish = false;
        /// <summary>
        /// Reused across starts and passed by ref to SwfConvert, so any field a start does not
        /// assign keeps the value from an earlier start, such as width and height when the
        /// resolution has no "x".
        /// </summary>
        XSwfConvert.SwfConvertOpts FlashConvert = new XSwfConvert.SwfConvertOpts();
        private System.Windows.Forms.Label Duration_Lable;
        private System.Windows.Forms.Label lblTimeMsg;
        private daltavik.Controls.ButtonControl StartConverter_Btn;
        private daltavik.Controls.ButtonControl Finish_Btn;
        private daltavik.Controls.ButtonControl Exit_Btn;
        private daltavik.Controls.ButtonControl Min_Btn;
        private System.Windows.Forms.PictureBox MainImg;
        private System.Windows.Forms.Label OutPath_Lab;
        private System.Windows.Forms.Label Profile_Lab;
        private daltavik.Controls.ButtonControl PauseConverter_Btn;
        public System.Windows.Forms.Panel FlashPlayer_Panel;
        private System.Windows.Forms.Timer timerOpacity;
        public System.Windows.Forms.Label CheckFullView_Label;
        public daltavik.Controls.ButtonControl CheckFullView_Btn;
        /// <summary>
        /// The grab point in the coordinates of the pressed control, recorded on left mouse-down
        /// and used by MouseMove to shift the form.
        /// </summary>
        private Point MovePos;
        private bool IsMoveMouseDown = false;
        /// <summary>
        /// Unmanaged block holding the marshaled copy of ParamLists.flashplayerParams for the
        /// native converter. Each start frees and replaces it, and Dispose frees the last one. It
        /// starts at IntPtr.Zero, which FreeHGlobal ignores.
        /// </summary>
        private IntPtr flashplayerParamsPtr;
        /// <summary>
        /// Recomputed on every full-view click from the button's new state, and decides the
        /// argument passed to flashplayer_set_fullview.
        /// </summary>
        private bool isShowFullView = false;
        /// <summary>
        /// One generator per form, so repeated starts on the same form draw different output-name
        /// suffixes.
        /// </summary>
        System.Random r = new Random();
        private daltavik.Controls.ButtonControl Back_Btn;
        private daltavik.Controls.ButtonControl Continue_Btn;
        public Converter()
        {
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();
            // The form starts fully transparent and only becomes visible once timerOpacity ticks.
            Opacity = 0;
            // Right-click reporting is wired to top-level controls and their direct children only.
            // Controls nested deeper do not report.
            foreach (Control c in Controls)
            {
                c.MouseDown += new MouseEventHandler(c_MouseDown);
                if (c.HasChildren)
                {
                    foreach (Control controlChild in c.Controls)
                    {
                        controlChild.MouseDown += new MouseEventHandler(c_MouseDown);
                    }
                }
            }
            // The form itself reports with null control fields (see From_MouseDown), unlike the
            // per-control handler.
            this.MouseDown += new MouseEventHandler(From_MouseDown);

            // Skin and language are applied here and again in WndProc on WM_USER_LOAD_SKIN, so the
            // two blocks must stay in step.
            Fun.SetRangFrm(this);
            ElementObject objEle = new ElementObject();
            objEle.CurrLangStr = "en_us";
            objEle.ActiveFrm = this;
            Fun.ChangLang(this, "");
            // The controls are reparented onto MainImg so their Transparent backgrounds show the
            // picture instead of the form colour.
            Min_Btn.Parent = this.MainImg;
            Exit_Btn.Parent = this.MainImg;
            StartConverter_Btn.Parent = this.MainImg;
            PauseConverter_Btn.Parent = this.MainImg;
            Finish_Btn.Parent = this.MainImg;
            Duration_Lable.Parent = MainImg;
            lblTimeMsg.Parent = MainImg;
            FlashPlayer_Panel.Parent = MainImg;

            Duration_Lable.Visible = false;
            lblTimeMsg.Visible = false;
            CheckFullView_Btn.Parent = MainImg;
            CheckFullView_Label.Parent = MainImg;
            FlashPlayer_Panel.Parent = MainImg;
            Back_Btn.Parent = MainImg;
            // The full-view toggle stays hidden until StartConvert succeeds.
            CheckFullView_Btn.Visible = false;
            CheckFullView_Label.Visible = false;
            Continue_Btn.Parent = MainImg;

            // The ButtonControl's inner buttonText gets the handler too, so clicks on the caption
            // text also reach Finish_Btn_Click.
            Finish_Btn.buttonText.Click += new System.EventHandler(Finish_Btn_Click);
            // Profile_Lab sits on MainImg after Shown and forwards the same drag handlers, so
            // dragging on the label moves the form as well.
            Profile_Lab.MouseDown += new MouseEventHandler(MainImg_MouseDown);
            Profile_Lab.MouseUp += new MouseEventHandler(MainImg_MouseUp);
            Profile_Lab.MouseMove += new MouseEventHandler(MainImg_MouseMove);
            // The caption text of Back gets the handler as well, as with Finish above.
            Back_Btn.buttonText.Click+=new System.EventHandler(Back_Btn_Click);


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Frees the block from the last successful or failed start. Resetting it to Zero makes
            // a second Dispose call free nothing.
            Marshal.FreeHGlobal(flashplayerParamsPtr);
            flashplayerParamsPtr = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the designer layout and wires most Click, Load and Shown handlers. Parents
        /// assigned here through Controls.Add are later replaced by MainImg in the constructor and
        /// in setLabeT.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Converter));
            this.Duration_Lable = new System.Windows.Forms.Label();
            this.lblTimeMsg = new System.Windows.Forms.Label();
            this.StartConverter_Btn = new daltavik.Controls.ButtonControl();
            this.Finish_Btn = new daltavik.Controls.ButtonControl();
            this.Exit_Btn = new daltavik.Controls.ButtonControl();
            this.Min_Btn = new daltavik.Controls.ButtonControl();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.PauseConverter_Btn = new daltavik.Controls.ButtonControl();
            this.FlashPlayer_Panel = new System.Windows.Forms.Panel();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.CheckFullView_Label = new System.Windows.Forms.Label();
            this.CheckFullView_Btn = new daltavik.Controls.ButtonControl();
            this.Back_Btn = new daltavik.Controls.ButtonControl();
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.Continue_Btn = new daltavik.Controls.ButtonControl();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            this.SuspendLayout();
            // 
            // Duration_Lable
            // 
            this.Duration_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Duration_Lable.Location = new System.Drawing.Point(21, 265);
            this.Duration_Lable.Name = "Duration_Lable";
            this.Duration_Lable.Size = new System.Drawing.Size(65, 12);
            this.Duration_Lable.TabIndex = 20;
            this.Duration_Lable.Text = "Duration:";
            // 
            // lblTimeMsg
            // 
            this.lblTimeMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeMsg.Location = new System.Drawing.Point(92, 265);
            this.lblTimeMsg.Name = "lblTimeMsg";
            this.lblTimeMsg.Size = new System.Drawing.Size(53, 12);
            this.lblTimeMsg.TabIndex = 21;
            this.lblTimeMsg.Text = "00:00:00";
            // 
            // StartConverter_Btn
            // 
            this.StartConverter_Btn.BackColor = System.Drawing.Color.Transparent;
            this.StartConverter_Btn.ButtonState = "Normal";
            this.StartConverter_Btn.Caption = "";
            this.StartConverter_Btn.LabHint = false;
            this.StartConverter_Btn.Location = new System.Drawing.Point(356, 278);
            this.StartConverter_Btn.MouDisabled = null;
            this.StartConverter_Btn.MouDisabledChange = null;
            this.StartConverter_Btn.MouMouseDown = null;
            this.StartConverter_Btn.MouMouseDownChange = null;
            this.StartConverter_Btn.MouMouseOn = null;
            this.StartConverter_Btn.MouMouseOnChange = null;
            this.StartConverter_Btn.MouNormal = null;
            this.StartConverter_Btn.MouNormalChange = null;
            this.StartConverter_Btn.Name = "StartConverter_Btn";
            this.StartConverter_Btn.Size = new System.Drawing.Size(34, 28);
            this.StartConverter_Btn.TabIndex = 22;
            this.StartConverter_Btn.Click += new System.EventHandler(this.StartConverter_Btn_Click);
            // 
            // Finish_Btn
            // 
            this.Finish_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Finish_Btn.ButtonState = "Normal";
            this.Finish_Btn.Caption = "Finish";
            this.Finish_Btn.LabHint = false;
            this.Finish_Btn.Location = new System.Drawing.Point(405, 260);
            this.Finish_Btn.MouDisabled = null;
            this.Finish_Btn.MouDisabledChange = null;
            this.Finish_Btn.MouMouseDown = null;
            this.Finish_Btn.MouMouseDownChange = null;
            this.Finish_Btn.MouMouseOn = null;
            this.Finish_Btn.MouMouseOnChange = null;
            this.Finish_Btn.MouNormal = null;
            this.Finish_Btn.MouNormalChange = null;
            this.Finish_Btn.Name = "Finish_Btn";
            this.Finish_Btn.Size = new System.Drawing.Size(76, 29);
            this.Finish_Btn.TabIndex = 22;
            this.Finish_Btn.Click += new System.EventHandler(this.Finish_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Btn.ButtonState = "Normal";
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new System.Drawing.Point(518, 0);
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
            this.Exit_Btn.TabIndex = 38;
            this.Exit_Btn.Click += new System.EventHandler(this.Exit_Btn_Click);
            // 
            // Min_Btn
            // 
            this.Min_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Min_Btn.ButtonState = "Normal";
            this.Min_Btn.Caption = "";
            this.Min_Btn.LabHint = false;
            this.Min_Btn.Location = new System.Drawing.Point(450, 0);
            this.Min_Btn.MouDisabled = null;
            this.Min_Btn.MouDisabledChange = null;
            this.Min_Btn.MouMouseDown = null;
            this.Min_Btn.MouMouseDownChange = null;
            this.Min_Btn.MouMouseOn = null;
            this.Min_Btn.MouMouseOnChange = null;
            this.Min_Btn.MouNormal = null;
            this.Min_Btn.MouNormalChange = null;
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.Size = new System.Drawing.Size(31, 25);
            this.Min_Btn.TabIndex = 39;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // OutPath_Lab
            // 
            this.OutPath_Lab.AutoSize = true;
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(299, 225);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(41, 12);
            this.OutPath_Lab.TabIndex = 42;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.AutoSize = true;
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(218, 260);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(65, 12);
            this.Profile_Lab.TabIndex = 41;
            this.Profile_Lab.Text = "Conversion";
            this.Profile_Lab.Visible = false;
            // 
            // PauseConverter_Btn
            // 
            this.PauseConverter_Btn.BackColor = System.Drawing.Color.Transparent;
            this.PauseConverter_Btn.ButtonState = "Normal";
            this.PauseConverter_Btn.Caption = "";
            this.PauseConverter_Btn.LabHint = false;
            this.PauseConverter_Btn.Location = new System.Drawing.Point(391, 225);
            this.PauseConverter_Btn.MouDisabled = null;
            this.PauseConverter_Btn.MouDisabledChange = null;
            this.PauseConverter_Btn.MouMouseDown = null;
            this.PauseConverter_Btn.MouMouseDownChange = null;
            this.PauseConverter_Btn.MouMouseOn = null;
            this.PauseConverter_Btn.MouMouseOnChange = null;
            this.PauseConverter_Btn.MouNormal = null;
            this.PauseConverter_Btn.MouNormalChange = null;
            this.PauseConverter_Btn.Name = "PauseConverter_Btn";
            this.PauseConverter_Btn.Size = new System.Drawing.Size(42, 29);
            this.PauseConverter_Btn.TabIndex = 22;
            this.PauseConverter_Btn.Click += new System.EventHandler(this.PauseConverter_Btn_Click);
            // 
            // FlashPlayer_Panel
            // 
            this.FlashPlayer_Panel.BackColor = System.Drawing.Color.Black;
            this.FlashPlayer_Panel.Location = new System.Drawing.Point(41, 35);
            this.FlashPlayer_Panel.Name = "FlashPlayer_Panel";
            this.FlashPlayer_Panel.Size = new System.Drawing.Size(134, 103);
            this.FlashPlayer_Panel.TabIndex = 44;
            this.FlashPlayer_Panel.Visible = false;
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // CheckFullView_Label
            // 
            this.CheckFullView_Label.BackColor = System.Drawing.Color.Transparent;
            this.CheckFullView_Label.Location = new System.Drawing.Point(188, 149);
            this.CheckFullView_Label.Name = "CheckFullView_Label";
            this.CheckFullView_Label.Size = new System.Drawing.Size(160, 21);
            this.CheckFullView_Label.TabIndex = 46;
            this.CheckFullView_Label.Text = "Preview original effect";
            this.CheckFullView_Label.Click += new System.EventHandler(this.CheckFullView_Btn_Click);
            // 
            // CheckFullView_Btn
            // 
            this.CheckFullView_Btn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.CheckFullView_Btn.ButtonState = "Normal";
            this.CheckFullView_Btn.Caption = null;
            this.CheckFullView_Btn.LabHint = false;
            this.CheckFullView_Btn.Location = new System.Drawing.Point(160, 149);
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
            this.CheckFullView_Btn.TabIndex = 45;
            this.CheckFullView_Btn.Click += new System.EventHandler(this.CheckFullView_Btn_Click);
            // 
            // Back_Btn
            // 
            this.Back_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Back_Btn.ButtonState = "Normal";
            this.Back_Btn.Caption = "Back";
            this.Back_Btn.LabHint = false;
            this.Back_Btn.Location = new System.Drawing.Point(335, 265);
            this.Back_Btn.MouDisabled = null;
            this.Back_Btn.MouDisabledChange = null;
            this.Back_Btn.MouMouseDown = null;
            this.Back_Btn.MouMouseDownChange = null;
            this.Back_Btn.MouMouseOn = null;
            this.Back_Btn.MouMouseOnChange = null;
            this.Back_Btn.MouNormal = null;
            this.Back_Btn.MouNormalChange = null;
            this.Back_Btn.Name = "Back_Btn";
            this.Back_Btn.Size = new System.Drawing.Size(34, 28);
            this.Back_Btn.TabIndex = 47;
            this.Back_Btn.Click += new System.EventHandler(this.Back_Btn_Click);
            // 
            // MainImg
            // 
            this.MainImg.Location = new System.Drawing.Point(163, 202);
            this.MainImg.Name = "MainImg";
            this.MainImg.Size = new System.Drawing.Size(100, 35);
            this.MainImg.TabIndex = 43;
            this.MainImg.TabStop = false;
            this.MainImg.Visible = false;
            this.MainImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseMove);
            this.MainImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseDown);
            this.MainImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseUp);
            // 
            // Continue_Btn
            // 
            this.Continue_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Continue_Btn.ButtonState = "Normal";
            this.Continue_Btn.Caption = null;
            this.Continue_Btn.LabHint = false;
            this.Continue_Btn.Location = new System.Drawing.Point(391, 208);
            this.Continue_Btn.MouDisabled = null;
            this.Continue_Btn.MouDisabledChange = null;
            this.Continue_Btn.MouMouseDown = null;
            this.Continue_Btn.MouMouseDownChange = null;
            this.Continue_Btn.MouMouseOn = null;
            this.Continue_Btn.MouMouseOnChange = null;
            this.Continue_Btn.MouNormal = null;
            this.Continue_Btn.MouNormalChange = null;
            this.Continue_Btn.Name = "Continue_Btn";
            this.Continue_Btn.Size = new System.Drawing.Size(42, 29);
            this.Continue_Btn.TabIndex = 48;
            this.Continue_Btn.Click += new System.EventHandler(this.Continue_Btn_Click);
            // 
            // Converter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(508, 318);
            this.Controls.Add(this.Continue_Btn);
            this.Controls.Add(this.Back_Btn);
            this.Controls.Add(this.CheckFullView_Label);
            this.Controls.Add(this.CheckFullView_Btn);
            this.Controls.Add(this.FlashPlayer_Panel);
            this.Controls.Add(this.MainImg);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Finish_Btn);
            this.Controls.Add(this.PauseConverter_Btn);
            this.Controls.Add(this.StartConverter_Btn);
            this.Controls.Add(this.lblTimeMsg);
            this.Controls.Add(this.Duration_Lable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Converter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Converter";
            this.Load += new System.EventHandler(this.Converter_Load);
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region  Mini_Btn
        private void Min_Btn_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }
        #endregion

        #region    QuitGuage
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            // Type 2 asks a yes/no question, and only Yes quits the whole application.
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2) == true)
            {
                // Ends the whole application, not just this form, so any running player is left to
                // process shutdown.
                Application.Exit();
            }
        }
        #endregion

        #region  Constant Frequency Conver
        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {
            // Profile_Lab and OutPath_Lab are reparented at Shown rather than in the constructor
            // with the other controls.
            setLabeT(MainImg);
        }
        #endregion
        #region   Transparent lab
        /// <summary>
        /// The labels are reparented once the form is shown, so their transparency is drawn against
        /// MainImg.
        /// </summary>
        private void setLabeT(PictureBox MainImg)
        {
            Profile_Lab.Parent = MainImg;
            OutPath_Lab.Parent = MainImg;
        }
        #endregion
        #region   Move Frame Event
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag. Right-clicks on the same controls go to
            // c_MouseDown for reporting.
            if (e.Button == MouseButtons.Left)
            {
                // MovePos stores the grab point inside the control. MouseMove then shifts the form
                // by the pointer's offset from that point.
                if (e.Y > -1)
                {
                    IsMoveMouseDown = true;
                    MovePos.X = e.X;
                    MovePos.Y = e.Y;
                }
            }
        }

        /// <summary>
        /// Example: a grab at (20,10) followed by a pointer at (25,8) moves the form by +5 and -2.
        /// Because the control moves with the form, the next event again measures from the grab
        /// point.
        /// </summary>
        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMoveMouseDown)
            {
                // Both axes use the same grab offset, so the form follows the pointer without
                // jumping.
                this.Left = (this.Left + e.X - MovePos.X);
                this.Top = (this.Top + e.Y - MovePos.Y);

            }
        }

        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button release ends the drag, and without this the form would keep following the
            // pointer.
            IsMoveMouseDown = false;
        }
        #endregion
        #region    Get Control ProprtiesInformation  
        /// <summary>
        /// A right-click sends the control's name and type, the form title and the form handle to
        /// the window titled "SetSkinMainFrm" under id 1900. Windows are found by title, so this
        /// form's Text must match its window title.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {                
                // The runtime type name, such as "Label" or "ButtonControl", is also what
                // getControlInfo uses to produce the control's name.
                string strControlType =sender.GetType().Name;
                string strControlName = string.Empty;
                Fun.getControlInfo(strControlType, sender,out  strControlName);
                WindowsSendMessage.TAGWINDOWSMESSAGE objWindowsSendMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                objWindowsSendMessage.ControlName = strControlName;
                objWindowsSendMessage.ControlType = strControlType;
                objWindowsSendMessage.FormName = this.Text;
                // The form's own handle is looked up by title, so another window with the same
                // title could be found instead.
                objWindowsSendMessage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                
                // The receiver is also found by title. Win32 FindWindow returns a zero handle when
                // no such window exists.
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"),
                                                               1900,
                                                               UtilityHelper.StructToBytes(objWindowsSendMessage));
            }
        }

        /// <summary>
        /// Same message as c_MouseDown, with null control fields meaning the form itself was
        /// clicked.
        /// </summary>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The control fields are left null so the receiver can tell a click on the form
                // from a click on a control.
                WindowsSendMessage.TAGWINDOWSMESSAGE objWindowsSendMessage = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                objWindowsSendMessage.ControlName = null;
                objWindowsSendMessage.ControlType = null;
                objWindowsSendMessage.FormName = this.Text;
                objWindowsSendMessage.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"),
                                                               1900,
                                                               UtilityHelper.StructToBytes(objWindowsSendMessage));
            }
        }
        #endregion
        #region   windd
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // This reapplies skin and language in the same way as the constructor, so a reloaded
            // skin reaches this form while it is open.
            if ((m.Msg == (Int32)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN))
            {
                Fun.SetRangFrm(this);
                ElementObject objEle = new ElementObject();
                objEle.CurrLangStr = "en_us";
                objEle.ActiveFrm = this;
                Fun.ChangLang(this, "");
            }
            else if (m.Msg == (Int32)WindowsSendMessage.Messages.WM_USER_CONSTANT_MAXIMIZESHOW)
            {
                // wParam 0 makes the window visible through the one-shot opacity timer. wParam 1
                // hides it by making it fully transparent. Any other value is ignored.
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
            // Mono posts its own 0x401 messages (mouse-enter among them) and no native library can
            // post into its queue, so only off Mono is 0x401 the converter's end message.
            else if (m.Msg == XSwfConvert.NativeConstants.CM_ON_PLAYER_END && Type.GetType("Mono.Runtime") == null)
            {
                // Result 0 means the user accepted finishing and this form goes away. Result 1
                // means the user declined.
                if (MsgBox.Show("Information", "Flash playing will be finished, complete encoding?  [Yes] [No]", 2) == true)
                {
                    // The result is set before the cleanup, so the converter that sent the message
                    // sees 0 for an accepted finish.
                    m.Result = (System.IntPtr)0;
                    // The player is released before the shared parameters are reset and before
                    // this form closes.
                    XSwfPlayerforWin.NativeMethods.flashplayer_release();
                    // StartConvert overwrites is_unregistered from IsRegist on the next start, so
                    // only the logo_deal reset carries forward into the next conversion.
                    ParamLists.flashplayerParams.is_unregistered = Convert.ToInt32(0);
                    ParamLists.flashplayerParams.logo_deal = Convert.ToInt32(0);

                    MsgBox.Show("Information", "Convert completion", 4);
                    // Back was disabled while the conversion ran.
                    Back_Btn.Enabled = true;
                    // After Close and Dispose, the remaining lines touch only objFrequency, which
                    // is restored with its scroll timer, its objFlashMsg window and a call to
                    // isEnble, and has isNewConvert set.
                    Close();
                    this.Dispose();
                    objFrequency.Visible = true;
                    objFrequency.Scoll_timer.Start();
                    objFrequency.isNewConvert = true;
                    objFrequency.Show();
                    objFrequency.objFlashMsg.Show();
                    objFrequency.isEnble();
                }
                else
                {
                    // On a decline the form and player stay as they are, and the sender sees 1.
                    m.Result = (System.IntPtr)1;
                }

            }
            else
            {

                // Every other message, including 0x401 under Mono, gets default handling.
                base.WndProc(ref m);
            }
        }
        #endregion
        #region End Conver Is Close Frm
        //End Conver?
        private void Finish_Btn_Click(object sender, EventArgs e)
        {
            // Playback is paused before the question so recording does not run on while the dialog
            // is open, and goes on after a No unless the user had paused it.
            XSwfPlayerforWin.NativeMethods.flashplayer_pause();
            // The Yes path matches the end-of-playback path in WndProc, except that it also hides
            // the player panel and does not re-enable Back.
            if (MsgBox.Show("Information", "Encoding process not completed, quit encoding? [Yes] [No]", 2) == true)
            {
                XSwfPlayerforWin.NativeMethods.flashplayer_release();
                ParamLists.flashplayerParams.is_unregistered = Convert.ToInt32(0);
                ParamLists.flashplayerParams.logo_deal = Convert.ToInt32(0);

                MsgBox.Show("Information", "Convert completion", 4);
                FlashPlayer_Panel.Visible = false;
                Close();
                this.Dispose();
                objFrequency.Visible = true;
                objFrequency.isNewConvert = true;
                objFrequency.Scoll_timer.Start();
                objFrequency.Show();
                objFrequency.objFlashMsg.Show();
                objFrequency.isEnble();
            }
            else if (PauseConverter_Btn.Visible)
            {
                // PauseConverter_Btn is visible only while playback was running, so a paused
                // conversion stays paused after a No.
                XSwfPlayerforWin.NativeMethods.flashplayer_resume();
            }

        }
        #endregion
        #region  Void Conver
        /// <summary>
        /// Signature for the Invoke call, which takes a delegate, not a method group.
        /// </summary>
        private delegate void dlStartConvert();

        //Start
        private void StartConverter_Btn_Click(object sender, EventArgs e)
        {     
            // Click already runs on the UI thread, so Invoke runs StartConvert directly and
            // returns after it finishes.
            this.Invoke(new dlStartConvert(StartConvert));
        }
        // Begin
        private void StartConvert()
        {
            // Stays empty only on success, and the finally block uses it to decide whether to show
            // a message.
            string errorMsg = string.Empty;

            try
            {
                // cbSize is the marshaled size of the options struct, so the native side gets the
                // byte count of the layout actually passed.
                FlashConvert.cbSize = Convert.ToInt32(Marshal.SizeOf(typeof(XSwfConvert.SwfConvertOpts)));
                // Audio and container settings are copied from ParamLists on every start, whether
                // or not video is enabled.
                FlashConvert.device = ParamLists.device;
                FlashConvert.acodec = ParamLists.AudioEncoder;
                FlashConvert.audio_bitrate = Convert.ToInt32(ParamLists.AudioBitRate);
                FlashConvert.audio_channels = Convert.ToInt32(ParamLists.AudioChannel);
                FlashConvert.audio_sample_rate = Convert.ToInt32(ParamLists.AudioSampleRate);
                // The sample depth is fixed at 16 bits and is not taken from ParamLists.
                FlashConvert.audio_sample_bits = 16;
                FlashConvert.format = ParamLists.Format;
                FlashConvert.audio_source = ParamLists.audio_source;

                // The name is plain concatenation, so ConvertPath must already end with a path
                // separator. The random suffix is 1 to 99, e.g. "clip" becomes "clip42.mp4", which
                // cuts down on overwriting an earlier output of the same Flash.
                FlashConvert.outfile = ParamLists.ConvertPath + ParamLists.FlashName + r.Next(1, 100) + "." + ParamLists.ExtName;
                // 0 means video is encoded. Any other value sets video_disable to 1 and leaves
                // every video field as an earlier start set it.
                if (ParamLists.videodisable == 0)
                {
                    FlashConvert.video_disable = 0;
                    // A resolution such as "640x480" gives width 640 and height 480. Without an
                    // "x", width and height keep whatever FlashConvert already held.
                    if (ParamLists.VideoResolution.Contains("x"))
                    {
                        // An explicit width and height always come with a 1:1 aspect.
                        FlashConvert.aspect_height = 1;
                        FlashConvert.aspect_width = 1;
                        string[] sArray = ParamLists.VideoResolution.Split('x');
                        // Convert.ToInt32 accepts surrounding spaces, so "640 x 480" works.
                        // "640x480x2" uses only the first two parts, and text such as "HDx720"
                        // throws and is caught below.
                        FlashConvert.width = Convert.ToInt32(sArray[0]);
                        FlashConvert.height = Convert.ToInt32(sArray[1]);
                    }

                    // The frame rate is stored as the fraction frame_den / frame_num. 30000/1001
                    // gives about 29.97, 24000/1001 about 23.98 and 15000/1001 about 14.99. Any
                    // other value must be an integer string, e.g. "25" becomes 25/1. A value like
                    // "12.5" throws here and ends up as the shown error message.
                    if (ParamLists.VideoFrameRate == "29.97")
                    {
                        FlashConvert.frame_den = 30000;
                        FlashConvert.frame_num = 1001;
                    }
                    else if (ParamLists.VideoFrameRate == "23.97")
                    {
                        FlashConvert.frame_den = 24000;
                        FlashConvert.frame_num = 1001;
                    }
                    else if (ParamLists.VideoFrameRate == "14.98")
                    {
                        FlashConvert.frame_den = 15000;
                        FlashConvert.frame_num = 1001;
                    }
                    else
                    {
                        FlashConvert.frame_den = Convert.ToInt32(ParamLists.VideoFrameRate);
                        FlashConvert.frame_num = 1;
                    }
                    FlashConvert.vcodec = ParamLists.VideoEncoder;
                    // A non-numeric bitrate throws here and is reported through errorMsg.
                    FlashConvert.video_bitrate = Convert.ToInt32(ParamLists.VideoBitRate);
                }
                else
                {
                    FlashConvert.video_disable = 1;
                }

                // hwndParent and is_unregistered must be set before StructureToPtr, because the
                // native side sees only the copy made in unmanaged memory.
                ParamLists.flashplayerParams.hwndParent = FlashPlayer_Panel.Handle;
                ParamLists.flashplayerParams.is_unregistered = ParamLists.IsRegist;
                // The size comes from the marshaled layout of the struct, which is what
                // StructureToPtr writes.
                int size = Marshal.SizeOf(ParamLists.flashplayerParams);
                // The block of an earlier start on this form goes; the last one goes in Dispose.
                Marshal.FreeHGlobal(flashplayerParamsPtr);
                flashplayerParamsPtr = Marshal.AllocHGlobal(size);
                // fDeleteOld is false because the block was just allocated and holds no earlier
                // structure to clean up.
                Marshal.StructureToPtr(ParamLists.flashplayerParams, flashplayerParamsPtr, false);
                // Any current player is released before SwfConvert starts a new conversion into
                // FlashPlayer_Panel.
                XSwfPlayerforWin.NativeMethods.flashplayer_release();
                // Only 0 counts as success. Every other return value is shown as the same generic
                // message.
                int ret = XSwfConvert.SwfConvert(flashplayerParamsPtr, ref FlashConvert, this.Handle);
                if (ret == 0)
                {
                    // On success the UI switches to running mode: the panel and Pause are shown,
                    // Start is hidden, full view appears, and Back stays disabled until the
                    // conversion ends.
                    IsConverter = true;

                    FlashPlayer_Panel.Visible = true;
                    PauseConverter_Btn.Visible = true;

                    StartConverter_Btn.Visible = false;

                    CheckFullView_Btn.Visible = true;
                    CheckFullView_Label.Visible = true;
                    Back_Btn.Enabled = false;
                }
                else
                {
                    errorMsg = "Code mistake";
                }

            }
            catch (Exception ex)
            {
                // Catches parse failures, marshaling errors and failures from the native calls,
                // and shows their message instead of a return code.
                errorMsg = ex.Message;

            }
            finally
            {
                // Both failure paths, a nonzero return and an exception, reach the user through
                // errorMsg here. On success nothing is shown.
                if (!String.IsNullOrEmpty(errorMsg)) MsgBox.Show("Information", errorMsg, 1);
            }
        }


        #endregion
        #region   Pause
        private void Continue_Btn_Click(object sender, EventArgs e)
        {
            // This reverses PauseConverter_Btn_Click. Finish_Btn_Click reads
            // PauseConverter_Btn.Visible to decide whether to resume.
            XSwfPlayerforWin.NativeMethods.flashplayer_resume();
            Continue_Btn.Visible = false;
            PauseConverter_Btn.Visible = true;
        }
        //Pause
        private void PauseConverter_Btn_Click(object sender, EventArgs e)
        {
            // Pause and Continue swap visibility, so exactly one of the two is shown at a time.
            XSwfPlayerforWin.NativeMethods.flashplayer_pause();
            Continue_Btn.Visible = true;
            PauseConverter_Btn.Visible = false;
        }

        #endregion
        #region Region Conver
        private void Converter_Load(object sender, EventArgs e)
        {
            // The rounded region of 10 by 12 is built from the client rectangle. It needs the
            // window handle, which exists by Load.
            Rectangle rectangle = this.ClientRectangle;
            // The region clips drawing and hit-testing to the rounded shape, so clicks in the cut
            // corners go to whatever lies behind.
            APIWin32.SetWindowRgn(this.Handle, APIWin32.CreateRoundRectRgn(rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom, 10, 12), true);
        }
        #endregion

        #region timerOpacity_Tick
        /// <summary>
        /// With a 1 ms interval this acts as a deferred show. The first tick makes the form opaque
        /// and stops the timer, so it never fires twice per Start.
        /// </summary>
        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            this.Opacity = 1;
            timerOpacity.Stop();
        }
        #endregion

        #region Full View
        private void CheckFullView_Btn_Click(object sender, EventArgs e)
        {
            // A null state is treated like "Normal". After a click, "Change" leads to
            // flashplayer_set_fullview(1) and "Normal" leads to flashplayer_set_fullview(0).
            if (CheckFullView_Btn.ButtonState == "Normal" || CheckFullView_Btn.ButtonState == null)
            {
                // Both branches redraw the button through SetConSkinProChange with IsChange set,
                // and differ only in the new state and the flag.
                CheckFullView_Btn.ButtonState = "Change";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(CheckFullView_Btn);
                isShowFullView = false;
            }
            else
            {
                CheckFullView_Btn.ButtonState = "Normal";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(CheckFullView_Btn);
                isShowFullView = true;
            }
            // Example: a click in "Normal" switches to "Change", sets the flag to false and calls
            // set_fullview(1). The next click switches back and calls set_fullview(0).
            if (isShowFullView) XSwfPlayerforWin.NativeMethods.flashplayer_set_fullview(0);
            else XSwfPlayerforWin.NativeMethods.flashplayer_set_fullview(1);


        }
        #endregion

        /// <summary>
        /// The form is only hidden, not closed, so it can be shown again. Opacity 0 keeps it
        /// invisible until a later fade-in.
        /// </summary>
        private void Back_Btn_Click(object sender, EventArgs e)
        {
            // Opacity is set to 0 so the form stays invisible when shown again, until
            // WM_USER_CONSTANT_MAXIMIZESHOW with wParam 0 starts timerOpacity.
            this.Hide();
            Opacity = 0;
            // The timer tick is handled by the message loop after Show returns, so objOption can
            // fade in by the same deferred-opacity pattern as this form.
            objOption.timerOpacity.Start();
            objOption.Show();
        }
    }
}
