namespace daltavik.client
{
    partial class ShowMessage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowMessage));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Yes_Btn = new daltavik.Controls.ButtonControl();
            this.No_Btn = new daltavik.Controls.ButtonControl();
            this.Cancel_Btn = new daltavik.Controls.ButtonControl();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.Exit_Btn = new daltavik.Controls.ButtonControl();
            this.Min_Btn = new daltavik.Controls.ButtonControl();
            this.Confirm_btn = new daltavik.Controls.ButtonControl();
            this.textBoxTitle = new System.Windows.Forms.Label();
            this.textBoxMessage = new System.Windows.Forms.Label();
            this.Open_Btn = new daltavik.Controls.ButtonControl();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Location = new System.Drawing.Point(12, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(41, 35);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(12, 65);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(41, 39);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // Yes_Btn
            // 
            this.Yes_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Yes_Btn.ButtonState = "Normal";
            this.Yes_Btn.Caption = "Yes";
            this.Yes_Btn.LabHint = false;
            this.Yes_Btn.Location = new System.Drawing.Point(104, 136);
            this.Yes_Btn.MouDisabled = null;
            this.Yes_Btn.MouDisabledChange = null;
            this.Yes_Btn.MouMouseDown = null;
            this.Yes_Btn.MouMouseDownChange = null;
            this.Yes_Btn.MouMouseOn = null;
            this.Yes_Btn.MouMouseOnChange = null;
            this.Yes_Btn.MouNormal = null;
            this.Yes_Btn.MouNormalChange = null;
            this.Yes_Btn.Name = "Yes_Btn";
            this.Yes_Btn.Size = new System.Drawing.Size(60, 23);
            this.Yes_Btn.TabIndex = 8;
            this.Yes_Btn.Click += new System.EventHandler(this.Yes_Btn_Click);
            // 
            // No_Btn
            // 
            this.No_Btn.BackColor = System.Drawing.Color.Transparent;
            this.No_Btn.ButtonState = "Normal";
            this.No_Btn.Caption = "No";
            this.No_Btn.LabHint = false;
            this.No_Btn.Location = new System.Drawing.Point(211, 135);
            this.No_Btn.MouDisabled = null;
            this.No_Btn.MouDisabledChange = null;
            this.No_Btn.MouMouseDown = null;
            this.No_Btn.MouMouseDownChange = null;
            this.No_Btn.MouMouseOn = null;
            this.No_Btn.MouMouseOnChange = null;
            this.No_Btn.MouNormal = null;
            this.No_Btn.MouNormalChange = null;
            this.No_Btn.Name = "No_Btn";
            this.No_Btn.Size = new System.Drawing.Size(60, 23);
            this.No_Btn.TabIndex = 8;
            this.No_Btn.Click += new System.EventHandler(this.No_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Cancel_Btn.ButtonState = "Normal";
            this.Cancel_Btn.Caption = "Cancel";
            this.Cancel_Btn.LabHint = false;
            this.Cancel_Btn.Location = new System.Drawing.Point(297, 136);
            this.Cancel_Btn.MouDisabled = null;
            this.Cancel_Btn.MouDisabledChange = null;
            this.Cancel_Btn.MouMouseDown = null;
            this.Cancel_Btn.MouMouseDownChange = null;
            this.Cancel_Btn.MouMouseOn = null;
            this.Cancel_Btn.MouMouseOnChange = null;
            this.Cancel_Btn.MouNormal = null;
            this.Cancel_Btn.MouNormalChange = null;
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(60, 23);
            this.Cancel_Btn.TabIndex = 8;
            this.Cancel_Btn.Visible = false;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // OutPath_Lab
            // 
            this.OutPath_Lab.AutoSize = true;
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(15, 135);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(41, 12);
            this.OutPath_Lab.TabIndex = 37;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            // 
            // Profile_Lab
            // 
            this.Profile_Lab.AutoSize = true;
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(15, 165);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(41, 12);
            this.Profile_Lab.TabIndex = 36;
            this.Profile_Lab.Text = "label1";
            this.Profile_Lab.Visible = false;
            // 
            // MainImg
            // 
            this.MainImg.BackColor = System.Drawing.SystemColors.Control;
            this.MainImg.Location = new System.Drawing.Point(91, 165);
            this.MainImg.Name = "MainImg";
            this.MainImg.Size = new System.Drawing.Size(100, 50);
            this.MainImg.TabIndex = 38;
            this.MainImg.TabStop = false;
            this.MainImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseMove);
            this.MainImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseDown);
            this.MainImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseUp);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Btn.ButtonState = "Normal";
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new System.Drawing.Point(287, 9);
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
            this.Exit_Btn.TabIndex = 40;
            this.Exit_Btn.Click += new System.EventHandler(this.Exit_Btn_Click);
            // 
            // Min_Btn
            // 
            this.Min_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Min_Btn.ButtonState = "Normal";
            this.Min_Btn.Caption = "";
            this.Min_Btn.LabHint = false;
            this.Min_Btn.Location = new System.Drawing.Point(248, 8);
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
            this.Min_Btn.TabIndex = 39;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            // 
            // Confirm_btn
            // 
            this.Confirm_btn.BackColor = System.Drawing.Color.Transparent;
            this.Confirm_btn.ButtonState = "Normal";
            this.Confirm_btn.Caption = "Confirm";
            this.Confirm_btn.LabHint = false;
            this.Confirm_btn.Location = new System.Drawing.Point(171, 135);
            this.Confirm_btn.MouDisabled = null;
            this.Confirm_btn.MouDisabledChange = null;
            this.Confirm_btn.MouMouseDown = null;
            this.Confirm_btn.MouMouseDownChange = null;
            this.Confirm_btn.MouMouseOn = null;
            this.Confirm_btn.MouMouseOnChange = null;
            this.Confirm_btn.MouNormal = null;
            this.Confirm_btn.MouNormalChange = null;
            this.Confirm_btn.Name = "Confirm_btn";
            this.Confirm_btn.Size = new System.Drawing.Size(53, 24);
            this.Confirm_btn.TabIndex = 41;
            this.Confirm_btn.Click += new System.EventHandler(this.Confirm_btn_Click);
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.textBoxTitle.Location = new System.Drawing.Point(104, 24);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(100, 23);
            this.textBoxTitle.TabIndex = 42;
            this.textBoxTitle.Text = "label1";
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.BackColor = System.Drawing.Color.Transparent;
            this.textBoxMessage.Location = new System.Drawing.Point(104, 47);
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(100, 23);
            this.textBoxMessage.TabIndex = 43;
            this.textBoxMessage.Text = "label1";
            // 
            // Open_Btn
            // 
            this.Open_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Open_Btn.ButtonState = "Normal";
            this.Open_Btn.Caption = "";
            this.Open_Btn.LabHint = false;
            this.Open_Btn.Location = new System.Drawing.Point(363, 94);
            this.Open_Btn.MouDisabled = null;
            this.Open_Btn.MouDisabledChange = null;
            this.Open_Btn.MouMouseDown = null;
            this.Open_Btn.MouMouseDownChange = null;
            this.Open_Btn.MouMouseOn = null;
            this.Open_Btn.MouMouseOnChange = null;
            this.Open_Btn.MouNormal = null;
            this.Open_Btn.MouNormalChange = null;
            this.Open_Btn.Name = "Open_Btn";
            this.Open_Btn.Size = new System.Drawing.Size(52, 21);
            this.Open_Btn.TabIndex = 45;
            this.Open_Btn.Click += new System.EventHandler(this.Open_Btn_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.BackColor = System.Drawing.Color.White;
            this.txtFilePath.Location = new System.Drawing.Point(59, 94);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(298, 21);
            this.txtFilePath.TabIndex = 44;
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // ShowMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Fuchsia;
            this.ClientSize = new System.Drawing.Size(435, 245);
            this.Controls.Add(this.Open_Btn);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.textBoxMessage);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.Confirm_btn);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.MainImg);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.No_Btn);
            this.Controls.Add(this.Yes_Btn);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShowMessage";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShowMessage";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.Load += new System.EventHandler(this.ShowMessage_Load);
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShowMsgfrm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShowMsgfrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private daltavik.Controls.ButtonControl Yes_Btn;
        private daltavik.Controls.ButtonControl No_Btn;
        private daltavik.Controls.ButtonControl Cancel_Btn;
        private System.Windows.Forms.Label OutPath_Lab;
        private System.Windows.Forms.Label Profile_Lab;
        private System.Windows.Forms.PictureBox MainImg;
        private daltavik.Controls.ButtonControl Exit_Btn;
        private daltavik.Controls.ButtonControl Min_Btn;
        private daltavik.Controls.ButtonControl Confirm_btn;
        private System.Windows.Forms.Label textBoxTitle;
        private System.Windows.Forms.Label textBoxMessage;
        private daltavik.Controls.ButtonControl Open_Btn;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Timer timerOpacity;
    }
}
