namespace daltavik.client
{
    partial class FlashMsg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlashMsg));
            this.Split_Btn = new daltavik.Controls.ButtonControl();
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.PanelMsg = new System.Windows.Forms.Panel();
            this.FrameRateValue_Lable = new System.Windows.Forms.Label();
            this.FrameRate_Lable = new System.Windows.Forms.Label();
            this.TotalLengthValue_Lable = new System.Windows.Forms.Label();
            this.SizeValue_Lable = new System.Windows.Forms.Label();
            this.TotalLength_Lable = new System.Windows.Forms.Label();
            this.Size_Lable = new System.Windows.Forms.Label();
            this.VersionValue_Lable = new System.Windows.Forms.Label();
            this.FlashProPerties_Label = new System.Windows.Forms.Label();
            this.Version_Lable = new System.Windows.Forms.Label();
            this.Split_timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            this.PanelMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // Split_Btn
            // 
            this.Split_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Split_Btn.ButtonState = "Normal";
            this.Split_Btn.Caption = "";
            this.Split_Btn.LabHint = false;
            this.Split_Btn.Location = new System.Drawing.Point(291, 0);
            this.Split_Btn.MouDisabled = null;
            this.Split_Btn.MouDisabledChange = null;
            this.Split_Btn.MouMouseDown = null;
            this.Split_Btn.MouMouseDownChange = null;
            this.Split_Btn.MouMouseOn = null;
            this.Split_Btn.MouMouseOnChange = null;
            this.Split_Btn.MouNormal = null;
            this.Split_Btn.MouNormalChange = null;
            this.Split_Btn.Name = "Split_Btn";
            this.Split_Btn.Size = new System.Drawing.Size(10, 253);
            this.Split_Btn.TabIndex = 38;
            // 
            // MainImg
            // 
            this.MainImg.BackColor = System.Drawing.Color.Transparent;
            this.MainImg.Location = new System.Drawing.Point(35, 130);
            this.MainImg.Name = "MainImg";
            this.MainImg.Size = new System.Drawing.Size(100, 50);
            this.MainImg.TabIndex = 39;
            this.MainImg.TabStop = false;
            // 
            // PanelMsg
            // 
            this.PanelMsg.Controls.Add(this.FrameRateValue_Lable);
            this.PanelMsg.Controls.Add(this.FrameRate_Lable);
            this.PanelMsg.Controls.Add(this.TotalLengthValue_Lable);
            this.PanelMsg.Controls.Add(this.SizeValue_Lable);
            this.PanelMsg.Controls.Add(this.TotalLength_Lable);
            this.PanelMsg.Controls.Add(this.Size_Lable);
            this.PanelMsg.Controls.Add(this.VersionValue_Lable);
            this.PanelMsg.Controls.Add(this.FlashProPerties_Label);
            this.PanelMsg.Controls.Add(this.Version_Lable);
            this.PanelMsg.Location = new System.Drawing.Point(0, 0);
            this.PanelMsg.Name = "PanelMsg";
            this.PanelMsg.Size = new System.Drawing.Size(291, 253);
            this.PanelMsg.TabIndex = 40;
            // 
            // FrameRateValue_Lable
            // 
            this.FrameRateValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.FrameRateValue_Lable.Location = new System.Drawing.Point(127, 161);
            this.FrameRateValue_Lable.Name = "FrameRateValue_Lable";
            this.FrameRateValue_Lable.Size = new System.Drawing.Size(77, 12);
            this.FrameRateValue_Lable.TabIndex = 39;
            // 
            // FrameRate_Lable
            // 
            this.FrameRate_Lable.BackColor = System.Drawing.Color.Transparent;
            this.FrameRate_Lable.Location = new System.Drawing.Point(48, 161);
            this.FrameRate_Lable.Name = "FrameRate_Lable";
            this.FrameRate_Lable.Size = new System.Drawing.Size(77, 12);
            this.FrameRate_Lable.TabIndex = 40;
            this.FrameRate_Lable.Text = "Frame Rate:";
            // 
            // TotalLengthValue_Lable
            // 
            this.TotalLengthValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.TotalLengthValue_Lable.Location = new System.Drawing.Point(127, 115);
            this.TotalLengthValue_Lable.Name = "TotalLengthValue_Lable";
            this.TotalLengthValue_Lable.Size = new System.Drawing.Size(89, 12);
            this.TotalLengthValue_Lable.TabIndex = 42;
            // 
            // SizeValue_Lable
            // 
            this.SizeValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.SizeValue_Lable.Location = new System.Drawing.Point(127, 211);
            this.SizeValue_Lable.Name = "SizeValue_Lable";
            this.SizeValue_Lable.Size = new System.Drawing.Size(77, 15);
            this.SizeValue_Lable.TabIndex = 43;
            // 
            // TotalLength_Lable
            // 
            this.TotalLength_Lable.BackColor = System.Drawing.Color.Transparent;
            this.TotalLength_Lable.Location = new System.Drawing.Point(40, 115);
            this.TotalLength_Lable.Name = "TotalLength_Lable";
            this.TotalLength_Lable.Size = new System.Drawing.Size(89, 12);
            this.TotalLength_Lable.TabIndex = 41;
            this.TotalLength_Lable.Text = "Total Frames:";
            // 
            // Size_Lable
            // 
            this.Size_Lable.Location = new System.Drawing.Point(48, 211);
            this.Size_Lable.Name = "Size_Lable";
            this.Size_Lable.Size = new System.Drawing.Size(77, 12);
            this.Size_Lable.TabIndex = 44;
            this.Size_Lable.Text = "Flash Size:";
            // 
            // VersionValue_Lable
            // 
            this.VersionValue_Lable.BackColor = System.Drawing.Color.Transparent;
            this.VersionValue_Lable.Location = new System.Drawing.Point(127, 61);
            this.VersionValue_Lable.Name = "VersionValue_Lable";
            this.VersionValue_Lable.Size = new System.Drawing.Size(93, 17);
            this.VersionValue_Lable.TabIndex = 36;
            // 
            // FlashProPerties_Label
            // 
            this.FlashProPerties_Label.BackColor = System.Drawing.Color.Transparent;
            this.FlashProPerties_Label.Location = new System.Drawing.Point(68, 27);
            this.FlashProPerties_Label.Name = "FlashProPerties_Label";
            this.FlashProPerties_Label.Size = new System.Drawing.Size(106, 17);
            this.FlashProPerties_Label.TabIndex = 37;
            this.FlashProPerties_Label.Text = "Flash Properties";
            // 
            // Version_Lable
            // 
            this.Version_Lable.BackColor = System.Drawing.Color.Transparent;
            this.Version_Lable.Location = new System.Drawing.Point(27, 61);
            this.Version_Lable.Name = "Version_Lable";
            this.Version_Lable.Size = new System.Drawing.Size(98, 17);
            this.Version_Lable.TabIndex = 38;
            this.Version_Lable.Text = "Flash Version:";
            // 
            // Split_timer
            // 
            this.Split_timer.Interval = 1;
            this.Split_timer.Tick += new System.EventHandler(this.Split_timer_Tick);
            // 
            // FlashMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(301, 253);
            this.Controls.Add(this.PanelMsg);
            this.Controls.Add(this.MainImg);
            this.Controls.Add(this.Split_Btn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FlashMsg";
            this.Text = "FlashMsg";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.Load += new System.EventHandler(this.FlashMsg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            this.PanelMsg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox MainImg;
        private System.Windows.Forms.Label FrameRate_Lable;
        private System.Windows.Forms.Label TotalLength_Lable;
        private System.Windows.Forms.Label Size_Lable;
        private System.Windows.Forms.Label FlashProPerties_Label;
        private System.Windows.Forms.Label Version_Lable;
        public System.Windows.Forms.Timer Split_timer;
        public System.Windows.Forms.Panel PanelMsg;
        public daltavik.Controls.ButtonControl Split_Btn;
        public System.Windows.Forms.Label FrameRateValue_Lable;
        public System.Windows.Forms.Label TotalLengthValue_Lable;
        public System.Windows.Forms.Label SizeValue_Lable;
        public System.Windows.Forms.Label VersionValue_Lable;
    }
}
