namespace daltavik.client
{
    partial class Option
    {
        /// <summary>
        ///  Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;  //标识设计器管理的组件的空引用

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)  //替代窗体基类的成员 Dispose()
        {
            if (disposing && components != null) //如果 components 不为空
            {
                components.Dispose();
            }
            base.Dispose(disposing);   //释放组件
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()   //在每次修改窗体和组件时，都会重新生成 InitializeComponent 过程，
        {                                    //使窗体的当前表示形式与此过程的内容保持一致。此 私有程序具有如下固定结构：

            this.components = new System.ComponentModel.Container();//创建新的创建组件处理的 Container
           
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Option));

            this.Style_Label = new System.Windows.Forms.Label();
            this.txtOutPutFile = new System.Windows.Forms.TextBox();
            this.OutPut_Label = new System.Windows.Forms.Label();
            this.OutPutForMatSet_Label = new System.Windows.Forms.Label();
            this.Default_Radio = new System.Windows.Forms.RadioButton();
            this.Customize_Radio = new System.Windows.Forms.RadioButton();
            this.gbAudioSetting = new System.Windows.Forms.GroupBox();
            this.cbAudioEncoderXiaLa_Btn = new daltavik.Controls.ButtonControl();
            this.cbAudioSamleRateXiaLa_Btn = new daltavik.Controls.ButtonControl();
            this.cbAudioChannelXiaLa_Btn = new daltavik.Controls.ButtonControl();
            this.cbAudioBitRateXiaLa_Btn = new daltavik.Controls.ButtonControl();
            this.AudioEncoder_Label = new System.Windows.Forms.Label();
            this.AudioBitRate_Label = new System.Windows.Forms.Label();
            this.RecordCurrent_Lable = new System.Windows.Forms.Label();
            this.RecordCurrent_Btn = new daltavik.Controls.ButtonControl();
            this.NoSound_Lable = new System.Windows.Forms.Label();
            this.NoSound_Btn = new daltavik.Controls.ButtonControl();
            this.AudioSampleRate_Label = new System.Windows.Forms.Label();
            this.AudioChanner_Label = new System.Windows.Forms.Label();
            this.cbAudioBitRate = new System.Windows.Forms.ComboBox();
            this.cbAudioSamleRate = new System.Windows.Forms.ComboBox();
            this.cbAudioEncoder = new System.Windows.Forms.ComboBox();
            this.cbAudioChannel = new System.Windows.Forms.ComboBox();
            this.txtImportExistFile = new System.Windows.Forms.TextBox();
            this.rdoImport = new System.Windows.Forms.RadioButton();
            this.rdoRecord = new System.Windows.Forms.RadioButton();
            this.rdoNoSound = new System.Windows.Forms.RadioButton();
            this.gbVideoSettings = new System.Windows.Forms.GroupBox();
            this.cbVideoBitRateXiaLa_Btn = new daltavik.Controls.ButtonControl();
            this.cbVideoFrameRateXiaLa_Btn = new daltavik.Controls.ButtonControl();
            this.cbVideoResolutionXiaLa_Btn = new daltavik.Controls.ButtonControl();
            this.cbVideoEncoderXiaLa_Btn = new daltavik.Controls.ButtonControl();
            this.cbVideoEncoder = new System.Windows.Forms.ComboBox();
            this.VideoEncoder_Label = new System.Windows.Forms.Label();
            this.cbVideoBitRate = new System.Windows.Forms.ComboBox();
            this.VideoBitRate_Label = new System.Windows.Forms.Label();
            this.cbVideoResolution = new System.Windows.Forms.ComboBox();
            this.Resolution_Label = new System.Windows.Forms.Label();
            this.cbVideoFrameRate = new System.Windows.Forms.ComboBox();
            this.VideoFrameRate_Label = new System.Windows.Forms.Label();
            this.Import_Btn = new daltavik.Controls.ButtonControl();
            
