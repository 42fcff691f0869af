namespace daltavik.client
{
    partial class Grab
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grab));
            this.OpenUrl_Label = new System.Windows.Forms.Label();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.DownLoadIco_Pic = new System.Windows.Forms.PictureBox();
            this.DownLoadIng_Lable = new System.Windows.Forms.Label();
            this.DLM_Link = new System.Windows.Forms.LinkLabel();
            this.Swf_TreeView = new System.Windows.Forms.TreeView();
            this.Swf_webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnGrab = new System.Windows.Forms.Button();
            this.DownLoad_Btn = new daltavik.Controls.ButtonControl();
            this.Cancel_Btn = new daltavik.Controls.ButtonControl();
            this.OK_Btn = new daltavik.Controls.ButtonControl();
            this.Exit_Btn = new daltavik.Controls.ButtonControl();
            this.Min_Btn = new daltavik.Controls.ButtonControl();
            this.Grap_Btn = new daltavik.Controls.ButtonControl();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DownLoadIco_Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // OpenUrl_Label
            // 
            this.OpenUrl_Label.BackColor = System.Drawing.Color.Transparent;
            this.OpenUrl_Label.Location = new System.Drawing.Point(26, 45);
            this.OpenUrl_Label.Name = "OpenUrl_Label";
            this.OpenUrl_Label.Size = new System.Drawing.Size(29, 12);
            this.OpenUrl_Label.TabIndex = 0;
            this.OpenUrl_Label.Text = "URL:";
            // 
            // txtURL
            // 
            this.txtURL.BackColor = System.Drawing.Color.White;
            this.txtURL.Location = new System.Drawing.Point(83, 45);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(367, 21);
            this.txtURL.TabIndex = 1;
            // 
            // MainImg
            // 
            this.MainImg.Location = new System.Drawing.Point(107, 361);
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
            this.OutPath_Lab.Location = new System.Drawing.Point(255, 361);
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
            this.Profile_Lab.Location = new System.Drawing.Point(255, 391);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(29, 12);
            this.Profile_Lab.TabIndex = 41;
            this.Profile_Lab.Text = "Grab";
            this.Profile_Lab.Visible = false;
            // 
            // DownLoadIco_Pic
            // 
            this.DownLoadIco_Pic.BackColor = System.Drawing.Color.Transparent;
            this.DownLoadIco_Pic.Image = global::daltavik.client.Properties.Resources.loadin;
            this.DownLoadIco_Pic.Location = new System.Drawing.Point(13, 84);
            this.DownLoadIco_Pic.Name = "DownLoadIco_Pic";
            this.DownLoadIco_Pic.Size = new System.Drawing.Size(16, 16);
            this.DownLoadIco_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DownLoadIco_Pic.TabIndex = 47;
            this.DownLoadIco_Pic.TabStop = false;
            // 
            // DownLoadIng_Lable
            // 
            this.DownLoadIng_Lable.BackColor = System.Drawing.Color.Transparent;
            this.DownLoadIng_Lable.Location = new System.Drawing.Point(91, 84);
            this.DownLoadIng_Lable.Name = "DownLoadIng_Lable";
            this.DownLoadIng_Lable.Size = new System.Drawing.Size(100, 13);
            this.DownLoadIng_Lable.TabIndex = 48;
            this.DownLoadIng_Lable.Text = "Downloading．．．";
            // 
            // DLM_Link
            // 
            this.DLM_Link.BackColor = System.Drawing.Color.Transparent;
            this.DLM_Link.Location = new System.Drawing.Point(231, 84);
            this.DLM_Link.Name = "DLM_Link";
            this.DLM_Link.Size = new System.Drawing.Size(166, 23);
            this.DLM_Link.TabIndex = 49;
            this.DLM_Link.TabStop = true;
            this.DLM_Link.Text = "http://www.vendor.example/";
            this.DLM_Link.Click += new System.EventHandler(this.DLM_Link_Click);
            // 
            // Swf_TreeView
            // 
            this.Swf_TreeView.CheckBoxes = true;
            this.Swf_TreeView.FullRowSelect = true;
            this.Swf_TreeView.Location = new System.Drawing.Point(13, 168);
            this.Swf_TreeView.Name = "Swf_TreeView";
            this.Swf_TreeView.ShowRootLines = false;
            this.Swf_TreeView.Size = new System.Drawing.Size(131, 82);
            this.Swf_TreeView.TabIndex = 50;
            this.Swf_TreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.Swf_TreeView_NodeMouseDoubleClick);
            // 
            // Swf_webBrowser1
            // 
            this.Swf_webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.Swf_webBrowser1.Location = new System.Drawing.Point(150, 138);
            this.Swf_webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.Swf_webBrowser1.Name = "Swf_webBrowser1";
            this.Swf_webBrowser1.ScrollBarsEnabled = false;
            this.Swf_webBrowser1.Size = new System.Drawing.Size(215, 172);
            this.Swf_webBrowser1.TabIndex = 51;
            this.Swf_webBrowser1.Visible = false;
            // 
            // timerOpacity
            // 
            this.timerOpacity.Interval = 1;
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            // 
            // btnGrab
            // 
            this.btnGrab.BackColor = System.Drawing.Color.Transparent;
            this.btnGrab.Location = new System.Drawing.Point(448, 84);
            this.btnGrab.Name = "btnGrab";
            this.btnGrab.Size = new System.Drawing.Size(0, 0);
            this.btnGrab.TabIndex = 52;
            this.btnGrab.UseVisualStyleBackColor = false;
            this.btnGrab.Click += new System.EventHandler(this.Grap_Btn_Click);
            // 
            // DownLoad_Btn
            // 
            this.DownLoad_Btn.BackColor = System.Drawing.Color.Transparent;
            this.DownLoad_Btn.ButtonState = "Normal";
            this.DownLoad_Btn.Caption = null;
            this.DownLoad_Btn.LabHint = false;
            this.DownLoad_Btn.Location = new System.Drawing.Point(28, 380);
            this.DownLoad_Btn.MouDisabled = null;
            this.DownLoad_Btn.MouDisabledChange = null;
            this.DownLoad_Btn.MouMouseDown = null;
            this.DownLoad_Btn.MouMouseDownChange = null;
            this.DownLoad_Btn.MouMouseOn = null;
            this.DownLoad_Btn.MouMouseOnChange = null;
            this.DownLoad_Btn.MouNormal = null;
            this.DownLoad_Btn.MouNormalChange = null;
            this.DownLoad_Btn.Name = "DownLoad_Btn";
            this.DownLoad_Btn.Size = new System.Drawing.Size(62, 22);
            this.DownLoad_Btn.TabIndex = 46;
            this.DownLoad_Btn.Click += new System.EventHandler(this.DownLoad_Btn_Click);
            // 
            // Cancel_Btn
            // 
            this.Cancel_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Cancel_Btn.ButtonState = "Normal";
            this.Cancel_Btn.Caption = "Cancel";
            this.Cancel_Btn.LabHint = false;
            this.Cancel_Btn.Location = new System.Drawing.Point(432, 391);
            this.Cancel_Btn.MouDisabled = null;
            this.Cancel_Btn.MouDisabledChange = null;
            this.Cancel_Btn.MouMouseDown = null;
            this.Cancel_Btn.MouMouseDownChange = null;
            this.Cancel_Btn.MouMouseOn = null;
            this.Cancel_Btn.MouMouseOnChange = null;
            this.Cancel_Btn.MouNormal = null;
            this.Cancel_Btn.MouNormalChange = null;
            this.Cancel_Btn.Name = "Cancel_Btn";
            this.Cancel_Btn.Size = new System.Drawing.Size(70, 23);
            this.Cancel_Btn.TabIndex = 45;
            this.Cancel_Btn.Click += new System.EventHandler(this.Cancel_Btn_Click);
            // 
            // OK_Btn
            // 
            this.OK_Btn.BackColor = System.Drawing.Color.Transparent;
            this.OK_Btn.ButtonState = "Normal";
            this.OK_Btn.Caption = "OK";
            this.OK_Btn.LabHint = false;
            this.OK_Btn.Location = new System.Drawing.Point(365, 391);
            this.OK_Btn.MouDisabled = null;
            this.OK_Btn.MouDisabledChange = null;
            this.OK_Btn.MouMouseDown = null;
            this.OK_Btn.MouMouseDownChange = null;
            this.OK_Btn.MouMouseOn = null;
            this.OK_Btn.MouMouseOnChange = null;
            this.OK_Btn.MouNormal = null;
            this.OK_Btn.MouNormalChange = null;
            this.OK_Btn.Name = "OK_Btn";
            this.OK_Btn.Size = new System.Drawing.Size(47, 23);
            this.OK_Btn.TabIndex = 45;
            this.OK_Btn.Click += new System.EventHandler(this.OK_Btn_Click);
            // 
            // Exit_Btn
            // 
            this.Exit_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Btn.ButtonState = "Normal";
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new System.Drawing.Point(446, 8);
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
            this.Min_Btn.Location = new System.Drawing.Point(409, 8);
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
            // Grap_Btn
            // 
            this.Grap_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Grap_Btn.ButtonState = "Normal";
            this.Grap_Btn.Caption = "Grab";
            this.Grap_Btn.LabHint = false;
            this.Grap_Btn.Location = new System.Drawing.Point(468, 39);
            this.Grap_Btn.MouDisabled = null;
            this.Grap_Btn.MouDisabledChange = null;
            this.Grap_Btn.MouMouseDown = null;
            this.Grap_Btn.MouMouseDownChange = null;
            this.Grap_Btn.MouMouseOn = null;
            this.Grap_Btn.MouMouseOnChange = null;
            this.Grap_Btn.MouNormal = null;
            this.Grap_Btn.MouNormalChange = null;
            this.Grap_Btn.Name = "Grap_Btn";
            this.Grap_Btn.Size = new System.Drawing.Size(50, 27);
            this.Grap_Btn.TabIndex = 2;
            this.Grap_Btn.Click += new System.EventHandler(this.Grap_Btn_Click);
            // 
            // Grab
            // 
            this.AcceptButton = this.btnGrab;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(550, 463);
            this.Controls.Add(this.btnGrab);
            this.Controls.Add(this.Swf_webBrowser1);
            this.Controls.Add(this.Swf_TreeView);
            this.Controls.Add(this.DownLoadIng_Lable);
            this.Controls.Add(this.DLM_Link);
            this.Controls.Add(this.DownLoadIco_Pic);
            this.Controls.Add(this.DownLoad_Btn);
            this.Controls.Add(this.Cancel_Btn);
            this.Controls.Add(this.OK_Btn);
            this.Controls.Add(this.MainImg);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Grap_Btn);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.OpenUrl_Label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Grab";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grab";
            this.Load += new System.EventHandler(this.Grap_Load);
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DownLoadIco_Pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label OpenUrl_Label;
        private System.Windows.Forms.TextBox txtURL;
        private daltavik.Controls.ButtonControl Grap_Btn;
        private daltavik.Controls.ButtonControl Exit_Btn;
        private daltavik.Controls.ButtonControl Min_Btn;
        private System.Windows.Forms.PictureBox MainImg;
        private System.Windows.Forms.Label OutPath_Lab;
        private System.Windows.Forms.Label Profile_Lab;
        public System.Windows.Forms.Timer timerOpacity;
        private daltavik.Controls.ButtonControl OK_Btn;
        private daltavik.Controls.ButtonControl DownLoad_Btn;
        private System.Windows.Forms.PictureBox DownLoadIco_Pic;
        private System.Windows.Forms.Label DownLoadIng_Lable;
        private System.Windows.Forms.LinkLabel DLM_Link;
        private System.Windows.Forms.TreeView Swf_TreeView;
        private System.Windows.Forms.WebBrowser Swf_webBrowser1;
        private daltavik.Controls.ButtonControl Cancel_Btn;
        public bool IsOK = false;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnGrab;
    }
}
