/*
 * Presents the registration dialog that either collects a license or, in non-"Std" builds, shows a
 * trial notice whose buttons only lead on to the converter window or the purchase page. The
 * constructor hooks mouse handlers, applies region and language, moves the controls into MainImg
 * and picks one of two layouts from ParamLists.VersionType. Register_Btn_Click checks the entered
 * name and code against company and product values from regInfo.txt through
 * NativeMethods.checkRegCode, then updates the shared ParamLists.IsRegist flag and the registry.
 * Both the trial and the register paths then hand control to a SWFConverter window, either the one
 * in objFrequency or a newly created one. WndProc ties visibility to window messages, and the drag
 * handlers move the borderless form by hand.
 */
namespace daltavik.client
{
    using daltavik.Controls;
    using daltavik.Utility;
    using static daltavik.Utility.RegistInfo;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Web.Security;
    using System.Windows.Forms;

    /// <summary>
    /// Registration dialog. It starts fully transparent and fades in on restore. Right-clicks are
    /// reported to the "SetSkinMainFrm" window, and a valid license is saved under HKCU.
    /// </summary>
    public class Regist : Form
    {
        /// <summary>
        /// Owns timerOpacity, which is created with this container, so Dispose releases the timer
        /// through it.
        /// </summary>
        private IContainer components = null;
        private const string Reg_LicenseCodeKey = "License";
        private const string Reg_ProductRootKey = "\\Software";
        private const string Reg_RegisterNameKey = "regname";
        private const string Buy_InstallName_Key_Str = "InstallName";
        private const string Buy_Regedit_KeyName = "reg";
        private const string Buy_Setting_KeyName = "setting";
        private System.Windows.Forms.Label LicensedEMail_Label;
        private System.Windows.Forms.Label RegistrationCode_Label;
        private TextBox txtLicensedMail;
        private TextBox txtRegistrationCode;
        private ButtonControl FreeTrail_Btn;
        private ButtonControl BuyNow_Btn;
        private ButtonControl Register_Btn;
        private ButtonControl Exit_Btn;
        private ButtonControl Min_Btn;
        private PictureBox MainImg;
        private Label OutPath_Lab;
        private Label Profile_Lab;
        private Label OfficialVersion_Label;
        private Label Version1_Label;
        private Label Version2_Label;
        private Label Version3_Label;
        private Timer timerOpacity;
        private Label Trail2_Lable;
        private Label Trail1_Lable;
        private Label TrialVersion_Lable;
        /// <summary>
        /// Press point in the pressed control's own coordinates, set in MainImg_MouseDown and used
        /// as the drag anchor.
        /// </summary>
        private System.Drawing.Point MovePos;
        /// <summary>
        /// True between a left press on MainImg or Profile_Lab and the next mouse release. While it
        /// is set, mouse moves drag the form.
        /// </summary>
        private bool IsMoveMouseDown;
        /// <summary>
        /// Converter window to return to when the dialog finishes. If it is null, the trial and
        /// register paths create a new SWFConverter.
        /// </summary>
        public SWFConverter objFrequency;