            this.MainImg = new System.Windows.Forms.PictureBox();
            this.OutPath_Lab = new System.Windows.Forms.Label();
            this.Profile_Lab = new System.Windows.Forms.Label();
            this.CustomRedio_Btn = new daltavik.Controls.ButtonControl();
            this.DefaultRedio_Btn = new daltavik.Controls.ButtonControl();
            this.Exit_Btn = new daltavik.Controls.ButtonControl();
            this.Min_Btn = new daltavik.Controls.ButtonControl();
            this.Next_Btn = new daltavik.Controls.ButtonControl();
            this.Back_Btn = new daltavik.Controls.ButtonControl();
            this.Open_Btn = new daltavik.Controls.ButtonControl();
            this.DefaultRedio_Lable = new System.Windows.Forms.Label();
            this.CustomRedio_Lable = new System.Windows.Forms.Label();
            this.SelectProfile_Panel = new System.Windows.Forms.Panel();
            this.SelectProfile_Btn = new daltavik.Controls.ButtonControl();
            this.ProfileMsg_Lable = new System.Windows.Forms.Label();
            this.ProfileMsg_Pic = new System.Windows.Forms.PictureBox();
            this.timerOpacity = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip_Profile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gbAudioSetting.SuspendLayout();
            this.gbVideoSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).BeginInit();
            this.SelectProfile_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProfileMsg_Pic)).BeginInit();
            this.SuspendLayout();
            //
            // Style_Label
            //
            this.Style_Label.AutoSize = true;
            this.Style_Label.BackColor = System.Drawing.Color.Transparent;
            this.Style_Label.Location = new System.Drawing.Point(21, 40);
            this.Style_Label.Name = "Style_Label";
            this.Style_Label.Size = new System.Drawing.Size(53, 12);
            this.Style_Label.TabIndex = 11;
            this.Style_Label.Text = "Profile:";
            //                 
            // txtOutPutFile
            //
            this.txtOutPutFile.BackColor = System.Drawing.Color.White;
            this.txtOutPutFile.Location = new System.Drawing.Point(74, 84);
            this.txtOutPutFile.Name = "txtOutPutFile";
            this.txtOutPutFile.ReadOnly = true;
            this.txtOutPutFile.Size = new System.Drawing.Size(424, 21);
            this.txtOutPutFile.TabIndex = 14;
            //
            // OutPut_Label
            //
            this.OutPut_Label.AutoSize = true;
            this.OutPut_Label.BackColor = System.Drawing.Color.Transparent;
            this.OutPut_Label.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OutPut_Label.Location = new System.Drawing.Point(15, 87);
            this.OutPut_Label.Name = "OutPut_Label";
            this.OutPut_Label.Size = new System.Drawing.Size(77, 12);
            this.OutPut_Label.TabIndex = 13;
            this.OutPut_Label.Text = "Output Path:";
            //
            // OutPutForMatSet_Label
            //
            this.OutPutForMatSet_Label.AutoSize = true;
            this.OutPutForMatSet_Label.BackColor = System.Drawing.Color.Transparent;
            this.OutPutForMatSet_Label.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OutPutForMatSet_Label.Location = new System.Drawing.Point(15, 162);
            this.OutPutForMatSet_Label.Name = "OutPutForMatSet_Label";
            this.OutPutForMatSet_Label.Size = new System.Drawing.Size(137, 12);
            this.OutPutForMatSet_Label.TabIndex = 13;
            this.OutPutForMatSet_Label.Text = "Output format setting:";
            //
            // Default_Radio
            //
            this.Default_Radio.AutoSize = true;
            this.Default_Radio.Checked = true;
            this.Default_Radio.Location = new System.Drawing.Point(383, 141);
            this.Default_Radio.Name = "Default_Radio";
            this.Default_Radio.Size = new System.Drawing.Size(65, 16);
            this.Default_Radio.TabIndex = 16;
            this.Default_Radio.TabStop = true;
            this.Default_Radio.Text = "Default";
            this.Default_Radio.UseVisualStyleBackColor = true;
            //
            // Customize_Radio
            //
            this.Customize_Radio.AutoSize = true;
            this.Customize_Radio.Location = new System.Drawing.Point(469, 141);
            this.Customize_Radio.Name = "Customize_Radio";
            this.Customize_Radio.Size = new System.Drawing.Size(77, 16);
            this.Customize_Radio.TabIndex = 16;
            this.Customize_Radio.Text = "Customize";
            this.Customize_Radio.UseVisualStyleBackColor = true;
            //
            // gbAudioSetting
            //
            this.gbAudioSetting.BackColor = System.Drawing.Color.Transparent;
            this.gbAudioSetting.Controls.Add(this.cbAudioEncoderXiaLa_Btn);
            this.gbAudioSetting.Controls.Add(this.cbAudioSamleRateXiaLa_Btn);
            this.gbAudioSetting.Controls.Add(this.cbAudioChannelXiaLa_Btn);
            this.gbAudioSetting.Controls.Add(this.cbAudioBitRateXiaLa_Btn);
            this.gbAudioSetting.Controls.Add(this.AudioEncoder_Label);
            this.gbAudioSetting.Controls.Add(this.AudioBitRate_Label);
            this.gbAudioSetting.Controls.Add(this.RecordCurrent_Lable);
            this.gbAudioSetting.Controls.Add(this.RecordCurrent_Btn);
            this.gbAudioSetting.Controls.Add(this.NoSound_Lable);
            this.gbAudioSetting.Controls.Add(this.NoSound_Btn);
            this.gbAudioSetting.Controls.Add(this.AudioSampleRate_Label);
            this.gbAudioSetting.Controls.Add(this.AudioChanner_Label);
            this.gbAudioSetting.Controls.Add(this.cbAudioBitRate);
            this.gbAudioSetting.Controls.Add(this.cbAudioSamleRate);
            this.gbAudioSetting.Controls.Add(this.cbAudioEncoder);
            this.gbAudioSetting.Controls.Add(this.cbAudioChannel);
            this.gbAudioSetting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gbAudioSetting.Location = new System.Drawing.Point(302, 184);
            this.gbAudioSetting.Name = "gbAudioSetting";
            this.gbAudioSetting.Size = new System.Drawing.Size(264, 235);
            this.gbAudioSetting.TabIndex = 18;
            this.gbAudioSetting.TabStop = false;
            this.gbAudioSetting.Text = "Audio Settings";
            //
            // cbAudioEncoderXiaLa_Btn
            //
            this.cbAudioEncoderXiaLa_Btn.BackColor = System.Drawing.Color.Transparent;
            this.cbAudioEncoderXiaLa_Btn.ButtonState = "Normal";
            this.cbAudioEncoderXiaLa_Btn.Caption = null;
            this.cbAudioEncoderXiaLa_Btn.LabHint = false;
            this.cbAudioEncoderXiaLa_Btn.Location = new System.Drawing.Point(242, 77);
            this.cbAudioEncoderXiaLa_Btn.MouDisabled = null;
            this.cbAudioEncoderXiaLa_Btn.MouDisabledChange = null;
            this.cbAudioEncoderXiaLa_Btn.MouMouseDown = null;
            this.cbAudioEncoderXiaLa_Btn.MouMouseDownChange = null;
            this.cbAudioEncoderXiaLa_Btn.MouMouseOn = null;
            this.cbAudioEncoderXiaLa_Btn.MouMouseOnChange = null;
            this.cbAudioEncoderXiaLa_Btn.MouNormal = null;
            this.cbAudioEncoderXiaLa_Btn.MouNormalChange = null;
            this.cbAudioEncoderXiaLa_Btn.Name = "cbAudioEncoderXiaLa_Btn";
            this.cbAudioEncoderXiaLa_Btn.Size = new System.Drawing.Size(18, 16);
            this.cbAudioEncoderXiaLa_Btn.TabIndex = 26;
            this.cbAudioEncoderXiaLa_Btn.Click += new System.EventHandler(this.cbAudioEncoderXiaLa_Btn_Click);
            //
            // cbAudioSamleRateXiaLa_Btn
            //
            this.cbAudioSamleRateXiaLa_Btn.BackColor = System.Drawing.Color.Transparent;
            this.cbAudioSamleRateXiaLa_Btn.ButtonState = "Normal";
            this.cbAudioSamleRateXiaLa_Btn.Caption = null;
            this.cbAudioSamleRateXiaLa_Btn.LabHint = false;
            this.cbAudioSamleRateXiaLa_Btn.Location = new System.Drawing.Point(242, 113);
            this.cbAudioSamleRateXiaLa_Btn.MouDisabled = null;
            this.cbAudioSamleRateXiaLa_Btn.MouDisabledChange = null;
            this.cbAudioSamleRateXiaLa_Btn.MouMouseDown = null;
            this.cbAudioSamleRateXiaLa_Btn.MouMouseDownChange = null;
            this.cbAudioSamleRateXiaLa_Btn.MouMouseOn = null;
            this.cbAudioSamleRateXiaLa_Btn.MouMouseOnChange = null;
            this.cbAudioSamleRateXiaLa_Btn.MouNormal = null;
            this.cbAudioSamleRateXiaLa_Btn.MouNormalChange = null;
            this.cbAudioSamleRateXiaLa_Btn.Name = "cbAudioSamleRateXiaLa_Btn";
            this.cbAudioSamleRateXiaLa_Btn.Size = new System.Drawing.Size(18, 16);
            this.cbAudioSamleRateXiaLa_Btn.TabIndex = 28;
            this.cbAudioSamleRateXiaLa_Btn.Click += new System.EventHandler(this.cbAudioSamleRateXiaLa_Btn_Click);
            //
            // cbAudioChannelXiaLa_Btn
            //
            this.cbAudioChannelXiaLa_Btn.BackColor = System.Drawing.Color.Transparent;
            this.cbAudioChannelXiaLa_Btn.ButtonState = "Normal";
            this.cbAudioChannelXiaLa_Btn.Caption = null;
            this.cbAudioChannelXiaLa_Btn.LabHint = false;
            this.cbAudioChannelXiaLa_Btn.Location = new System.Drawing.Point(242, 150);
            this.cbAudioChannelXiaLa_Btn.MouDisabled = null;
            this.cbAudioChannelXiaLa_Btn.MouDisabledChange = null;
            this.cbAudioChannelXiaLa_Btn.MouMouseDown = null;
            this.cbAudioChannelXiaLa_Btn.MouMouseDownChange = null;
            this.cbAudioChannelXiaLa_Btn.MouMouseOn = null;
            this.cbAudioChannelXiaLa_Btn.MouMouseOnChange = null;
            this.cbAudioChannelXiaLa_Btn.MouNormal = null;
            this.cbAudioChannelXiaLa_Btn.MouNormalChange = null;
            this.cbAudioChannelXiaLa_Btn.Name = "cbAudioChannelXiaLa_Btn";
            this.cbAudioChannelXiaLa_Btn.Size = new System.Drawing.Size(18, 16);
            this.cbAudioChannelXiaLa_Btn.TabIndex = 30;
            this.cbAudioChannelXiaLa_Btn.Click += new System.EventHandler(this.cbAudioChannelXiaLa_Btn_Click);
            //
            // cbAudioBitRateXiaLa_Btn
            //
            this.cbAudioBitRateXiaLa_Btn.BackColor = System.Drawing.Color.Transparent;
            this.cbAudioBitRateXiaLa_Btn.ButtonState = "Normal";
            this.cbAudioBitRateXiaLa_Btn.Caption = null;
            this.cbAudioBitRateXiaLa_Btn.LabHint = false;
            this.cbAudioBitRateXiaLa_Btn.Location = new System.Drawing.Point(242, 185);
            this.cbAudioBitRateXiaLa_Btn.MouDisabled = null;
            this.cbAudioBitRateXiaLa_Btn.MouDisabledChange = null;
            this.cbAudioBitRateXiaLa_Btn.MouMouseDown = null;
            this.cbAudioBitRateXiaLa_Btn.MouMouseDownChange = null;
            this.cbAudioBitRateXiaLa_Btn.MouMouseOn = null;
            this.cbAudioBitRateXiaLa_Btn.MouMouseOnChange = null;
            this.cbAudioBitRateXiaLa_Btn.MouNormal = null;
            this.cbAudioBitRateXiaLa_Btn.MouNormalChange = null;
            this.cbAudioBitRateXiaLa_Btn.Name = "cbAudioBitRateXiaLa_Btn";
            this.cbAudioBitRateXiaLa_Btn.Size = new System.Drawing.Size(18, 16);
            this.cbAudioBitRateXiaLa_Btn.TabIndex = 32;
            this.cbAudioBitRateXiaLa_Btn.Click += new System.EventHandler(this.cbAudioBitRateXiaLa_Btn_Click);
            //
            // AudioEncoder_Label
            //
            this.AudioEncoder_Label.AutoSize = true;
            this.AudioEncoder_Label.BackColor = System.Drawing.Color.Transparent;
            this.AudioEncoder_Label.Location = new System.Drawing.Point(28, 77);
            this.AudioEncoder_Label.Name = "AudioEncoder_Label";
            this.AudioEncoder_Label.Size = new System.Drawing.Size(53, 12);
            this.AudioEncoder_Label.TabIndex = 2;
            this.AudioEncoder_Label.Text = "Encoder:";
            //
            // AudioBitRate_Label
            //
            this.AudioBitRate_Label.AutoSize = true;
            this.AudioBitRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.AudioBitRate_Label.Location = new System.Drawing.Point(21, 189);
            this.AudioBitRate_Label.Name = "AudioBitRate_Label";
            this.AudioBitRate_Label.Size = new System.Drawing.Size(59, 12);
            this.AudioBitRate_Label.TabIndex = 4;
            this.AudioBitRate_Label.Text = "Bit Rate:";
            // RecordCurrent_Lable
            //
            this.RecordCurrent_Lable.AutoSize = true;
            this.RecordCurrent_Lable.BackColor = System.Drawing.Color.Transparent;
            this.RecordCurrent_Lable.Location = new System.Drawing.Point(34, 49);
            this.RecordCurrent_Lable.Name = "RecordCurrent_Lable";
            this.RecordCurrent_Lable.Size = new System.Drawing.Size(215, 12);
            this.RecordCurrent_Lable.TabIndex = 44;
            this.RecordCurrent_Lable.Text = "Admit from the current SWF document";
            this.RecordCurrent_Lable.Click += new System.EventHandler(this.RecordCurrent_Btn_Click);
            //
            // RecordCurrent_Btn
            //
            this.RecordCurrent_Btn.BackColor = System.Drawing.Color.Transparent;
            this.RecordCurrent_Btn.ButtonState = "Normal";
            this.RecordCurrent_Btn.Caption = null;
            this.RecordCurrent_Btn.LabHint = false;
            this.RecordCurrent_Btn.Location = new System.Drawing.Point(13, 45);
            this.RecordCurrent_Btn.MouDisabled = null;
            this.RecordCurrent_Btn.MouDisabledChange = null;
            this.RecordCurrent_Btn.MouMouseDown = null;
            this.RecordCurrent_Btn.MouMouseDownChange = null;
            this.RecordCurrent_Btn.MouMouseOn = null;
            this.RecordCurrent_Btn.MouMouseOnChange = null;
            this.RecordCurrent_Btn.MouNormal = null;
            this.RecordCurrent_Btn.MouNormalChange = null;
            this.RecordCurrent_Btn.Name = "RecordCurrent_Btn";
            this.RecordCurrent_Btn.Size = new System.Drawing.Size(21, 16);
            this.RecordCurrent_Btn.TabIndex = 43;
            this.RecordCurrent_Btn.Click += new System.EventHandler(this.RecordCurrent_Btn_Click);
            //
            // NoSound_Lable
            //
            this.NoSound_Lable.AutoSize = true;
            this.NoSound_Lable.BackColor = System.Drawing.Color.Transparent;
            this.NoSound_Lable.Location = new System.Drawing.Point(34, 28);
            this.NoSound_Lable.Name = "NoSound_Lable";
            this.NoSound_Lable.Size = new System.Drawing.Size(53, 12);
            this.NoSound_Lable.TabIndex = 42;
            this.NoSound_Lable.Text = "No Sound";
            this.NoSound_Lable.Click += new System.EventHandler(this.NoSound_Btn_Click);
            //
            // NoSound_Btn
            //
            this.NoSound_Btn.BackColor = System.Drawing.Color.Transparent;
            this.NoSound_Btn.ButtonState = "Normal";
            this.NoSound_Btn.Caption = null;
            this.NoSound_Btn.LabHint = false;
            this.NoSound_Btn.Location = new System.Drawing.Point(13, 17);
            this.NoSound_Btn.MouDisabled = null;
            this.NoSound_Btn.MouDisabledChange = null;
            this.NoSound_Btn.MouMouseDown = null;
            this.NoSound_Btn.MouMouseDownChange = null;
            this.NoSound_Btn.MouMouseOn = null;
            this.NoSound_Btn.MouMouseOnChange = null;
            this.NoSound_Btn.MouNormal = null;
            this.NoSound_Btn.MouNormalChange = null;
            this.NoSound_Btn.Name = "NoSound_Btn";
            this.NoSound_Btn.Size = new System.Drawing.Size(21, 16);
            this.NoSound_Btn.TabIndex = 41;
            this.NoSound_Btn.Click += new System.EventHandler(this.NoSound_Btn_Click);
            //
            // AudioSampleRate_Label
            //
            this.AudioSampleRate_Label.AutoSize = true;
            this.AudioSampleRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.AudioSampleRate_Label.Location = new System.Drawing.Point(4, 113);
            this.AudioSampleRate_Label.Name = "AudioSampleRate_Label";
            this.AudioSampleRate_Label.Size = new System.Drawing.Size(77, 12);
            this.AudioSampleRate_Label.TabIndex = 4;
            this.AudioSampleRate_Label.Text = "Sample Rate:";
            //
            // AudioChanner_Label
            //
            this.AudioChanner_Label.AutoSize = true;
            this.AudioChanner_Label.BackColor = System.Drawing.Color.Transparent;
            this.AudioChanner_Label.Location = new System.Drawing.Point(28, 150);
            this.AudioChanner_Label.Name = "AudioChanner_Label";
            this.AudioChanner_Label.Size = new System.Drawing.Size(53, 12);
            this.AudioChanner_Label.TabIndex = 4;
            this.AudioChanner_Label.Text = "Channel:";
            //
            // cbAudioBitRate
            //
            this.cbAudioBitRate.BackColor = System.Drawing.Color.White;
            this.cbAudioBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAudioBitRate.FormattingEnabled = true;
            this.cbAudioBitRate.Location = new System.Drawing.Point(93, 186);
            this.cbAudioBitRate.Name = "cbAudioBitRate";
            this.cbAudioBitRate.Size = new System.Drawing.Size(128, 20);
            this.cbAudioBitRate.TabIndex = 31;
            this.cbAudioBitRate.SelectedIndexChanged += new System.EventHandler(this.cbAudioBitRate_SelectedIndexChanged);
            //
            // cbAudioSamleRate
            //
            this.cbAudioSamleRate.BackColor = System.Drawing.Color.White;
            this.cbAudioSamleRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAudioSamleRate.FormattingEnabled = true;
            this.cbAudioSamleRate.Location = new System.Drawing.Point(93, 110);
            this.cbAudioSamleRate.Name = "cbAudioSamleRate";
            this.cbAudioSamleRate.Size = new System.Drawing.Size(128, 20);
            this.cbAudioSamleRate.TabIndex = 27;
            this.cbAudioSamleRate.SelectedIndexChanged += new System.EventHandler(this.cbAudioSamleRate_SelectedIndexChanged);
            //
            // cbAudioEncoder
            //
            this.cbAudioEncoder.BackColor = System.Drawing.Color.White;
            this.cbAudioEncoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAudioEncoder.FormattingEnabled = true;
            this.cbAudioEncoder.Location = new System.Drawing.Point(93, 74);
            this.cbAudioEncoder.Name = "cbAudioEncoder";
            this.cbAudioEncoder.Size = new System.Drawing.Size(128, 20);
            this.cbAudioEncoder.TabIndex = 25;
            this.cbAudioEncoder.SelectedIndexChanged += new System.EventHandler(this.cbAudioEncoder_SelectedIndexChanged);
            //
            // cbAudioChannel
            //
            this.cbAudioChannel.BackColor = System.Drawing.Color.White;
            this.cbAudioChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAudioChannel.FormattingEnabled = true;
            this.cbAudioChannel.Location = new System.Drawing.Point(93, 147);
            this.cbAudioChannel.Name = "cbAudioChannel";
            this.cbAudioChannel.Size = new System.Drawing.Size(128, 20);
            this.cbAudioChannel.TabIndex = 29;
            this.cbAudioChannel.SelectedIndexChanged += new System.EventHandler(this.cbAudioChannel_SelectedIndexChanged);
            //
            // txtImportExistFile
            //
            this.txtImportExistFile.BackColor = System.Drawing.Color.White;
            this.txtImportExistFile.Location = new System.Drawing.Point(74, 131);
            this.txtImportExistFile.Name = "txtImportExistFile";
            this.txtImportExistFile.Size = new System.Drawing.Size(203, 21);
            this.txtImportExistFile.TabIndex = 1;
            this.txtImportExistFile.Visible = false;
            //
            // rdoImport
            //
            this.rdoImport.AutoSize = true;
            this.rdoImport.Location = new System.Drawing.Point(74, 108);
            this.rdoImport.Name = "rdoImport";
            this.rdoImport.Size = new System.Drawing.Size(191, 16);
            this.rdoImport.TabIndex = 0;
            this.rdoImport.TabStop = true;
            this.rdoImport.Text = "Import from an existing file";
            this.rdoImport.UseVisualStyleBackColor = true;
            this.rdoImport.Visible = false;
            //
            // rdoRecord
            //
            this.rdoRecord.AutoSize = true;
            this.rdoRecord.Checked = true;
            this.rdoRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoRecord.Location = new System.Drawing.Point(302, 124);
            this.rdoRecord.Name = "rdoRecord";
            this.rdoRecord.Size = new System.Drawing.Size(191, 16);
            this.rdoRecord.TabIndex = 0;
            this.rdoRecord.TabStop = true;
            this.rdoRecord.Text = "Record from current SWF file";
            this.rdoRecord.UseVisualStyleBackColor = true;
            this.rdoRecord.Visible = false;
            //
            // rdoNoSound
            //
            this.rdoNoSound.AutoSize = true;
            this.rdoNoSound.Location = new System.Drawing.Point(383, 111);
            this.rdoNoSound.Name = "rdoNoSound";
            this.rdoNoSound.Size = new System.Drawing.Size(71, 16);
            this.rdoNoSound.TabIndex = 0;
            this.rdoNoSound.TabStop = true;
            this.rdoNoSound.Text = "No Sound";
            this.rdoNoSound.UseVisualStyleBackColor = true;
            this.rdoNoSound.Visible = false;
            //
            // gbVideoSettings
            //
            this.gbVideoSettings.BackColor = System.Drawing.Color.Transparent;
            this.gbVideoSettings.Controls.Add(this.cbVideoBitRateXiaLa_Btn);
            this.gbVideoSettings.Controls.Add(this.cbVideoFrameRateXiaLa_Btn);
            this.gbVideoSettings.Controls.Add(this.cbVideoResolutionXiaLa_Btn);
            this.gbVideoSettings.Controls.Add(this.cbVideoEncoderXiaLa_Btn);
            this.gbVideoSettings.Controls.Add(this.cbVideoEncoder);
            this.gbVideoSettings.Controls.Add(this.VideoEncoder_Label);
            this.gbVideoSettings.Controls.Add(this.cbVideoBitRate);
            this.gbVideoSettings.Controls.Add(this.VideoBitRate_Label);
            this.gbVideoSettings.Controls.Add(this.cbVideoResolution);
            this.gbVideoSettings.Controls.Add(this.Resolution_Label);
            this.gbVideoSettings.Controls.Add(this.cbVideoFrameRate);
            this.gbVideoSettings.Controls.Add(this.VideoFrameRate_Label);
            this.gbVideoSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gbVideoSettings.Location = new System.Drawing.Point(17, 184);
            this.gbVideoSettings.Name = "gbVideoSettings";
            this.gbVideoSettings.Size = new System.Drawing.Size(266, 235);
            this.gbVideoSettings.TabIndex = 19;
            this.gbVideoSettings.TabStop = false;
            this.gbVideoSettings.Text = "Video Settings";
            //
            // cbVideoBitRateXiaLa_Btn
            //
            this.cbVideoBitRateXiaLa_Btn.BackColor = System.Drawing.Color.Transparent;
            this.cbVideoBitRateXiaLa_Btn.ButtonState = "Normal";
            this.cbVideoBitRateXiaLa_Btn.Caption = null;
            this.cbVideoBitRateXiaLa_Btn.LabHint = false;
            this.cbVideoBitRateXiaLa_Btn.Location = new System.Drawing.Point(238, 159);
            this.cbVideoBitRateXiaLa_Btn.MouDisabled = null;
            this.cbVideoBitRateXiaLa_Btn.MouDisabledChange = null;
            this.cbVideoBitRateXiaLa_Btn.MouMouseDown = null;
            this.cbVideoBitRateXiaLa_Btn.MouMouseDownChange = null;
            this.cbVideoBitRateXiaLa_Btn.MouMouseOn = null;
            this.cbVideoBitRateXiaLa_Btn.MouMouseOnChange = null;
            this.cbVideoBitRateXiaLa_Btn.MouNormal = null;
            this.cbVideoBitRateXiaLa_Btn.MouNormalChange = null;
            this.cbVideoBitRateXiaLa_Btn.Name = "cbVideoBitRateXiaLa_Btn";
            this.cbVideoBitRateXiaLa_Btn.Size = new System.Drawing.Size(18, 16);
            this.cbVideoBitRateXiaLa_Btn.TabIndex = 24;
            this.cbVideoBitRateXiaLa_Btn.Click += new System.EventHandler(this.cbVideoBitRateXiaLa_Btn_Click);
            //
            // cbVideoFrameRateXiaLa_Btn
            //
            this.cbVideoFrameRateXiaLa_Btn.BackColor = System.Drawing.Color.Transparent;
            this.cbVideoFrameRateXiaLa_Btn.ButtonState = "Normal";
            this.cbVideoFrameRateXiaLa_Btn.Caption = null;
            this.cbVideoFrameRateXiaLa_Btn.LabHint = false;
            this.cbVideoFrameRateXiaLa_Btn.Location = new System.Drawing.Point(238, 122);
            this.cbVideoFrameRateXiaLa_Btn.MouDisabled = null;
            this.cbVideoFrameRateXiaLa_Btn.MouDisabledChange = null;
            this.cbVideoFrameRateXiaLa_Btn.MouMouseDown = null;
            this.cbVideoFrameRateXiaLa_Btn.MouMouseDownChange = null;
            this.cbVideoFrameRateXiaLa_Btn.MouMouseOn = null;
            this.cbVideoFrameRateXiaLa_Btn.MouMouseOnChange = null;
            this.cbVideoFrameRateXiaLa_Btn.MouNormal = null;
            this.cbVideoFrameRateXiaLa_Btn.MouNormalChange = null;
            this.cbVideoFrameRateXiaLa_Btn.Name = "cbVideoFrameRateXiaLa_Btn";
            this.cbVideoFrameRateXiaLa_Btn.Size = new System.Drawing.Size(18, 16);
            this.cbVideoFrameRateXiaLa_Btn.TabIndex = 22;
            this.cbVideoFrameRateXiaLa_Btn.Click += new System.EventHandler(this.cbVideoFrameRateXiaLa_Btn_Click);
            //
            // cbVideoResolutionXiaLa_Btn
            //
            this.cbVideoResolutionXiaLa_Btn.BackColor = System.Drawing.Color.Transparent;
            this.cbVideoResolutionXiaLa_Btn.ButtonState = "Normal";
            this.cbVideoResolutionXiaLa_Btn.Caption = null;
            this.cbVideoResolutionXiaLa_Btn.LabHint = false;
            this.cbVideoResolutionXiaLa_Btn.Location = new System.Drawing.Point(238, 86);
            this.cbVideoResolutionXiaLa_Btn.MouDisabled = null;
            this.cbVideoResolutionXiaLa_Btn.MouDisabledChange = null;
            this.cbVideoResolutionXiaLa_Btn.MouMouseDown = null;
            this.cbVideoResolutionXiaLa_Btn.MouMouseDownChange = null;
            this.cbVideoResolutionXiaLa_Btn.MouMouseOn = null;
            this.cbVideoResolutionXiaLa_Btn.MouMouseOnChange = null;
            this.cbVideoResolutionXiaLa_Btn.MouNormal = null;
            this.cbVideoResolutionXiaLa_Btn.MouNormalChange = null;
            this.cbVideoResolutionXiaLa_Btn.Name = "cbVideoResolutionXiaLa_Btn";
            this.cbVideoResolutionXiaLa_Btn.Size = new System.Drawing.Size(18, 16);
            this.cbVideoResolutionXiaLa_Btn.TabIndex = 20;
            this.cbVideoResolutionXiaLa_Btn.Click += new System.EventHandler(this.cbVideoResolutionXiaLa_Btn_Click);
            //
            // cbVideoEncoderXiaLa_Btn
            //
            this.cbVideoEncoderXiaLa_Btn.BackColor = System.Drawing.Color.Transparent;
            this.cbVideoEncoderXiaLa_Btn.ButtonState = "Normal";
            this.cbVideoEncoderXiaLa_Btn.Caption = null;
            this.cbVideoEncoderXiaLa_Btn.LabHint = false;
            this.cbVideoEncoderXiaLa_Btn.Location = new System.Drawing.Point(227, 47);
            this.cbVideoEncoderXiaLa_Btn.MouDisabled = null;
            this.cbVideoEncoderXiaLa_Btn.MouDisabledChange = null;
            this.cbVideoEncoderXiaLa_Btn.MouMouseDown = null;
            this.cbVideoEncoderXiaLa_Btn.MouMouseDownChange = null;
            this.cbVideoEncoderXiaLa_Btn.MouMouseOn = null;
            this.cbVideoEncoderXiaLa_Btn.MouMouseOnChange = null;
            this.cbVideoEncoderXiaLa_Btn.MouNormal = null;
            this.cbVideoEncoderXiaLa_Btn.MouNormalChange = null;
            this.cbVideoEncoderXiaLa_Btn.Name = "cbVideoEncoderXiaLa_Btn";
            this.cbVideoEncoderXiaLa_Btn.Size = new System.Drawing.Size(15, 15);
            this.cbVideoEncoderXiaLa_Btn.TabIndex = 18;
            this.cbVideoEncoderXiaLa_Btn.Click += new System.EventHandler(this.cbVideoEncoderXiaLa_Btn_Click);
            //
            // cbVideoEncoder
            //
            this.cbVideoEncoder.BackColor = System.Drawing.Color.White;
            this.cbVideoEncoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoEncoder.FormattingEnabled = true;
            this.cbVideoEncoder.Location = new System.Drawing.Point(93, 44);
            this.cbVideoEncoder.Name = "cbVideoEncoder";
            this.cbVideoEncoder.Size = new System.Drawing.Size(128, 20);
            this.cbVideoEncoder.TabIndex = 17;
            this.cbVideoEncoder.SelectedIndexChanged += new System.EventHandler(this.cbVideoEncoder_SelectedIndexChanged);
            //
            // VideoEncoder_Label
            //
            this.VideoEncoder_Label.AutoSize = true;
            this.VideoEncoder_Label.BackColor = System.Drawing.Color.Transparent;
            this.VideoEncoder_Label.Location = new System.Drawing.Point(28, 47);
            this.VideoEncoder_Label.Name = "VideoEncoder_Label";
            this.VideoEncoder_Label.Size = new System.Drawing.Size(53, 12);
            this.VideoEncoder_Label.TabIndex = 2;
            this.VideoEncoder_Label.Text = "Encoder:";
            //
            // cbVideoBitRate
            //
            this.cbVideoBitRate.BackColor = System.Drawing.Color.White;
            this.cbVideoBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoBitRate.FormattingEnabled = true;
            this.cbVideoBitRate.Location = new System.Drawing.Point(93, 158);
            this.cbVideoBitRate.Name = "cbVideoBitRate";
            this.cbVideoBitRate.Size = new System.Drawing.Size(128, 20);
            this.cbVideoBitRate.TabIndex = 23;
            this.cbVideoBitRate.SelectedIndexChanged += new System.EventHandler(this.cbVideoBitRate_SelectedIndexChanged);
            //
            // VideoBitRate_Label
            //
            this.VideoBitRate_Label.AutoSize = true;
            this.VideoBitRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.VideoBitRate_Label.Location = new System.Drawing.Point(22, 163);
            this.VideoBitRate_Label.Name = "VideoBitRate_Label";
            this.VideoBitRate_Label.Size = new System.Drawing.Size(59, 12);
            this.VideoBitRate_Label.TabIndex = 0;
            this.VideoBitRate_Label.Text = "Bit Rate:";
            //
            // cbVideoResolution
            //
            this.cbVideoResolution.BackColor = System.Drawing.Color.White;
            this.cbVideoResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoResolution.Enabled = false;
            this.cbVideoResolution.FormattingEnabled = true;
            this.cbVideoResolution.Location = new System.Drawing.Point(93, 82);
            this.cbVideoResolution.Name = "cbVideoResolution";
            this.cbVideoResolution.Size = new System.Drawing.Size(128, 20);
            this.cbVideoResolution.TabIndex = 19;
            this.cbVideoResolution.SelectedIndexChanged += new System.EventHandler(this.cbVideoResolution_SelectedIndexChanged);
            //
            // Resolution_Label
            //
            this.Resolution_Label.AutoSize = true;
            this.Resolution_Label.BackColor = System.Drawing.Color.Transparent;
            this.Resolution_Label.Location = new System.Drawing.Point(10, 85);
            this.Resolution_Label.Name = "Resolution_Label";
            this.Resolution_Label.Size = new System.Drawing.Size(71, 12);
            this.Resolution_Label.TabIndex = 0;
            this.Resolution_Label.Text = "Resolution:";
            //
            // cbVideoFrameRate
            //
            this.cbVideoFrameRate.BackColor = System.Drawing.Color.White;
            this.cbVideoFrameRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoFrameRate.FormattingEnabled = true;
            this.cbVideoFrameRate.Location = new System.Drawing.Point(93, 118);
            this.cbVideoFrameRate.Name = "cbVideoFrameRate";
            this.cbVideoFrameRate.Size = new System.Drawing.Size(128, 20);
            this.cbVideoFrameRate.TabIndex = 21;
            this.cbVideoFrameRate.SelectedIndexChanged += new System.EventHandler(this.cbVideoFrameRate_SelectedIndexChanged);
            //
            // VideoFrameRate_Label
            //
            this.VideoFrameRate_Label.AutoSize = true;
            this.VideoFrameRate_Label.BackColor = System.Drawing.Color.Transparent;
            this.VideoFrameRate_Label.Location = new System.Drawing.Point(10, 121);
            this.VideoFrameRate_Label.Name = "VideoFrameRate_Label";
            this.VideoFrameRate_Label.Size = new System.Drawing.Size(71, 12);
            this.VideoFrameRate_Label.TabIndex = 0;
            this.VideoFrameRate_Label.Text = "Frame Rate:";
            //
            // Import_Btn
            //
            this.Import_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Import_Btn.ButtonState = "Normal";
            this.Import_Btn.Caption = "";
            this.Import_Btn.LabHint = false;
            this.Import_Btn.Location = new System.Drawing.Point(512, 116);
            this.Import_Btn.MouDisabled = null;
            this.Import_Btn.MouDisabledChange = null;
            this.Import_Btn.MouMouseDown = null;
            this.Import_Btn.MouMouseDownChange = null;
            this.Import_Btn.MouMouseOn = null;
            this.Import_Btn.MouMouseOnChange = null;
            this.Import_Btn.MouNormal = null;
            this.Import_Btn.MouNormalChange = null;
            this.Import_Btn.Name = "Import_Btn";
            this.Import_Btn.Size = new System.Drawing.Size(21, 24);
            this.Import_Btn.TabIndex = 5;   //控制主窗体上各个组件在Tab按键中的布局, 当第一个按钮按下后，
                                            //TabIndex属性中记录的数值最小的控件首先获得焦点，以此类推
  
           
            //
            // MainImg
            //
            this.MainImg.Location = new System.Drawing.Point(139, 422);
            this.MainImg.Name = "MainImg";
            this.MainImg.Size = new System.Drawing.Size(100, 27);
            this.MainImg.TabIndex = 40;
            this.MainImg.TabStop = false;
            this.MainImg.Visible = false;
            this.MainImg.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseMove);
            this.MainImg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseClick);
            this.MainImg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseDown);
            this.MainImg.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseUp);
            //
            // OutPath_Lab
            //
            this.OutPath_Lab.AutoSize = true;
            this.OutPath_Lab.BackColor = System.Drawing.Color.Transparent;
            this.OutPath_Lab.Location = new System.Drawing.Point(306, 422);
            this.OutPath_Lab.Name = "OutPath_Lab";
            this.OutPath_Lab.Size = new System.Drawing.Size(41, 12);
            this.OutPath_Lab.TabIndex = 39;
            this.OutPath_Lab.Text = "label1";
            this.OutPath_Lab.Visible = false;
            //
            // Profile_Lab
            //
            this.Profile_Lab.BackColor = System.Drawing.Color.Transparent;
            this.Profile_Lab.Location = new System.Drawing.Point(366, 437);
            this.Profile_Lab.Name = "Profile_Lab";
            this.Profile_Lab.Size = new System.Drawing.Size(41, 12);
            this.Profile_Lab.TabIndex = 38;
            this.Profile_Lab.Text = "Option";
            this.Profile_Lab.Visible = false;
            //
            // CustomRedio_Btn
            //
            this.CustomRedio_Btn.BackColor = System.Drawing.Color.Transparent;
            this.CustomRedio_Btn.ButtonState = "Normal";
            this.CustomRedio_Btn.Caption = null;
            this.CustomRedio_Btn.LabHint = false;
            this.CustomRedio_Btn.Location = new System.Drawing.Point(284, 158);
            this.CustomRedio_Btn.MouDisabled = null;
            this.CustomRedio_Btn.MouDisabledChange = null;
            this.CustomRedio_Btn.MouMouseDown = null;
            this.CustomRedio_Btn.MouMouseDownChange = null;
            this.CustomRedio_Btn.MouMouseOn = null;
            this.CustomRedio_Btn.MouMouseOnChange = null;
            this.CustomRedio_Btn.MouNormal = null;
            this.CustomRedio_Btn.MouNormalChange = null;
            this.CustomRedio_Btn.Name = "CustomRedio_Btn";
            this.CustomRedio_Btn.Size = new System.Drawing.Size(16, 16);
            this.CustomRedio_Btn.TabIndex = 41;
            this.CustomRedio_Btn.Click += new System.EventHandler(this.CustomRedio_Btn_Click);
            //
            // DefaultRedio_Btn
            //
            this.DefaultRedio_Btn.BackColor = System.Drawing.Color.Transparent;
            this.DefaultRedio_Btn.ButtonState = "Normal";
            this.DefaultRedio_Btn.Caption = null;
            this.DefaultRedio_Btn.LabHint = false;
            this.DefaultRedio_Btn.Location = new System.Drawing.Point(165, 158);
            this.DefaultRedio_Btn.MouDisabled = null;
            this.DefaultRedio_Btn.MouDisabledChange = null;
            this.DefaultRedio_Btn.MouMouseDown = null;
            this.DefaultRedio_Btn.MouMouseDownChange = null;
            this.DefaultRedio_Btn.MouMouseOn = null;
            this.DefaultRedio_Btn.MouMouseOnChange = null;
            this.DefaultRedio_Btn.MouNormal = null;
            this.DefaultRedio_Btn.MouNormalChange = null;
            this.DefaultRedio_Btn.Name = "DefaultRedio_Btn";
            this.DefaultRedio_Btn.Size = new System.Drawing.Size(21, 16);
            this.DefaultRedio_Btn.TabIndex = 41;
            this.DefaultRedio_Btn.Click += new System.EventHandler(this.DefaultRedio_Btn_Click);
            //
            // Exit_Btn
            //
            this.Exit_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_Btn.ButtonState = "Normal";
            this.Exit_Btn.Caption = "";
            this.Exit_Btn.LabHint = false;
            this.Exit_Btn.Location = new System.Drawing.Point(529, 12);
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
            this.Exit_Btn.TabIndex = 36;
            this.Exit_Btn.Click += new System.EventHandler(this.Exit_Btn_Click);
            //
            // Min_Btn
            //
            this.Min_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Min_Btn.ButtonState = "Normal";
            this.Min_Btn.Caption = "";
            this.Min_Btn.LabHint = false;
            this.Min_Btn.Location = new System.Drawing.Point(492, 12);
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
            this.Min_Btn.TabIndex = 37;
            this.Min_Btn.Click += new System.EventHandler(this.Min_Btn_Click);
            //
            // Next_Btn
            //
            this.Next_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Next_Btn.ButtonState = "Normal";
            this.Next_Btn.Caption = "Next";
            this.Next_Btn.LabHint = false;
            this.Next_Btn.Location = new System.Drawing.Point(512, 422);
            this.Next_Btn.MouDisabled = null;
            this.Next_Btn.MouDisabledChange = null;
            this.Next_Btn.MouMouseDown = null;
            this.Next_Btn.MouMouseDownChange = null;
            this.Next_Btn.MouMouseOn = null;
            this.Next_Btn.MouMouseOnChange = null;
            this.Next_Btn.MouNormal = null;
            this.Next_Btn.MouNormalChange = null;
            this.Next_Btn.Name = "Next_Btn";
            this.Next_Btn.Size = new System.Drawing.Size(57, 28);
            this.Next_Btn.TabIndex = 5;
            this.Next_Btn.Click += new System.EventHandler(this.Next_Btn_Click);
            //
            // Back_Btn
            //
            this.Back_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Back_Btn.ButtonState = "Normal";
            this.Back_Btn.Caption = "Back";
            this.Back_Btn.LabHint = false;
            this.Back_Btn.Location = new System.Drawing.Point(467, 422);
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
            this.Back_Btn.TabIndex = 5;
            this.Back_Btn.Click += new System.EventHandler(this.Back_Btn_Click);//注册按钮Click事件
            //
            // Open_Btn
            //
            this.Open_Btn.BackColor = System.Drawing.Color.Transparent;
            this.Open_Btn.ButtonState = "Normal";
            this.Open_Btn.Caption = "";
            this.Open_Btn.LabHint = false;
            this.Open_Btn.Location = new System.Drawing.Point(504, 87);
            this.Open_Btn.MouDisabled = null;
            this.Open_Btn.MouDisabledChange = null;
            this.Open_Btn.MouMouseDown = null;
            this.Open_Btn.MouMouseDownChange = null;
            this.Open_Btn.MouMouseOn = null;
            this.Open_Btn.MouMouseOnChange = null;
            this.Open_Btn.MouNormal = null;
            this.Open_Btn.MouNormalChange = null;
            this.Open_Btn.Name = "Open_Btn";
            this.Open_Btn.Size = new System.Drawing.Size(58, 18);
            this.Open_Btn.TabIndex = 15;
            this.Open_Btn.Click += new System.EventHandler(this.Open_Btn_Click);
            //
            // DefaultRedio_Lable
            //
            this.DefaultRedio_Lable.AutoSize = true;
            this.DefaultRedio_Lable.BackColor = System.Drawing.Color.Transparent;
            this.DefaultRedio_Lable.Location = new System.Drawing.Point(192, 158);
            this.DefaultRedio_Lable.Name = "DefaultRedio_Lable";
            this.DefaultRedio_Lable.Size = new System.Drawing.Size(47, 12);
            this.DefaultRedio_Lable.TabIndex = 42;
            this.DefaultRedio_Lable.Text = "Default";
            this.DefaultRedio_Lable.Click += new System.EventHandler(this.DefaultRedio_Btn_Click);

            //
            // CustomRedio_Lable
            //
            this.CustomRedio_Lable.AutoSize = true;
            this.CustomRedio_Lable.BackColor = System.Drawing.Color.Transparent;
            this.CustomRedio_Lable.Location = new System.Drawing.Point(306, 158);
            this.CustomRedio_Lable.Name = "CustomRedio_Lable";
            this.CustomRedio_Lable.Size = new System.Drawing.Size(59, 12);
            this.CustomRedio_Lable.TabIndex = 42;
            this.CustomRedio_Lable.Text = "Customize";
            this.CustomRedio_Lable.Click += new System.EventHandler(this.CustomRedio_Btn_Click);

            //
            // SelectProfile_Panel
            //
            this.SelectProfile_Panel.BackColor = System.Drawing.Color.White;
            this.SelectProfile_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SelectProfile_Panel.Controls.Add(this.SelectProfile_Btn);
            this.SelectProfile_Panel.Controls.Add(this.ProfileMsg_Lable);
            this.SelectProfile_Panel.Controls.Add(this.ProfileMsg_Pic);
            this.SelectProfile_Panel.Location = new System.Drawing.Point(73, 34);
            this.SelectProfile_Panel.Name = "SelectProfile_Panel";
            this.SelectProfile_Panel.Size = new System.Drawing.Size(425, 40);
            this.SelectProfile_Panel.TabIndex = 43;
            //
            // SelectProfile_Btn
            //
            this.SelectProfile_Btn.BackColor = System.Drawing.Color.Transparent;
            this.SelectProfile_Btn.ButtonState = "Normal";
            this.SelectProfile_Btn.Caption = "";
            this.SelectProfile_Btn.Dock = System.Windows.Forms.DockStyle.Right;
            this.SelectProfile_Btn.LabHint = false;
            this.SelectProfile_Btn.Location = new System.Drawing.Point(391, 0);
            this.SelectProfile_Btn.MouDisabled = null;
            this.SelectProfile_Btn.MouDisabledChange = null;
            this.SelectProfile_Btn.MouMouseDown = null;
            this.SelectProfile_Btn.MouMouseDownChange = null;
            this.SelectProfile_Btn.MouMouseOn = null;
            this.SelectProfile_Btn.MouMouseOnChange = null;
            this.SelectProfile_Btn.MouNormal = null;
            this.SelectProfile_Btn.MouNormalChange = null;
            this.SelectProfile_Btn.Name = "SelectProfile_Btn";
            this.SelectProfile_Btn.Size = new System.Drawing.Size(30, 36);
            this.SelectProfile_Btn.TabIndex = 2;
            this.SelectProfile_Btn.Click += new System.EventHandler(this.SelectProfile_Btn_Click);
            this.SelectProfile_Btn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SelectProfile_Btn_MouseDown);
            
            //
            // ProfileMsg_Lable
            //
            this.ProfileMsg_Lable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ProfileMsg_Lable.BackColor = System.Drawing.Color.Transparent;
            this.ProfileMsg_Lable.Location = new System.Drawing.Point(50, 6);
            this.ProfileMsg_Lable.Name = "ProfileMsg_Lable";
            this.ProfileMsg_Lable.Size = new System.Drawing.Size(346, 23);
            this.ProfileMsg_Lable.TabIndex = 1;
            this.ProfileMsg_Lable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // ProfileMsg_Pic
            //
            this.ProfileMsg_Pic.BackColor = System.Drawing.Color.Transparent;
            this.ProfileMsg_Pic.Dock = System.Windows.Forms.DockStyle.Left;
            this.ProfileMsg_Pic.Location = new System.Drawing.Point(0, 0);
            this.ProfileMsg_Pic.Name = "ProfileMsg_Pic";
            this.ProfileMsg_Pic.Size = new System.Drawing.Size(44, 36);
            this.ProfileMsg_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ProfileMsg_Pic.TabIndex = 0;
            this.ProfileMsg_Pic.TabStop = false;
            //
            // timerOpacity
            //
            this.timerOpacity.Interval = 1;//按毫秒定义的触发间隔，在启动定时器时，
                                           //指示 Timer 控件触发某个间隔的 Tick 事件的时间
            this.timerOpacity.Tick += new System.EventHandler(this.timerOpacity_Tick);
            //
            // contextMenuStrip_Profile
            //
            this.contextMenuStrip_Profile.Name = "contextMenuStrip_Profile";
            this.contextMenuStrip_Profile.Size = new System.Drawing.Size(61, 4);
            //
            // Option
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(581, 461);
            this.Controls.Add(this.gbVideoSettings);
            this.Controls.Add(this.SelectProfile_Panel);
            this.Controls.Add(this.Import_Btn);
            this.Controls.Add(this.CustomRedio_Lable);
            this.Controls.Add(this.CustomRedio_Btn);
            this.Controls.Add(this.rdoRecord);
            this.Controls.Add(this.DefaultRedio_Lable);
            this.Controls.Add(this.DefaultRedio_Btn);
            this.Controls.Add(this.MainImg);
            this.Controls.Add(this.rdoNoSound);
            this.Controls.Add(this.OutPath_Lab);
            this.Controls.Add(this.Profile_Lab);
            this.Controls.Add(this.Exit_Btn);
            this.Controls.Add(this.Min_Btn);
            this.Controls.Add(this.Next_Btn);
            this.Controls.Add(this.Back_Btn);
            this.Controls.Add(this.txtImportExistFile);
            this.Controls.Add(this.rdoImport);
            this.Controls.Add(this.gbAudioSetting);
            this.Controls.Add(this.Customize_Radio);
            this.Controls.Add(this.Default_Radio);
            this.Controls.Add(this.Open_Btn);
            this.Controls.Add(this.txtOutPutFile);
            this.Controls.Add(this.OutPutForMatSet_Label);
            this.Controls.Add(this.OutPut_Label);
            this.Controls.Add(this.Style_Label);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon =(System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "Option";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Option";
            this.Load += new System.EventHandler(this.Option_Load);
            this.Shown += new System.EventHandler(this.FrequencyVideo_Shown);   //在第一次显示聚焦窗体时发生
            
            this.gbAudioSetting.ResumeLayout(false);
            this.gbAudioSetting.PerformLayout();
            this.gbVideoSettings.ResumeLayout(false);
            this.gbVideoSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainImg)).EndInit();
            this.SelectProfile_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProfileMsg_Pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label Style_Label;
        private System.Windows.Forms.TextBox txtOutPutFile;
        private System.Windows.Forms.Label OutPut_Label;
        private daltavik.Controls.ButtonControl Open_Btn;
        private System.Windows.Forms.Label OutPutForMatSet_Label;
        private System.Windows.Forms.RadioButton Default_Radio;
        private System.Windows.Forms.RadioButton Customize_Radio;
        private System.Windows.Forms.GroupBox gbAudioSetting;
        private System.Windows.Forms.TextBox txtImportExistFile;
        private System.Windows.Forms.RadioButton rdoImport;
        private System.Windows.Forms.RadioButton rdoRecord;
        private System.Windows.Forms.Label AudioBitRate_Label;
        private System.Windows.Forms.Label AudioSampleRate_Label;
        private System.Windows.Forms.Label AudioChanner_Label;
        private System.Windows.Forms.RadioButton rdoNoSound;
        private System.Windows.Forms.ComboBox cbAudioBitRate;
        private System.Windows.Forms.ComboBox cbAudioSamleRate;
        private System.Windows.Forms.ComboBox cbAudioChannel;
        private System.Windows.Forms.ComboBox cbAudioEncoder;
        private daltavik.Controls.ButtonControl Import_Btn;
        private System.Windows.Forms.GroupBox gbVideoSettings;
        private System.Windows.Forms.ComboBox cbVideoBitRate;
        private System.Windows.Forms.Label VideoBitRate_Label;
        private System.Windows.Forms.ComboBox cbVideoResolution;
        private System.Windows.Forms.Label Resolution_Label;
        private System.Windows.Forms.ComboBox cbVideoFrameRate;
        private System.Windows.Forms.Label VideoFrameRate_Label;
        private System.Windows.Forms.ComboBox cbVideoEncoder;
        private System.Windows.Forms.Label VideoEncoder_Label;
        private System.Windows.Forms.Label AudioEncoder_Label;
        private daltavik.Controls.ButtonControl Back_Btn;
        private daltavik.Controls.ButtonControl Next_Btn;
        private System.Windows.Forms.PictureBox MainImg;
        private System.Windows.Forms.Label OutPath_Lab;
        private System.Windows.Forms.Label Profile_Lab;
        private daltavik.Controls.ButtonControl Exit_Btn;
        private daltavik.Controls.ButtonControl Min_Btn;

        private daltavik.Controls.ButtonControl DefaultRedio_Btn;
        private System.Windows.Forms.Label DefaultRedio_Lable;
        private daltavik.Controls.ButtonControl CustomRedio_Btn;
        private System.Windows.Forms.Label CustomRedio_Lable;
        private System.Windows.Forms.Label RecordCurrent_Lable;
        private daltavik.Controls.ButtonControl RecordCurrent_Btn;
        private System.Windows.Forms.Label NoSound_Lable;
        private daltavik.Controls.ButtonControl NoSound_Btn;
        private daltavik.Controls.ButtonControl cbVideoEncoderXiaLa_Btn;
        private daltavik.Controls.ButtonControl cbAudioEncoderXiaLa_Btn;
        private daltavik.Controls.ButtonControl cbAudioSamleRateXiaLa_Btn;
        private daltavik.Controls.ButtonControl cbAudioChannelXiaLa_Btn;
        private daltavik.Controls.ButtonControl cbAudioBitRateXiaLa_Btn;
        private daltavik.Controls.ButtonControl cbVideoBitRateXiaLa_Btn;
        private daltavik.Controls.ButtonControl cbVideoFrameRateXiaLa_Btn;
        private daltavik.Controls.ButtonControl cbVideoResolutionXiaLa_Btn;

        private daltavik.Controls.ButtonControl SelectProfile_Btn;
        public System.Windows.Forms.Timer timerOpacity;

        private System.Windows.Forms.Panel SelectProfile_Panel;
        private System.Windows.Forms.PictureBox ProfileMsg_Pic;
        private System.Windows.Forms.Label ProfileMsg_Lable;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Profile;

    }
}
