namespace daltavik.client
{
    partial class About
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.Regnow_ll = new System.Windows.Forms.LinkLabel();
            this.Exit_Btn = new daltavik.Controls.ButtonControl();
            this.Min_Btn = new daltavik.Controls.ButtonControl();
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.Version_Lable = new System.Windows.Forms.Label();
            this.Support_Lable = new System.Windows.Forms.Label();
            this.Message_Lable = new System.Windows.Forms.Label();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.HomePage_LL = new System.Windows.Forms.LinkLabel();
            this.Homepage_Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            this.SuspendLayout();
            // 
            // Regnow_ll
            // 
            this.Regnow_ll.AutoSize = true;
            this.Regnow_ll.BackColor = System.Drawing.Color.Transparent;
            this.Regnow_ll.LinkColor = System.Drawing.Color.Blue;
            this.Regnow_ll.Location = new System.Drawing.Point(91, 81);
            this.Regnow_ll.Name = "Regnow_ll";
            this.Regnow_ll.Size = new System.Drawing.Size(251, 12);
            this.Regnow_ll.TabIndex = 112;
            this.Regnow_ll.TabStop = true;
            this.Regnow_ll.Text = "http://www.vendor-site.example/support-center/";
            this.Regnow_ll.Click += new System.EventHandler(this.Regnow_ll_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Btn.ButtonState = "Normal";
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new System.Drawing.Point(367, 12);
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
            this.Min_Btn.Location = new System.Drawing.Point(330, 12);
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
            // MainImg
            // 
            this.MainImg.Location = new System.Drawing.Point(41, 137);
            this.MainImg.Name = "MainImg";
            this.MainImg.Size = new System.Drawing.Size(100, 50);
            this.MainImg.TabIndex = 43;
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
            this.OutPath_Lab.Location = new System.Drawing.Point(224, 137);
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
            this.Profile_Lab.Location = new System.Drawing.Point(224, 168);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(35, 12);
            this.Profile_Lab.TabIndex = 41;
            this.Profile_Lab.Text = "About";
            this.Profile_Lab.Visible = false;
            // 
            // Version_Lable
            // 
            this.Version_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Version_Lable.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Version_Lable.Location = new System.Drawing.Point(25, 41);
            this.Version_Lable.Name = "Version_Lable";
            this.Version_Lable.Size = new System.Drawing.Size(317, 23);
            this.Version_Lable.TabIndex = 44;
            // 
            // Support_Lable
            // 
            this.Support_Lable.AutoSize = true;
            this.Support_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Support_Lable.Location = new System.Drawing.Point(26, 81);
            this.Support_Lable.Name = "Support_Lable";
            this.Support_Lable.Size = new System.Drawing.Size(53, 12);
            this.Support_Lable.TabIndex = 45;
            this.Support_Lable.Text = "Support:";
            // 
            // Message_Lable
            // 
            this.Message_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Message_Lable.Location = new System.Drawing.Point(120, 201);
            this.Message_Lable.Name = "Message_Lable";
            this.Message_Lable.Size = new System.Drawing.Size(280, 38);
            this.Message_Lable.TabIndex = 45;
            this.Message_Lable.Text = "Copy(c) 2010 Evretix All Rights Reserved \r\nDeveloped by Evretix Software Corporation.";
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // HomePage_LL
            // 
            this.HomePage_LL.AutoSize = true;
            this.HomePage_LL.BackColor = System.Drawing.Color.Transparent;
            this.HomePage_LL.LinkColor = System.Drawing.Color.Blue;
            this.HomePage_LL.Location = new System.Drawing.Point(91, 107);
            this.HomePage_LL.Name = "HomePage_LL";
            this.HomePage_LL.Size = new System.Drawing.Size(185, 12);
            this.HomePage_LL.TabIndex = 116;
            this.HomePage_LL.TabStop = true;
            this.HomePage_LL.Text = "Evretix SWF Video Converter";
            this.HomePage_LL.Click += new System.EventHandler(this.HomePage_LL_Click);
            // 
            // Homepage_Label
            // 
            this.Homepage_Label.AutoSize = true;
            this.Homepage_Label.BackColor = System.Drawing.Color.Transparent;
            this.Homepage_Label.Location = new System.Drawing.Point(26, 107);
            this.Homepage_Label.Name = "Homepage_Label";
            this.Homepage_Label.Size = new System.Drawing.Size(59, 12);
            this.Homepage_Label.TabIndex = 45;
            this.Homepage_Label.Text = "Homepage:";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(412, 248);
            this.Controls.Add(this.Message_Lable);
            this.Controls.Add(this.Homepage_Label);
            this.Controls.Add(this.Support_Lable);
            this.Controls.Add(this.Version_Lable);
            this.Controls.Add(this.MainImg);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.HomePage_LL);
            this.Controls.Add(this.Regnow_ll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.About_Load);
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel Regnow_ll;
        private daltavik.Controls.ButtonControl Exit_Btn;
        private daltavik.Controls.ButtonControl Min_Btn;
        private System.Windows.Forms.PictureBox MainImg;
        private System.Windows.Forms.Label OutPath_Lab;
        private System.Windows.Forms.Label Profile_Lab;
        private System.Windows.Forms.Label Version_Lable;
        private System.Windows.Forms.Label Support_Lable;
        private System.Windows.Forms.Label Message_Lable;
        private System.Windows.Forms.Timer timerOpacity;
        private System.Windows.Forms.LinkLabel HomePage_LL;
        private System.Windows.Forms.Label Homepage_Label;
    }
}
