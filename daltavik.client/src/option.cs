/*
 * Lets the user pick an output profile from a pop-up menu built from the profile files, then shows
 * the video and audio settings that profile offers and lets the user change them. Each choice is
 * written into the static ParamLists. The constructor loads the icon sheet, hooks extra handlers,
 * moves the visible controls onto MainImg and lays out the labels and dropdown buttons. On first
 * Shown, addRadApplicationMenuItem parses the profile folder into lProfile and adds one root menu
 * item per group. Picking a leaf runs RightNewRadMenuItem_Click, which fills the combo boxes
 * through ShowProfileConfirmInfo and bindControlList. The flags bCustomize and bCurrent decide
 * what SetControlEnble enables, and objFrequency must be assigned before Back or Next is clicked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using daltavik.Utility;
using WinMessage;
using daltavik.Controls;

namespace daltavik.client
{
    public partial class Option : Form
    {
        #region 定义变量...
        /// <summary>
        /// Sheet image loaded once in the constructor; every menu icon is cut out of it using a
        /// rectangle from dicImageIcon or dicImageIconList.
        /// </summary>
        private System.Drawing.Bitmap BigImage;//图片大集合
        /// <summary>
        /// Point, relative to the pressed control, where the left button went down;
        /// MainImg_MouseMove moves the form by the cursor's offset from this point.
        /// </summary>
        private System.Drawing.Point MovePos;//光标当前位置
        /// <summary>
        /// Set by a left press on MainImg or Profile_Lab and cleared on release; only while it is
        /// true does MouseMove drag the window.
        /// </summary>
        private bool IsMoveMouseDown = false;//是否按下

        /// <summary>
        /// Root-menu icon rectangles keyed by group id as text, e.g. "2";
        /// CreateRadApplicationMenuItem indexes it directly, so every group id found in the
        /// profiles needs an entry or the lookup throws.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Drawing.Rectangle> dicImageIcon = new System.Collections.Generic.Dictionary<string, System.Drawing.Rectangle>();//配置文件中的Key及Rectangle字典
        /// <summary>
        /// Leaf-menu icon rectangles keyed "groupId_device_extName", with a plain group-id key as
        /// the fallback when the full key is absent.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Drawing.Rectangle> dicImageIconList = new System.Collections.Generic.Dictionary<string, System.Drawing.Rectangle>();//配置文件中的Key及Rectangle字典

        /// <summary>
        /// Owning converter form; Back_Btn_Click and Next_Btn_Click both dereference it, so the
        /// creator must set it before the form is used.
        /// </summary>
        public SWFConverter objFrequency;//声明SWFConverter类
        private System.Threading.Thread tProfile; //线程
        /// <summary>
        /// Every parsed profile, in file order; rebuilt by addRadApplicationMenuItem and searched
        /// by display name in ShowProfileConfirmInfo.
        /// </summary>
        private System.Collections.Generic.List<daltavik.Utility.UtilityHelper.tagProfile> lProfile = new System.Collections.Generic.List<daltavik.Utility.UtilityHelper.tagProfile>();

        /// <summary>
        /// bDefault and bCustomize are always flipped together by the two radio-button handlers, so
        /// one is true and the other false; only bCustomize is read, by SetControlEnble.
        /// </summary>
        private bool bDefault = true;
        private bool bCustomize = false;
        /// <summary>
        /// bNoSound and bCurrent are likewise kept opposite by the sound handlers; bCurrent gates
        /// the audio combo boxes in SetControlEnble.
        /// </summary>
        private bool bNoSound = false;
        private bool bCurrent = true;
        private bool isSelect = false;
        /// <summary>
        /// Guards menu building so it happens on the first Shown only; without it each later Shown
        /// would append another full set of root items.
        /// </summary>
        private bool isCreate = false;
        /// <summary>
        /// Group id of the last picked profile, taken from the menu item's MergeIndex; used to
        /// reopen the menu at that group.
        /// </summary>
        private int gID = 0;
        /// <summary>
        /// Created with the form; MainImg_MouseClick hides it and CreateProfile hands it this
        /// form's combo boxes and profile label.
        /// </summary>
        private SelectProFile ObjSelectProfile = new SelectProFile();
        #endregion
        public Option()   //构造函数
        {
            // Must run first, since every later line touches controls that InitializeComponent
            // creates.
            InitializeComponent();  //控件的初始化

            // The form starts fully transparent; it becomes visible only when timerOpacity_Tick
            // runs, which WndProc starts on its custom message with WParam 0.
            this.Opacity = 0; //窗体的不透明性，度量值从0.0（完全透明）到1.0（完全不透明）

            string strImageConfigXML, strImage;
            try
            {
                //加载图片大集合
                strImageConfigXML = System.Windows.Forms.Application.StartupPath + "\\skins\\default\\ProfileIcons.xml";
                strImage = string.Empty;
                // Both dictionaries come from the same XML file but different sections; each call
                // also returns the sheet file name through strImage, and the value from the second
                // call is the one used below.
                dicImageIcon = daltavik.Utility.ImageHelper.getImageScopeFromXML(strImageConfigXML, out strImage, "ProfileCategoryIcons");
                dicImageIconList = daltavik.Utility.ImageHelper.getImageScopeFromXML(strImageConfigXML, out strImage, "ProfileListIcons");
                // The sheet is read from skins/default under the startup folder, using the file
                // name taken from the XML.
                BigImage = (Bitmap)Image.FromFile(System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "skins", "default", strImage));//拼成图片大集合的完整路径 
            }
            catch (System.Exception ex)
            {
                // Any failure reading the XML or the image ends construction, so the form cannot
                // be created without both skin files.
                throw ex;
            }

            // The designer already hooks each button's own Click; this also hooks its buttonText
            // member, so a click that lands there runs the same handler.
            Back_Btn.buttonText.Click += new System.EventHandler(Back_Btn_Click);//注册按钮Click事件
            Next_Btn.buttonText.Click += new System.EventHandler(Next_Btn_Click);
            // The click handler for the profile selector does nothing; the menu is opened by the
            // MouseDown handlers hooked near the end of the constructor.
            SelectProfile_Btn.buttonText.Click += new System.EventHandler(SelectProfile_Btn_Click);
            SelectProfile_Panel.Click += new System.EventHandler(SelectProfile_Btn_Click);
            ProfileMsg_Lable.Click += new System.EventHandler(SelectProfile_Btn_Click);
            ProfileMsg_Pic.Click += new System.EventHandler(SelectProfile_Btn_Click);
            // Profile_Lab shares the MainImg drag handlers, so a press on either control can move
            // the window.
            Profile_Lab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseDown);
            Profile_Lab.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseUp);
            Profile_Lab.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MainImg_MouseMove);
            // Hooks the right-click reporter on every top-level control and on their direct
            // children, e.g. the combo boxes inside the two group boxes; deeper descendants get no
            // handler.
            foreach (System.Windows.Forms.Control c in this.Controls)//为主窗体注册右键事件
            {
                c.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c_MouseDown);
                if (c.HasChildren)//若该组件有子组件
                {
                    foreach (Control cChild in c.Controls)
                    {
                        cChild.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c_MouseDown);

                    }
                }
            }
            // Right-clicks on bare form area are reported separately, without a control name.
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.From_MouseDown);
            // Applies the skin and language; WndProc runs the same sequence again when a
            // skin-reload message arrives.
            Fun.SetRangFrm(this);
            ElementObject obj = new ElementObject();
            obj.CurrLangStr = "en_us";
            obj.ActiveFrm = this;
            daltavik.Utility.Fun.ChangLang(this, "");
            // Moving these controls into MainImg makes their locations relative to it, and with
            // their transparent BackColor they paint over its image rather than the form.
            Min_Btn.Parent = MainImg;//背景图片
            Exit_Btn.Parent = MainImg;
            Back_Btn.Parent = MainImg;
            Next_Btn.Parent = MainImg;
            Open_Btn.Parent = MainImg;
            Style_Label.Parent = MainImg;
            OutPut_Label.Parent = MainImg;
            txtOutPutFile.Parent = MainImg;
            OutPutForMatSet_Label.Parent = MainImg;
            Default_Radio.Parent = MainImg;
            Customize_Radio.Parent = MainImg;
            gbAudioSetting.Parent = MainImg;
            gbVideoSettings.Parent = MainImg;
            DefaultRedio_Btn.Parent = MainImg;
            DefaultRedio_Lable.Parent = MainImg;
            CustomRedio_Btn.Parent = MainImg;
            CustomRedio_Lable.Parent = MainImg;
            SelectProfile_Panel.Parent = MainImg;
            // At this point ProfileMsg_Lable is empty and bCustomize is false, so Default,
            // Customize, Next and every setting combo start disabled.
            SetControlEnble();
            
        
            // Shows the output folder already held in ParamLists; Open_Btn_Click replaces both the
            // box text and ParamLists.ConvertPath.
            txtOutPutFile.Text = ParamLists.ConvertPath;//默认值
            #region --
            // These positions and sizes replace the designer's values for the two group boxes.
            gbVideoSettings.Location = new System.Drawing.Point(31, 273);
            gbVideoSettings.Size = new System.Drawing.Size(234, 235);

            gbAudioSetting.Location = new System.Drawing.Point(279, 273);
            gbAudioSetting.Size = new System.Drawing.Size(264, 235);

            // Each label sits 3 px below the top of its combo box; e.g. cbAudioEncoder at Y 74
            // puts its label at Y 77, X 12.
            AudioEncoder_Label.Location = new System.Drawing.Point(12, cbAudioEncoder.Location.Y+3);
            AudioEncoder_Label.Size = new System.Drawing.Size(59,12);
            
            AudioBitRate_Label.Location = new System.Drawing.Point(12, cbAudioBitRate.Location.Y+3);
            AudioBitRate_Label.Size = new System.Drawing.Size(65,12);

            AudioChanner_Label.Size = new System.Drawing.Size(59,12);
            AudioChanner_Label.Location = new System.Drawing.Point(12, cbAudioChannel.Location.Y + 3);
            AudioSampleRate_Label.Location = new System.Drawing.Point(12, cbAudioSamleRate.Location.Y + 3);
            AudioSampleRate_Label.Size = new System.Drawing.Size(83, 12);
            VideoEncoder_Label.Location = new System.Drawing.Point(15, cbVideoEncoder.Location.Y + 3);
            VideoEncoder_Label.Size = new System.Drawing.Size(59, 12);
            VideoBitRate_Label.Location = new System.Drawing.Point(15, cbVideoBitRate.Location.Y + 3);
            VideoBitRate_Label.Size = new System.Drawing.Size(65, 12);

            VideoFrameRate_Label.Location = new System.Drawing.Point(15, cbVideoFrameRate.Location.Y + 3);
            VideoFrameRate_Label.Size = new System.Drawing.Size(77, 12);
            Resolution_Label.Location = new System.Drawing.Point(15, cbVideoResolution.Location.Y + 3);
            Resolution_Label.Size = new System.Drawing.Size(77, 12);

            // Each dropdown button is aligned to the right edge of its combo: cbVideoEncoder at X
            // 93, width 128, with a 15 px button gives X 206 at the same Y 44; the 18 px audio
            // buttons land at X 203.
            cbVideoEncoderXiaLa_Btn.Location = new System.Drawing.Point(cbVideoEncoder.Location.X + cbVideoEncoder.Width - cbVideoEncoderXiaLa_Btn.Width, cbVideoEncoder.Location.Y);
            cbVideoResolutionXiaLa_Btn.Location = new System.Drawing.Point(cbVideoResolution.Location.X + cbVideoResolution.Width - cbVideoResolutionXiaLa_Btn.Width, cbVideoResolution.Location.Y);
            cbVideoFrameRateXiaLa_Btn.Location = new System.Drawing.Point(cbVideoFrameRate.Location.X + cbVideoFrameRate.Width - cbVideoFrameRateXiaLa_Btn.Width, cbVideoFrameRate.Location.Y);
            cbVideoBitRateXiaLa_Btn.Location = new System.Drawing.Point(cbVideoBitRate.Location.X + cbVideoBitRate.Width - cbVideoBitRateXiaLa_Btn.Width, cbVideoBitRate.Location.Y);

            cbAudioEncoderXiaLa_Btn.Location = new System.Drawing.Point(cbAudioEncoder.Location.X + cbAudioEncoder.Width - cbAudioEncoderXiaLa_Btn.Width, cbAudioEncoder.Location.Y);
            cbAudioSamleRateXiaLa_Btn.Location = new System.Drawing.Point(cbAudioSamleRate.Location.X + cbAudioSamleRate.Width - cbAudioSamleRateXiaLa_Btn.Width, cbAudioSamleRate.Location.Y);
            cbAudioChannelXiaLa_Btn.Location = new System.Drawing.Point(cbAudioChannel.Location.X + cbAudioChannel.Width - cbAudioChannelXiaLa_Btn.Width, cbAudioChannel.Location.Y);
            cbAudioBitRateXiaLa_Btn.Location = new System.Drawing.Point(cbAudioBitRate.Location.X + cbAudioBitRate.Width - cbAudioBitRateXiaLa_Btn.Width, cbAudioBitRate.Location.Y);

            // All eight dropdown buttons are then hidden; SetControlEnble still sets their Enabled
            // state along with their combo boxes.
            cbVideoEncoderXiaLa_Btn.Visible = false;
            cbVideoResolutionXiaLa_Btn.Visible = false;
            cbVideoFrameRateXiaLa_Btn.Visible = false;
            cbVideoBitRateXiaLa_Btn.Visible = false;

            cbAudioEncoderXiaLa_Btn.Visible = false;
            cbAudioChannelXiaLa_Btn.Visible = false;
            cbAudioSamleRateXiaLa_Btn.Visible = false;
            cbAudioBitRateXiaLa_Btn.Visible = false;
            #endregion
            // Menu drawing uses the custom renderer for the profile pop-up.
            contextMenuStrip_Profile.Renderer = new CSharpWin.ProfessionalToolStripRendererEx();
            // A left press anywhere on the selector panel, its picture or its label opens the
            // profile menu.
            ProfileMsg_Pic.MouseDown+=new MouseEventHandler(SelectProfile_Btn_MouseDown);
            ProfileMsg_Lable.MouseDown+=new MouseEventHandler(SelectProfile_Btn_MouseDown);
            SelectProfile_Panel.MouseDown+=new MouseEventHandler(SelectProfile_Btn_MouseDown);
          
        }

        //窗体加载事件
        private void Option_Load(object sender, System.EventArgs e)
        {
            //调用函数使窗体圆角处理
            Rectangle r = ClientRectangle;
            // Clips the borderless window to a rounded rectangle the size of the client area (581
            // x 461 from the designer) with 12 px corner ellipses; true asks for an immediate
            // redraw.
            APIWin32.SetWindowRgn(Handle, daltavik.Utility.APIWin32.CreateRoundRectRgn(r.Left, r.Top, r.Right, r.Bottom, 12, 12), true);
        }

        /// <summary>
        /// Parses every profile file in the profile folder through the native XmlHelper into an
        /// unmanaged buffer, copies the result into lProfile, then adds one root menu item per
        /// distinct group id, in ascending order. Items are appended to the menu; nothing here
        /// clears it first.
        /// </summary>
        public void addRadApplicationMenuItem()
        {
            try
            {

                UtilityHelper.tagProfile stuProfile = new UtilityHelper.tagProfile();
                UtilityHelper.GroupProfile m_Param = new UtilityHelper.GroupProfile();//声明Profile结构体
                UtilityHelper.tagConfigItem configItems = new UtilityHelper.tagConfigItem();
                //计算一个非托管内存块所占有的空间  
                int iSize = Marshal.SizeOf(m_Param);
                //分配内存，用于存放Xml文件读取并封装的结构体数据 
                IntPtr xmlBuffPtr = Marshal.AllocHGlobal(iSize);
                //将托管对象（TagParam）的结构封送到非托管内存块 
                Marshal.StructureToPtr(m_Param, xmlBuffPtr, false);
                //解析Profile目录下的Profile文件
                int iRet = XmlHelper.praseXMLFolder(System.Windows.Forms.Application.StartupPath + "\\profile\\", xmlBuffPtr);
                // Zero from the parser means success; any other code builds no menu and leaves
                // lProfile as it was, and the buffer is still freed below.
                if (iRet == 0)
                {
                    //将模块引擎返回的非托管内存，转回托管类的结构体中去
                    UtilityHelper.GroupProfile xmlParam = (UtilityHelper.GroupProfile)Marshal.PtrToStructure(xmlBuffPtr, typeof(UtilityHelper.GroupProfile));
                    // The group structure holds a pointer and a count; this turns them into a
                    // managed list of profiles.
                    lProfile = UtilityHelper.MarshalPtrToStructArray<UtilityHelper.tagProfile>(xmlParam.profile, xmlParam.profileNum);

                    List<UtilityHelper.tagProfile> newList = new List<UtilityHelper.tagProfile>();
                    List<int> grouped = new List<int>();
                    // Collects each distinct group id in first-seen order; the empty-list branch
                    // and the Contains branch add the same way.
                    for (int i = 0; i < lProfile.Count; i++)
                    {
                        stuProfile = lProfile[i];
                        if (grouped.Count == 0)
                        {
                            grouped.Add(stuProfile.groupId);
                        }
                        else
                        {
                            if (!grouped.Contains(stuProfile.groupId))
                            {
                                grouped.Add(stuProfile.groupId);
                            }
                        }
                    }
                    int length = grouped.Count;
                    // Sorting makes root menus appear in numeric group order regardless of file
                    // order.
                    grouped.Sort();
                    // j never advances: each pass takes the smallest remaining id, gathers its
                    // profiles in lProfile order, builds its menu and removes the id, so the list
                    // shrinks to zero. Example: ids [3,1,3,2] give sorted [1,2,3]; passes build
                    // group 1 (one leaf), group 2 (one) and group 3 (two).
                    for (int j = 0; j < length; )
                    {
                        for (int i = 0; i < lProfile.Count; i++)
                        {
                            stuProfile = lProfile[i];
                            if (grouped[j] == stuProfile.groupId)
                            {
                                newList.Add(stuProfile);
                            }
                        }
                        grouped.Remove(grouped[j]);
                        length = grouped.Count;
                        // The list is cleared right after the call, which is fine because the menu
                        // items keep copies of the strings and values they need.
                        CreateRadApplicationMenuItem(newList);
                        newList.Clear(); 
                    }
                }
                // Frees the buffer allocated above for both parser outcomes.
                Marshal.FreeHGlobal(xmlBuffPtr);
            }
            catch (Exception ex)
            {
                // On an exception the menu keeps whatever root items were added before the
                // failure.
                System.Windows.Forms.MessageBox.Show("错误:" + ex.ToString() + "");
            }
 
        }

        public void CreateRadApplicationMenuItem(List<UtilityHelper.tagProfile> listProfile)
        {
            // An empty group adds nothing to the menu.
            if (listProfile.Count == 0) return;
            #region 创建RadApplicationMenuItem
            //主菜单
            System.Windows.Forms.ToolStripMenuItem objRootRadButton = new System.Windows.Forms.ToolStripMenuItem();
            // The root item takes its caption and icon from the first profile in the group, on the
            // premise that every profile in the list shares one group.
            objRootRadButton.AccessibleDescription = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);
            objRootRadButton.AccessibleName = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);
            // The concatenation just yields the group id as text, e.g. "4"; a missing key throws,
            // which the caller's catch reports.
            Rectangle profileotpStatus = dicImageIcon["" + listProfile[0].groupId + ""];
            objRootRadButton.Image = ImageHelper.getImageFromImageFile(BigImage, profileotpStatus.X, profileotpStatus.Y, profileotpStatus.Width, profileotpStatus.Height);
            objRootRadButton.Name = "NewRadMenuItem_0";
            objRootRadButton.Text = Marshal.PtrToStringAnsi(listProfile[0].groupName[0]);
            objRootRadButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            // The group id in Tag lets SelectProfile_Btn_MouseDown find this root again by
            // comparing it with gID.
            objRootRadButton.Tag = listProfile[0].groupId;

            //子菜单
            for (int i = 0; i < listProfile.Count; i++)
            {
                // Each leaf carries the profile data in spare properties: AccessibleDescription
                // holds the format, AccessibleDefaultActionDescription the extension,
                // AccessibleName the display name, Tag the device and MergeIndex the group id.
                // RightNewRadMenuItem_Click reads them back.
                System.Windows.Forms.ToolStripMenuItem tmpRad = new System.Windows.Forms.ToolStripMenuItem();
                tmpRad.ImageScaling = ToolStripItemImageScaling.None;
                tmpRad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                tmpRad.AccessibleDescription =  listProfile[i].format.ToString();
                tmpRad.AccessibleDefaultActionDescription = listProfile[i].extName.ToString();
                
                tmpRad.AccessibleName = Marshal.PtrToStringAnsi(listProfile[i].displayName[0]);
                tmpRad.Tag = listProfile[i].device.ToString();
                tmpRad.Text = Marshal.PtrToStringAnsi(listProfile[i].displayName[0]);
                tmpRad.MergeIndex=listProfile[i].groupId;
                tmpRad.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;

                // Example: group 2, device 5, extension "mp4" gives key "2_5_mp4"; if that key is
                // absent the plain "2" icon is used, and if that is absent too the lookup throws.
                string key = listProfile[i].groupId.ToString() + "_" + listProfile[i].device.ToString() + "_" + listProfile[i].extName;
                Rectangle rect;
                if (dicImageIconList.ContainsKey(key))
                {
                    rect = dicImageIconList["" + key + ""];
                }
                else
                {
                    rect = dicImageIconList["" + listProfile[i].groupId.ToString() + ""];
                }
                tmpRad.Image = ImageHelper.getImageFromImageFile(BigImage, rect.X, rect.Y, rect.Width, rect.Height);

                // Leaf names are numbered from 1 within each group, so names repeat across groups.
                tmpRad.Name = "RightNewToolStripMenuItem_" + (i + 1) + "";
                tmpRad.ToolTipText = Marshal.PtrToStringAnsi(listProfile[i].desc[0]);
                // Every leaf shares one click handler, which tells them apart through the
                // properties set above.
                tmpRad.Click += new System.EventHandler(this.RightNewRadMenuItem_Click);
                objRootRadButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {tmpRad});
            }

            // Adds the finished group as one more root item of the profile pop-up.
            contextMenuStrip_Profile.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{objRootRadButton});
            #endregion
        }

        /// <summary>
        /// Handles a chosen profile: shows its name and icon in the selector, copies extension,
        /// format and device into ParamLists, remembers the group and refills the setting combos
        /// from the profile.
        /// </summary>
        private void RightNewRadMenuItem_Click(object sender, EventArgs e)
        {
            ProfileMsg_Lable.Text = ((ToolStripMenuItem)sender).AccessibleName;//用Lable表示
            ProfileMsg_Pic.Image = ((ToolStripMenuItem)sender).Image;
            // Reset before the settings are loaded, because ShowProfileConfirmInfo sets it to 1
            // when any video setting of the new profile has no entries.
            ParamLists.videodisable = 0;
            ParamLists.ExtName = ((ToolStripMenuItem)sender).AccessibleDefaultActionDescription;
            ParamLists.Format = ((ToolStripMenuItem)sender).AccessibleDescription;
            // The device was stored as text in Tag, so it is converted back to an int here.
            ParamLists.device = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);
            gID = Convert.ToInt32(((ToolStripMenuItem)sender).MergeIndex);
            // Looks the profile up by the display name just placed in ProfileMsg_Lable and binds
            // its settings to the combo boxes.
            ShowProfileConfirmInfo();
            ShowProfileConfirmInfo();

         
            // Runs last so the enabled states reflect the non-empty profile label and the newly
            // filled video encoder text.
            SetControlEnble();
        }
        /// <summary>
        /// Finds each profile whose display name equals the selector label and turns every one of
        /// its config items into a Key/Value table, then routes the table to the matching combo box
        /// by the item's name. If two profiles share a display name, both are applied in order and
        /// the later one wins.
        /// </summary>
        private void ShowProfileConfirmInfo()
        {
            string selectName = ProfileMsg_Lable.Text;
            for (int i = 0; i < lProfile.Count; i++)
            {
                UtilityHelper.tagProfile stuProfile = lProfile[i];
                //根据Key查找出编码信息
                if (System.Convert.ToString(Marshal.PtrToStringAnsi(stuProfile.displayName[0])).Equals(selectName))
                {
                    // Each config item is one setting, such as frame rate or audio codec, with its
                    // own list of choices.
                    List<UtilityHelper.tagConfigItem> listConfig = UtilityHelper.MarshalPtrToStructArray<UtilityHelper.tagConfigItem>(stuProfile.configItems, stuProfile.configItemsNum);
                    for (int j = 0; j < listConfig.Count; j++)
                    {
                         UtilityHelper.tagConfigItem configItems = listConfig[j];
                         List<UtilityHelper.ListItem> listItem = UtilityHelper.MarshalPtrToStructArray<UtilityHelper.ListItem>(configItems.listItems, configItems.listItemNum);
                        System.Collections.Generic.List<string> listName = new System.Collections.Generic.List<string>();
                        System.Collections.Generic.List<string> listValue = new System.Collections.Generic.List<string>();
                        // DataTable
                        DataTable OptionsValue = new DataTable();
                        DataColumn topKeyColumn = new DataColumn("Key", typeof(System.String));
                        DataColumn topNameColumn = new DataColumn("Value", typeof(System.String));
                        OptionsValue.Columns.Add(topKeyColumn);
                        OptionsValue.Columns.Add(topNameColumn);
                        
                        for (int i2 = 0; i2 < listItem.Count; i2++)
                        {
                            UtilityHelper.ListItem item = listItem[i2];
                            string strName = Convert.ToString(Marshal.PtrToStringAnsi(item.m_strName[0]));
                            string strValue=item.m_strValue.ToString();

                            // Choices with an empty name or value are dropped, so the Trim tests
                            // below only catch names or values made purely of whitespace: such a
                            // name becomes "0 kbps" and such a value "0".
                            if (!string.IsNullOrEmpty(strName) && !string.IsNullOrEmpty(strValue))
                            {
                                // This placeholder name shows the source file's own frame rate
                                // instead; e.g. a source at 24 fps is listed as "24 fps".
                                if (Convert.ToString(Marshal.PtrToStringAnsi(item.m_strName[0])).Equals("Keep original frame rate"))
                                {
                                    strName = ParamLists.swfInfo.FrameRate.ToString() + " fps";
                                }
                                if(string.IsNullOrEmpty(Convert.ToString(Marshal.PtrToStringAnsi(item.m_strName[0])).Trim()))
                                {
                                    strName = "0 kbps";
                                }
                                // Likewise, this placeholder value is replaced by the source frame
                                // rate as a number, e.g. "24".
                                if (item.m_strValue.ToString().Equals("原始帧率"))
                                {
                                    strValue = ParamLists.swfInfo.FrameRate.ToString();
                                }
                                if (string.IsNullOrEmpty(item.m_strValue.ToString().Trim()))
                                {
                                    strValue = "0";
                                }

                                DataRow topKeyRow = OptionsValue.NewRow();
                                topKeyRow.BeginEdit();
                                //Key
                                topKeyRow["Key"] = strName;
                                //Value
                                topKeyRow["Value"] = strValue;
                                topKeyRow.EndEdit();
                                OptionsValue.Rows.Add(topKeyRow);
                                // Accepting each row keeps the table free of pending changes; only
                                // the row contents are used afterwards.
                                topKeyRow.AcceptChanges();
                            }
                        }
                        OptionsValue.AcceptChanges();
                        // Video settings (s, r, vcodec, b) with no choices clear their combo and
                        // set videodisable to 1. Audio settings (ar, ac, acodec, ab) always go to
                        // bindControlList, which returns early on an empty table, so an audio
                        // combo keeps the previous profile's choices. readyOnly 0 means the combo
                        // is editable.
                        switch (configItems.name)
                        {

                            case "s":
                                if (OptionsValue.Rows.Count != 0)
                                {
                                    bindControlList(selectName, "s", OptionsValue, configItems.defaultListIndex, (configItems.readyOnly == 0) ? true : false);
                                }
                                else
                                {
                                    // Marks that this profile lacks at least one video setting;
                                    // RightNewRadMenuItem_Click reset it to 0 before this lookup.
                                    ParamLists.videodisable = 1;
                                    cbVideoResolution.Items.Clear();//清空
                                    cbVideoResolution.Text = string.Empty;
                                }
                                break;
                            case "r":
                                if (OptionsValue.Rows.Count != 0)
                                {
                                    bindControlList(selectName, "r", OptionsValue, configItems.defaultListIndex, (configItems.readyOnly == 0) ? true : false);
                                }
                                else
                                {
                                    ParamLists.videodisable = 1;
                                    cbVideoFrameRate.Items.Clear();//清空
                                    cbVideoFrameRate.Text = string.Empty;
                                }
                                break;
                            case "vcodec":
                                if (OptionsValue.Rows.Count != 0)
                                {
                                    bindControlList(selectName, "vcodec", OptionsValue, configItems.defaultListIndex, (configItems.readyOnly == 0) ? true : false);
                                }
                                else
                                {
                                    ParamLists.videodisable = 1;
                                    cbVideoEncoder.Items.Clear();//清空
                                    // Clearing the encoder text also disables the video combos and
                                    // the sound toggles once SetControlEnble runs, because they
                                    // depend on a non-empty encoder text.
                                    cbVideoEncoder.Text = string.Empty;
                                   
                                }
                                break;
                            case "b":
                                if (OptionsValue.Rows.Count != 0)
                                {
                                    bindControlList(selectName, "b", OptionsValue, configItems.defaultListIndex, (configItems.readyOnly == 0) ? true : false);
                                }
                                else
                                {
                                    ParamLists.videodisable = 1;
                                    cbVideoBitRate.Items.Clear();//清空
                                    cbVideoBitRate.Text = string.Empty;

                                }
                                break;
                            case "ar":
                                bindControlList(selectName, "ar", OptionsValue, configItems.defaultListIndex, (configItems.readyOnly == 0) ? true : false);
                                break;
                            case "ac":
                                bindControlList(selectName, "ac", OptionsValue, configItems.defaultListIndex, (configItems.readyOnly == 0) ? true : false);
                                break;
                            case "acodec":
                                bindControlList(selectName, "acodec", OptionsValue, configItems.defaultListIndex, (configItems.readyOnly == 0) ? true : false);
                                break;
                            case "ab":
                                bindControlList(selectName, "ab", OptionsValue, configItems.defaultListIndex, (configItems.readyOnly == 0) ? true : false);
                                break;
                            // Config items with any other name are ignored.
                            default:
                                break;
                        }
                    }
                }
            }
        }
        //绑定各组件值
        private void bindControlList(string profileName,string Type, DataTable ItemList,int defaultIndex, bool isEnble)
        {
         
            // Fills the combo named by Type with one ListItem per row and selects defaultIndex,
            // which must be -1 or a valid row index or the assignment throws. Setting
            // SelectedIndex raises SelectedIndexChanged, so the default choice is also written to
            // ParamLists. The Enabled value set here is replaced by SetControlEnble at the end of
            // RightNewRadMenuItem_Click.
            if (ItemList.Rows.Count == 0) return;
            if (Type.Equals("r"))
            {
                cbVideoFrameRate.Items.Clear();//清空cbo
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        // DataTable column lookup ignores case here, so "key" finds the "Key"
                        // column.
                        ListItem item = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoFrameRate.Items.Add(item);
                        cbVideoFrameRate.DisplayMember = "key";//设置显示的值
                        cbVideoFrameRate.ValueMember = "value";//设置传值
                    }


                }
                // Binding clears the list first, so the index always changes and the handler that
                // stores the frame rate runs.
                cbVideoFrameRate.SelectedIndex = defaultIndex;
                cbVideoFrameRate.Enabled = isEnble;
                
            }
            if (Type.Equals("s"))
            {
                cbVideoResolution.Items.Clear();//清空
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem item = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoResolution.Items.Add(item);
                        cbVideoResolution.DisplayMember = "key";
                        cbVideoResolution.ValueMember = "value";
                    }
                }
                // Resolution follows the same steps: clear, add each row, select the profile
                // default.
                cbVideoResolution.SelectedIndex = defaultIndex;
                cbVideoResolution.Enabled = isEnble;
            }
            if (Type.Equals("vcodec"))
            {
                cbVideoEncoder.Items.Clear();//清空
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem item = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoEncoder.Items.Add(item);
                        cbVideoEncoder.DisplayMember = "key";
                        cbVideoEncoder.ValueMember = "value";
                    }
                }
                // The encoder combo's text, set by this selection, is what SetControlEnble tests
                // to enable the rest of the video settings.
                cbVideoEncoder.SelectedIndex = defaultIndex;
                cbVideoEncoder.Enabled = isEnble;
            }
            if (Type.Equals("b"))
            {
                cbVideoBitRate.Items.Clear();//清空
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem item = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbVideoBitRate.Items.Add(item);
                        cbVideoBitRate.DisplayMember = "key";
                        cbVideoBitRate.ValueMember = "value";
                    }
                }
                cbVideoBitRate.SelectedIndex = defaultIndex;
                cbVideoBitRate.Enabled = isEnble;
            }
            if (Type.Equals("ar"))
            {
                cbAudioSamleRate.Items.Clear();//清空
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem item = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbAudioSamleRate.Items.Add(item);
                        cbAudioSamleRate.DisplayMember = "key";
                        cbAudioSamleRate.ValueMember = "value";
                    }
                }
                // Audio sample rate: the selection stores the chosen value through
                // cbAudioSamleRate_SelectedIndexChanged.
                cbAudioSamleRate.SelectedIndex = defaultIndex;
                cbAudioSamleRate.Enabled = isEnble;
            }
            if (Type.Equals("ac"))
            {
                cbAudioChannel.Items.Clear();//清空
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem item = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbAudioChannel.Items.Add(item);
                        cbAudioChannel.DisplayMember = "key";
                        cbAudioChannel.ValueMember = "value";
                    }
                }
                cbAudioChannel.SelectedIndex = defaultIndex;
                cbAudioChannel.Enabled = isEnble;
            }
            if (Type.Equals("acodec"))
            {
                // For the audio encoder, the clear happens inside the row check; since the method
                // already returned on an empty table, the result matches the other branches.
                if (ItemList.Rows.Count != 0)
                {
                    cbAudioEncoder.Items.Clear();//清空
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem item = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbAudioEncoder.Items.Add(item);
                        cbAudioEncoder.DisplayMember = "key";
                        cbAudioEncoder.ValueMember = "value";
                    }
                }
                cbAudioEncoder.SelectedIndex = defaultIndex;
                cbAudioEncoder.Enabled = isEnble;
            }
            if (Type.Equals("ab"))
            {
                cbAudioBitRate.Items.Clear();//清空
                if (ItemList.Rows.Count != 0)
                {
                    for (int i = 0; i < ItemList.Rows.Count; i++)
                    {
                        ListItem item = new ListItem(ItemList.Rows[i]["key"].ToString(), ItemList.Rows[i]["Value"].ToString());
                        cbAudioBitRate.Items.Add(item);
                        cbAudioBitRate.DisplayMember = "key";
                        cbAudioBitRate.ValueMember = "value";
                    }
                }
                // Audio bit rate: the selected default is copied to ParamLists by
                // cbAudioBitRate_SelectedIndexChanged.
                cbAudioBitRate.SelectedIndex = defaultIndex;
                cbAudioBitRate.Enabled = isEnble;
            }
        }
        //窗体的最小化按钮
        private void Min_Btn_Click(object sender, EventArgs e)
        {
            // Minimizing leads the host to send the custom message that WndProc handles, which
            // makes the form transparent; restoring starts timerOpacity.
            WindowState = FormWindowState.Minimized;//设置窗体状态为"最小化"状态
        }
        //窗体的关闭按钮
        private void Exit_Btn_Click(object sender, EventArgs e)
        {
            // The program quits only when the confirmation box returns true; otherwise nothing
            // changes.
            if (MsgBox.Show("Information", "Quit program? [Yes] [No]", 2))
            {
                Application.Exit();
            }
        }
        //窗体First时发生
        private void FrequencyVideo_Shown(object sender, EventArgs e)
        {
            // Moves the two hidden labels onto MainImg, then builds the profile menu the first
            // time the form is shown.
            setLabeT(MainImg);  //添加背景窗体，并设置Label的父级

            if (!isCreate)
            {
                this.addRadApplicationMenuItem();
                isCreate = true;
            }
        }
        //添加背景窗体，并设置Label的父级
        private void setLabeT(System.Windows.Forms.PictureBox MainImg)
        {
            // Both labels are hidden by the designer; reparenting keeps them in MainImg's
            // coordinate space with the other controls.
            Profile_Lab.Parent = MainImg;
            OutPath_Lab.Parent = MainImg;
        }

       

        //鼠标按下
        private void MainImg_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left press starts a drag; e.X and e.Y are relative to whichever control
            // raised the event.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (e.Y > -1)
                {
                    IsMoveMouseDown = true;
                    MovePos.X = e.X;
                    MovePos.Y = e.Y;
                }
            }

        }
        //光标位置
        private void MainImg_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (IsMoveMouseDown)
            {
                // Moves the form by the cursor's offset from the press point. Example: press at
                // (100,10), move to (130,15), and the form shifts by +30 and +5. Because the
                // control moves with the cursor, the next event measures only the new movement.
                this.Left = this.Left + e.X - MovePos.X;
                this.Top = this.Top + e.Y - MovePos.Y;
            }
        }
        //按钮弹起
        private void MainImg_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Any release ends the drag, including one from a button that never started it.
            IsMoveMouseDown = false;
        }
        //小窗体的Back按钮
        private void Back_Btn_Click(object sender, EventArgs e)
        {
            // Returns to the converter form: this form becomes transparent, objFrequency's scroll
            // timer restarts, its option form is hidden, and objFrequency is shown with Play
            // visible and enabled, Pause hidden and the flash message visible.
            this.Opacity = 0;
            objFrequency.Scoll_timer.Start();
            objFrequency.objOption.Hide();
            objFrequency.Visible = true;
            objFrequency.Play_Btn.Visible = true;
            objFrequency.Pause_Btn.Visible = false;
            objFrequency.Play_Btn.Enabled = true;
            objFrequency.objFlashMsg.Visible = true;
        }
        //小窗体的Next按钮
        private void Next_Btn_Click(object sender, EventArgs e)
        {
            // Proceeding needs a chosen profile; an empty selector label shows a notice and keeps
            // the user here.
            if (string.IsNullOrEmpty(ProfileMsg_Lable.Text))
            {
                MsgBox.Show("Information", "Select a device format please.", 1);
                return;
            }
         
            // Hides this form and shows the Converter modally with references back to this form
            // and objFrequency; after it closes it is disposed and this form is made transparent
            // again.
            this.Hide();
            Converter objConfter = new Converter();
            objConfter.objOption = this;
            objConfter.objFrequency = objFrequency;
            objConfter.ShowDialog();
            objConfter.Dispose();
            this.Opacity = 0;
        }

        /// <summary>
        /// On a right click, the handler collects the control's type and identifier and sends them,
        /// with this form's caption and window handle, to the window captioned "SetSkinMainFrm" as
        /// a copy-data message tagged 1900. FindWindow matches by caption, so if no such window is
        /// open the message has no target.
        /// </summary>
        private void c_MouseDown(object sender, MouseEventArgs e)
        {
            //右键操作
            if (e.Button == MouseButtons.Right)
            {
                string cType = sender.GetType().Name;
                string IstId = string.Empty;

                // getControlInfo fills IstId from the sender based on its type name.
                Fun.getControlInfo(cType, sender, out IstId);

                WindowsSendMessage.TAGWINDOWSMESSAGE TMsg = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                TMsg.ControlName = IstId;
                TMsg.ControlType = cType;
                TMsg.FormName = this.Text;
                TMsg.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(TMsg));

            }//右键操作
        }
        //窗体的右键事件
        private void From_MouseDown(object sender, MouseEventArgs e)
        {
            //右键操作
            if (e.Button == MouseButtons.Right)
            {
                // Same message as c_MouseDown but with no control name or type, so the receiver
                // sees a click on the form itself.
                WindowsSendMessage.TAGWINDOWSMESSAGE TMsg = new WindowsSendMessage.TAGWINDOWSMESSAGE();
                TMsg.ControlName = null;
                TMsg.ControlType = null;
                TMsg.FormName = this.Text;
                TMsg.FormHandle = WindowsSendMessage.FindWindow(null, this.Text);
                WindowsSendMessage.SendCopyData(WindowsSendMessage.FindWindow(null, "SetSkinMainFrm"), 1900, UtilityHelper.StructToBytes(TMsg));

            }//右键操作

        }
        //窗体换肤
        protected override void WndProc(ref Message m)      //重写
        {
            // The load-skin message reapplies the skin and language, and this first branch does not
            // pass it to base.WndProc.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_LOAD_SKIN)
            {
                Fun.SetRangFrm(this);
                ElementObject obj = new ElementObject();
                obj.CurrLangStr = "en_us";
                obj.ActiveFrm = this;

                daltavik.Utility.Fun.ChangLang(this, "");
            }
            else
                base.WndProc(ref m);


            // WM_SIZE: WParam 0 (restored) starts timerOpacity to show the form; 1
            // (minimized) makes the form fully transparent.
            if (m.Msg == (int)WindowsSendMessage.Messages.WM_USER_CONSTANT_MAXIMIZESHOW)
            {
                switch (m.WParam.ToInt32())
                {
                    case 0:
                        timerOpacity.Start();
                        break;
                    case 1:
                        this.Opacity = 0;
                        break;
                    default:
                        break;
                }
            }

        }
        //选择默认
        private void DefaultRedio_Btn_Click(object sender, EventArgs e)
        {
            // Clicking Default flips both radio buttons together. From "Normal" or null, both go
            // to "Change", bCustomize becomes true and bDefault false; otherwise both return to
            // "Normal" and the flags reverse. The two buttons therefore always share a state, and
            // "Change" means custom mode.
            if (DefaultRedio_Btn.ButtonState == "Normal" || DefaultRedio_Btn.ButtonState == null)
            {
                DefaultRedio_Btn.ButtonState = "Change";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                // SetConSkinProChange is given the button after its ButtonState has been set, with
                // IsChange set on the helper.
                objEle.SetConSkinProChange(DefaultRedio_Btn);
                bDefault = false;
                CustomRedio_Btn.ButtonState = "Change";
                ElementObject objEle1 = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(CustomRedio_Btn);
                bCustomize = true;
            }
            else
            {
                DefaultRedio_Btn.ButtonState = "Normal";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(DefaultRedio_Btn);
                bDefault = true;
                CustomRedio_Btn.ButtonState = "Normal";
                ElementObject objEle1 = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(CustomRedio_Btn);
                bCustomize = false;//设置为默认设置时 自定义不可用
            }
                // Refreshes enabled states from the new bCustomize.
                SetControlEnble(); 
        }

        //选择自定义
        private void CustomRedio_Btn_Click(object sender, EventArgs e)
        {
            // Performs exactly the same flip as DefaultRedio_Btn_Click, so clicking either button,
            // or either of their labels, toggles between default and custom mode.
            if (CustomRedio_Btn.ButtonState == "Normal" || CustomRedio_Btn.ButtonState == null)
            {
                CustomRedio_Btn.ButtonState = "Change";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(CustomRedio_Btn);
                bCustomize = true;
                DefaultRedio_Btn.ButtonState = "Change";
                ElementObject objEle1 = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(DefaultRedio_Btn);
                bDefault = false;
            }
            else
            {
                CustomRedio_Btn.ButtonState = "Normal";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(CustomRedio_Btn);
                bCustomize = false;
                DefaultRedio_Btn.ButtonState = "Normal";
                ElementObject objEle1 = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(DefaultRedio_Btn);
                bDefault = true;
            }
                // Custom mode enables the video combos only if a video encoder is already shown.
                SetControlEnble();
        }

        //选择无声
        private void NoSound_Btn_Click(object sender, EventArgs e)
        {
            // Flips the sound pair: from "Normal" or null, both buttons go to "Change", bNoSound
            // true, bCurrent false and ParamLists.audio_source 0; otherwise both go back to
            // "Normal" with audio_source 1. Its label's Click runs the same handler.
            if (NoSound_Btn.ButtonState == "Normal" || NoSound_Btn.ButtonState == null)
            {
                NoSound_Btn.ButtonState = "Change";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(NoSound_Btn);
                bNoSound = true;
                ParamLists.audio_source = 0;//转换

                RecordCurrent_Btn.ButtonState = "Change";
                ElementObject objEle1 = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(RecordCurrent_Btn);
                bCurrent = false;
            }
            else
            {
                NoSound_Btn.ButtonState = "Normal";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(NoSound_Btn);
                bNoSound = false;
                ParamLists.audio_source = 1;//转换

                RecordCurrent_Btn.ButtonState = "Normal";
                ElementObject objEle1 = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(RecordCurrent_Btn);
                bCurrent = true;
            }

            // Moves focus to Next so the clicked button does not keep it.
            Next_Btn.Select();
            // With bCurrent now false, the audio combos and their buttons are disabled.
            SetControlEnble();
        }

        //选择录制
        private void RecordCurrent_Btn_Click(object sender, EventArgs e)
        {
            // Flips the same pair as NoSound_Btn_Click, keeping bCurrent and bNoSound opposite and
            // audio_source in step.
            if (RecordCurrent_Btn.ButtonState == "Normal" || RecordCurrent_Btn.ButtonState == null)
            {
                RecordCurrent_Btn.ButtonState = "Change";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(RecordCurrent_Btn);
                bCurrent = false;
                ParamLists.audio_source = 0;//转换
                NoSound_Btn.ButtonState = "Change";
                ElementObject objEle1 = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(NoSound_Btn);
                bNoSound = true;
            }
            else
            {
                RecordCurrent_Btn.ButtonState = "Normal";
                ElementObject objEle = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(RecordCurrent_Btn);
                bCurrent = true;
                ParamLists.audio_source = 1;//转换
                NoSound_Btn.ButtonState = "Normal";
                ElementObject objEle1 = new ElementObject();
                objEle.IsChange = true;
                objEle.ActiveFrm = this;
                objEle.SetConSkinProChange(NoSound_Btn);
                bNoSound = false;
            }
            Next_Btn.Select();
            SetControlEnble();
        }

        /// <summary>
        /// Recomputes every enabled state from the current data. Default, Customize and Next need a
        /// chosen profile. The sound toggles and video combos need custom mode and a non-empty
        /// video encoder text. The audio combos need custom mode and bCurrent true. Example: custom
        /// mode with a profile that has no video codec list leaves the video combos disabled, but
        /// the audio combos stay enabled unless No Sound is on.
        /// </summary>
        public void SetControlEnble()//设置可用性
        {
            DefaultRedio_Btn.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            DefaultRedio_Lable.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            CustomRedio_Btn.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            CustomRedio_Lable.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);
            Next_Btn.Enabled = !string.IsNullOrEmpty(ProfileMsg_Lable.Text);

            NoSound_Btn.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            NoSound_Lable.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            RecordCurrent_Btn.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            RecordCurrent_Lable.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));

            //Video
            cbVideoBitRate.Enabled =(bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoEncoder.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoFrameRate.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoResolution.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoBitRateXiaLa_Btn.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoEncoderXiaLa_Btn.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoFrameRateXiaLa_Btn.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));
            cbVideoResolutionXiaLa_Btn.Enabled = (bCustomize && !string.IsNullOrEmpty(cbVideoEncoder.Text));

            //Audio
            cbAudioBitRate.Enabled = bCurrent && bCustomize;
            cbAudioChannel.Enabled = bCurrent && bCustomize;
            cbAudioEncoder.Enabled = bCurrent && bCustomize;
            cbAudioSamleRate.Enabled = bCurrent && bCustomize;
            cbAudioBitRateXiaLa_Btn.Enabled = bCurrent && bCustomize;
            cbAudioChannelXiaLa_Btn.Enabled = bCurrent && bCustomize;
            cbAudioEncoderXiaLa_Btn.Enabled = bCurrent && bCustomize;
            cbAudioSamleRateXiaLa_Btn.Enabled = bCurrent && bCustomize;
        }

        /// <summary>
        /// Each dropdown button handler opens its combo box's list and gives that combo the focus.
        /// </summary>
        private void cbVideoEncoderXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoEncoder.DroppedDown = true;
            cbVideoEncoder.Focus();
        }

        private void cbVideoResolutionXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoResolution.DroppedDown = true;
            cbVideoResolution.Focus();
        }

        private void cbVideoFrameRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoFrameRate.DroppedDown = true;
            cbVideoFrameRate.Focus();
        }

        private void cbVideoBitRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbVideoBitRate.DroppedDown = true;
            cbVideoBitRate.Focus();
        }

        private void cbAudioEncoderXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioEncoder.DroppedDown = true;
            cbAudioEncoder.Focus();
        }

        private void cbAudioSamleRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioSamleRate.DroppedDown = true;
            cbAudioSamleRate.Focus();
        }

        private void cbAudioChannelXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioChannel.DroppedDown = true;
            cbAudioChannel.Focus();
        }

        private void cbAudioBitRateXiaLa_Btn_Click(object sender, EventArgs e)
        {
            cbAudioBitRate.DroppedDown = true;
            cbAudioBitRate.Focus();
        }

        /// <summary>
        /// Each SelectedIndexChanged handler copies the selected ListItem's Value into its
        /// ParamLists field; it runs both when bindControlList selects the default and when the
        /// user picks. The cast expects SelectedItem to be a ListItem.
        /// </summary>
        private void cbVideoEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem conItems = (ListItem)cbVideoEncoder.SelectedItem;
            ParamLists.VideoEncoder = conItems.Value.ToString();
       
        }

        /// <summary>
        /// The chosen resolution value goes to ParamLists.VideoResolution.
        /// </summary>
        private void cbVideoResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem conItems = (ListItem)cbVideoResolution.SelectedItem;
            ParamLists.VideoResolution = conItems.Value.ToString();
           
        }

        /// <summary>
        /// Holds the numeric frame rate, including the source rate put in place of the placeholder
        /// by ShowProfileConfirmInfo.
        /// </summary>
        private void cbVideoFrameRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem conItems = (ListItem)cbVideoFrameRate.SelectedItem;
            ParamLists.VideoFrameRate = conItems.Value.ToString();
         
        }

        /// <summary>
        /// The video bit rate value, which can be "0" when the profile held a whitespace-only
        /// value.
        /// </summary>
        private void cbVideoBitRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem conItems = (ListItem)cbVideoBitRate.SelectedItem;
            ParamLists.VideoBitRate = conItems.Value.ToString();
         
        }

        /// <summary>
        /// Audio encoder choice; this combo keeps its old items when the new profile has none.
        /// </summary>
        private void cbAudioEncoder_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem conItems = (ListItem)cbAudioEncoder.SelectedItem;
            ParamLists.AudioEncoder = conItems.Value.ToString();
           
        }

        /// <summary>
        /// Audio sample rate choice, copied straight from the item's Value.
        /// </summary>
        private void cbAudioSamleRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem conItems = (ListItem)cbAudioSamleRate.SelectedItem;
            ParamLists.AudioSampleRate = conItems.Value.ToString();
          
        }

        /// <summary>
        /// Audio channel choice, copied straight from the item's Value.
        /// </summary>
        private void cbAudioChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem conItems = (ListItem)cbAudioChannel.SelectedItem;
            ParamLists.AudioChannel = conItems.Value.ToString();
          
        }

        /// <summary>
        /// Audio bit rate choice; as with the other audio fields, it is not cleared when a profile
        /// has no entries.
        /// </summary>
        private void cbAudioBitRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem conItems = (ListItem)cbAudioBitRate.SelectedItem;
            ParamLists.AudioBitRate = conItems.Value.ToString();
        
        }

        /// <summary>
        /// Lets the user choose an output folder; on OK the path gets a trailing backslash, e.g.
        /// D:\Videos becomes D:\Videos\, in both the text box and ParamLists.ConvertPath. Cancel
        /// leaves both unchanged.
        /// </summary>
        private void Open_Btn_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog objFolder = new System.Windows.Forms.FolderBrowserDialog();
            if (objFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtOutPutFile.Text = objFolder.SelectedPath + "\\";
                ParamLists.ConvertPath = objFolder.SelectedPath + "\\";
            }
            // The dialog is disposed whether or not a folder was chosen.
            objFolder.Dispose();

        }

        private void SelectProfile_Btn_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// On a left press, opens the profile pop-up at the screen point of the panel's location,
        /// moved down by the panel height. With a chosen profile it opens the root whose Tag equals
        /// gID and highlights the leaf whose AccessibleName matches the label. Otherwise it opens
        /// the first root and highlights its first leaf, which needs at least one root with one
        /// leaf.
        /// </summary>
        private void SelectProfile_Btn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                contextMenuStrip_Profile.Show(this.PointToScreen(SelectProfile_Panel.Location).X, this.PointToScreen(SelectProfile_Panel.Location).Y + SelectProfile_Panel.Height);
                if (!string.IsNullOrEmpty(ProfileMsg_Lable.Text))
                {
                    for (int i = 0; i < contextMenuStrip_Profile.Items.Count; i++)//最外层
                    {
                        System.Windows.Forms.ToolStripMenuItem ritem = (System.Windows.Forms.ToolStripMenuItem)contextMenuStrip_Profile.Items[i];
                        // Tag holds the group id stored by CreateRadApplicationMenuItem, so this
                        // compares group ids.
                        if (Convert.ToInt32(ritem.Tag) == gID)
                        {

                            ritem.Select();
                            ritem.ShowDropDown();
                            for (int j = 0; j < ritem.DropDownItems.Count; j++)//第二层
                            {
                                System.Windows.Forms.ToolStripMenuItem ritem1 = (System.Windows.Forms.ToolStripMenuItem)ritem.DropDownItems[j];
                                if (ritem1.AccessibleName == ProfileMsg_Lable.Text) ritem1.Select();
                            }
                        }
                    }
                }
                else
                {
                    // Index 0 throws if the menu is still empty, for example when profile parsing
                    // failed.
                    System.Windows.Forms.ToolStripMenuItem ritem = (System.Windows.Forms.ToolStripMenuItem)contextMenuStrip_Profile.Items[0];
                    ritem.Select();
                    ritem.ShowDropDown();
                    System.Windows.Forms.ToolStripMenuItem ritem1 = (System.Windows.Forms.ToolStripMenuItem)ritem.DropDownItems[0];
                    ritem1.Select();
                }
            }
        }

        /// <summary>
        /// Gives ObjSelectProfile this form's profile label, picture and combo boxes, then parses
        /// the profiles again and appends a full set of menu groups.
        /// </summary>
        private void CreateProfile()
        {
            ObjSelectProfile.ProfileMsg_Pic = this.ProfileMsg_Pic;//传值 将Options类的选中信息传递给SelectProfile类
            ObjSelectProfile.ProfileMsg_Lable = this.ProfileMsg_Lable;
            ObjSelectProfile.cbAudioBitRate = cbAudioBitRate;
            ObjSelectProfile.cbAudioChannel = cbAudioChannel;
            ObjSelectProfile.cbAudioEncoder = cbAudioEncoder;
            ObjSelectProfile.cbAudioSamleRate =cbAudioSamleRate;
            ObjSelectProfile.cbVideoBitRate = cbVideoBitRate;
            ObjSelectProfile.cbVideoEncoder = cbVideoEncoder;
            ObjSelectProfile.cbVideoFrameRate = cbVideoFrameRate;
            ObjSelectProfile.cbVideoResolution =cbVideoResolution;
            addRadApplicationMenuItem();
        }

        /// <summary>
        /// One-shot: the first tick makes the form fully opaque and stops the timer; WndProc starts
        /// it again on the next restore message.
        /// </summary>
        private void timerOpacity_Tick(object sender, EventArgs e)
        {
            this.Opacity = 1;
            timerOpacity.Stop();
        }

        /// <summary>
        /// A click on the background image closes the profile selector form and clears isSelect.
        /// </summary>
        private void MainImg_MouseClick(object sender, MouseEventArgs e)
        {
            ObjSelectProfile.Hide();
            isSelect = false;
        }

        
    }
}