        /// <summary>
        /// Order matters in this constructor. The hook loop runs while all controls are still
        /// direct children of the form. Reparenting comes next, and the version check comes last,
        /// so its locations are relative to MainImg.
        /// </summary>
        public Regist()
        {
            this.InitializeComponent();
            // The form stays invisible until the WM_SIZE restore in WndProc starts timerOpacity,
            // whose tick sets opacity to 1.
            base.Opacity = 0.0;
            // Only direct children and their own children get c_MouseDown. Controls nested deeper
            // are not hooked.
            foreach (Control control in base.Controls)
            {
                control.MouseDown += new MouseEventHandler(this.c_MouseDown);
                if (control.HasChildren)
                {
                    foreach (Control control2 in control.Controls)
                    {
                        control2.MouseDown += new MouseEventHandler(this.c_MouseDown);
                    }
                }
            }
            // Right clicks on the form's own surface go here, and clicks on hooked controls go to
            // c_MouseDown.
            base.MouseDown += new MouseEventHandler(this.From_MouseDown);
            Fun.SetRangFrm(this);
            ElementObject objElm = new ElementObject
            {
                CurrLangStr = "en_us",
                ActiveFrm = this
            };
            // Region and language are applied in the same order again when WndProc receives the
            // load-skin message.
            Fun.ChangLang(this, "");
            // Reparenting runs after the hook loop, so the handlers attached above stay on these
            // controls. Their transparent backgrounds then paint from MainImg.
            this.Min_Btn.Parent = this.MainImg;
            this.Exit_Btn.Parent = this.MainImg;
            this.OfficialVersion_Label.Parent = this.MainImg;
            this.Version1_Label.Parent = this.MainImg;
            this.Version2_Label.Parent = this.MainImg;
            this.Version3_Label.Parent = this.MainImg;
            this.LicensedEMail_Label.Parent = this.MainImg;
            this.RegistrationCode_Label.Parent = this.MainImg;
            this.txtLicensedMail.Parent = this.MainImg;
            this.txtRegistrationCode.Parent = this.MainImg;
            this.FreeTrail_Btn.Parent = this.MainImg;
            this.BuyNow_Btn.Parent = this.MainImg;
            this.Register_Btn.Parent = this.MainImg;
            this.Profile_Lab.Parent = this.MainImg;
            this.TrialVersion_Lable.Parent = this.MainImg;
            this.Trail1_Lable.Parent = this.MainImg;
            this.Trail2_Lable.Parent = this.MainImg;
            // The inner buttonText is wired separately from the designer's Click on the button, so
            // both routes reach the same handler.
            this.FreeTrail_Btn.buttonText.Click += new EventHandler(this.FreeTrail_Btn_Click);
            this.BuyNow_Btn.buttonText.Click += new EventHandler(this.BuyNow_Btn_Click);
            this.Register_Btn.buttonText.Click += new EventHandler(this.Register_Btn_Click);
            // Gives Profile_Lab the same drag behaviour as MainImg, so a press on the label also
            // moves the form.
            this.Profile_Lab.MouseDown += new MouseEventHandler(this.MainImg_MouseDown);
            this.Profile_Lab.MouseUp += new MouseEventHandler(this.MainImg_MouseUp);
            this.Profile_Lab.MouseMove += new MouseEventHandler(this.MainImg_MouseMove);
            // Any VersionType other than exactly "Std" (Equals is case-sensitive) gets the trial
            // layout.
            if (ParamLists.VersionType.Equals("Std"))
            {
                this.TrialVersion_Lable.Visible = false;
                this.Trail1_Lable.Visible = false;
                this.Trail2_Lable.Visible = false;
                this.LicensedEMail_Label.Visible = true;
                this.RegistrationCode_Label.Visible = true;
                this.txtLicensedMail.Visible = true;
                this.txtRegistrationCode.Visible = true;
            }
            else
            {
                // In the trial layout the version labels move down to x 21, starting at y 200 and
                // then every 20 pixels, below the trial text.
                this.OfficialVersion_Label.Location = new System.Drawing.Point(0x15, 200);
                this.Version1_Label.Location = new System.Drawing.Point(0x15, 230);
                this.Version2_Label.Location = new System.Drawing.Point(0x15, 250);
                this.Version3_Label.Location = new System.Drawing.Point(0x15, 270);
                this.TrialVersion_Lable.Visible = true;
                this.Trail1_Lable.Visible = true;
                this.Trail2_Lable.Visible = true;
                this.LicensedEMail_Label.Visible = false;
                this.RegistrationCode_Label.Visible = false;
                this.txtLicensedMail.Visible = false;
                this.txtRegistrationCode.Visible = false;
                // A trial build cannot register, so the Register button goes and its slot is
                // reused below.
                this.Register_Btn.Visible = false;
                // Order matters here: FreeTrail must read BuyNow's old spot before BuyNow moves.
                // For example, FreeTrail goes from (95,207) to (226,207) and BuyNow from (226,207)
                // to (331,207), filling the hidden Register slot.
                this.FreeTrail_Btn.Location = this.BuyNow_Btn.Location;
                this.BuyNow_Btn.Location = this.Register_Btn.Location;
            }
        }

