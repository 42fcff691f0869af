/*
 * Lets the user pick a crop rectangle, and optionally a watermark rectangle inside it, over a
 * scaled preview of CropImage, then starts a native player with the result. Crop_Load fits the
 * image into PicShow and places the crop box (myRectangle) over it. Mouse handlers and one-pixel
 * stepper buttons move or resize the crop box and the watermark box (myLittleRectangle), then
 * invalidate PicShow. Every PicShow_Paint converts both boxes from preview pixels to swfInfo frame
 * units and stores them in the static ParamLists. OK_Btn_Click copies those values into
 * flashplayerParams, marshals them and calls flashplayer_new. objFrequency and CropImage must be
 * set before Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Imaging;
using System.Data.OleDb;
using daltavik;
using daltavik.Utility;
using System.Runtime.InteropServices;
using static daltavik.Utility.XSwfPlayerforWin;

namespace daltavik.client
{
	/// <summary>
	/// Crop 的摘要说明。
	/// </summary>
	public class Crop : System.Windows.Forms.Form
	{
        /// <summary>
        /// Must be assigned before the form loads. Crop_Load and the OK and Cancel handlers
        /// dereference it.
        /// </summary>
        public SWFConverter objFrequency;
        
        public string MouseDes;
        public bool isScoll = false;
        private Point ScollStart = new Point(134, 369);
        private Point ScollEnd = new Point(226, 369);
        /// <summary>
        /// Pointer position, relative to the pressed control, when a window drag starts.
        /// MainImg_MouseMove moves the form by the distance between the pointer and this point.
        /// </summary>
        private Point MovePos;
        private bool IsMoveMouseDown;
        private bool IsMoveLittleRectangle;
        private int ScollMouseUpPointX;
        private int ScollMouseUpPointXSbilt;
        private int X = 174;
        private double TranValue = 5;
        /// <summary>
        /// Set by AddWaterMark_Btn_Click and cleared by Cancel_Btn_Click. Only together with a
        /// non-empty ParamLists.ImageWaterMarkPath does it make PicShow_Paint draw the watermark
        /// and make OK_Btn_Click fill the logo fields.
        /// </summary>
        private bool IsAddWaterMark = false;
        public bool isMoveLitle=true;
        
        #region ST
		//开始画画
		private Graphics MainPainter;
		//是否开始画画
		private bool isDowned;

        //赋值画小图标 开始
        private bool isDownedLittle;
        //赋值画小图标 结束

		//开始选择
		private bool RectReady;
        //开始选择
        private bool RectReadyLittle;
		//将被保存的图片
		private Image baseImage;
		/// <summary>
		/// Anchor for dragging the crop box. It is set on a mouse-down after the first paint and
		/// moved to the pointer on every drag step, so each step moves the box by the pointer's
		/// change since the previous event. The picWater handlers reuse it.
		/// </summary>
		private Point moveModeDownPoint;
        /// <summary>
        /// The same kind of anchor for the watermark box. PicShow_MouseDown sets it, and
        /// PicShow_MouseMove and CheckSelectImageScopeLittle read and advance it.
        /// </summary>
        private Point moveModeDownPointLittle;
		//选取方框区域
		private MyRectangle myRectangle;
        //选取小方框区域
        private MyRectangle myLittleRectangle;
		//移动图片
		private bool moveMode;
		//改变图片大小的标记
		private bool changeSizeMode;

        /// <summary>
        /// Mode flags for the watermark box, copied from myLittleRectangle on each PicShow mouse
        /// move. moveMode and changeSizeMode are their counterparts for the crop box.
        /// </summary>
        private bool moveModeLittle;
        //改变图片大小的标记
        private bool changeSizeModeLittle;

        /// <summary>
        /// Must be set before the first paint of PicShow, because Graphics.DrawImage throws on a
        /// null image.
        /// </summary>
        public Image CropImage;
        /// <summary>
        /// Fitted bounds of CropImage inside PicShow, set in Crop_Load. They are the origin for
        /// every preview-to-frame conversion and its divisor, so imageWidth and imageHeight must be
        /// nonzero before the first paint.
        /// </summary>
        public int imageX;
        public int imageY;
        public int imageHeight;
        public int imageWidth;
        /// <summary>
        /// The same fitted bounds as a Rectangle. Dragging and mouse resizing of the crop box are
        /// limited to it.
        /// </summary>
        private Rectangle imageRect;
        private Rectangle imageRectLittle;
        /// <summary>
        /// Watermark picture loaded from the imported file. It stays null until btnAddWater_Click
        /// runs, and PicShow_Paint scales the whole picture into the watermark box through
        /// DrawAlpha.
        /// </summary>
        private Image ImageWater;
        private TextBox txtAreaHeight;
        private Label AreaHeight_Label;
        private TextBox txtAreaWidth;
        private Label AreaWidth_Label;
        private TextBox txtAreaY;
        private Label AreaY_Label;
        private TextBox txtAreaX;
        private Label AreaX_Label;
        private Label CroppedArea_Label;
        private daltavik.Controls.ButtonControl FullArea_Btn;
        private daltavik.Controls.ButtonControl Improt_Btn;
        private TextBox txtWaterMarkY;
        private TextBox txtWaterMarkHeight;
        private TextBox txtWaterMarkWidth;
        private TextBox txtWaterMarkX;
        private Label WaterMarkHeight_Label;
        private Label WaterMarkWidth_Label;
        private Label WaterMarkY_Label;
        private Label WaterMarkX_Label;
        private TrackBar trackBar1;
        private CheckBox cbTransparency;
        private TextBox txtWaterMark;
        private daltavik.Controls.ButtonControl OK_Btn;
        private daltavik.Controls.ButtonControl Cancel_Btn;
        private daltavik.Controls.ButtonControl Exit_Btn;
        private daltavik.Controls.ButtonControl Min_Btn;
        private PictureBox MainImg;
        private Label OutPath_Lab;
        private Label Profile_Lab;
        private PictureBox picWater;
        private PictureBox PicShow;
        private CheckBox cbAddWaterMark;
        private Label Destination_Lable;
        private daltavik.Controls.ButtonControl SuoDing_Btn;
        private daltavik.Controls.ButtonControl SuoDingWater_Btn;
        private daltavik.Controls.ButtonControl CropXDown_Btn;
        private daltavik.Controls.ButtonControl CropXUp_Btn;
        private daltavik.Controls.ButtonControl CropYUp_Btn;
        private daltavik.Controls.ButtonControl CropYDown_Btn;
        private daltavik.Controls.ButtonControl CropWDown_Btn;
        private daltavik.Controls.ButtonControl CropWUp_Btn;
        private daltavik.Controls.ButtonControl CropHDown_Btn;
        private daltavik.Controls.ButtonControl CropHUp_Btn;
        private daltavik.Controls.ButtonControl WaterXDown_btn;
        private daltavik.Controls.ButtonControl WaterX_Btn;
        private daltavik.Controls.ButtonControl WaterYDown_Btn;
        private daltavik.Controls.ButtonControl WaterYUp_Btn;
        private daltavik.Controls.ButtonControl WaterHDown_Btn;
        private daltavik.Controls.ButtonControl WaterHUp_Btn;
        private daltavik.Controls.ButtonControl WaterWDown_Btn;
        private daltavik.Controls.ButtonControl WaterWUp_Btn;
        private PictureBox TrackBar_Pic;
        private PictureBox TrackBarScoll_Pic;
        private Label AddWaterMark_Lable;
        private daltavik.Controls.ButtonControl AddWaterMark_Btn;
        private Label Transparency_Lable;
        private daltavik.Controls.TrackBarPic trackBarPic_Control;
        public System.Windows.Forms.Timer timerOpacity;
        private CSharpWin.TrackBarEx Trans_trackBarEx;

        #endregion ET

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls, turns on double buffering, resets the shared watermark state in
        /// ParamLists, hooks right-click reporting, applies skin and language, reparents most
        /// controls onto MainImg and wires extra click targets. Nothing here reads objFrequency or
        /// CropImage, so callers can assign them after construction as long as they do so before
        /// Load.
        /// </summary>
        public Crop()
		{
            // Must run first, because every later statement touches controls created here.
            InitializeComponent();
            // The form starts fully transparent. It becomes visible only when WndProc sees message
            // 5 with WParam 0 and timerOpacity fires once.
            this.Opacity = 0f;

			#region 控件设置  启动双缓冲
			// Double buffering with all painting in WM_PAINT avoids flicker while the selection
			// boxes are redrawn on every mouse move.
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            #endregion

			//初始化一个方块对象
            myRectangle = new MyRectangle();
            // Both boxes use PicShow client coordinates: myRectangle is the crop selection and
            // myLittleRectangle the watermark area.
            myLittleRectangle = new MyRectangle();
			moveModeDownPoint = new Point();
            // Each new Crop clears the shared watermark state: fully opaque (1 = 255 / 255) and no
            // file.
            ParamLists.ImageWaterMarkTrans = 1;
            ParamLists.ImageWaterMarkPath = null;
			//设置鼠标
			this.Cursor = myRectangle.MyCursor;
            // Right-click forwarding is hooked only on top-level controls and their direct
            // children, not on deeper descendants. It runs before the reparenting below, and the
            // handlers stay attached after it.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.MouseDown += new MouseEventHandler(c_MouseDown);
                if (ctrl.HasChildren)
                {
                    foreach (Control ctrl2 in ctrl.Controls)
                    {
                        ctrl2.MouseDown += new MouseEventHandler(c_MouseDown);
                    }
                }
            }
            this.MouseDown += new MouseEventHandler(From_MouseDown);
            Fun.SetRangFrm(this);
            ElementObject objElementObject = new ElementObject();
            objElementObject.CurrLangStr = "en_us";
            objElementObject.ActiveFrm = this;
            Fun.ChangLang(this, "");

            // Controls with a Transparent BackColor show their parent's background. Reparenting
            // onto MainImg makes them paint over MainImg instead of the form.
            this.Min_Btn.Parent = this.MainImg;
            this.Exit_Btn.Parent = this.MainImg;
            this.AreaX_Label.Parent = this.MainImg;
            this.AreaY_Label.Parent = this.MainImg;
            this.AreaHeight_Label.Parent = this.MainImg;
            this.AreaWidth_Label.Parent = this.MainImg;
            this.txtAreaHeight.Parent = this.MainImg;
            this.txtAreaWidth.Parent = this.MainImg;
            this.txtAreaX.Parent = this.MainImg;
            this.txtAreaY.Parent = this.MainImg;
            this.txtWaterMark.Parent = this.MainImg;
            this.txtWaterMarkHeight.Parent = this.MainImg;
            this.txtWaterMarkWidth.Parent = this.MainImg;
            this.txtWaterMarkX.Parent = this.MainImg;
            this.txtWaterMarkY.Parent = this.MainImg;
            this.WaterMarkHeight_Label.Parent = this.MainImg;
            this.WaterMarkWidth_Label.Parent = this.MainImg;
            this.WaterMarkX_Label.Parent = this.MainImg;
            this.WaterMarkY_Label.Parent = this.MainImg;
            this.cbAddWaterMark.Parent = this.MainImg;
            this.cbTransparency.Parent = this.MainImg;
            this.OK_Btn.Parent = this.MainImg;
            this.Cancel_Btn.Parent = this.MainImg;
            this.FullArea_Btn.Parent = this.MainImg;
            this.CroppedArea_Label.Parent = this.MainImg;
            this.PicShow.Parent = this.MainImg;
            this.Destination_Lable.Parent = this.MainImg;
            this.trackBar1.Parent = this.MainImg;
            this.SuoDing_Btn.Parent = this.MainImg;
            this.SuoDingWater_Btn.Parent = this.MainImg;
            this.TrackBar_Pic.Parent = this.MainImg;
            this.TrackBarScoll_Pic.Parent = this.MainImg;
            // TrackBarScoll_Pic shares the row of TrackBar_Pic, so it must be on top to stay
            // visible.
            this.TrackBarScoll_Pic.BringToFront();

            this.AddWaterMark_Btn.Parent = this.MainImg;
            this.AddWaterMark_Lable.Parent = this.MainImg;
            // The hidden checkbox is replaced by AddWaterMark_Btn as the watermark switch.
            // cbAddWaterMark_CheckedChanged therefore runs only if code changes Checked.
            cbAddWaterMark.Visible = false;
            
            this.Transparency_Lable.Parent = this.MainImg;
            this.trackBarPic_Control.Parent = this.MainImg;
            this.Trans_trackBarEx.Parent = this.MainImg;

            // The designer already wires each control's own Click. These handlers cover clicks on
            // the buttonText part.
            Cancel_Btn.buttonText.Click += new EventHandler(Cancel_Btn_Click);
            OK_Btn.buttonText.Click += new EventHandler(OK_Btn_Click);
            FullArea_Btn.buttonText.Click += new EventHandler(btnFullArea_Click);
            SuoDing_Btn.buttonText.Click += new EventHandler(SuoDing_Btn_Click);
            SuoDingWater_Btn.buttonText.Click += new EventHandler(SuoDingWater_Btn_Click);
            AddWaterMark_Btn.buttonText.Click += new EventHandler(AddWaterMark_Btn_Click);
            // Profile_Lab acts as a drag handle for the borderless window.
            this.Profile_Lab.MouseDown += new MouseEventHandler(MainImg_MouseDown);
            this.Profile_Lab.MouseUp += new MouseEventHandler(MainImg_MouseUp);
            this.Profile_Lab.MouseMove += new MouseEventHandler(MainImg_MouseMove);
            // 255 is the track bar Maximum, matching the fully opaque transparency set above.
            Trans_trackBarEx.Value = 255;
        }
        private void Crop_Load(object sender, EventArgs e)
        {
            // When an existing watermark path is reopened with IsNewCrop set, watermark mode is
            // turned back on by toggling the button. The flag is cleared only in that case.
            if (objFrequency.IsNewCrop)
            {
                // Only a non-empty path left from an earlier session re-enables the mode. With no
                // path, IsNewCrop stays set for the next load.
                if (!string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath))
                {
                    // Called with null arguments, which the handler never reads. Because it flips
                    // ButtonState, it turns the mode on only if the button is Normal or null at
                    // this point.
                    AddWaterMark_Btn_Click(null, null);
                    objFrequency.IsNewCrop = false;
                }
            }
            // The region follows the client area, 559x473 in the designer layout. Because the form
            // is borderless, this is the whole window.
            Rectangle rect = this.ClientRectangle;
            // The rounded window region needs a real Handle, so it is applied in Load rather than
            // the constructor. The corner ellipse is 10x10.
            APIWin32.SetWindowRgn(this.Handle, APIWin32.CreateRoundRectRgn(rect.Left, rect.Top, rect.Right, rect.Bottom, 10, 10), true);
            MainPainter = PicShow.CreateGraphics();//画布
			this.isDowned = false;//失去焦点
			this.isDownedLittle = false;//失去焦点
            baseImage = this.BackgroundImage;
            this.RectReady = false;//没准备好选择
            this.RectReadyLittle = false;//没准备好选择
            this.changeSizeMode = false;//没有选择OK改变方形的按钮
            this.changeSizeModeLittle = false;//没有选择OK改变方形的按钮
            this.moveMode = false;//没有选择OK移动方形的按钮
            this.moveModeLittle = false;//没有选择OK移动方形的按钮
            // When CropImage is null, the fitted fields keep their previous values (0 on a new
            // form), and the boxes below are initialized from them anyway.
            if (CropImage != null)
            {
                // Each axis is fitted on its own inside a 10 px margin, so the drawn aspect ratio
                // can differ from the source. With the 218x178 PicShow, a 400x100 image is drawn
                // 198x100 at (10, 39).
                if ((PicShow.Width - 20) < CropImage.Width
                    && (PicShow.Height-20) > CropImage.Height)
                {
                    imageWidth = PicShow.Width - 20;
                    imageHeight = CropImage.Height;
                    imageX = 10;
                    imageY = System.Math.Abs(PicShow.Height - CropImage.Height) / 2;
                }
                else if ((PicShow.Width-20) > CropImage.Width
                    && (PicShow.Height-20) < CropImage.Height)
                {
                    // Tall case example: a 100x400 image is drawn 100x158 at X = |218 - 100| / 2 =
                    // 59 and Y = 10.
                    imageWidth = CropImage.Width;
                    imageHeight = PicShow.Height - 20;
                    imageX = System.Math.Abs(PicShow.Width - CropImage.Width) / 2;
                    imageY =10;
                }
                else if ((PicShow.Width-20) > CropImage.Width
                    && (PicShow.Height-20) > CropImage.Height)
                {

                    // Small case example: a 100x60 image keeps its size and is drawn at X = |218 -
                    // 100| / 2 = 59 and Y = |178 - 60| / 2 = 59.
                    imageX = System.Math.Abs(PicShow.Width - CropImage.Width) / 2;
                    imageY = System.Math.Abs(PicShow.Height - CropImage.Height) / 2;
                    imageWidth = CropImage.Width;
                    imageHeight = CropImage.Height;
                }
                else
                {
                    // An image too large on both axes ends up here. So does an image that exactly
                    // equals the limit on either axis, because every test above is strict.
                    // Example: a 198x100 image fails all three tests and is stretched to 198x158
                    // at (10, 10).
                    imageWidth = PicShow.Width-20;
                    imageHeight = PicShow.Height-20;
                    imageX = 10;
                    imageY = 10;
                }
            }
            // The crop selection starts as the whole drawn image. btnFullArea_Click restores the
            // same state.
            myRectangle.Initialize(imageX, imageY, imageWidth, imageHeight);
            // The ratio lock starts off on both boxes. This matches SuoDing_Btn and
            // SuoDingWater_Btn, whose initial null ButtonState counts as unlocked in their
            // handlers.
            myRectangle.IsRadioPaint = false;
            myLittleRectangle.IsRadioPaint = false;
            // imageRect must equal the bounds PicShow_Paint draws at, because it limits crop
            // drags, crop resizes and the stepper limits.
            imageRect = new Rectangle(imageX, imageY, imageWidth, imageHeight);
            // Watermark bounds start as an 80x80 box at the crop's top-left corner.
            imageRectLittle = new Rectangle(myRectangle.X, myRectangle.Y, 80, 80);
        }

        private void Min_Btn_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Exits the whole application after confirmation, not just this dialog.
        /// </summary>
        private void Exit_Btn_Click(object sender, System.EventArgs e)
        {
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2))
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// 加载窗体时为标签控件确定文本内容
        /// </summary>

        private void FrequencyVideo_Shown(object sender, System.EventArgs e)
        {
            // Runs on Shown, so the labels are reparented after layout and load have finished.
            setLabeT(MainImg);
        }
        /// <summary>
        /// 设置Lab显示文本
        /// </summary>
		private void setLabeT(PictureBox MainImg)
		{
            // Profile_Lab and OutPath_Lab move onto MainImg only here, after the constructor's
            // bulk reparenting. Profile_Lab keeps the drag handlers hooked in the constructor.
            this.Profile_Lab.Parent = MainImg;
            this.OutPath_Lab.Parent = MainImg;
		}
        #region picture窗口移动
        private void MainImg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only presses at a non-negative Y start a window drag.
                if (e.Y > -1)
                {
                    IsMoveMouseDown = true;
                    MovePos.X = e.X;
                    MovePos.Y = e.Y;
                }
            }
        }

        private void MainImg_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMoveMouseDown)
            {
                // The form moves under the pointer, so e stays relative to the grab point and the
                // window follows by the delta.
                this.Left += e.X - MovePos.X;
                this.Top += e.Y - MovePos.Y;
            }
        }

        private void MainImg_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing any mouse button ends the window drag, not only the left one that started
            // it.
            IsMoveMouseDown = false;
        }
        #endregion
        private void PicShow_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The image is drawn at the fitted bounds computed in Crop_Load, so the rectangles
            // share that coordinate space.
            g.DrawImage(CropImage, imageX, imageY, imageWidth, imageHeight);
            myRectangle.Draw(e, Color.Black);
            // A path without watermark mode, or watermark mode without a path, skips the watermark
            // entirely. In that case getLittleSelectImagePoint does not run, and ParamLists keeps
            // the last watermark values.
            if (!string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath) && IsAddWaterMark)
            {
                myLittleRectangle.DrawLittle(e, Color.White);
                // The watermark values in ParamLists are refreshed before drawing, so they always
                // match the box on screen.
                getLittleSelectImagePoint();
                // The watermark is the picture that btnAddWater_Click loaded from the current
                // ParamLists.ImageWaterMarkPath.
                DrawAlpha(e.Graphics, ImageWater, new Rectangle(myLittleRectangle.X, myLittleRectangle.Y,
                    myLittleRectangle.Width, myLittleRectangle.Height), ParamLists.ImageWaterMarkTrans);
            }
            // After any paint, the next mouse-down is treated as a move anchor, not as the start
            // of a new box.
            RectReady = true;
            RectReadyLittle = true;
            // Crop values in ParamLists are recomputed on every paint, so OK_Btn_Click sends what
            // was last drawn.
            getSelectImagePoint();
        }

        /// <summary>
        /// Runs on every pointer move over PicShow, with or without a pressed button. Both boxes
        /// first update their cursor and modes from the pointer. IsLittleRect then picks the single
        /// box this event drives, and the other box is not changed except as a side effect of a
        /// crop drag.
        /// </summary>
        private void PicShow_MouseMove(object sender, MouseEventArgs e)
        {
            myRectangle.CheckMouseLocation(e);
            myLittleRectangle.CheckMouseLocation(e);
            // The mouse goes to the watermark box when the pointer is inside both boxes (both
            // report SizeAll) or when the watermark box reports a resize cursor. Otherwise the
            // crop box handles it.
            if (IsLittleRect())
            {
                this.Cursor = myLittleRectangle.MyCursor;
                changeSizeModeLittle = myLittleRectangle.ChangeSizeMode;
                // Move mode also needs the last mouse-down point to lie inside the box, so
                // hovering alone never drags it.
                moveModeLittle = myLittleRectangle.MoveMode && myLittleRectangle.Contains(moveModeDownPointLittle.X, moveModeDownPointLittle.Y);
                if (changeSizeModeLittle)
                {
                    // A watermark resize is only applied while the pointer is inside the crop box.
                    // MinWidth and MinHeight of 4 stop it collapsing.
                    Rectangle destRect = new Rectangle(myRectangle.X, myRectangle.Y,myRectangle.Width,myRectangle.Height);
                    if(destRect.Contains(e.X,e.Y))
                    {
                        // Resizing wins over moving for this event: the move flag is cleared
                        // before the resize is applied.
                        moveModeLittle = false;
                        myLittleRectangle.MinHeight = 4;
                        myLittleRectangle.MinWidth = 4;
                        // ChangeSizeRadio gets the crop box as its bounding rectangle, so the
                        // watermark is resized only within the crop.
                        myLittleRectangle.ChangeSizeRadio(e, destRect);
                        PicShow.Invalidate();
                    }
                    else
                    {
                        // Returning here also skips the move step below. A watermark resize with
                        // the pointer outside the crop box therefore changes nothing.
                        return;
                    }
                }
                // The anchor moves even when the step is refused at the edge. The box then stays
                // at the edge instead of jumping when the pointer comes back.
                if (moveModeLittle)
                {
                    if (CheckSelectImageScopeLittle(e))
                    {
                        changeSizeModeLittle = false;
                        moveModeDownPointLittle.X = e.X;
                        moveModeDownPointLittle.Y = e.Y;
                        PicShow.Invalidate();
                    }
                    else//当达到边界释放
                    {
                        changeSizeModeLittle = false;
                        moveModeDownPointLittle.X = e.X;
                        moveModeDownPointLittle.Y = e.Y;
                        PicShow.Invalidate();
                    }
                }
            }
            else
            {
                // Crop box branch. It runs whenever IsLittleRect is false, including when no
                // watermark is shown, because that test ignores IsAddWaterMark.
                this.Cursor = myRectangle.MyCursor;
                changeSizeMode = myRectangle.ChangeSizeMode;
                moveMode = myRectangle.MoveMode && myRectangle.Contains(moveModeDownPoint.X, moveModeDownPoint.Y);
                if (changeSizeMode)
                {
                    if (imageRect.Contains(e.X, e.Y))
                    {
                        moveMode = false;
                        // The crop box cannot shrink below the current watermark size.
                        myRectangle.MinHeight = myLittleRectangle.Height;
                        myRectangle.MinWidth = myLittleRectangle.Width;
                        Rectangle myRect = new Rectangle(myRectangle.X, myRectangle.Y, myRectangle.Width, myRectangle.Height);
                        Rectangle myLittle = new Rectangle(myLittleRectangle.X, myLittleRectangle.Y, myLittleRectangle.Width, myLittleRectangle.Height);
                        // With a watermark path set, resizing is refused while the watermark
                        // already sticks out of the crop box.
                        if (ParamLists.ImageWaterMarkPath != null && !myRect.Contains(myLittle))
                        {
                            // Because the test uses != null, an empty path, as Cancel_Btn_Click
                            // leaves it, also triggers this refusal, unlike the IsNullOrEmpty
                            // checks elsewhere.
                            return;
                        }
                        // imageRect is the bound passed here, so the crop box is resized only
                        // within the drawn image.
                        myRectangle.ChangeSizeRadio(e, imageRect);
                        PicShow.Invalidate();
                    }
                    else
                    {
                        // As in the watermark branch, a pointer outside the image ends the event
                        // and skips the move step.
                        return;
                    }
                }
                // The same edge rule as the watermark branch applies here: the anchor always
                // follows the pointer.
                if (moveMode)
                {
                    if (CheckSelectImageScope(e))
                    {
                        changeSizeMode = false;
                        moveModeDownPoint.X = e.X;
                        moveModeDownPoint.Y = e.Y;
                        PicShow.Invalidate();
                    }
                    else//当达到边界释放
                    {
                        changeSizeMode = false;
                        moveModeDownPoint.X = e.X;
                        moveModeDownPoint.Y = e.Y;
                        PicShow.Invalidate();
                    }
                }
            }
        }

        /// <summary>
        /// Clears both pressed flags together, because a left mouse-down always sets both.
        /// </summary>
        private void PicShow_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = false;
                isDownedLittle = false;
                RectReady = true;
                RectReadyLittle = true;
            }
        }

        private void PicShow_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = true;
                isDownedLittle = true;
                // Before the first paint, a mouse-down sets the corner for drawing a new box.
                // After it, the point becomes the move anchor.
                if (!RectReady)
                {
                    myRectangle.DownPointX = e.X;
                    myRectangle.DownPointY = e.Y;
                }
                if (RectReady)
                {
                    moveModeDownPoint = new Point(e.X, e.Y);
                }
                if (!RectReadyLittle)
                {
                    myLittleRectangle.DownPointX = e.X;
                    myLittleRectangle.DownPointY = e.Y;
                }
                // The watermark anchor is taken from the same press, because IsLittleRect decides
                // only on the next move which box the press drives.
                if (RectReadyLittle)
                {
                    moveModeDownPointLittle = new Point(e.X, e.Y);
                }
            }
        }
        /// <summary>
        /// When picWater paints, it draws the watermark frame in its own coordinates and refreshes
        /// the watermark values in ParamLists, as PicShow_Paint does for PicShow.
        /// </summary>
        private void picWater_Paint(object sender, PaintEventArgs e)
        {
            myLittleRectangle.DrawLittle(e, Color.Black);
            getLittleSelectImagePoint();
        }
        #region picImage
        /// <summary>
        /// Handles the pointer over picWater, whose event coordinates are relative to picWater. It
        /// reuses changeSizeMode, moveMode and moveModeDownPoint, the fields PicShow_MouseMove uses
        /// for the crop box, so the two paths share drag state.
        /// </summary>
        private void PicImage_MouseMove(object sender, MouseEventArgs e)
        {
            myLittleRectangle.CheckMouseLocation(e);
            this.Cursor = myLittleRectangle.MyCursor;
            changeSizeMode = myLittleRectangle.ChangeSizeMode;
            moveMode = myLittleRectangle.MoveMode && myLittleRectangle.Contains(moveModeDownPoint.X, moveModeDownPoint.Y);
            if (changeSizeMode)
            {
                // e is relative to picWater, so picWater.Location is added before testing the
                // point against imageRect.
                if (imageRect.Contains(picWater.Location.X+e.X,picWater.Location.Y+e.Y))
                {
                    moveMode = false;
                    myLittleRectangle.ChangeLittleSize(e, picWater);
                    picWater.Width = myLittleRectangle.Width + 1;
                    picWater.Height = myLittleRectangle.Height + 1;
                    picWater.Invalidate();
                }
                else
                {
                    return;
                }
            }
            if (moveMode)
            {
                // A move step is allowed only while picWater's top-left corner lies inside the
                // crop box. Once it leaves, further moves return without changing anything.
                if (myRectangle.Rect.Contains(picWater.Location))
                {
                    changeSizeMode = false;
                    // Example: box X 0, anchor X 20, pointer X 25 and picWater at X 40 move
                    // picWater to 0 + 25 - 20 + 40 = 45, and the anchor then becomes 25.
                    picWater.Location = new Point(myLittleRectangle.X + e.X - moveModeDownPoint.X+picWater.Location.X, myLittleRectangle.Y + e.Y - moveModeDownPoint.Y+picWater.Location.Y);
                    moveModeDownPoint.X = e.X;
                    moveModeDownPoint.Y = e.Y;
                    picWater.Invalidate();
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Repaints both surfaces so PicShow and picWater show the final state. RectReady becomes
        /// true here even if no paint has happened yet.
        /// </summary>
        private void PicImage_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = false;
                RectReady = true;
                PicShow.Invalidate();
                picWater.Invalidate();
            }
        }

        private void PicImage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDowned = true;
                // Before the first paint, the press sets the new corner and also moves the
                // watermark box's origin to it.
                if (!RectReady)
                {
                    myLittleRectangle.DownPointX = e.X;
                    myLittleRectangle.DownPointY = e.Y;
                    myLittleRectangle.X = e.X;
                    myLittleRectangle.Y = e.Y;
                }
                if (RectReady)
                {
                    moveModeDownPoint = new Point(e.X, e.Y);
                }
                // PicShow is repainted after any left press here, which also refreshes the crop
                // values in ParamLists.
                PicShow.Invalidate();
            }
            if (e.Button == MouseButtons.Right)
            {
                //取消
                if (!RectReady)
                {
                    // A right-click before any box exists closes the dialog. Afterwards it clears
                    // the watermark box instead.
                    Close();
                }
                else
                {
                    // Zeroing the box and clearing RectReady make the next left press on picWater
                    // start a new box at the pointer.
                    myLittleRectangle.Initialize(0, 0, 0, 0);
                    myLittleRectangle.setAllModeFalse();
                    this.Cursor = myLittleRectangle.MyCursor;
                    RectReady = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// 选取全部产品图片
        /// </summary>
        private void btnFullArea_Click(object sender, EventArgs e)
        {
            // Only the crop box is reset. The watermark box keeps its position and size.
            // Cancel_Btn_Click also calls this with null arguments.
            myRectangle.Initialize(imageX, imageY, imageWidth, imageHeight);
            PicShow.Invalidate();
        }
        /// <summary>
        /// Called from every PicShow_Paint. The text boxes get PicShow pixel coordinates, while
        /// ParamLists gets frame units measured from the image's corner. Example: a crop starting
        /// at the image's left edge, X 10 with imageX 10, shows 10 but stores 0.
        /// </summary>
        private void getSelectImagePoint()
        {
            txtAreaX.Text = myRectangle.Rect.X.ToString();
            // Maps the crop rectangle from preview pixels to frame units. Multiplying before
            // dividing keeps precision, and the integer division truncates. Example: imageX 10,
            // imageWidth 198, FrameXmax 550 and a crop X of 109 give (109 - 10) * 550 / 198 = 275.
            ParamLists.CropAreaX = (myRectangle.Rect.X - imageX) * ParamLists.swfInfo.FrameXmax / imageWidth;
            txtAreaY.Text = myRectangle.Rect.Y.ToString();
            // Example: imageY 39, imageHeight 100, FrameYmax 400 and a crop Y of 64 store (64 -
            // 39) * 400 / 100 = 100.
            ParamLists.CropAreaY = (myRectangle.Rect.Y - imageY) * ParamLists.swfInfo.FrameYmax / imageHeight;
            txtAreaWidth.Text = myRectangle.Rect.Width.ToString();
            // Width and height are scaled without an origin offset. Example: 99 px * 550 / 198 =
            // 275 frame units.
            ParamLists.CropAreaWidth = myRectangle.Rect.Width*ParamLists.swfInfo.FrameXmax / imageWidth;
            txtAreaHeight.Text = myRectangle.Rect.Height.ToString();
            // Height example with the same numbers: a 50 px crop height stores 50 * 400 / 100 =
            // 200.
            ParamLists.CropAreaHeight = myRectangle.Rect.Height*ParamLists.swfInfo.FrameYmax / imageHeight;
        }
        private void getLittleSelectImagePoint()
        {
            // The text box shows the watermark offset from the crop's corner, but the stored value
            // is measured from the image origin and scaled. Example: watermark X 60 and crop X 40
            // show 20, while the stored value is (60 - 10) * 550 / 198 = 138 after truncation.
            txtWaterMarkX.Text = Convert.ToString(myLittleRectangle.X-myRectangle.X);
            ParamLists.ImageWaterMarkX = (myLittleRectangle.Rect.X-imageX)*ParamLists.swfInfo.FrameXmax/imageWidth;
            txtWaterMarkY.Text = Convert.ToString(myLittleRectangle.Y-myRectangle.Y);
            // Y example: watermark Y 80 with imageY 39, imageHeight 100 and FrameYmax 400 stores
            // (80 - 39) * 400 / 100 = 164.
            ParamLists.ImageWaterMarkY = (myLittleRectangle.Rect.Y - imageY) * ParamLists.swfInfo.FrameYmax / imageHeight;
            // The width and height text are plain preview pixels, while the X and Y text are
            // offsets from the crop corner. The Water stepper handlers depend on this mix when
            // they read the boxes back.
            txtWaterMarkWidth.Text = Convert.ToString(myLittleRectangle.Width);
            ParamLists.ImageWaterMarkWidth = myLittleRectangle.Rect.Width*ParamLists.swfInfo.FrameXmax / imageWidth;
            txtWaterMarkHeight.Text = Convert.ToString(myLittleRectangle.Height);
            ParamLists.ImageWaterMarkHeight = myLittleRectangle.Rect.Height*ParamLists.swfInfo.FrameYmax / imageHeight;
        }
        /// <summary>
        /// Wired to Improt_Btn. If the dialog is cancelled nothing changes. Otherwise it records
        /// the path in the text box and in ParamLists, resets transparency and the watermark box,
        /// loads the picture, enables the watermark steppers and repaints.
        /// </summary>
        private void btnAddWater_Click(object sender, EventArgs e)
        {
            //打开文件
            OpenFileDialog dlg0 = new OpenFileDialog();
            dlg0.AddExtension = true;
            dlg0.CheckFileExists = true;
            dlg0.CheckPathExists = true;
            dlg0.Filter = "BMP Files (*.bmp)|*.bmp|PNG Files (*.png)|*.png|JPEG Files (*.jpg,*jpeg)|*.jpg;*.jpeg|Gif Files(*.gif)|*.gif";
            dlg0.FilterIndex = 5;
            if (dlg0.ShowDialog() == DialogResult.OK)
            {
                txtWaterMark.Text = dlg0.FileName;
                ParamLists.ImageWaterMarkPath = dlg0.FileName;
                // The same 0..255 to 0..1 mapping, taken from trackBarPic_Control. Example: 255
                // gives 1.0, fully opaque.
                ParamLists.ImageWaterMarkTrans = Math.Abs((float)trackBarPic_Control.ScollTranValue) / 255f;
                // A new watermark always restarts as an 80x80 box at the crop's corner.
                myLittleRectangle.Initialize(myRectangle.X, myRectangle.Y, 80, 80);
                Trans_trackBarEx.Value = 255;
                if (ImageWater != null)
                {
                    // The previous picture is disposed before the new one is loaded, so the form
                    // holds one watermark picture at a time.
                    ImageWater.Dispose();
                }
                // Image.FromFile keeps the file open for as long as the Image exists.
                ImageWater = Image.FromFile(ParamLists.ImageWaterMarkPath);
                WaterX_Btn.Enabled = true;
                WaterXDown_btn.Enabled = true;
                WaterYDown_Btn.Enabled = true;
                WaterYUp_Btn.Enabled = true;
                WaterWUp_Btn.Enabled = true;
                WaterWDown_Btn.Enabled = true;
                WaterHDown_Btn.Enabled = true;
                WaterHUp_Btn.Enabled = true;
                SuoDingWater_Btn.Enabled = true;
                trackBarPic_Control.Enabled = true;
                Trans_trackBarEx.Enabled = true;
                PicShow.Invalidate();
            }
        }
        /// <summary>
        /// Toggles watermark mode. The button, its buttonText, AddWaterMark_Lable, Crop_Load and
        /// Cancel_Btn_Click all call it, and it never reads sender or e, so null arguments work.
        /// </summary>
        private void AddWaterMark_Btn_Click(object sender, EventArgs e)
        {
            // ButtonState doubles as the on/off flag, and null counts as off.
            if (AddWaterMark_Btn.ButtonState == "Normal" || AddWaterMark_Btn.ButtonState == null)
            {
                AddWaterMark_Btn.ButtonState = "Change";
                ElementObject objElementObject1 = new ElementObject();
                objElementObject1.IsChange = true;
                objElementObject1.ActiveFrm = this;
                objElementObject1.SetConSkinProChange(AddWaterMark_Btn);     
                IsAddWaterMark = true;
            }
            else
            {
                AddWaterMark_Btn.ButtonState = "Normal";
                ElementObject objElementObject1 = new ElementObject();
                objElementObject1.IsChange = true;
                objElementObject1.ActiveFrm = this;
                objElementObject1.SetConSkinProChange(AddWaterMark_Btn);     
                IsAddWaterMark = false;
                // Turning the watermark off clears logo_deal. OK_Btn_Click only sets it when the
                // watermark is on, so without this a previous logo would still be sent.
                ParamLists.flashplayerParams.logo_deal = 0;
            }
            PicShow.Invalidate();
            // The watermark's steppers and ratio lock read its boxes, which are filled only once a
            // file is imported; until then they stay off, and btnAddWater_Click turns them on.
            bool hasWaterMarkFile = IsAddWaterMark && !string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath);
            // The text boxes follow the mode alone, because they are ReadOnly and only display
            // values.
            txtWaterMark.Enabled = IsAddWaterMark;
            txtWaterMarkHeight.Enabled = IsAddWaterMark;
            txtWaterMarkWidth.Enabled = IsAddWaterMark;
            txtWaterMarkX.Enabled = IsAddWaterMark;
            txtWaterMarkY.Enabled = IsAddWaterMark;
            WaterX_Btn.Enabled = hasWaterMarkFile;
            WaterXDown_btn.Enabled = hasWaterMarkFile;
            WaterYDown_Btn.Enabled = hasWaterMarkFile;
            WaterYUp_Btn.Enabled = hasWaterMarkFile;
            WaterHDown_Btn.Enabled = hasWaterMarkFile;
            WaterHUp_Btn.Enabled = hasWaterMarkFile;
            WaterWUp_Btn.Enabled = hasWaterMarkFile;
            WaterWDown_Btn.Enabled = hasWaterMarkFile;
            Improt_Btn.Enabled = IsAddWaterMark;
            TrackBar_Pic.Enabled = IsAddWaterMark;
            TrackBarScoll_Pic.Enabled = IsAddWaterMark;
            SuoDingWater_Btn.Enabled = hasWaterMarkFile;
            Trans_trackBarEx.Enabled = IsAddWaterMark;
        }
        /// <summary>
        /// Enables the same watermark inputs as AddWaterMark_Btn_Click, plus cbTransparency, from
        /// the hidden checkbox's state. It does not change IsAddWaterMark or ParamLists.
        /// </summary>
        private void cbAddWaterMark_CheckedChanged(object sender, System.EventArgs e)
        {
            txtWaterMark.Enabled = cbAddWaterMark.Checked;
            txtWaterMarkHeight.Enabled = cbAddWaterMark.Checked;
            txtWaterMarkWidth.Enabled = cbAddWaterMark.Checked;
            txtWaterMarkX.Enabled = cbAddWaterMark.Checked;
            txtWaterMarkY.Enabled = cbAddWaterMark.Checked;
            cbTransparency.Enabled = cbAddWaterMark.Checked;
            Improt_Btn.Enabled = cbAddWaterMark.Checked;
        }

        private void cbTransparency_CheckedChanged(object sender, System.EventArgs e)
        {
            TrackBarScoll_Pic.Enabled = cbTransparency.Checked; 
        }
        /// <summary>
        /// Tries one watermark drag step. It computes where the box would land from the pointer's
        /// change since moveModeDownPointLittle and moves it only if it stays inside the crop box.
        /// Example: watermark at (60, 50) 80x80, anchor (70, 60) and pointer (74, 58) give (64,
        /// 48). With the crop at (40, 40) 120x100 that fits, so the box moves.
        /// </summary>
        private bool CheckSelectImageScopeLittle(MouseEventArgs e)
        {
            bool flag = true;
            int destRectX = myLittleRectangle.X + e.X - moveModeDownPointLittle.X;
            int destRectY = myLittleRectangle.Y + e.Y - moveModeDownPointLittle.Y;
            Rectangle myRect = new Rectangle(destRectX, destRectY, myLittleRectangle.Width, myLittleRectangle.Height);
            // A watermark that exactly covers the crop box has no room to move.
            if (myLittleRectangle.X == myRectangle.X && myLittleRectangle.Y == myRectangle.Y && myLittleRectangle.Width==myRectangle.Width && myLittleRectangle.Height==myRectangle.Height)
            {
                flag= false;
                return flag;
            }
            // The step is refused if any part of the moved watermark would leave the crop box.
            if (!myRectangle.Rect.Contains(myRect))
            {
                flag = false;
                return flag;
            }
            myLittleRectangle.X = myLittleRectangle.X + e.X - moveModeDownPointLittle.X;
            myLittleRectangle.Y = myLittleRectangle.Y + e.Y - moveModeDownPointLittle.Y;
            return flag;
        }
        /// <summary>
        /// The crop-box version: the moved box must stay inside imageRect. Example: box (50, 60)
        /// 100x80, anchor (70, 70) and pointer (75, 68) give (55, 58). Against imageRect (10, 39,
        /// 198, 100), the right edge 155 and bottom 138 fit, so both boxes move by (+5, -2).
        /// </summary>
        private bool CheckSelectImageScope(MouseEventArgs e)
        {
            bool flag = true;
            int destRectX = myRectangle.X + e.X - moveModeDownPoint.X;
            int destRectY = myRectangle.Y + e.Y - moveModeDownPoint.Y;
            Rectangle myRect = new Rectangle(destRectX, destRectY, myRectangle.Width, myRectangle.Height);
            // A crop box covering the whole image has no room to move.
            if (myRectangle.X == imageX && myRectangle.Y == imageY && myRectangle.Width == imageWidth && myRectangle.Height == imageHeight)
            {
                flag = false;
                return flag;
            }
            // Rectangle.Contains(Rectangle) includes the edges, so the box may touch the image's
            // edges but not cross them.
            if (!imageRect.Contains(myRect))
            {
                flag = false;
                return flag;
            }
            myRectangle.X = myRectangle.X + e.X - moveModeDownPoint.X;
            myRectangle.Y = myRectangle.Y + e.Y - moveModeDownPoint.Y;
            // The watermark moves by the same delta as the crop box, so its offset inside the crop
            // is kept. It moves even when no watermark is shown.
            myLittleRectangle.X = myLittleRectangle.X + e.X - moveModeDownPoint.X;
            myLittleRectangle.Y = myLittleRectangle.Y + e.Y - moveModeDownPoint.Y;

            return flag;
        }
        /// <summary>
        /// Each branch corrects one edge and returns, so a box outside two edges may need more than
        /// one call to settle.
        /// </summary>
        private bool CheckLittlesSelectImageScope(MouseEventArgs e)
        {
            bool flag = true;
            if (picWater.Location.X == myRectangle.X && picWater.Location.Y == myRectangle.Y && picWater.Width == myRectangle.Width && picWater.Height == myRectangle.Height)
            {
                flag = false;
                return flag;
            }
            if (picWater.Location.X < myRectangle.X || picWater.Location.Y < myRectangle.Y)
            {
                picWater.Location = new Point(picWater.Location.X < myRectangle.X ? myRectangle.X : picWater.Location.X, picWater.Location.Y < myRectangle.Y ? myRectangle.Y : picWater.Location.Y);
                return flag;
            }
            if (picWater.Location.X + picWater.Width >  myRectangle.X + myRectangle.Width || picWater.Location.Y < myRectangle.Y)
            {
                picWater.Location = new Point(picWater.Location.X + picWater.Width > myRectangle.X+myRectangle.Width? Math.Abs(myRectangle.X+myRectangle.Width-picWater.Width) : picWater.Location.X, picWater.Location.Y < myRectangle.Y ? myRectangle.Y : picWater.Location.Y);
                return flag;
            }
            if (picWater.Location.X < myRectangle.X || picWater.Location.Y + picWater.Height > myRectangle.Y + myRectangle.Height)
            {
                picWater.Location = new Point(picWater.Location.X < myRectangle.X ? myRectangle.X : picWater.Location.X, picWater.Location.Y + picWater.Height > myRectangle.Y + myRectangle.Height ? Math.Abs(myRectangle.Y + myRectangle.Height - picWater.Height) : picWater.Location.Y);
                return flag;
            }
            if (picWater.Location.X + picWater.Width > myRectangle.X + myRectangle.Width || picWater.Location.Y + picWater.Height > myRectangle.Y + myRectangle.Height)
            {
                picWater.Location = new Point(picWater.Location.X + picWater.Width > myRectangle.X + myRectangle.Width ? Math.Abs(myRectangle.X + myRectangle.Width - picWater.Width) : picWater.Location.X, picWater.Location.Y + picWater.Height > myRectangle.Y + myRectangle.Height ? Math.Abs(myRectangle.Y + myRectangle.Height - picWater.Height) : picWater.Location.Y);
                return flag;
            }
            picWater.Location = new Point(myLittleRectangle.X + e.X - moveModeDownPoint.X+picWater.Location.X, myLittleRectangle.Y + e.Y - moveModeDownPoint.Y+picWater.Location.Y);
            return flag;
        }
        private void setWaterMarkWidthAndHeight()
        {
            // picWater is capped at the crop size stored in ParamLists.
            if (picWater.Width > ParamLists.CropAreaWidth)
            {
                picWater.Width = ParamLists.CropAreaWidth;
            }
            if (picWater.Height > ParamLists.CropAreaHeight)
            {
                picWater.Height = ParamLists.CropAreaHeight;
            }
        }
        #region TrackBarScoll_Pic
        private void TrackBarScoll_Pic_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void TrackBarScoll_Pic_MouseUp(object sender, MouseEventArgs e)
        {
            
        }

        private void TrackBarScoll_Pic_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void TrackBarScoll_Pic_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion
        private void TrackBar_Pic_MouseClick(object sender, MouseEventArgs e)
        {
        }
        private void Trans_trackBarEx_Scroll(object sender, System.EventArgs e)
        {
            // Maps the 0..255 track bar to the 0..1 alpha factor used by DrawAlpha. Example: 128
            // gives about 0.502.
            ParamLists.ImageWaterMarkTrans = Math.Abs((float)Trans_trackBarEx.Value) / 255f;
            PicShow.Invalidate();
        }
        private void trackBar1_Scroll(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Draws a image using an alpha-blended transparency. This is necessary because the alpha blends in the bitmaps loaded from file are pre-multiplied - a fact that isn't documented as far as we can tell.
        /// </summary>
        /// <param name="e"></param>
        /// <param name="barImage"></param>
        /// <param name="rect"></param>
        /// <param name="transp"></param>
        private void DrawAlpha(Graphics e, Image barImage, Rectangle rect, float transp)
        {
            ImageAttributes ia = new ImageAttributes();
            ColorMap cm = new ColorMap();
            // Opaque pure green in the watermark is remapped to ParamLists.ImageWaterMarkBack.
            cm.OldColor = Color.FromArgb(255, 0, 255, 0);
            cm.NewColor = ParamLists.ImageWaterMarkBack;
            ColorMap[] clist = new ColorMap[] { cm };
            ia.SetRemapTable(clist, ColorAdjustType.Bitmap);

            // Identity matrix except that the alpha row scales each pixel's alpha by transp.
            // Example: alpha 200 with transp 0.5 draws at 100.
            float[][] matrix = new float[][] {
                    new float[] {1, 0, 0, 0, 0},
                    new float[] {0, 1, 0, 0, 0},
                    new float[] {0, 0, 1, 0, 0},
                    new float[] {0, 0, 0, transp, 0},
                    new float[] {0, 0, 0, 0, 1}};
            ColorMatrix colorMatrix = new ColorMatrix(matrix);
            // ColorAdjustType.Bitmap applies both the remap and the matrix to bitmap drawing,
            // which is the kind DrawImage does here.
            ia.SetColorMatrix(colorMatrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
            // The source rectangle is the whole picture, so it is stretched to the box's size and
            // the file's aspect ratio is not kept.
            e.DrawImage(
                barImage,
                rect,
                0, 0, barImage.Width, barImage.Height,
                GraphicsUnit.Pixel, ia);
        }

        #region
        /// <summary>
        /// A right-click on the form reports it to the window titled "SetSkinMainFrm" under code
        /// 1900, with no control name or type.
        /// </summary>
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                WindowsSendMessage.TAGWINDOWSMESSAGE tag = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                tag.ControlName = null;
                tag.ControlType = null;
                tag.FormName = this.Text;
                // FormHandle comes from a title lookup, not from Handle, so it refers to the
                // top-level window FindWindow returns for this title.
                tag.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                byte[] byData = UtilityHelper.StructToBytes(tag);
                IntPtr mainHandle = WindowsSendMessage.FindWindow(null, "SetSkinMainFrm");
                WindowsSendMessage.SendCopyData(mainHandle, 1900, byData);
            }
        }
        /// <summary>
        /// Same report as From_MouseDown, adding the clicked control's type and name.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // cType is the runtime class name of the clicked control. Fun.getControlInfo
                // derives cName from it and from the sender.
                string cType = sender.GetType().Name;
                string cName = string.Empty;
                Fun.getControlInfo(cType, sender, out cName);
                WindowsSendMessage.TAGWINDOWSMESSAGE tag = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                tag.ControlName = cName;
                tag.ControlType = cType;
                tag.FormName = this.Text;
                tag.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                byte[] byData = UtilityHelper.StructToBytes(tag);
                IntPtr mainHandle = WindowsSendMessage.FindWindow(null, "SetSkinMainFrm");
                WindowsSendMessage.SendCopyData(mainHandle, 1900, byData);
            }
        }
        #endregion
        /// <summary>
        /// The load-skin and WM_SIZE messages are consumed here and never reach base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Re-applies skin range and language, the same steps the constructor runs.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN)
            {
                Fun.SetRangFrm(this);
                ElementObject objElementObject = new ElementObject();
                objElementObject.CurrLangStr = "en_us";
                objElementObject.ActiveFrm = this;
                Fun.ChangLang(this, "");
            }
            else if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_CONSTANT_MAXIMIZESHOW)
            {
                // Any other WParam value does nothing, and the message still stops here.
                switch (m.WParam.ToInt32())
                {
                    // Starts the one-shot timer that sets Opacity to 1.
                    case 0:
                        timerOpacity.Start();
                        break;
                    case 1:
                        // Hides the form by making it transparent, without closing it.
                        this.Opacity = 0;
                        break;
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }
        /// <summary>
        /// Crop values are always sent. Logo fields are overwritten only while a watermark is
        /// active, so otherwise earlier values stay in flashplayerParams.
        /// </summary>
        private void OK_Btn_Click(object sender, EventArgs e)
        {
            ParamLists.flashplayerParams.crop_x = ParamLists.CropAreaX;
            ParamLists.flashplayerParams.crop_y = ParamLists.CropAreaY;
            ParamLists.flashplayerParams.crop_width = ParamLists.CropAreaWidth;
            ParamLists.flashplayerParams.crop_height = ParamLists.CropAreaHeight;
            // The native player draws into the parent form's preview panel.
            ParamLists.flashplayerParams.hwndParent = objFrequency.FlashPlayer_Panel.Handle;
            // Uses the same pair of conditions as PicShow_Paint, so the logo sent matches the
            // watermark drawn.
            if (!string.IsNullOrEmpty(ParamLists.ImageWaterMarkPath) && IsAddWaterMark)
            {
                // logo_alpha takes the raw 0..255 track bar value, not the 0..1 factor the preview
                // uses. For example, 128 is sent as 128 while the preview draws at about 0.502.
                ParamLists.flashplayerParams.logo_alpha = Convert.ToInt32(Trans_trackBarEx.Value);
                ParamLists.flashplayerParams.logo_deal = 1;
                ParamLists.flashplayerParams.logo_file = ParamLists.ImageWaterMarkPath;
                // Logo size and position are the frame-unit values from getLittleSelectImagePoint,
                // so X and Y are measured from the image's corner, not the crop's.
                ParamLists.flashplayerParams.logo_height = ParamLists.ImageWaterMarkHeight;
                ParamLists.flashplayerParams.logo_width = ParamLists.ImageWaterMarkWidth;
                ParamLists.flashplayerParams.logo_x = ParamLists.ImageWaterMarkX;
                ParamLists.flashplayerParams.logo_y = ParamLists.ImageWaterMarkY;
            }
            // The struct is marshalled to unmanaged memory because flashplayer_new takes a
            // pointer.
            int size = Marshal.SizeOf(ParamLists.flashplayerParams);
            //参数指针
            IntPtr intPtr = Marshal.AllocHGlobal(size);
            // With fDeleteOld false, StructureToPtr copies into the new block without freeing
            // anything first, which suits freshly allocated memory. flashplayer_release then runs
            // before flashplayer_new starts a player from the new parameters.
            Marshal.StructureToPtr(ParamLists.flashplayerParams, intPtr, false);
            //释放动态lib
            NativeMethods.flashplayer_release();
            //调用swf播放动态lib
            int i = NativeMethods.flashplayer_new(intPtr);
            // A nonzero return only shows a message; the parent view is still restored below.
            if (i != 0)
            {
                MsgBox.Show("Information", "Flash failed to play, try again.", 1);
            }
            // Play is hidden and Pause shown, the state for a running player. This happens even
            // after a failed start.
            objFrequency.objcrop.Hide();
            objFrequency.Visible = true;
            objFrequency.Scoll_timer.Start();
            objFrequency.Play_Btn.Visible = false;
            objFrequency.Pause_Btn.Visible = true;
            objFrequency.objFlashMsg.Visible = true;
            objFrequency.CheckFullView_Btn.Visible = true;
            objFrequency.CheckFullView_Label.Visible = true;
            
        }
        /// <summary>
        /// Watermark settings are reset only while no logo has been confirmed through OK. Once one
        /// has, Cancel keeps it.
        /// </summary>
        private void Cancel_Btn_Click(object sender, EventArgs e)
        {
            // Unlike OK, Cancel does not restart the player. It shows the parent view again and
            // resumes its timer.
            objFrequency.objcrop.Hide();
            this.Opacity = 0;
            objFrequency.Visible = true;
            objFrequency.Scoll_timer.Start();
            objFrequency.objFlashMsg.Visible = true;
            if (string.IsNullOrEmpty(ParamLists.flashplayerParams.logo_file))
            {
                ParamLists.ImagePath = string.Empty;
                ParamLists.ImageWaterMarkPath = string.Empty;
                if (AddWaterMark_Btn.ButtonState == "Change")
                {
                    // Toggling through the handler also resets the button skin and sets logo_deal
                    // to 0.
                    AddWaterMark_Btn_Click(null, null);
                }
                // Covers the case where the button was already Normal, so watermark mode always
                // ends up off.
                IsAddWaterMark = false;
                txtWaterMark.Clear();
                txtWaterMarkHeight.Clear();
                txtWaterMarkWidth.Clear();
                txtWaterMarkX.Clear();
                txtWaterMarkY.Clear();
                // Restores the crop box to the full image.
                btnFullArea_Click(null, null);
            }
        }
        /// <summary>
        /// Crop区域X轴位置添加
        /// </summary>
        private void CropXUp_Btn_Click(object sender, EventArgs e)
        {
            // The X step stops once the crop's right edge reaches the image's right edge.
            if ((myRectangle.X + myRectangle.Width) == imageX + imageWidth)
            {
                // Example: with imageX 10 and imageWidth 198 the right limit is 208, so a box at X
                // 110 with width 98 does not step.
                return;
            }
            AddText(txtAreaX);
            // The text box is the source of truth: it is stepped by one pixel, then read back into
            // the rectangle.
            myRectangle.X = Convert.ToInt32(txtAreaX.Text);
            // The watermark box is not shifted with the crop here, unlike a drag through
            // CheckSelectImageScope.
            PicShow.Invalidate();
        }
        /// <summary>
        /// Crop区域X轴位置减少
        /// </summary>
        private void CropXDown_Btn_Click(object sender, EventArgs e)
        {
            // The step stops at the image's left edge.
            if (myRectangle.X == imageX)
            {
                return;
            }
            MinText(txtAreaX);
            myRectangle.X = Convert.ToInt32(txtAreaX.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// Crop区域Y轴位置添加
        /// </summary>
        private void CropYUp_Btn_Click(object sender, EventArgs e)
        {
            // The step stops once the bottom edge reaches the image's bottom.
            if ((myRectangle.Y + myRectangle.Height) == imageY + imageHeight)
            {
                return;
            }
            AddText(txtAreaY);
            myRectangle.Y = Convert.ToInt32(txtAreaY.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// Crop区域Y轴位置减少
        /// </summary>
        private void CropYDown_Btn_Click(object sender, EventArgs e)
        {
            // The step stops at the image's top edge.
            if (myRectangle.Y == imageY)
            {
                return;
            }
            MinText(txtAreaY);
            myRectangle.Y = Convert.ToInt32(txtAreaY.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// Crop区域Width添加
        /// </summary>
        private void CropWUp_Btn_Click(object sender, EventArgs e)
        {
            // Widening uses the same right-edge limit as stepping X, so width and X both stop once
            // the box reaches the image's right edge.
            if ((myRectangle.X + myRectangle.Width) == imageX + imageWidth)
            {
                return;
            }
            AddText(txtAreaWidth);
            myRectangle.Width = Convert.ToInt32(txtAreaWidth.Text);

            PicShow.Invalidate();
        }
        /// <summary>
        /// Crop区域Width减少
        /// </summary>
        private void CropWDown_Btn_Click(object sender, EventArgs e)
        {
            // MinWidth is set to the watermark's width during each mouse resize of the crop in
            // PicShow_MouseMove. After such a resize, stepping cannot make the crop narrower than
            // the watermark.
            if (myRectangle.Width <= myRectangle.MinWidth)
            {
                return;
            }
            MinText(txtAreaWidth);
            myRectangle.Width = Convert.ToInt32(txtAreaWidth.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// Crop区域Height添加
        /// </summary>
        private void CropHUp_Btn_Click(object sender, EventArgs e)
        {
            if ((myRectangle.Y + myRectangle.Height) == imageY + imageHeight)
            {
                return;
            }
            AddText(txtAreaHeight);
            myRectangle.Height = Convert.ToInt32(txtAreaHeight.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// Crop区域Height减少
        /// </summary>
        private void CropHDown_Btn_Click(object sender, EventArgs e)
        {
            // The same floor for height, taken from the watermark's height at the last mouse
            // resize of the crop.
            if (myRectangle.Height <= myRectangle.MinHeight)
            {
                return;
            }
            MinText(txtAreaHeight);
            myRectangle.Height = Convert.ToInt32(txtAreaHeight.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// WaterMarkX减少
        /// </summary>
        private void WaterXDown_btn_Click(object sender, EventArgs e)
        {
            // The text holds the offset inside the crop box, so this is true when the watermark
            // touches the crop's left edge.
            if ((Convert.ToInt32(txtWaterMarkX.Text)+myRectangle.X) == myRectangle.X)
            {
                return;
            }
            MinText(txtWaterMarkX);
            // The new absolute X is rebuilt from the stepped offset plus the crop's X, the reverse
            // of what getLittleSelectImagePoint shows.
            myLittleRectangle.X = Convert.ToInt32(txtWaterMarkX.Text)+myRectangle.X;
            PicShow.Invalidate();
        }
        /// <summary>
        /// WaterMarkX添加
        /// </summary>
        private void WaterX_Btn_Click(object sender, EventArgs e)
        {
            // True when the watermark's right edge meets the crop's right edge.
            if ((Convert.ToInt32(txtWaterMarkX.Text)+myRectangle.X + myLittleRectangle.Width) == myRectangle.X+myRectangle.Width)
            {
                // Example: offset 40, watermark width 80 and a crop 120 wide put both right edges
                // at crop X + 120, so the step stops.
                return;
            }
            AddText(txtWaterMarkX);
            myLittleRectangle.X = Convert.ToInt32(txtWaterMarkX.Text)+myRectangle.X;
            PicShow.Invalidate();
        }
        /// <summary>
        /// WaterMarkY添加
        /// </summary>
        private void WaterYUp_Btn_Click(object sender, EventArgs e)
        {
            // True when the watermark's bottom edge meets the crop's bottom edge.
            if ((Convert.ToInt32(txtWaterMarkY.Text)+myRectangle.Y + myLittleRectangle.Height) == myRectangle.Y+myRectangle.Height)
            {
                return;
            }
            AddText(txtWaterMarkY);
            myLittleRectangle.Y = Convert.ToInt32(txtWaterMarkY.Text)+myRectangle.Y ;
            PicShow.Invalidate();
        }
        /// <summary>
        /// WaterMarkY减少
        /// </summary>
        private void WaterYDown_Btn_Click(object sender, EventArgs e)
        {
            // True when the watermark touches the crop's top edge.
            if (Convert.ToInt32(txtWaterMarkY.Text)+myRectangle.Y== myRectangle.Y)
            {
                return;
            }
            MinText(txtWaterMarkY);
            myLittleRectangle.Y = Convert.ToInt32(txtWaterMarkY.Text)+myRectangle.Y;
            PicShow.Invalidate();
        }
        /// <summary>
        /// WaterMarkWidth添加
        /// </summary>
        private void WaterWUp_Btn_Click(object sender, EventArgs e)
        {
            // X offset plus width equal to the crop width means the watermark already reaches the
            // crop's right edge.
            if ((Convert.ToInt32(txtWaterMarkX.Text) + myLittleRectangle.Width) == myRectangle.Width)
            {
                return;
            }
            // Width steps are not tied to height here. SuoDingWater_Btn_Click disables these
            // buttons while the ratio is locked.
            AddText(txtWaterMarkWidth);
            myLittleRectangle.Width = Convert.ToInt32(txtWaterMarkWidth.Text);       
            PicShow.Invalidate();
        }
        /// <summary>
        /// WaterMarkWidth减少
        /// </summary>
        private void WaterWDown_Btn_Click(object sender, EventArgs e)
        {
            // The watermark's MinWidth becomes 4 once a watermark resize has happened in
            // PicShow_MouseMove.
            if (myLittleRectangle.Width <= myLittleRectangle.MinWidth)
            {
                return;
            }
            MinText(txtWaterMarkWidth);
            myLittleRectangle.Width = Convert.ToInt32(txtWaterMarkWidth.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// WaterMarkHeight添加
        /// </summary>
        private void WaterHUp_Btn_Click(object sender, EventArgs e)
        {
            // Y offset plus height equal to the crop height means the watermark already reaches
            // the crop's bottom edge.
            if ((Convert.ToInt32(txtWaterMarkY.Text) + myLittleRectangle.Height) == myRectangle.Height)
            {
                return;
            }
            AddText(txtWaterMarkHeight);
            myLittleRectangle.Height = Convert.ToInt32(txtWaterMarkHeight.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// WaterMarkHeight减少
        /// </summary>
        private void WaterHDown_Btn_Click(object sender, EventArgs e)
        {
            if (myLittleRectangle.Height <= myLittleRectangle.MinHeight)
            {
                return;
            }
            MinText(txtWaterMarkHeight);
            myLittleRectangle.Height = Convert.ToInt32(txtWaterMarkHeight.Text);
            PicShow.Invalidate();
        }
        /// <summary>
        /// 文本框中数值+1
        /// </summary>
        /// <param name="txt"></param>
        private void AddText(TextBox txt)
        {
            // Empty text is left unchanged.
            if (!string.IsNullOrEmpty(txt.Text))
            {
                // Convert.ToInt32 throws FormatException for non-numeric text. The boxes are
                // ReadOnly, so their text comes only from the paint-time helpers and these
                // steppers.
                txt.Text = Convert.ToString(Convert.ToInt32(txt.Text) + 1);
            }
        }
        /// <summary>
        /// 文本框中数值-1
        /// </summary>
        /// <param name="txt"></param>
        private void MinText(TextBox txt)
        {
            // Empty text is left unchanged. No lower bound is applied here; callers check the
            // edges or the minimum size first.
            if (!string.IsNullOrEmpty(txt.Text))
            {
                txt.Text = Convert.ToString(Convert.ToInt32(txt.Text) - 1);
            }
        }
        /// <summary>
        /// Crop中长宽固定
        /// </summary>
        private void SuoDing_Btn_Click(object sender, EventArgs e)
        {
            // Toggles between Change and Normal like AddWaterMark_Btn_Click. null, the designer's
            // initial state, counts as unlocked.
            if (SuoDing_Btn.ButtonState == "Normal" || SuoDing_Btn.ButtonState == null)
            {
                SuoDing_Btn.ButtonState = "Change";
                ElementObject objElementObject1 = new ElementObject();
                objElementObject1.IsChange = true;
                objElementObject1.ActiveFrm = this;
                objElementObject1.SetConSkinProChange(SuoDing_Btn);     
                myRectangle.IsRadioPaint = true;
                // The ratio is captured from the current text. Example: 198 / 158 gives about
                // 1.253. A height of 0 gives infinity, since this is double division.
                myRectangle.RadioScaling = Convert.ToDouble(txtAreaWidth.Text) / Convert.ToDouble(txtAreaHeight.Text);
                // While the ratio is locked, the single-axis size steppers are disabled.
                CropHDown_Btn.Enabled = false;
                CropHUp_Btn.Enabled = false;
                CropWDown_Btn.Enabled = false;
                CropWUp_Btn.Enabled = false;

            }
            else
            {
                SuoDing_Btn.ButtonState = "Normal";
                ElementObject objElementObject1 = new ElementObject();
                objElementObject1.IsChange = true;
                objElementObject1.ActiveFrm = this;
                objElementObject1.SetConSkinProChange(SuoDing_Btn);     
                myRectangle.IsRadioPaint = false;
                CropHDown_Btn.Enabled = true;
                CropHUp_Btn.Enabled = true;
                CropWDown_Btn.Enabled = true;
                CropWUp_Btn.Enabled = true;
            }
        }
        /// <summary>
        /// WaterMark中长宽固定
        /// </summary>
        private void SuoDingWater_Btn_Click(object sender, EventArgs e)
        {
            if (SuoDingWater_Btn.ButtonState == "Normal" || SuoDingWater_Btn.ButtonState == null)
            {
                SuoDingWater_Btn.ButtonState = "Change";
                ElementObject objElementObject1 = new ElementObject();
                objElementObject1.IsChange = true;
                objElementObject1.ActiveFrm = this;
                objElementObject1.SetConSkinProChange(SuoDingWater_Btn);     
                myLittleRectangle.IsRadioPaint = true;
                // The same lock for the watermark box, using its displayed width and height.
                myLittleRectangle.RadioScaling = Convert.ToDouble(txtWaterMarkWidth.Text) / Convert.ToDouble(txtWaterMarkHeight.Text);
                // As for the crop, the watermark's single-axis steppers are disabled while it is
                // locked. A later toggle in AddWaterMark_Btn_Click sets them again from
                // hasWaterMarkFile, whatever the lock state.
                WaterHDown_Btn.Enabled = false;
                WaterHUp_Btn.Enabled = false;
                WaterWUp_Btn.Enabled = false;
                WaterWDown_Btn.Enabled = false;
                
            }
            else
            {
                SuoDingWater_Btn.ButtonState = "Normal";
                ElementObject objElementObject1 = new ElementObject();
                objElementObject1.IsChange = true;
                objElementObject1.ActiveFrm = this;
                objElementObject1.SetConSkinProChange(SuoDingWater_Btn);     
                myLittleRectangle.IsRadioPaint = false;
                WaterHDown_Btn.Enabled = true;
                WaterHUp_Btn.Enabled = true;
                WaterWUp_Btn.Enabled = true;
                WaterWDown_Btn.Enabled = true;
            }
        }

        /// <summary>
        /// Interval is 1 ms and the timer stops itself, so this runs once per Start.
        /// </summary>
        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            this.Opacity = 1;
            timerOpacity.Stop();
        }

        /// <summary>
        /// Cursors are compared by reference against the shared Cursors instances, so MyRectangle
        /// must return those same instances for this routing to work. A true result gives the event
        /// to the watermark box.
        /// </summary>
        private bool IsLittleRect()
        {
            bool flag=false;
            if (myLittleRectangle.MyCursor == Cursors.SizeAll && myRectangle.MyCursor == Cursors.SizeAll)
            {
                flag = true;
            }
            if (myLittleRectangle.MyCursor == Cursors.SizeNWSE || myLittleRectangle.MyCursor == Cursors.SizeWE || myLittleRectangle.MyCursor == Cursors.SizeNESW || myLittleRectangle.MyCursor == Cursors.SizeNS)
            {
                flag=true;
            }
            return flag;
        }
   
        #region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds timerOpacity, so disposing it also stops and frees the timer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

        /// <summary>
        /// Designer layout. The code above depends on these values: PicShow is 218x178 at (19, 12)
        /// for Crop_Load's fitting, Trans_trackBarEx has Maximum 255, and timerOpacity ticks every
        /// 1 ms. AddWaterMark_Btn starts with ButtonState Normal while the other buttons start
        /// null. The form is borderless, so Profile_Lab and MainImg carry the window drag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CSharpWin.TrackBarColorTable tr0 = new CSharpWin.TrackBarColorTable();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Crop));
            this.txtAreaHeight = new System.Windows.Forms.TextBox();
            this.AreaHeight_Label = new System.Windows.Forms.Label();
            this.txtAreaWidth = new System.Windows.Forms.TextBox();
            this.AreaWidth_Label = new System.Windows.Forms.Label();
            this.txtAreaY = new System.Windows.Forms.TextBox();
            this.AreaY_Label = new System.Windows.Forms.Label();
            this.txtAreaX = new System.Windows.Forms.TextBox();
            this.AreaX_Label = new System.Windows.Forms.Label();
            this.CroppedArea_Label = new System.Windows.Forms.Label();
            this.txtWaterMarkY = new System.Windows.Forms.TextBox();
            this.txtWaterMarkHeight = new System.Windows.Forms.TextBox();
            this.txtWaterMarkWidth = new System.Windows.Forms.TextBox();
            this.txtWaterMarkX = new System.Windows.Forms.TextBox();
            this.WaterMarkHeight_Label = new System.Windows.Forms.Label();
            this.WaterMarkWidth_Label = new System.Windows.Forms.Label();
            this.WaterMarkY_Label = new System.Windows.Forms.Label();
            this.WaterMarkX_Label = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.cbTransparency = new System.Windows.Forms.CheckBox();
            this.txtWaterMark = new System.Windows.Forms.TextBox();
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.picWater = new System.Windows.Forms.PictureBox();
            this.PicShow = new System.Windows.Forms.PictureBox();
            this.cbAddWaterMark = new System.Windows.Forms.CheckBox();
            this.Destination_Lable = new System.Windows.Forms.Label();
            this.TrackBar_Pic = new System.Windows.Forms.PictureBox();
            this.TrackBarScoll_Pic = new System.Windows.Forms.PictureBox();
            this.AddWaterMark_Lable = new System.Windows.Forms.Label();
            this.Transparency_Lable = new System.Windows.Forms.Label();
            this.trackBarPic_Control = new daltavik.Controls.TrackBarPic();
            this.AddWaterMark_Btn = new daltavik.Controls.ButtonControl();
            this.WaterWUp_Btn = new daltavik.Controls.ButtonControl();
            this.WaterHUp_Btn = new daltavik.Controls.ButtonControl();
            this.WaterYUp_Btn = new daltavik.Controls.ButtonControl();
            this.WaterX_Btn = new daltavik.Controls.ButtonControl();
            this.CropHUp_Btn = new daltavik.Controls.ButtonControl();
            this.WaterWDown_Btn = new daltavik.Controls.ButtonControl();
            this.WaterHDown_Btn = new daltavik.Controls.ButtonControl();
            this.WaterYDown_Btn = new daltavik.Controls.ButtonControl();
            this.WaterXDown_btn = new daltavik.Controls.ButtonControl();
            this.CropHDown_Btn = new daltavik.Controls.ButtonControl();
            this.CropWUp_Btn = new daltavik.Controls.ButtonControl();
            this.CropWDown_Btn = new daltavik.Controls.ButtonControl();
            this.CropYUp_Btn = new daltavik.Controls.ButtonControl();
            this.CropYDown_Btn = new daltavik.Controls.ButtonControl();
            this.CropXUp_Btn = new daltavik.Controls.ButtonControl();
            this.CropXDown_Btn = new daltavik.Controls.ButtonControl();
            this.SuoDingWater_Btn = new daltavik.Controls.ButtonControl();
            this.SuoDing_Btn = new daltavik.Controls.ButtonControl();
            this.Improt_Btn = new daltavik.Controls.ButtonControl();
            this.Exit_Btn = new daltavik.Controls.ButtonControl();
            this.Min_Btn = new daltavik.Controls.ButtonControl();
            this.Cancel_Btn = new daltavik.Controls.ButtonControl();
            this.OK_Btn = new daltavik.Controls.ButtonControl();
            this.FullArea_Btn = new daltavik.Controls.ButtonControl();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.Trans_trackBarEx = new CSharpWin.TrackBarEx();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarScoll_Pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trans_trackBarEx)).BeginInit();
            this.SuspendLayout();
            // 
            // txtAreaHeight
            // 
            this.txtAreaHeight.BackColor = System.Drawing.Color.White;
            this.txtAreaHeight.Location = new System.Drawing.Point(358, 169);
            this.txtAreaHeight.Multiline = true;
            this.txtAreaHeight.Name = "txtAreaHeight";
            this.txtAreaHeight.ReadOnly = true;
            this.txtAreaHeight.Size = new System.Drawing.Size(87, 21);
            this.txtAreaHeight.TabIndex = 22;
            // 
            // AreaHeight_Label
            // 
            this.AreaHeight_Label.BackColor = System.Drawing.Color.Transparent;
            this.AreaHeight_Label.Location = new System.Drawing.Point(303, 172);
            this.AreaHeight_Label.Name = "AreaHeight_Label";
            this.AreaHeight_Label.Size = new System.Drawing.Size(53, 12);
            this.AreaHeight_Label.TabIndex = 20;
            this.AreaHeight_Label.Text = "H:";
            // 
            // txtAreaWidth
            // 
            this.txtAreaWidth.BackColor = System.Drawing.Color.White;
            this.txtAreaWidth.Location = new System.Drawing.Point(358, 128);
            this.txtAreaWidth.Multiline = true;
            this.txtAreaWidth.Name = "txtAreaWidth";
            this.txtAreaWidth.ReadOnly = true;
            this.txtAreaWidth.Size = new System.Drawing.Size(87, 21);
            this.txtAreaWidth.TabIndex = 24;
            // 
            // AreaWidth_Label
            // 
            this.AreaWidth_Label.BackColor = System.Drawing.Color.Transparent;
            this.AreaWidth_Label.Location = new System.Drawing.Point(303, 131);
            this.AreaWidth_Label.Name = "AreaWidth_Label";
            this.AreaWidth_Label.Size = new System.Drawing.Size(47, 12);
            this.AreaWidth_Label.TabIndex = 17;
            this.AreaWidth_Label.Text = "W:";
            // 
            // txtAreaY
            // 
            this.txtAreaY.BackColor = System.Drawing.Color.White;
            this.txtAreaY.Location = new System.Drawing.Point(358, 91);
            this.txtAreaY.Multiline = true;
            this.txtAreaY.Name = "txtAreaY";
            this.txtAreaY.ReadOnly = true;
            this.txtAreaY.Size = new System.Drawing.Size(87, 21);
            this.txtAreaY.TabIndex = 23;
            // 
            // AreaY_Label
            // 
            this.AreaY_Label.BackColor = System.Drawing.Color.Transparent;
            this.AreaY_Label.Location = new System.Drawing.Point(303, 94);
            this.AreaY_Label.Name = "AreaY_Label";
            this.AreaY_Label.Size = new System.Drawing.Size(23, 12);
            this.AreaY_Label.TabIndex = 18;
            this.AreaY_Label.Text = "Y:";
            // 
            // txtAreaX
            // 
            this.txtAreaX.BackColor = System.Drawing.Color.White;
            this.txtAreaX.Location = new System.Drawing.Point(358, 55);
            this.txtAreaX.Multiline = true;
            this.txtAreaX.Name = "txtAreaX";
            this.txtAreaX.ReadOnly = true;
            this.txtAreaX.Size = new System.Drawing.Size(87, 21);
            this.txtAreaX.TabIndex = 21;
            // 
            // AreaX_Label
            // 
            this.AreaX_Label.BackColor = System.Drawing.Color.Transparent;
            this.AreaX_Label.Location = new System.Drawing.Point(303, 58);
            this.AreaX_Label.Name = "AreaX_Label";
            this.AreaX_Label.Size = new System.Drawing.Size(23, 12);
            this.AreaX_Label.TabIndex = 19;
            this.AreaX_Label.Text = "X:";
            // 
            // CroppedArea_Label
            // 
            this.CroppedArea_Label.BackColor = System.Drawing.Color.Transparent;
            this.CroppedArea_Label.Location = new System.Drawing.Point(303, 31);
            this.CroppedArea_Label.Name = "CroppedArea_Label";
            this.CroppedArea_Label.Size = new System.Drawing.Size(89, 12);
            this.CroppedArea_Label.TabIndex = 16;
            this.CroppedArea_Label.Text = "Resoltion";
            // 
            // txtWaterMarkY
            // 
            this.txtWaterMarkY.BackColor = System.Drawing.Color.White;
            this.txtWaterMarkY.Enabled = false;
            this.txtWaterMarkY.Location = new System.Drawing.Point(343, 341);
            this.txtWaterMarkY.Multiline = true;
            this.txtWaterMarkY.Name = "txtWaterMarkY";
            this.txtWaterMarkY.ReadOnly = true;
            this.txtWaterMarkY.Size = new System.Drawing.Size(49, 21);
            this.txtWaterMarkY.TabIndex = 17;
            // 
            // txtWaterMarkHeight
            // 
            this.txtWaterMarkHeight.BackColor = System.Drawing.Color.White;
            this.txtWaterMarkHeight.Enabled = false;
            this.txtWaterMarkHeight.Location = new System.Drawing.Point(472, 341);
            this.txtWaterMarkHeight.Multiline = true;
            this.txtWaterMarkHeight.Name = "txtWaterMarkHeight";
            this.txtWaterMarkHeight.ReadOnly = true;
            this.txtWaterMarkHeight.Size = new System.Drawing.Size(46, 21);
            this.txtWaterMarkHeight.TabIndex = 17;
            // 
            // txtWaterMarkWidth
            // 
            this.txtWaterMarkWidth.BackColor = System.Drawing.Color.White;
            this.txtWaterMarkWidth.Enabled = false;
            this.txtWaterMarkWidth.Location = new System.Drawing.Point(472, 307);
            this.txtWaterMarkWidth.Multiline = true;
            this.txtWaterMarkWidth.Name = "txtWaterMarkWidth";
            this.txtWaterMarkWidth.ReadOnly = true;
            this.txtWaterMarkWidth.Size = new System.Drawing.Size(46, 21);
            this.txtWaterMarkWidth.TabIndex = 17;
            // 
            // txtWaterMarkX
            // 
            this.txtWaterMarkX.BackColor = System.Drawing.Color.White;
            this.txtWaterMarkX.Enabled = false;
            this.txtWaterMarkX.Location = new System.Drawing.Point(343, 307);
            this.txtWaterMarkX.Multiline = true;
            this.txtWaterMarkX.Name = "txtWaterMarkX";
            this.txtWaterMarkX.ReadOnly = true;
            this.txtWaterMarkX.Size = new System.Drawing.Size(49, 21);
            this.txtWaterMarkX.TabIndex = 17;
            // 
            // WaterMarkHeight_Label
            // 
            this.WaterMarkHeight_Label.BackColor = System.Drawing.Color.Transparent;
            this.WaterMarkHeight_Label.Location = new System.Drawing.Point(440, 341);
            this.WaterMarkHeight_Label.Name = "WaterMarkHeight_Label";
            this.WaterMarkHeight_Label.Size = new System.Drawing.Size(19, 12);
            this.WaterMarkHeight_Label.TabIndex = 15;
            this.WaterMarkHeight_Label.Text = "H:";
            // 
            // WaterMarkWidth_Label
            // 
            this.WaterMarkWidth_Label.BackColor = System.Drawing.Color.Transparent;
            this.WaterMarkWidth_Label.Location = new System.Drawing.Point(440, 310);
            this.WaterMarkWidth_Label.Name = "WaterMarkWidth_Label";
            this.WaterMarkWidth_Label.Size = new System.Drawing.Size(26, 12);
            this.WaterMarkWidth_Label.TabIndex = 16;
            this.WaterMarkWidth_Label.Text = "W:";
            // 
            // WaterMarkY_Label
            // 
            this.WaterMarkY_Label.BackColor = System.Drawing.Color.Transparent;
            this.WaterMarkY_Label.Location = new System.Drawing.Point(314, 344);
            this.WaterMarkY_Label.Name = "WaterMarkY_Label";
            this.WaterMarkY_Label.Size = new System.Drawing.Size(23, 12);
            this.WaterMarkY_Label.TabIndex = 13;
            this.WaterMarkY_Label.Text = "Y:";
            // 
            // WaterMarkX_Label
            // 
            this.WaterMarkX_Label.BackColor = System.Drawing.Color.Transparent;
            this.WaterMarkX_Label.Location = new System.Drawing.Point(314, 310);
            this.WaterMarkX_Label.Name = "WaterMarkX_Label";
            this.WaterMarkX_Label.Size = new System.Drawing.Size(23, 12);
            this.WaterMarkX_Label.TabIndex = 14;
            this.WaterMarkX_Label.Text = "X:";
            // 
            // trackBar1
            // 
            this.trackBar1.AutoSize = false;
            this.trackBar1.Enabled = false;
            this.trackBar1.Location = new System.Drawing.Point(39, 218);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(159, 24);
            this.trackBar1.TabIndex = 11;
            this.trackBar1.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar1.Value = 5;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // cbTransparency
            // 
            this.cbTransparency.AutoSize = true;
            this.cbTransparency.BackColor = System.Drawing.Color.Transparent;
            this.cbTransparency.Enabled = false;
            this.cbTransparency.Location = new System.Drawing.Point(136, 196);
            this.cbTransparency.Name = "cbTransparency";
            this.cbTransparency.Size = new System.Drawing.Size(120, 16);
            this.cbTransparency.TabIndex = 10;
            this.cbTransparency.Text = "set transparency";
            this.cbTransparency.UseVisualStyleBackColor = false;
            this.cbTransparency.CheckedChanged += new System.EventHandler(this.cbTransparency_CheckedChanged);
            // 
            // txtWaterMark
            // 
            this.txtWaterMark.BackColor = System.Drawing.Color.White;
            this.txtWaterMark.Enabled = false;
            this.txtWaterMark.Location = new System.Drawing.Point(108, 307);
            this.txtWaterMark.Name = "txtWaterMark";
            this.txtWaterMark.ReadOnly = true;
            this.txtWaterMark.Size = new System.Drawing.Size(148, 21);
            this.txtWaterMark.TabIndex = 110;
            // 
            // MainImg
            // 
            this.MainImg.Location = new System.Drawing.Point(94, 424);
            this.MainImg.Name = "MainImg";
            this.MainImg.Size = new System.Drawing.Size(100, 27);
            this.MainImg.TabIndex = 43;
            this.MainImg.TabStop = false;
            this.MainImg.Visible = false;
            this.MainImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseMove);
            this.MainImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseDown);
            this.MainImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseUp);
            // 
            // OutPath_Lab
            // 
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(279, 394);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(41, 12);
            this.OutPath_Lab.TabIndex = 42;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(279, 424);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(41, 12);
            this.Profile_Lab.TabIndex = 41;
            this.Profile_Lab.Text = "Crop";
            this.Profile_Lab.Visible = false;
            // 
            // picWater
            // 
            this.picWater.BackColor = System.Drawing.Color.Transparent;
            this.picWater.Location = new System.Drawing.Point(35, 28);
            this.picWater.Name = "picWater";
            this.picWater.Size = new System.Drawing.Size(80, 79);
            this.picWater.TabIndex = 45;
            this.picWater.TabStop = false;
            this.picWater.Visible = false;
            this.picWater.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicImage_MouseMove);
            this.picWater.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicImage_MouseDown);
            this.picWater.Paint += new System.Windows.Forms.PaintEventHandler(this.picWater_Paint);
            this.picWater.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PicImage_MouseUp);
            // 
            // PicShow
            // 
            this.PicShow.BackColor = System.Drawing.Color.DarkGray;
            this.PicShow.Location = new System.Drawing.Point(19, 12);
            this.PicShow.Name = "PicShow";
            this.PicShow.Size = new System.Drawing.Size(218, 178);
            this.PicShow.TabIndex = 44;
            this.PicShow.TabStop = false;
            this.PicShow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PicShow_MouseMove);
            this.PicShow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PicShow_MouseDown);
            this.PicShow.Paint += new System.Windows.Forms.PaintEventHandler(this.PicShow_Paint);
            this.PicShow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PicShow_MouseUp);
            // 
            // cbAddWaterMark
            // 
            this.cbAddWaterMark.AutoSize = true;
            this.cbAddWaterMark.BackColor = System.Drawing.Color.Transparent;
            this.cbAddWaterMark.Enabled = false;
            this.cbAddWaterMark.Location = new System.Drawing.Point(19, 196);
            this.cbAddWaterMark.Name = "cbAddWaterMark";
            this.cbAddWaterMark.Size = new System.Drawing.Size(102, 16);
            this.cbAddWaterMark.TabIndex = 10;
            this.cbAddWaterMark.Text = "Add WaterMark";
            this.cbAddWaterMark.UseVisualStyleBackColor = false;
            this.cbAddWaterMark.CheckedChanged += new System.EventHandler(this.cbAddWaterMark_CheckedChanged);
            // 
            // Destination_Lable
            // 
            this.Destination_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Destination_Lable.Location = new System.Drawing.Point(12, 307);
            this.Destination_Lable.Name = "Destination_Lable";
            this.Destination_Lable.Size = new System.Drawing.Size(90, 23);
            this.Destination_Lable.TabIndex = 46;
            this.Destination_Lable.Text = "Destination:";
            // 
            // TrackBar_Pic
            // 
            this.TrackBar_Pic.BackColor = System.Drawing.Color.Transparent;
            this.TrackBar_Pic.Location = new System.Drawing.Point(35, 353);
            this.TrackBar_Pic.Name = "TrackBar_Pic";
            this.TrackBar_Pic.Size = new System.Drawing.Size(100, 12);
            this.TrackBar_Pic.TabIndex = 52;
            this.TrackBar_Pic.TabStop = false;
            this.TrackBar_Pic.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TrackBar_Pic_MouseClick);
            // 
            // TrackBarScoll_Pic
            // 
            this.TrackBarScoll_Pic.BackColor = System.Drawing.Color.Transparent;
            this.TrackBarScoll_Pic.Location = new System.Drawing.Point(141, 353);
            this.TrackBarScoll_Pic.Name = "TrackBarScoll_Pic";
            this.TrackBarScoll_Pic.Size = new System.Drawing.Size(115, 12);
            this.TrackBarScoll_Pic.TabIndex = 52;
            this.TrackBarScoll_Pic.TabStop = false;
            this.TrackBarScoll_Pic.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TrackBarScoll_Pic_MouseMove);
            this.TrackBarScoll_Pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TrackBarScoll_Pic_MouseDown);
            this.TrackBarScoll_Pic.Paint += new System.Windows.Forms.PaintEventHandler(this.TrackBarScoll_Pic_Paint);
            this.TrackBarScoll_Pic.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TrackBarScoll_Pic_MouseUp);
            // 
            // AddWaterMark_Lable
            // 
            this.AddWaterMark_Lable.BackColor = System.Drawing.Color.Transparent;
            this.AddWaterMark_Lable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AddWaterMark_Lable.Location = new System.Drawing.Point(94, 262);
            this.AddWaterMark_Lable.Name = "AddWaterMark_Lable";
            this.AddWaterMark_Lable.Size = new System.Drawing.Size(100, 12);
            this.AddWaterMark_Lable.TabIndex = 53;
            this.AddWaterMark_Lable.Text = "Add Watermark";
            this.AddWaterMark_Lable.Click += new System.EventHandler(this.AddWaterMark_Btn_Click);
            // 
            // Transparency_Lable
            // 
            this.Transparency_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Transparency_Lable.Location = new System.Drawing.Point(94, 335);
            this.Transparency_Lable.Name = "Transparency_Lable";
            this.Transparency_Lable.Size = new System.Drawing.Size(104, 12);
            this.Transparency_Lable.TabIndex = 53;
            this.Transparency_Lable.Text = "Transparency:";
            // 
            // trackBarPic_Control
            // 
            this.trackBarPic_Control.BackColor = System.Drawing.Color.Transparent;
            this.trackBarPic_Control.Location = new System.Drawing.Point(19, 394);
            this.trackBarPic_Control.Name = "trackBarPic_Control";
            this.trackBarPic_Control.ScollBitmap = null;
            this.trackBarPic_Control.ScollTranValue = 255;
            this.trackBarPic_Control.ScollX = 83;
            this.trackBarPic_Control.Size = new System.Drawing.Size(175, 23);
            this.trackBarPic_Control.SpiltDownBitmap = null;
            this.trackBarPic_Control.SpiltUpBitmap = null;
            this.trackBarPic_Control.TabIndex = 55;
            this.trackBarPic_Control.TranControl = this.PicShow;
            // 
            // AddWaterMark_Btn
            // 
            this.AddWaterMark_Btn.BackColor = System.Drawing.Color.Transparent;
            this.AddWaterMark_Btn.ButtonState = "Normal";
            this.AddWaterMark_Btn.Caption = null;
            this.AddWaterMark_Btn.LabHint = false;
            this.AddWaterMark_Btn.Location = new System.Drawing.Point(32, 254);
            this.AddWaterMark_Btn.MouDisabled = null;
            this.AddWaterMark_Btn.MouDisabledChange = null;
            this.AddWaterMark_Btn.MouMouseDown = null;
            this.AddWaterMark_Btn.MouMouseDownChange = null;
            this.AddWaterMark_Btn.MouMouseOn = null;
            this.AddWaterMark_Btn.MouMouseOnChange = null;
            this.AddWaterMark_Btn.MouNormal = null;
            this.AddWaterMark_Btn.MouNormalChange = null;
            this.AddWaterMark_Btn.Name = "AddWaterMark_Btn";
            this.AddWaterMark_Btn.Size = new System.Drawing.Size(25, 20);
            this.AddWaterMark_Btn.TabIndex = 54;
            this.AddWaterMark_Btn.Click += new System.EventHandler(this.AddWaterMark_Btn_Click);
            // 
            // WaterWUp_Btn
            // 
            this.WaterWUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterWUp_Btn.ButtonState = null;
            this.WaterWUp_Btn.Caption = null;
            this.WaterWUp_Btn.LabHint = false;
            this.WaterWUp_Btn.Location = new System.Drawing.Point(524, 289);
            this.WaterWUp_Btn.MouDisabled = null;
            this.WaterWUp_Btn.MouDisabledChange = null;
            this.WaterWUp_Btn.MouMouseDown = null;
            this.WaterWUp_Btn.MouMouseDownChange = null;
            this.WaterWUp_Btn.MouMouseOn = null;
            this.WaterWUp_Btn.MouMouseOnChange = null;
            this.WaterWUp_Btn.MouNormal = null;
            this.WaterWUp_Btn.MouNormalChange = null;
            this.WaterWUp_Btn.Name = "WaterWUp_Btn";
            this.WaterWUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterWUp_Btn.TabIndex = 51;
            this.WaterWUp_Btn.Click += new System.EventHandler(this.WaterWUp_Btn_Click);
            // 
            // WaterHUp_Btn
            // 
            this.WaterHUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterHUp_Btn.ButtonState = null;
            this.WaterHUp_Btn.Caption = null;
            this.WaterHUp_Btn.LabHint = false;
            this.WaterHUp_Btn.Location = new System.Drawing.Point(524, 335);
            this.WaterHUp_Btn.MouDisabled = null;
            this.WaterHUp_Btn.MouDisabledChange = null;
            this.WaterHUp_Btn.MouMouseDown = null;
            this.WaterHUp_Btn.MouMouseDownChange = null;
            this.WaterHUp_Btn.MouMouseOn = null;
            this.WaterHUp_Btn.MouMouseOnChange = null;
            this.WaterHUp_Btn.MouNormal = null;
            this.WaterHUp_Btn.MouNormalChange = null;
            this.WaterHUp_Btn.Name = "WaterHUp_Btn";
            this.WaterHUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterHUp_Btn.TabIndex = 51;
            this.WaterHUp_Btn.Click += new System.EventHandler(this.WaterHUp_Btn_Click);
            // 
            // WaterYUp_Btn
            // 
            this.WaterYUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterYUp_Btn.ButtonState = null;
            this.WaterYUp_Btn.Caption = null;
            this.WaterYUp_Btn.LabHint = false;
            this.WaterYUp_Btn.Location = new System.Drawing.Point(398, 347);
            this.WaterYUp_Btn.MouDisabled = null;
            this.WaterYUp_Btn.MouDisabledChange = null;
            this.WaterYUp_Btn.MouMouseDown = null;
            this.WaterYUp_Btn.MouMouseDownChange = null;
            this.WaterYUp_Btn.MouMouseOn = null;
            this.WaterYUp_Btn.MouMouseOnChange = null;
            this.WaterYUp_Btn.MouNormal = null;
            this.WaterYUp_Btn.MouNormalChange = null;
            this.WaterYUp_Btn.Name = "WaterYUp_Btn";
            this.WaterYUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterYUp_Btn.TabIndex = 51;
            this.WaterYUp_Btn.Click += new System.EventHandler(this.WaterYUp_Btn_Click);
            // 
            // WaterX_Btn
            // 
            this.WaterX_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterX_Btn.ButtonState = null;
            this.WaterX_Btn.Caption = null;
            this.WaterX_Btn.LabHint = false;
            this.WaterX_Btn.Location = new System.Drawing.Point(398, 292);
            this.WaterX_Btn.MouDisabled = null;
            this.WaterX_Btn.MouDisabledChange = null;
            this.WaterX_Btn.MouMouseDown = null;
            this.WaterX_Btn.MouMouseDownChange = null;
            this.WaterX_Btn.MouMouseOn = null;
            this.WaterX_Btn.MouMouseOnChange = null;
            this.WaterX_Btn.MouNormal = null;
            this.WaterX_Btn.MouNormalChange = null;
            this.WaterX_Btn.Name = "WaterX_Btn";
            this.WaterX_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterX_Btn.TabIndex = 51;
            this.WaterX_Btn.Click += new System.EventHandler(this.WaterX_Btn_Click);
            // 
            // CropHUp_Btn
            // 
            this.CropHUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropHUp_Btn.ButtonState = null;
            this.CropHUp_Btn.Caption = null;
            this.CropHUp_Btn.LabHint = false;
            this.CropHUp_Btn.Location = new System.Drawing.Point(450, 163);
            this.CropHUp_Btn.MouDisabled = null;
            this.CropHUp_Btn.MouDisabledChange = null;
            this.CropHUp_Btn.MouMouseDown = null;
            this.CropHUp_Btn.MouMouseDownChange = null;
            this.CropHUp_Btn.MouMouseOn = null;
            this.CropHUp_Btn.MouMouseOnChange = null;
            this.CropHUp_Btn.MouNormal = null;
            this.CropHUp_Btn.MouNormalChange = null;
            this.CropHUp_Btn.Name = "CropHUp_Btn";
            this.CropHUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropHUp_Btn.TabIndex = 51;
            this.CropHUp_Btn.Click += new System.EventHandler(this.CropHUp_Btn_Click);
            // 
            // WaterWDown_Btn
            // 
            this.WaterWDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterWDown_Btn.ButtonState = null;
            this.WaterWDown_Btn.Caption = null;
            this.WaterWDown_Btn.LabHint = false;
            this.WaterWDown_Btn.Location = new System.Drawing.Point(524, 307);
            this.WaterWDown_Btn.MouDisabled = null;
            this.WaterWDown_Btn.MouDisabledChange = null;
            this.WaterWDown_Btn.MouMouseDown = null;
            this.WaterWDown_Btn.MouMouseDownChange = null;
            this.WaterWDown_Btn.MouMouseOn = null;
            this.WaterWDown_Btn.MouMouseOnChange = null;
            this.WaterWDown_Btn.MouNormal = null;
            this.WaterWDown_Btn.MouNormalChange = null;
            this.WaterWDown_Btn.Name = "WaterWDown_Btn";
            this.WaterWDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterWDown_Btn.TabIndex = 50;
            this.WaterWDown_Btn.Click += new System.EventHandler(this.WaterWDown_Btn_Click);
            // 
            // WaterHDown_Btn
            // 
            this.WaterHDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterHDown_Btn.ButtonState = null;
            this.WaterHDown_Btn.Caption = null;
            this.WaterHDown_Btn.LabHint = false;
            this.WaterHDown_Btn.Location = new System.Drawing.Point(524, 353);
            this.WaterHDown_Btn.MouDisabled = null;
            this.WaterHDown_Btn.MouDisabledChange = null;
            this.WaterHDown_Btn.MouMouseDown = null;
            this.WaterHDown_Btn.MouMouseDownChange = null;
            this.WaterHDown_Btn.MouMouseOn = null;
            this.WaterHDown_Btn.MouMouseOnChange = null;
            this.WaterHDown_Btn.MouNormal = null;
            this.WaterHDown_Btn.MouNormalChange = null;
            this.WaterHDown_Btn.Name = "WaterHDown_Btn";
            this.WaterHDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterHDown_Btn.TabIndex = 50;
            this.WaterHDown_Btn.Click += new System.EventHandler(this.WaterHDown_Btn_Click);
            // 
            // WaterYDown_Btn
            // 
            this.WaterYDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterYDown_Btn.ButtonState = null;
            this.WaterYDown_Btn.Caption = null;
            this.WaterYDown_Btn.LabHint = false;
            this.WaterYDown_Btn.Location = new System.Drawing.Point(398, 365);
            this.WaterYDown_Btn.MouDisabled = null;
            this.WaterYDown_Btn.MouDisabledChange = null;
            this.WaterYDown_Btn.MouMouseDown = null;
            this.WaterYDown_Btn.MouMouseDownChange = null;
            this.WaterYDown_Btn.MouMouseOn = null;
            this.WaterYDown_Btn.MouMouseOnChange = null;
            this.WaterYDown_Btn.MouNormal = null;
            this.WaterYDown_Btn.MouNormalChange = null;
            this.WaterYDown_Btn.Name = "WaterYDown_Btn";
            this.WaterYDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.WaterYDown_Btn.TabIndex = 50;
            this.WaterYDown_Btn.Click += new System.EventHandler(this.WaterYDown_Btn_Click);
            // 
            // WaterXDown_btn
            // 
            this.WaterXDown_btn.BackColor = System.Drawing.Color.Transparent;
            this.WaterXDown_btn.ButtonState = null;
            this.WaterXDown_btn.Caption = null;
            this.WaterXDown_btn.LabHint = false;
            this.WaterXDown_btn.Location = new System.Drawing.Point(398, 310);
            this.WaterXDown_btn.MouDisabled = null;
            this.WaterXDown_btn.MouDisabledChange = null;
            this.WaterXDown_btn.MouMouseDown = null;
            this.WaterXDown_btn.MouMouseDownChange = null;
            this.WaterXDown_btn.MouMouseOn = null;
            this.WaterXDown_btn.MouMouseOnChange = null;
            this.WaterXDown_btn.MouNormal = null;
            this.WaterXDown_btn.MouNormalChange = null;
            this.WaterXDown_btn.Name = "WaterXDown_btn";
            this.WaterXDown_btn.Size = new System.Drawing.Size(14, 12);
            this.WaterXDown_btn.TabIndex = 50;
            this.WaterXDown_btn.Click += new System.EventHandler(this.WaterXDown_btn_Click);
            // 
            // CropHDown_Btn
            // 
            this.CropHDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropHDown_Btn.ButtonState = null;
            this.CropHDown_Btn.Caption = null;
            this.CropHDown_Btn.LabHint = false;
            this.CropHDown_Btn.Location = new System.Drawing.Point(450, 181);
            this.CropHDown_Btn.MouDisabled = null;
            this.CropHDown_Btn.MouDisabledChange = null;
            this.CropHDown_Btn.MouMouseDown = null;
            this.CropHDown_Btn.MouMouseDownChange = null;
            this.CropHDown_Btn.MouMouseOn = null;
            this.CropHDown_Btn.MouMouseOnChange = null;
            this.CropHDown_Btn.MouNormal = null;
            this.CropHDown_Btn.MouNormalChange = null;
            this.CropHDown_Btn.Name = "CropHDown_Btn";
            this.CropHDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropHDown_Btn.TabIndex = 50;
            this.CropHDown_Btn.Click += new System.EventHandler(this.CropHDown_Btn_Click);
            // 
            // CropWUp_Btn
            // 
            this.CropWUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropWUp_Btn.ButtonState = null;
            this.CropWUp_Btn.Caption = null;
            this.CropWUp_Btn.LabHint = false;
            this.CropWUp_Btn.Location = new System.Drawing.Point(451, 127);
            this.CropWUp_Btn.MouDisabled = null;
            this.CropWUp_Btn.MouDisabledChange = null;
            this.CropWUp_Btn.MouMouseDown = null;
            this.CropWUp_Btn.MouMouseDownChange = null;
            this.CropWUp_Btn.MouMouseOn = null;
            this.CropWUp_Btn.MouMouseOnChange = null;
            this.CropWUp_Btn.MouNormal = null;
            this.CropWUp_Btn.MouNormalChange = null;
            this.CropWUp_Btn.Name = "CropWUp_Btn";
            this.CropWUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropWUp_Btn.TabIndex = 51;
            this.CropWUp_Btn.Click += new System.EventHandler(this.CropWUp_Btn_Click);
            // 
            // CropWDown_Btn
            // 
            this.CropWDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropWDown_Btn.ButtonState = null;
            this.CropWDown_Btn.Caption = null;
            this.CropWDown_Btn.LabHint = false;
            this.CropWDown_Btn.Location = new System.Drawing.Point(451, 145);
            this.CropWDown_Btn.MouDisabled = null;
            this.CropWDown_Btn.MouDisabledChange = null;
            this.CropWDown_Btn.MouMouseDown = null;
            this.CropWDown_Btn.MouMouseDownChange = null;
            this.CropWDown_Btn.MouMouseOn = null;
            this.CropWDown_Btn.MouMouseOnChange = null;
            this.CropWDown_Btn.MouNormal = null;
            this.CropWDown_Btn.MouNormalChange = null;
            this.CropWDown_Btn.Name = "CropWDown_Btn";
            this.CropWDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropWDown_Btn.TabIndex = 50;
            this.CropWDown_Btn.Click += new System.EventHandler(this.CropWDown_Btn_Click);
            // 
            // CropYUp_Btn
            // 
            this.CropYUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropYUp_Btn.ButtonState = null;
            this.CropYUp_Btn.Caption = null;
            this.CropYUp_Btn.LabHint = false;
            this.CropYUp_Btn.Location = new System.Drawing.Point(451, 91);
            this.CropYUp_Btn.MouDisabled = null;
            this.CropYUp_Btn.MouDisabledChange = null;
            this.CropYUp_Btn.MouMouseDown = null;
            this.CropYUp_Btn.MouMouseDownChange = null;
            this.CropYUp_Btn.MouMouseOn = null;
            this.CropYUp_Btn.MouMouseOnChange = null;
            this.CropYUp_Btn.MouNormal = null;
            this.CropYUp_Btn.MouNormalChange = null;
            this.CropYUp_Btn.Name = "CropYUp_Btn";
            this.CropYUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropYUp_Btn.TabIndex = 51;
            this.CropYUp_Btn.Click += new System.EventHandler(this.CropYUp_Btn_Click);
            // 
            // CropYDown_Btn
            // 
            this.CropYDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropYDown_Btn.ButtonState = null;
            this.CropYDown_Btn.Caption = null;
            this.CropYDown_Btn.LabHint = false;
            this.CropYDown_Btn.Location = new System.Drawing.Point(451, 109);
            this.CropYDown_Btn.MouDisabled = null;
            this.CropYDown_Btn.MouDisabledChange = null;
            this.CropYDown_Btn.MouMouseDown = null;
            this.CropYDown_Btn.MouMouseDownChange = null;
            this.CropYDown_Btn.MouMouseOn = null;
            this.CropYDown_Btn.MouMouseOnChange = null;
            this.CropYDown_Btn.MouNormal = null;
            this.CropYDown_Btn.MouNormalChange = null;
            this.CropYDown_Btn.Name = "CropYDown_Btn";
            this.CropYDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropYDown_Btn.TabIndex = 50;
            this.CropYDown_Btn.Click += new System.EventHandler(this.CropYDown_Btn_Click);
            // 
            // CropXUp_Btn
            // 
            this.CropXUp_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropXUp_Btn.ButtonState = null;
            this.CropXUp_Btn.Caption = null;
            this.CropXUp_Btn.LabHint = false;
            this.CropXUp_Btn.Location = new System.Drawing.Point(450, 46);
            this.CropXUp_Btn.MouDisabled = null;
            this.CropXUp_Btn.MouDisabledChange = null;
            this.CropXUp_Btn.MouMouseDown = null;
            this.CropXUp_Btn.MouMouseDownChange = null;
            this.CropXUp_Btn.MouMouseOn = null;
            this.CropXUp_Btn.MouMouseOnChange = null;
            this.CropXUp_Btn.MouNormal = null;
            this.CropXUp_Btn.MouNormalChange = null;
            this.CropXUp_Btn.Name = "CropXUp_Btn";
            this.CropXUp_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropXUp_Btn.TabIndex = 49;
            this.CropXUp_Btn.Click += new System.EventHandler(this.CropXUp_Btn_Click);
            // 
            // CropXDown_Btn
            // 
            this.CropXDown_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CropXDown_Btn.ButtonState = null;
            this.CropXDown_Btn.Caption = null;
            this.CropXDown_Btn.LabHint = false;
            this.CropXDown_Btn.Location = new System.Drawing.Point(450, 64);
            this.CropXDown_Btn.MouDisabled = null;
            this.CropXDown_Btn.MouDisabledChange = null;
            this.CropXDown_Btn.MouMouseDown = null;
            this.CropXDown_Btn.MouMouseDownChange = null;
            this.CropXDown_Btn.MouMouseOn = null;
            this.CropXDown_Btn.MouMouseOnChange = null;
            this.CropXDown_Btn.MouNormal = null;
            this.CropXDown_Btn.MouNormalChange = null;
            this.CropXDown_Btn.Name = "CropXDown_Btn";
            this.CropXDown_Btn.Size = new System.Drawing.Size(14, 12);
            this.CropXDown_Btn.TabIndex = 49;
            this.CropXDown_Btn.Click += new System.EventHandler(this.CropXDown_Btn_Click);
            // 
            // SuoDingWater_Btn
            // 
            this.SuoDingWater_Btn.BackColor = System.Drawing.Color.Transparent;
            this.SuoDingWater_Btn.ButtonState = null;
            this.SuoDingWater_Btn.Caption = null;
            this.SuoDingWater_Btn.LabHint = false;
            this.SuoDingWater_Btn.Location = new System.Drawing.Point(528, 307);
            this.SuoDingWater_Btn.MouDisabled = null;
            this.SuoDingWater_Btn.MouDisabledChange = null;
            this.SuoDingWater_Btn.MouMouseDown = null;
            this.SuoDingWater_Btn.MouMouseDownChange = null;
            this.SuoDingWater_Btn.MouMouseOn = null;
            this.SuoDingWater_Btn.MouMouseOnChange = null;
            this.SuoDingWater_Btn.MouNormal = null;
            this.SuoDingWater_Btn.MouNormalChange = null;
            this.SuoDingWater_Btn.Name = "SuoDingWater_Btn";
            this.SuoDingWater_Btn.Size = new System.Drawing.Size(23, 37);
            this.SuoDingWater_Btn.TabIndex = 48;
            this.SuoDingWater_Btn.Click += new System.EventHandler(this.SuoDingWater_Btn_Click);
            // 
            // SuoDing_Btn
            // 
            this.SuoDing_Btn.BackColor = System.Drawing.Color.Transparent;
            this.SuoDing_Btn.ButtonState = null;
            this.SuoDing_Btn.Caption = null;
            this.SuoDing_Btn.LabHint = false;
            this.SuoDing_Btn.Location = new System.Drawing.Point(501, 151);
            this.SuoDing_Btn.MouDisabled = null;
            this.SuoDing_Btn.MouDisabledChange = null;
            this.SuoDing_Btn.MouMouseDown = null;
            this.SuoDing_Btn.MouMouseDownChange = null;
            this.SuoDing_Btn.MouMouseOn = null;
            this.SuoDing_Btn.MouMouseOnChange = null;
            this.SuoDing_Btn.MouNormal = null;
            this.SuoDing_Btn.MouNormalChange = null;
            this.SuoDing_Btn.Name = "SuoDing_Btn";
            this.SuoDing_Btn.Size = new System.Drawing.Size(50, 52);
            this.SuoDing_Btn.TabIndex = 47;
            this.SuoDing_Btn.Click += new System.EventHandler(this.SuoDing_Btn_Click);
            // 
            // Improt_Btn
            // 
            this.Improt_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Improt_Btn.ButtonState = null;
            this.Improt_Btn.Caption = "";
            this.Improt_Btn.LabHint = false;
            this.Improt_Btn.Location = new System.Drawing.Point(262, 307);
            this.Improt_Btn.MouDisabled = null;
            this.Improt_Btn.MouDisabledChange = null;
            this.Improt_Btn.MouMouseDown = null;
            this.Improt_Btn.MouMouseDownChange = null;
            this.Improt_Btn.MouMouseOn = null;
            this.Improt_Btn.MouMouseOnChange = null;
            this.Improt_Btn.MouNormal = null;
            this.Improt_Btn.MouNormalChange = null;
            this.Improt_Btn.Name = "Improt_Btn";
            this.Improt_Btn.Size = new System.Drawing.Size(42, 27);
            this.Improt_Btn.TabIndex = 18;
            this.Improt_Btn.Click += new System.EventHandler(this.btnAddWater_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Btn.ButtonState = null;
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new System.Drawing.Point(425, 7);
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
            this.Min_Btn.ButtonState = null;
            this.Min_Btn.Caption = "";
            this.Min_Btn.LabHint = false;
            this.Min_Btn.Location = new System.Drawing.Point(388, 7);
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
            // Cancel_Btn
            // 
            this.Cancel_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Cancel_Btn.ButtonState = null;
            this.Cancel_Btn.Caption = "Cancel";
            this.Cancel_Btn.LabHint = false;
            this.Cancel_Btn.Location = new System.Drawing.Point(450, 412);
            this.Cancel_Btn.MouDisabled = null;
            this.Cancel_Btn.MouDisabledChange = null;
            this.Cancel_Btn.MouMouseDown = null;
            this.Cancel_Btn.MouMouseDownChange = null;
            this.Cancel_Btn.MouMouseOn = null;
            this.Cancel_Btn.MouMouseOnChange = null;
            this.Cancel_Btn.MouNormal = null;
            this.Cancel_Btn.MouNormalChange = null;
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(48, 27);
            this.Cancel_Btn.TabIndex = 18;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // OK_Btn
            // 
            this.OK_Btn.BackColor = System.Drawing.Color.Transparent;
            this.OK_Btn.ButtonState = null;
            this.OK_Btn.Caption = "OK";
            this.OK_Btn.LabHint = false;
            this.OK_Btn.Location = new System.Drawing.Point(388, 412);
            this.OK_Btn.MouDisabled = null;
            this.OK_Btn.MouDisabledChange = null;
            this.OK_Btn.MouMouseDown = null;
            this.OK_Btn.MouMouseDownChange = null;
            this.OK_Btn.MouMouseOn = null;
            this.OK_Btn.MouMouseOnChange = null;
            this.OK_Btn.MouNormal = null;
            this.OK_Btn.MouNormalChange = null;
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(44, 27);
            this.OK_Btn.TabIndex = 18;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // FullArea_Btn
            // 
            this.FullArea_Btn.BackColor = System.Drawing.Color.Transparent;
            this.FullArea_Btn.ButtonState = null;
            this.FullArea_Btn.Caption = "Full Area";
            this.FullArea_Btn.LabHint = false;
            this.FullArea_Btn.Location = new System.Drawing.Point(339, 206);
            this.FullArea_Btn.MouDisabled = null;
            this.FullArea_Btn.MouDisabledChange = null;
            this.FullArea_Btn.MouMouseDown = null;
            this.FullArea_Btn.MouMouseDownChange = null;
            this.FullArea_Btn.MouMouseOn = null;
            this.FullArea_Btn.MouMouseOnChange = null;
            this.FullArea_Btn.MouNormal = null;
            this.FullArea_Btn.MouNormalChange = null;
            this.FullArea_Btn.Name = "FullArea_Btn";
            this.FullArea_Btn.Size = new System.Drawing.Size(106, 34);
            this.FullArea_Btn.TabIndex = 26;
            this.FullArea_Btn.Tag = "Full Area";
            this.FullArea_Btn.Click += new System.EventHandler(this.btnFullArea_Click);
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // Trans_trackBarEx
            // 
            this.Trans_trackBarEx.AutoSize = false;
            this.Trans_trackBarEx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.Trans_trackBarEx.ColorTable = tr0;
            this.Trans_trackBarEx.Location = new System.Drawing.Point(19, 386);
            this.Trans_trackBarEx.Maximum = 255;
            this.Trans_trackBarEx.Name = "Trans_trackBarEx";
            this.Trans_trackBarEx.Size = new System.Drawing.Size(187, 20);
            this.Trans_trackBarEx.TabIndex = 111;
            this.Trans_trackBarEx.TickStyle = System.Windows.Forms.TickStyle.None;
            this.Trans_trackBarEx.Scroll += new System.EventHandler(this.Trans_trackBarEx_Scroll);
            // 
            // Crop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(559, 473);
            this.Controls.Add(this.Trans_trackBarEx);
            this.Controls.Add(this.trackBarPic_Control);
            this.Controls.Add(this.AddWaterMark_Btn);
            this.Controls.Add(this.Transparency_Lable);
            this.Controls.Add(this.AddWaterMark_Lable);
            this.Controls.Add(this.TrackBarScoll_Pic);
            this.Controls.Add(this.TrackBar_Pic);
            this.Controls.Add(this.WaterWUp_Btn);
            this.Controls.Add(this.WaterHUp_Btn);
            this.Controls.Add(this.WaterYUp_Btn);
            this.Controls.Add(this.WaterX_Btn);
            this.Controls.Add(this.CropHUp_Btn);
            this.Controls.Add(this.WaterWDown_Btn);
            this.Controls.Add(this.WaterHDown_Btn);
            this.Controls.Add(this.WaterYDown_Btn);
            this.Controls.Add(this.WaterXDown_btn);
            this.Controls.Add(this.CropHDown_Btn);
            this.Controls.Add(this.CropWUp_Btn);
            this.Controls.Add(this.CropWDown_Btn);
            this.Controls.Add(this.CropYUp_Btn);
            this.Controls.Add(this.CropYDown_Btn);
            this.Controls.Add(this.CropXUp_Btn);
            this.Controls.Add(this.CropXDown_Btn);
            this.Controls.Add(this.SuoDingWater_Btn);
            this.Controls.Add(this.SuoDing_Btn);
            this.Controls.Add(this.Destination_Lable);
            this.Controls.Add(this.picWater);
            this.Controls.Add(this.Improt_Btn);
            this.Controls.Add(this.PicShow);
            this.Controls.Add(this.txtWaterMarkY);
            this.Controls.Add(this.txtWaterMarkHeight);
            this.Controls.Add(this.MainImg);
            this.Controls.Add(this.txtWaterMarkWidth);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.txtWaterMarkX);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.WaterMarkHeight_Label);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.WaterMarkWidth_Label);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.WaterMarkY_Label);
            this.Controls.Add(this.WaterMarkX_Label);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.trackBar1);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.cbAddWaterMark);
            this.Controls.Add(this.cbTransparency);
            this.Controls.Add(this.FullArea_Btn);
            this.Controls.Add(this.txtWaterMark);
            this.Controls.Add(this.txtAreaHeight);
            this.Controls.Add(this.AreaHeight_Label);
            this.Controls.Add(this.txtAreaWidth);
            this.Controls.Add(this.AreaWidth_Label);
            this.Controls.Add(this.txtAreaY);
            this.Controls.Add(this.AreaY_Label);
            this.Controls.Add(this.txtAreaX);
            this.Controls.Add(this.AreaX_Label);
            this.Controls.Add(this.CroppedArea_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Crop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Crop";
            this.Load += new System.EventHandler(this.Crop_Load);
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarScoll_Pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trans_trackBarEx)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
