namespace Reader
{
    partial class Speaker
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Speaker));
            this.cboVoices = new System.Windows.Forms.ComboBox();
            this.btnExportToWav = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblState = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAbout = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslLink = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbPre = new System.Windows.Forms.ToolStripButton();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.tscboStart = new System.Windows.Forms.ToolStripComboBox();
            this.tsbSelectBook = new System.Windows.Forms.ToolStripButton();
            this.tsbSound = new System.Windows.Forms.ToolStripSplitButton();
            this.menuSelectedAlound = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbRun = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPause = new System.Windows.Forms.ToolStripButton();
            this.tsBtnStop = new System.Windows.Forms.ToolStripButton();
            this.tsBtnExport = new System.Windows.Forms.ToolStripButton();
            this.tsbSetting = new System.Windows.Forms.ToolStripButton();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.tsbHideToolBar = new System.Windows.Forms.ToolStripButton();
            this.tsBtnMp3 = new System.Windows.Forms.ToolStripButton();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.语音库ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVoiceTry = new System.Windows.Forms.ToolStripMenuItem();
            this.menuVoiceDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReFresh = new System.Windows.Forms.ToolStripMenuItem();
            this.英文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.日语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.韩语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.控制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRead = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuRun = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPause = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPre = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNext = new System.Windows.Forms.ToolStripMenuItem();
            this.购买ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReg = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReg1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReg2 = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.menuFeedBack = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSponsor = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSpeak = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.hScrollBarVolumn = new System.Windows.Forms.HScrollBar();
            this.trackBarVolumn = new System.Windows.Forms.TrackBar();
            this.trackBarSpeed = new System.Windows.Forms.TrackBar();
            this.trackBarPitch = new System.Windows.Forms.TrackBar();
            this.statusStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPitch)).BeginInit();
            this.SuspendLayout();
            // 
            // cboVoices
            // 
            this.cboVoices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboVoices.FormattingEnabled = true;
            this.cboVoices.Location = new System.Drawing.Point(61, 407);
            this.cboVoices.Name = "cboVoices";
            this.cboVoices.Size = new System.Drawing.Size(210, 20);
            this.cboVoices.TabIndex = 4;
            // 
            // btnExportToWav
            // 
            this.btnExportToWav.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportToWav.Location = new System.Drawing.Point(693, 412);
            this.btnExportToWav.Name = "btnExportToWav";
            this.btnExportToWav.Size = new System.Drawing.Size(127, 23);
            this.btnExportToWav.TabIndex = 6;
            this.btnExportToWav.Text = "btnExportToWavFile";
            this.btnExportToWav.UseVisualStyleBackColor = true;
            this.btnExportToWav.Visible = false;
            this.btnExportToWav.Click += new System.EventHandler(this.btnExportToWav_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblState,
            this.lblAbout,
            this.toolStripStatusLabel2,
            this.tsslLink});
            this.statusStrip1.Location = new System.Drawing.Point(0, 438);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(747, 22);
            this.statusStrip1.TabIndex = 9;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblState
            // 
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(29, 17);
            this.lblState.Text = "就绪";
            // 
            // lblAbout
            // 
            this.lblAbout.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new System.Drawing.Size(494, 17);
            this.lblAbout.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(137, 17);
            this.toolStripStatusLabel2.Text = "作者：author@speech-tool.example";
            // 
            // tsslLink
            // 
            this.tsslLink.IsLink = true;
            this.tsslLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.tsslLink.Name = "tsslLink";
            this.tsslLink.Size = new System.Drawing.Size(41, 17);
            this.tsslLink.Text = " 购买 ";
            this.tsslLink.Click += new System.EventHandler(this.tsslLink_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen,
            this.tsbPre,
            this.tsbNext,
            this.tscboStart,
            this.tsbSelectBook,
            this.tsbSound,
            this.tsbRun,
            this.tsBtnPause,
            this.tsBtnStop,
            this.tsBtnExport,
            this.tsbSetting,
            this.tsbHelp,
            this.tsbHideToolBar,
            this.tsBtnMp3,
            this.tsbClose});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(747, 43);
            this.toolStrip1.TabIndex = 12;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnOpen
            // 
            this.btnOpen.Image = ((System.Drawing.Image)(resources.GetObject("btnOpen.Image")));
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(33, 40);
            this.btnOpen.Text = "打开";
            this.btnOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // tsbPre
            // 
            this.tsbPre.Image = ((System.Drawing.Image)(resources.GetObject("tsbPre.Image")));
            this.tsbPre.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbPre.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPre.Name = "tsbPre";
            this.tsbPre.Size = new System.Drawing.Size(45, 40);
            this.tsbPre.Text = "上一句";
            this.tsbPre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbPre.ToolTipText = "移至上一句";
            this.tsbPre.Click += new System.EventHandler(this.tsbPre_Click);
            // 
            // tsbNext
            // 
            this.tsbNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbNext.Image")));
            this.tsbNext.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Size = new System.Drawing.Size(45, 40);
            this.tsbNext.Text = "下一句";
            this.tsbNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbNext.ToolTipText = "移至下一句";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // tscboStart
            // 
            this.tscboStart.AutoSize = false;
            this.tscboStart.AutoToolTip = true;
            this.tscboStart.DropDownWidth = 50;
            this.tscboStart.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "自定义"});
            this.tscboStart.Name = "tscboStart";
            this.tscboStart.Size = new System.Drawing.Size(75, 20);
            this.tscboStart.ToolTipText = "设置起始位置";
            this.tscboStart.Visible = false;
            // 
            // tsbSelectBook
            // 
            this.tsbSelectBook.Image = ((System.Drawing.Image)(resources.GetObject("tsbSelectBook.Image")));
            this.tsbSelectBook.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbSelectBook.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectBook.Name = "tsbSelectBook";
            this.tsbSelectBook.Size = new System.Drawing.Size(57, 40);
            this.tsbSelectBook.Text = "选择词库";
            this.tsbSelectBook.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSelectBook.Visible = false;
            this.tsbSelectBook.Click += new System.EventHandler(this.tsbSelectBook_Click);
            // 
            // tsbSound
            // 
            this.tsbSound.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSelectedAlound});
            this.tsbSound.Image = global::Reader.Properties.Resources.AudioHS;
            this.tsbSound.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSound.Name = "tsbSound";
            this.tsbSound.Size = new System.Drawing.Size(45, 40);
            this.tsbSound.Text = "朗读";
            this.tsbSound.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSound.ButtonClick += new System.EventHandler(this.tsbSound_Click);
            // 
            // menuSelectedAlound
            // 
            this.menuSelectedAlound.Name = "menuSelectedAlound";
            this.menuSelectedAlound.Size = new System.Drawing.Size(142, 22);
            this.menuSelectedAlound.Text = "朗读选中内容";
            this.menuSelectedAlound.Click += new System.EventHandler(this.menuSelectedAlound_Click);
            // 
            // tsbRun
            // 
            this.tsbRun.Image = ((System.Drawing.Image)(resources.GetObject("tsbRun.Image")));
            this.tsbRun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRun.Name = "tsbRun";
            this.tsbRun.Size = new System.Drawing.Size(33, 40);
            this.tsbRun.Text = "开始";
            this.tsbRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbRun.ToolTipText = "开始/继续朗读";
            this.tsbRun.Click += new System.EventHandler(this.tsbAuto_Click);
            // 
            // tsBtnPause
            // 
            this.tsBtnPause.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPause.Image")));
            this.tsBtnPause.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsBtnPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPause.Name = "tsBtnPause";
            this.tsBtnPause.Size = new System.Drawing.Size(33, 40);
            this.tsBtnPause.Text = "暂停";
            this.tsBtnPause.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnPause.ToolTipText = "暂停朗读";
            this.tsBtnPause.Click += new System.EventHandler(this.tsBtnPause_Click);
            // 
            // tsBtnStop
            // 
            this.tsBtnStop.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnStop.Image")));
            this.tsBtnStop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsBtnStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnStop.Name = "tsBtnStop";
            this.tsBtnStop.Size = new System.Drawing.Size(33, 40);
            this.tsBtnStop.Text = "停止";
            this.tsBtnStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnStop.ToolTipText = "停止朗读";
            this.tsBtnStop.Click += new System.EventHandler(this.tsBtnStop_Click);
            // 
            // tsBtnExport
            // 
            this.tsBtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExport.Image")));
            this.tsBtnExport.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsBtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExport.Name = "tsBtnExport";
            this.tsBtnExport.Size = new System.Drawing.Size(51, 40);
            this.tsBtnExport.Text = "生成MP3";
            this.tsBtnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnExport.Click += new System.EventHandler(this.tsBtnExport_Click);
            // 
            // tsbSetting
            // 
            this.tsbSetting.Enabled = false;
            this.tsbSetting.Image = ((System.Drawing.Image)(resources.GetObject("tsbSetting.Image")));
            this.tsbSetting.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetting.Name = "tsbSetting";
            this.tsbSetting.Size = new System.Drawing.Size(33, 40);
            this.tsbSetting.Text = "配置";
            this.tsbSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSetting.Click += new System.EventHandler(this.tsbSetting_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsbHelp.Image")));
            this.tsbHelp.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(33, 40);
            this.tsbHelp.Text = "帮助";
            this.tsbHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsbHideToolBar
            // 
            this.tsbHideToolBar.Image = ((System.Drawing.Image)(resources.GetObject("tsbHideToolBar.Image")));
            this.tsbHideToolBar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbHideToolBar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHideToolBar.Name = "tsbHideToolBar";
            this.tsbHideToolBar.Size = new System.Drawing.Size(69, 40);
            this.tsbHideToolBar.Text = "关闭工具条";
            this.tsbHideToolBar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbHideToolBar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbHideToolBar.Visible = false;
            // 
            // tsBtnMp3
            // 
            this.tsBtnMp3.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnMp3.Image")));
            this.tsBtnMp3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsBtnMp3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnMp3.Name = "tsBtnMp3";
            this.tsBtnMp3.Size = new System.Drawing.Size(75, 40);
            this.tsBtnMp3.Text = "单词Mp3制作";
            this.tsBtnMp3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnMp3.Visible = false;
            this.tsBtnMp3.Click += new System.EventHandler(this.tsBtnMp3_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbClose.Image")));
            this.tsbClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(33, 40);
            this.tsbClose.Text = "退出";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.语音库ToolStripMenuItem,
            this.控制ToolStripMenuItem,
            this.购买ToolStripMenuItem,
            this.设置ToolStripMenuItem,
            this.menuReg,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(747, 24);
            this.menuStrip1.TabIndex = 13;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开ToolStripMenuItem,
            this.menuSave,
            this.menuExit});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(41, 20);
            this.menuFile.Text = "文件";
            // 
            // 打开ToolStripMenuItem
            // 
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.打开ToolStripMenuItem.Text = "打开";
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(94, 22);
            this.menuSave.Text = "保存";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(94, 22);
            this.menuExit.Text = "退出";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // 语音库ToolStripMenuItem
            // 
            this.语音库ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuVoiceTry,
            this.menuVoiceDownload,
            this.menuReFresh,
            this.英文ToolStripMenuItem,
            this.中文ToolStripMenuItem,
            this.日语ToolStripMenuItem,
            this.韩语ToolStripMenuItem});
            this.语音库ToolStripMenuItem.Name = "语音库ToolStripMenuItem";
            this.语音库ToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.语音库ToolStripMenuItem.Text = "语音库";
            // 
            // menuVoiceTry
            // 
            this.menuVoiceTry.Name = "menuVoiceTry";
            this.menuVoiceTry.Size = new System.Drawing.Size(94, 22);
            this.menuVoiceTry.Text = "试听";
            this.menuVoiceTry.Click += new System.EventHandler(this.menuTry_Click);
            // 
            // menuVoiceDownload
            // 
            this.menuVoiceDownload.Name = "menuVoiceDownload";
            this.menuVoiceDownload.Size = new System.Drawing.Size(94, 22);
            this.menuVoiceDownload.Text = "下载";
            this.menuVoiceDownload.Click += new System.EventHandler(this.menuVoiceDownload_Click);
            // 
            // menuReFresh
            // 
            this.menuReFresh.Name = "menuReFresh";
            this.menuReFresh.Size = new System.Drawing.Size(94, 22);
            this.menuReFresh.Text = "刷新";
            this.menuReFresh.Click += new System.EventHandler(this.menuReFresh_Click);
            // 
            // 英文ToolStripMenuItem
            // 
            this.英文ToolStripMenuItem.Name = "英文ToolStripMenuItem";
            this.英文ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.英文ToolStripMenuItem.Text = "英文";
            this.英文ToolStripMenuItem.Visible = false;
            // 
            // 中文ToolStripMenuItem
            // 
            this.中文ToolStripMenuItem.Name = "中文ToolStripMenuItem";
            this.中文ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.中文ToolStripMenuItem.Text = "中文";
            this.中文ToolStripMenuItem.Visible = false;
            // 
            // 日语ToolStripMenuItem
            // 
            this.日语ToolStripMenuItem.Name = "日语ToolStripMenuItem";
            this.日语ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.日语ToolStripMenuItem.Text = "日语";
            this.日语ToolStripMenuItem.Visible = false;
            // 
            // 韩语ToolStripMenuItem
            // 
            this.韩语ToolStripMenuItem.Name = "韩语ToolStripMenuItem";
            this.韩语ToolStripMenuItem.Size = new System.Drawing.Size(94, 22);
            this.韩语ToolStripMenuItem.Text = "韩语";
            this.韩语ToolStripMenuItem.Visible = false;
            // 
            // 控制ToolStripMenuItem
            // 
            this.控制ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRead,
            this.toolStripSeparator2,
            this.menuRun,
            this.menuPause,
            this.menuStop,
            this.toolStripSeparator1,
            this.menuPre,
            this.menuNext});
            this.控制ToolStripMenuItem.Name = "控制ToolStripMenuItem";
            this.控制ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.控制ToolStripMenuItem.Text = "控制";
            // 
            // menuRead
            // 
            this.menuRead.Image = global::Reader.Properties.Resources.AudioHS;
            this.menuRead.Name = "menuRead";
            this.menuRead.Size = new System.Drawing.Size(124, 22);
            this.menuRead.Text = "朗读";
            this.menuRead.Click += new System.EventHandler(this.menuRead_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // menuRun
            // 
            this.menuRun.Name = "menuRun";
            this.menuRun.Size = new System.Drawing.Size(124, 22);
            this.menuRun.Text = "开始/继续";
            this.menuRun.Click += new System.EventHandler(this.menuRun_Click);
            // 
            // menuPause
            // 
            this.menuPause.Name = "menuPause";
            this.menuPause.Size = new System.Drawing.Size(124, 22);
            this.menuPause.Text = "暂停";
            this.menuPause.Click += new System.EventHandler(this.menuPause_Click);
            // 
            // menuStop
            // 
            this.menuStop.Name = "menuStop";
            this.menuStop.Size = new System.Drawing.Size(124, 22);
            this.menuStop.Text = "停止";
            this.menuStop.Click += new System.EventHandler(this.menuStop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            // 
            // menuPre
            // 
            this.menuPre.Image = global::Reader.Properties.Resources.DataContainer_MovePreviousHS;
            this.menuPre.Name = "menuPre";
            this.menuPre.Size = new System.Drawing.Size(124, 22);
            this.menuPre.Text = "上一句";
            this.menuPre.Click += new System.EventHandler(this.menuPre_Click);
            // 
            // menuNext
            // 
            this.menuNext.Image = global::Reader.Properties.Resources.DataContainer_MoveNextHS;
            this.menuNext.Name = "menuNext";
            this.menuNext.Size = new System.Drawing.Size(124, 22);
            this.menuNext.Text = "下一句";
            this.menuNext.Click += new System.EventHandler(this.menuNext_Click);
            // 
            // 购买ToolStripMenuItem
            // 
            this.购买ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuExport});
            this.购买ToolStripMenuItem.Name = "购买ToolStripMenuItem";
            this.购买ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.购买ToolStripMenuItem.Text = "导出";
            // 
            // menuExport
            // 
            this.menuExport.Name = "menuExport";
            this.menuExport.Size = new System.Drawing.Size(142, 22);
            this.menuExport.Text = "导出语音文件";
            this.menuExport.Click += new System.EventHandler(this.menuExport_Click);
            // 
            // 设置ToolStripMenuItem
            // 
            this.设置ToolStripMenuItem.Name = "设置ToolStripMenuItem";
            this.设置ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.设置ToolStripMenuItem.Text = "设置";
            // 
            // menuReg
            // 
            this.menuReg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuReg1,
            this.menuReg2});
            this.menuReg.Name = "menuReg";
            this.menuReg.Size = new System.Drawing.Size(41, 20);
            this.menuReg.Text = "注册";
            this.menuReg.Click += new System.EventHandler(this.menuReg_Click);
            // 
            // menuReg1
            // 
            this.menuReg1.Name = "menuReg1";
            this.menuReg1.Size = new System.Drawing.Size(142, 22);
            this.menuReg1.Text = "注册";
            this.menuReg1.Click += new System.EventHandler(this.menuReg1_Click);
            // 
            // menuReg2
            // 
            this.menuReg2.Name = "menuReg2";
            this.menuReg2.Size = new System.Drawing.Size(142, 22);
            this.menuReg2.Text = "注册单词文声";
            this.menuReg2.Click += new System.EventHandler(this.menuReg2_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelp,
            this.menuAbout,
            this.menuFeedBack,
            this.menuSponsor});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // menuHelp
            // 
            this.menuHelp.Name = "menuHelp";
            this.menuHelp.Size = new System.Drawing.Size(118, 22);
            this.menuHelp.Text = "帮助";
            this.menuHelp.Click += new System.EventHandler(this.menuHelp_Click);
            // 
            // menuAbout
            // 
            this.menuAbout.Name = "menuAbout";
            this.menuAbout.Size = new System.Drawing.Size(118, 22);
            this.menuAbout.Text = "关于";
            this.menuAbout.Click += new System.EventHandler(this.menuAbout_Click);
            // 
            // menuFeedBack
            // 
            this.menuFeedBack.Name = "menuFeedBack";
            this.menuFeedBack.Size = new System.Drawing.Size(118, 22);
            this.menuFeedBack.Text = "反馈";
            this.menuFeedBack.Click += new System.EventHandler(this.menuFeedBack_Click);
            // 
            // menuSponsor
            // 
            this.menuSponsor.Name = "menuSponsor";
            this.menuSponsor.Size = new System.Drawing.Size(118, 22);
            this.menuSponsor.Text = "赞助我们";
            this.menuSponsor.Click += new System.EventHandler(this.menuSponsor_Click);
            // 
            // txtSpeak
            // 
            this.txtSpeak.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSpeak.Location = new System.Drawing.Point(12, 70);
            this.txtSpeak.Name = "txtSpeak";
            this.txtSpeak.Size = new System.Drawing.Size(723, 324);
            this.txtSpeak.TabIndex = 14;
            this.txtSpeak.Text = "";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 410);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 21;
            this.label4.Text = "朗读者";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(277, 410);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "音量";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(429, 410);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "音速";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(589, 410);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "音高";
            // 
            // hScrollBarVolumn
            // 
            this.hScrollBarVolumn.Location = new System.Drawing.Point(229, 393);
            this.hScrollBarVolumn.Name = "hScrollBarVolumn";
            this.hScrollBarVolumn.Size = new System.Drawing.Size(141, 17);
            this.hScrollBarVolumn.TabIndex = 23;
            this.hScrollBarVolumn.Value = 100;
            this.hScrollBarVolumn.Visible = false;
            this.hScrollBarVolumn.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarVolumn_Scroll);
            // 
            // trackBarVolumn
            // 
            this.trackBarVolumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trackBarVolumn.AutoSize = false;
            this.trackBarVolumn.Location = new System.Drawing.Point(312, 404);
            this.trackBarVolumn.Maximum = 100;
            this.trackBarVolumn.Name = "trackBarVolumn";
            this.trackBarVolumn.Size = new System.Drawing.Size(110, 27);
            this.trackBarVolumn.TabIndex = 24;
            this.trackBarVolumn.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarVolumn.Value = 100;
            this.trackBarVolumn.Scroll += new System.EventHandler(this.trackBarVolumn_Scroll);
            // 
            // trackBarSpeed
            // 
            this.trackBarSpeed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trackBarSpeed.AutoSize = false;
            this.trackBarSpeed.Location = new System.Drawing.Point(462, 404);
            this.trackBarSpeed.Minimum = -10;
            this.trackBarSpeed.Name = "trackBarSpeed";
            this.trackBarSpeed.Size = new System.Drawing.Size(110, 27);
            this.trackBarSpeed.TabIndex = 25;
            this.trackBarSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarSpeed.Scroll += new System.EventHandler(this.trackBarSpeed_Scroll);
            // 
            // trackBarPitch
            // 
            this.trackBarPitch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trackBarPitch.AutoSize = false;
            this.trackBarPitch.Location = new System.Drawing.Point(633, 404);
            this.trackBarPitch.Minimum = -10;
            this.trackBarPitch.Name = "trackBarPitch";
            this.trackBarPitch.Size = new System.Drawing.Size(110, 27);
            this.trackBarPitch.TabIndex = 26;
            this.trackBarPitch.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarPitch.Scroll += new System.EventHandler(this.trackBarPitch_Scroll);
            // 
            // Speaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 460);
            this.Controls.Add(this.trackBarPitch);
            this.Controls.Add(this.trackBarSpeed);
            this.Controls.Add(this.trackBarVolumn);
            this.Controls.Add(this.hScrollBarVolumn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSpeak);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btnExportToWav);
            this.Controls.Add(this.cboVoices);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Speaker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "行者语音朗读器 2011";
            this.Load += new System.EventHandler(this.Speaker_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Speaker_FormClosed);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarPitch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cboVoices;
        private System.Windows.Forms.Button btnExportToWav;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblState;
        private System.Windows.Forms.ToolStripStatusLabel tsslLink;
        private System.Windows.Forms.ToolStripStatusLabel lblAbout;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbPre;
        private System.Windows.Forms.ToolStripButton tsbNext;
        private System.Windows.Forms.ToolStripComboBox tscboStart;
        private System.Windows.Forms.ToolStripButton tsbSelectBook;
        private System.Windows.Forms.ToolStripButton tsbRun;
        private System.Windows.Forms.ToolStripButton tsbSetting;
        private System.Windows.Forms.ToolStripButton tsbHelp;
        private System.Windows.Forms.ToolStripButton tsbHideToolBar;
        private System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton tsBtnExport;
        private System.Windows.Forms.ToolStripButton tsBtnMp3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem 语音库ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 英文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 中文ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 日语ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 韩语ToolStripMenuItem;
        private System.Windows.Forms.RichTextBox txtSpeak;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripButton tsBtnPause;
        private System.Windows.Forms.ToolStripButton tsBtnStop;        
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.HScrollBar hScrollBarVolumn;
        private System.Windows.Forms.TrackBar trackBarVolumn;
        private System.Windows.Forms.TrackBar trackBarSpeed;
        private System.Windows.Forms.ToolStripMenuItem 控制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 购买ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.TrackBar trackBarPitch;
        private System.Windows.Forms.ToolStripMenuItem menuVoiceTry;
        private System.Windows.Forms.ToolStripMenuItem menuRead;
        private System.Windows.Forms.ToolStripMenuItem menuRun;
        private System.Windows.Forms.ToolStripMenuItem menuPause;
        private System.Windows.Forms.ToolStripMenuItem menuStop;
        private System.Windows.Forms.ToolStripMenuItem menuPre;
        private System.Windows.Forms.ToolStripMenuItem menuNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuExport;
        private System.Windows.Forms.ToolStripMenuItem menuAbout;
        private System.Windows.Forms.ToolStripMenuItem menuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuFeedBack;
        private System.Windows.Forms.ToolStripSplitButton tsbSound;
        private System.Windows.Forms.ToolStripMenuItem menuSelectedAlound;
        private System.Windows.Forms.ToolStripMenuItem menuVoiceDownload;
        private System.Windows.Forms.ToolStripMenuItem menuReFresh;
        private System.Windows.Forms.ToolStripMenuItem menuSponsor;
        private System.Windows.Forms.ToolStripMenuItem menuReg;
        private System.Windows.Forms.ToolStripMenuItem menuReg2;
        private System.Windows.Forms.ToolStripMenuItem menuReg1;

    }
}