        /// <summary>
        /// Only changes WindowState. The opacity change that goes with minimizing is handled in
        /// WndProc.
        /// </summary>
        private void Min_Btn_Click(object sender, EventArgs e)
        {
            base.WindowState = FormWindowState.Minimized;
        }

        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Despite its name, this handler is wired to the form's Click event, so every click on the
        /// form surface reparents the two labels onto MainImg.
        /// </summary>
        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {
            this.setLabeT(this.MainImg);
        }

        /// <summary>
        /// Works on the MainImg field. Setting the same parent again on later clicks leaves the
        /// labels where they are.
        /// </summary>
        private void setLabeT(PictureBox MainImg)
        {
            this.Profile_Lab.Parent = this.MainImg;
            this.OutPath_Lab.Parent = this.MainImg;
        }

        /// <summary>
        /// Records the press point relative to the control. Later moves shift the form by the
        /// difference.
        /// </summary>
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Presses reported with a negative Y do not start a drag.
                if (e.Y > -1)
                {
                    this.IsMoveMouseDown = true;
                    this.MovePos.X = e.X;
                    this.MovePos.Y = e.Y;
                }
            }
        }

        /// <summary>
        /// The form moves by the pointer's offset from MainImg's own origin. The control moves with
        /// the form, so after each step the pointer sits back near MovePos and the drag follows the
        /// mouse without drifting.
        /// </summary>
        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.IsMoveMouseDown)
            {
                // If the press was at (10,5) and the pointer is now at (14,3), the form moves 4
                // right and 2 up.
                this.Left += e.X - this.MovePos.X;
                this.Top += e.Y - this.MovePos.Y;
            }
        }

        /// <summary>
        /// Any button release ends the drag, not only the left one.
        /// </summary>
        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsMoveMouseDown = false;
        }

        /// <summary>
        /// On a right click, this sends the control's type and info plus the form's title and
        /// handle as copy-data, with value 0x76c, to the window titled "SetSkinMainFrm".
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The runtime type name, such as "TextBox" or "ButtonControl", goes out as
                // ControlType.
                string name = sender.GetType().Name;
                string controlInfo = string.Empty;
                // controlInfo starts empty and takes whatever Fun.getControlInfo writes to it for
                // this type name and control.
                Fun.getControlInfo(name, sender, out controlInfo);
                WindowsSendMessage.TAGWINDOWSMESSAGE data = new WindowsSendMessage.TAGWINDOWSMESSAGE
                {
                    ControlName = controlInfo,
                    ControlType = name,
                    FormName = this.Text,
                    FormHandle = WindowsSendMessage.FindWindow(null, this.Text)
                };
                // The struct goes out as bytes from StructToBytes, and the receiving window is
                // found by its title at the moment of the click.
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 0x76c, UtilityHelper.StructToBytes(data));
            }
        }

        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Null control fields mark the click as landing on the form itself.
                WindowsSendMessage.TAGWINDOWSMESSAGE data = new WindowsSendMessage.TAGWINDOWSMESSAGE
                {
                    ControlName = null,
                    ControlType = null,
                    FormName = this.Text,
                    FormHandle = WindowsSendMessage.FindWindow(null, this.Text)
                };
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 0x76c, UtilityHelper.StructToBytes(data));
            }
        }

        /// <summary>
        /// Load-skin messages are consumed here. Every other message goes to base first, and only
        /// then is it checked against the maximize/show constant.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // For the load-skin message the region and language are reapplied, and the message is not
            // passed to base.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN)
            {
                Fun.SetRangFrm(this);
                ElementObject objElm = new ElementObject
                {
                    CurrLangStr = "en_us",
                    ActiveFrm = this
                };
                Fun.ChangLang(this, "");
            }
            else
            {
                base.WndProc(ref m);
            }
            // For WM_SIZE, SIZE_RESTORED (0) starts the fade-in and SIZE_MINIMIZED (1) makes the
            // form transparent again. Both return without further processing.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_CONSTANT_MAXIMIZESHOW)
            {
                switch (m.WParam.ToInt32())
                {
                    case 0:
                        this.timerOpacity.Start();
                        return;

                    case 1:
                        base.Opacity = 0.0;
                        return;
                }
            }
        }

        /// <summary>
        /// Marks the session as unregistered and moves on to the converter window without checking
        /// anything.
        /// </summary>
        private void FreeTrail_Btn_Click(object sender, EventArgs e)
        {
            // 1 marks the session unregistered. A successful registration sets 0.
            ParamLists.IsRegist = 1;
            // With no converter window supplied, a new one is opened and this dialog is only
            // hidden. Otherwise the dialog closes and the supplied window is shown.
            if (this.objFrequency == null)
            {
                base.Hide();
                SWFConverter vfc = new SWFConverter();
                vfc.Show();
            }
            else
            {
                base.Close();
                this.objFrequency.Show();
            }
        }

        /// <summary>
        /// Passes the purchase URL as the command-line argument of Iexplore.exe instead of opening
        /// it in the default browser.
        /// </summary>
        private void BuyNow_Btn_Click(object sender, EventArgs e)
        {
            Process.Start("Iexplore.exe", BuyInfo.getBuyNowUrl());
        }

        /// <summary>
        /// Checks the license with the native checker: the name is checked first, then the code,
        /// then the settings file, with a message and return at the first thing missing. On success
        /// it writes the registry and opens the converter, and on failure it shows the native error
        /// text.
        /// </summary>
        private void Register_Btn_Click(object sender, EventArgs e)
        {
            // The name is checked before the code, so if both are empty only the name message
            // appears. A name made only of spaces passes here and becomes empty after Trim.
            if (string.IsNullOrEmpty(this.txtLicensedMail.Text))
            {
                MsgBox.Show("Information", "Enter your License name.", 1);
            }
            else if (string.IsNullOrEmpty(this.txtRegistrationCode.Text))
            {
                MsgBox.Show("Information", "Enter your License code.", 1);
            }
            else
            {
                // The name is trimmed but the code is hashed exactly as typed. The stored hash is
                // lowercase MD5 hex.
                string address = this.txtLicensedMail.Text.Trim();
                // HashPasswordForStoringInConfigFile returns uppercase hex, so ToLower makes it
                // lowercase for the native check and for the registry.
                string hashStr = FormsAuthentication.HashPasswordForStoringInConfigFile(this.txtRegistrationCode.Text, "MD5").ToLower();
                // The path is relative, so it resolves against the current working directory.
                if (!File.Exists("regInfo.txt"))
                {
                    MsgBox.Show("Information", "Registration file was not found.", 1);
                }
                else
                {
                    // The file is decoded as GB2312, so company and product text in that encoding
                    // reads back correctly.
                    StreamReader reader = new StreamReader("regInfo.txt", Encoding.GetEncoding("GB2312"));
                    // Starts as "" rather than null so the loop body runs at least once.
                    string strLine = "";
                    // Holds only the value parts of lines that contain '=', in file order, for the
                    // positional reads below.
                    ArrayList list = new ArrayList();
                    // ReadLine returns null at end of file, which ends the loop after the last
                    // line.
                    while (strLine != null)
                    {
                        strLine = reader.ReadLine();
                        // Blank lines and lines without '=' are skipped and do not shift the
                        // positions used for company and product.
                        if (!string.IsNullOrEmpty(strLine) && strLine.Contains("="))
                        {
                            // Keeps the text between the first and second '=': "k=v" gives "v",
                            // and "a=b=c" gives "b".
                            string[] array = strLine.Split(new char[] { '=' });
                            list.Add(array[1]);
                        }
                    }
                    // The reader is closed only after the whole file has been read into the list.
                    reader.Close();
                    // The first two '=' lines are taken by position as company and product, so the
                    // file must hold at least two of them.
                    RegistrationInfo regInfo = new RegistrationInfo
                    {
                        companyName = list[0].ToString(),
                        productName = list[1].ToString(),
                        userName = address,
                        md5LicenseCode = hashStr
                    };
                    // 0 means the native check accepted the license. Any other value is turned
                    // into message text by getErrorInfo.
                    int checkResult = NativeMethods.checkRegCode(ref regInfo);
                    // Starts empty and is passed to getErrorInfo, which returns the text to show.
                    string result = string.Empty;
                    if (checkResult == 0)
                    {
                        // 0 marks the session as registered, the opposite of the 1 set by the
                        // trial path.
                        ParamLists.IsRegist = 0;
                        // "CURRENT_USER" selects the per-user hive, so the license is stored for
                        // the current Windows user only.
                        RegistryKeys regKey = new RegistryKeys("CURRENT_USER");
                        // The key is created before values are written. The MD5 hash is stored,
                        // not the typed code.
                        regKey.CreateRegKey(ParamLists.KeyPath);
                        // The trimmed name is stored, matching what was checked, and the hash is
                        // stored next to it.
                        regKey.SetRegVal(ParamLists.KeyPath, ParamLists.KeyName_Regname, address);
                        regKey.SetRegVal(ParamLists.KeyPath, ParamLists.KeyName_License, hashStr);
                        MsgBox.Show("Information", "Register successfully", 5);
                        // An existing converter window stays open with its register menu item
                        // hidden. Otherwise a new one is created and kept in objFrequency.
                        if (this.objFrequency != null)
                        {
                            // The dialog closes before the existing window's register menu item is
                            // hidden, and that window is not shown again here.
                            base.Close();
                            this.objFrequency.registToolStripMenuItem.Visible = false;
                        }
                        else
                        {
                            base.Hide();
                            // Keeping the new window in objFrequency means later calls in this
                            // dialog reuse it instead of creating another.
                            this.objFrequency = new SWFConverter();
                            this.objFrequency.Show();
                        }
                    }
                    else
                    {
                        ParamLists.IsRegist = 1;
                        // The error code, the empty result string and 0 go to the native lookup,
                        // and its return value replaces result.
                        result = NativeMethods.getErrorInfo(checkResult, result, 0);
                        // The native text is appended straight after "Register failure:" without a
                        // space.
                        MsgBox.Show("Information", "Register failure:" + result + "", 1);
                    }
                }
            }
        }

        /// <summary>
        /// Started by the restore branch of WndProc, it makes the form visible in one step rather
        /// than a gradual fade.
        /// </summary>
        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            base.Opacity = 1.0;
            // Stops itself, so the timer acts as a one-shot delay of at least its 1 ms interval.
            this.timerOpacity.Stop();
        }

        /// <summary>
        /// For the 454×249 client area this region covers (0,0) to (454,249) with rounded corners.
        /// Pixels outside it are neither drawn nor hit-tested.
        /// </summary>
        private void Regist_Load(object sender, EventArgs e)
        {
            Rectangle bounds = base.ClientRectangle;
            // Clips the borderless form to a rounded rectangle with 10×12 corner ellipses. This
            // runs in Load, once the handle exists.
            APIWin32.SetWindowRgn(base.Handle, APIWin32.CreateRoundRectRgn(bounds.Left, bounds.Top, bounds.Right, bounds.Bottom, 10, 12), true);
        }

        /// <summary>
        /// Disposing components also disposes timerOpacity, so no tick can fire after the form is
        /// gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control at its default place. The text boxes are multiline, so pressing
        /// Enter adds a line break that becomes part of the name or code. MainImg is created hidden
        /// at 100×50, and the constructor later moves most controls into it, so their positions
        /// here are the values that constructor code reads and changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regist));
            this.LicensedEMail_Label = new System.Windows.Forms.Label();
            this.RegistrationCode_Label = new System.Windows.Forms.Label();
            this.txtLicensedMail = new System.Windows.Forms.TextBox();
            this.txtRegistrationCode = new System.Windows.Forms.TextBox();
            this.FreeTrail_Btn = new daltavik.Controls.ButtonControl();
            this.BuyNow_Btn = new daltavik.Controls.ButtonControl();
            this.Register_Btn = new daltavik.Controls.ButtonControl();
            this.Exit_Btn = new daltavik.Controls.ButtonControl();
            this.Min_Btn = new daltavik.Controls.ButtonControl();
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.OfficialVersion_Label = new System.Windows.Forms.Label();
            this.Version1_Label = new System.Windows.Forms.Label();
            this.Version2_Label = new System.Windows.Forms.Label();
            this.Version3_Label = new System.Windows.Forms.Label();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.Trail2_Lable = new System.Windows.Forms.Label();
            this.Trail1_Lable = new System.Windows.Forms.Label();
            this.TrialVersion_Lable = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            this.SuspendLayout();
            // 
            // LicensedEMail_Label
            // 
            this.LicensedEMail_Label.AutoSize = true;
            this.LicensedEMail_Label.BackColor = System.Drawing.Color.Transparent;
            this.LicensedEMail_Label.Location = new System.Drawing.Point(32, 134);
            this.LicensedEMail_Label.Name = "LicensedEMail_Label";
            this.LicensedEMail_Label.Size = new System.Drawing.Size(83, 12);
            this.LicensedEMail_Label.TabIndex = 0;
            this.LicensedEMail_Label.Text = "License name:";
            // 
            // RegistrationCode_Label
            // 
            this.RegistrationCode_Label.AutoSize = true;
            this.RegistrationCode_Label.BackColor = System.Drawing.Color.Transparent;
            this.RegistrationCode_Label.Location = new System.Drawing.Point(32, 167);
            this.RegistrationCode_Label.Name = "RegistrationCode_Label";
            this.RegistrationCode_Label.Size = new System.Drawing.Size(83, 12);
            this.RegistrationCode_Label.TabIndex = 0;
            this.RegistrationCode_Label.Text = "License code:";
            // 
            // txtLicensedMail
            // 
            this.txtLicensedMail.BackColor = System.Drawing.Color.White;
            this.txtLicensedMail.Location = new System.Drawing.Point(167, 134);
            this.txtLicensedMail.Multiline = true;
            this.txtLicensedMail.Name = "txtLicensedMail";
            this.txtLicensedMail.Size = new System.Drawing.Size(217, 21);
            this.txtLicensedMail.TabIndex = 1;
            // 
            // txtRegistrationCode
            // 
            this.txtRegistrationCode.BackColor = System.Drawing.Color.White;
            this.txtRegistrationCode.Location = new System.Drawing.Point(167, 167);
            this.txtRegistrationCode.Multiline = true;
            this.txtRegistrationCode.Name = "txtRegistrationCode";
            this.txtRegistrationCode.Size = new System.Drawing.Size(217, 21);
            this.txtRegistrationCode.TabIndex = 1;
            // 
            // FreeTrail_Btn
            // 
            this.FreeTrail_Btn.BackColor = System.Drawing.Color.Transparent;
            this.FreeTrail_Btn.ButtonState = "Normal";
            this.FreeTrail_Btn.Caption = "Free Trial";
            this.FreeTrail_Btn.LabHint = false;
            this.FreeTrail_Btn.Location = new System.Drawing.Point(95, 207);
            this.FreeTrail_Btn.MouDisabled = null;
            this.FreeTrail_Btn.MouDisabledChange = null;
            this.FreeTrail_Btn.MouMouseDown = null;
            this.FreeTrail_Btn.MouMouseDownChange = null;
            this.FreeTrail_Btn.MouMouseOn = null;
            this.FreeTrail_Btn.MouMouseOnChange = null;
            this.FreeTrail_Btn.MouNormal = null;
            this.FreeTrail_Btn.MouNormalChange = null;
            this.FreeTrail_Btn.Name = "FreeTrail_Btn";
            this.FreeTrail_Btn.Size = new System.Drawing.Size(99, 30);
            this.FreeTrail_Btn.TabIndex = 2;
            this.FreeTrail_Btn.Click += new System.EventHandler(this.FreeTrail_Btn_Click);
            // 
            // BuyNow_Btn
            // 
            this.BuyNow_Btn.BackColor = System.Drawing.Color.Transparent;
            this.BuyNow_Btn.ButtonState = "Normal";
            this.BuyNow_Btn.Caption = "Buy Now";
            this.BuyNow_Btn.LabHint = false;
            this.BuyNow_Btn.Location = new System.Drawing.Point(226, 207);
            this.BuyNow_Btn.MouDisabled = null;
            this.BuyNow_Btn.MouDisabledChange = null;
            this.BuyNow_Btn.MouMouseDown = null;
            this.BuyNow_Btn.MouMouseDownChange = null;
            this.BuyNow_Btn.MouMouseOn = null;
            this.BuyNow_Btn.MouMouseOnChange = null;
            this.BuyNow_Btn.MouNormal = null;
            this.BuyNow_Btn.MouNormalChange = null;
            this.BuyNow_Btn.Name = "BuyNow_Btn";
            this.BuyNow_Btn.Size = new System.Drawing.Size(99, 30);
            this.BuyNow_Btn.TabIndex = 2;
            this.BuyNow_Btn.Click += new System.EventHandler(this.BuyNow_Btn_Click);
            // 
            // Register_Btn
            // 
            this.Register_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Register_Btn.ButtonState = "Normal";
            this.Register_Btn.Caption = "Register";
            this.Register_Btn.LabHint = false;
            this.Register_Btn.Location = new System.Drawing.Point(331, 207);
            this.Register_Btn.MouDisabled = null;
            this.Register_Btn.MouDisabledChange = null;
            this.Register_Btn.MouMouseDown = null;
            this.Register_Btn.MouMouseDownChange = null;
            this.Register_Btn.MouMouseOn = null;
            this.Register_Btn.MouMouseOnChange = null;
            this.Register_Btn.MouNormal = null;
            this.Register_Btn.MouNormalChange = null;
            this.Register_Btn.Name = "Register_Btn";
            this.Register_Btn.Size = new System.Drawing.Size(99, 30);
            this.Register_Btn.TabIndex = 2;
            this.Register_Btn.Click += new System.EventHandler(this.Register_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Btn.ButtonState = "Normal";
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new System.Drawing.Point(409, 12);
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
            this.Exit_Btn.TabIndex = 0x26;
            this.Exit_Btn.Click += new System.EventHandler(this.Exit_Btn_Click);
            // 
            // Min_Btn
            // 
            this.Min_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Min_Btn.ButtonState = "Normal";
            this.Min_Btn.Caption = "";
            this.Min_Btn.LabHint = false;
            this.Min_Btn.Location = new System.Drawing.Point(372, 12);
            this.Min_Btn.MouDisabled = null;
            this.Min_Btn.MouDisabledChange = null;
            this.Min_Btn.MouMouseDown = null;
            this.Min_Btn.MouMouseDownChange = null;
            this.Min_Btn.MouMouseOn = null;
            this.Min_Btn.MouMouseOnChange = null;
            this.Min_Btn.MouNormal = null;
            this.Min_Btn.MouNormalChange = null;
            this.Min_Btn.Name = "Min_Btn";
            this.Min_Btn.Size = new System.Drawing.Size(0x1f, 0x19);
            this.Min_Btn.TabIndex = 0x27;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // MainImg
            // 
            this.MainImg.Location = new System.Drawing.Point(12, 0xbb);
            this.MainImg.Name = "MainImg";
            this.MainImg.Size = new System.Drawing.Size(100, 50);
            this.MainImg.TabIndex = 0x2b;
            this.MainImg.TabStop = false;
            this.MainImg.Visible = false;
            this.MainImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseMove);
            this.MainImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseDown);
            this.MainImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseUp);
            // 
            // OutPath_Lab
            // 
            this.OutPath_Lab.AutoSize = true;
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(0x191, 0x89);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(0x29, 12);
            this.OutPath_Lab.TabIndex = 0x2a;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(390, 167);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(58, 12);
            this.Profile_Lab.TabIndex = 0x29;
            this.Profile_Lab.Text = "Registration";
            this.Profile_Lab.Visible = false;
            // 
            // OfficialVersion_Label
            // 
            this.OfficialVersion_Label.BackColor = System.Drawing.Color.Transparent;
            this.OfficialVersion_Label.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OfficialVersion_Label.Location = new System.Drawing.Point(0x3a, 0x18);
            this.OfficialVersion_Label.Name = "OfficialVersion_Label";
            this.OfficialVersion_Label.Size = new System.Drawing.Size(0x134, 0x17);
            this.OfficialVersion_Label.TabIndex = 0x2c;
            this.OfficialVersion_Label.Text = "Official version for registered user:";
            // 
            // Version1_Label
            // 
            this.Version1_Label.AutoSize = true;
            this.Version1_Label.BackColor = System.Drawing.Color.Transparent;
            this.Version1_Label.Location = new System.Drawing.Point(0x3a, 0x2f);
            this.Version1_Label.Name = "Version1_Label";
            this.Version1_Label.Size = new System.Drawing.Size(0xa7, 12);
            this.Version1_Label.TabIndex = 0x2c;
            this.Version1_Label.Text = "1.No conversion limitation.";
            // 
            // Version2_Label
            // 
            this.Version2_Label.AutoSize = true;
            this.Version2_Label.BackColor = System.Drawing.Color.Transparent;
            this.Version2_Label.Location = new System.Drawing.Point(0x3a, 70);
            this.Version2_Label.Name = "Version2_Label";
            this.Version2_Label.Size = new System.Drawing.Size(0x8f, 12);
            this.Version2_Label.TabIndex = 0x2c;
            this.Version2_Label.Text = "2.Free upgrade support.";
            // 
            // Version3_Label
            // 
            this.Version3_Label.AutoSize = true;
            this.Version3_Label.BackColor = System.Drawing.Color.Transparent;
            this.Version3_Label.Location = new System.Drawing.Point(0x3a, 0x5d);
            this.Version3_Label.Name = "Version3_Label";
            this.Version3_Label.Size = new System.Drawing.Size(0x9b, 12);
            this.Version3_Label.TabIndex = 0x2c;
            this.Version3_Label.Text = "3.Free technical support.";
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // Trail2_Lable
            // 
            this.Trail2_Lable.AutoSize = true;
            this.Trail2_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Trail2_Lable.Location = new System.Drawing.Point(10, 0x92);
            this.Trail2_Lable.Name = "Trail2_Lable";
            this.Trail2_Lable.Size = new System.Drawing.Size(0x125, 12);
            this.Trail2_Lable.TabIndex = 0x2f;
            this.Trail2_Lable.Text = "2.There will be a watermark on the output video.";
            // 
            // Trail1_Lable
            // 
            this.Trail1_Lable.AutoSize = true;
            this.Trail1_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Trail1_Lable.Location = new System.Drawing.Point(0x20, 0x71);
            this.Trail1_Lable.Name = "Trail1_Lable";
            this.Trail1_Lable.Size = new System.Drawing.Size(0x173, 0x18);
            this.Trail1_Lable.TabIndex = 0x2e;
            this.Trail1_Lable.Text = "1.The trial version won't allow users to register.\r\n    For paid users,please e-mail us for registration version.";
            // 
            // TrialVersion_Lable
            // 
            this.TrialVersion_Lable.BackColor = System.Drawing.Color.Transparent;
            this.TrialVersion_Lable.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TrialVersion_Lable.Location = new System.Drawing.Point(0x39, 0x69);
            this.TrialVersion_Lable.Name = "TrialVersion_Lable";
            this.TrialVersion_Lable.Size = new System.Drawing.Size(0x134, 0x17);
            this.TrialVersion_Lable.TabIndex = 0x2d;
            this.TrialVersion_Lable.Text = "Trial Version:";
            // 
            // Regist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(0x1c6, 249);
            this.Controls.Add(this.Trail2_Lable);
            this.Controls.Add(this.Trail1_Lable);
            this.Controls.Add(this.TrialVersion_Lable);
            this.Controls.Add(this.Version3_Label);
            this.Controls.Add(this.Version2_Label);
            this.Controls.Add(this.Version1_Label);
            this.Controls.Add(this.OfficialVersion_Label);
            this.Controls.Add(this.MainImg);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Register_Btn);
            this.Controls.Add(this.BuyNow_Btn);
            this.Controls.Add(this.FreeTrail_Btn);
            this.Controls.Add(this.txtRegistrationCode);
            this.Controls.Add(this.txtLicensedMail);
            this.Controls.Add(this.RegistrationCode_Label);
            this.Controls.Add(this.LicensedEMail_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Regist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regist";
            this.Load += new System.EventHandler(this.Regist_Load);
            this.Click += new System.EventHandler(this.FrequencyVideo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
