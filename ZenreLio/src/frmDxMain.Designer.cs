namespace ZenreLio
{
    partial class frmDxMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer tmBCADataReceive;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private System.Windows.Forms.OpenFileDialog opnDlg;
        private System.Windows.Forms.Timer tmInterface;
        private System.Windows.Forms.Timer tmDataReceive;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnTopMember;
        private DevExpress.XtraBars.BarButtonItem btnTopSend;
        private DevExpress.XtraBars.BarButtonItem btnTopReceivedData;
        private DevExpress.XtraBars.BarButtonItem btnTopSection;
        private DevExpress.XtraBars.BarButtonItem btnTopData;
        private DevExpress.XtraBars.BarButtonItem btnTopGraphic;
        private DevExpress.XtraBars.BarStaticItem lblMachineStatus;
        private DevExpress.XtraBars.BarSubItem mnuMain;
        private DevExpress.XtraBars.BarButtonItem mnuDeviceDelete;
        private DevExpress.XtraBars.BarButtonItem mnuDeviceSetting;
        private DevExpress.XtraBars.BarButtonItem mnuDeviceVersion;
        private DevExpress.XtraBars.BarButtonItem mnuVersion;
        private DevExpress.XtraBars.BarButtonItem mnuHelp;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem mnuSkinList;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.BarStaticItem lblTitleName;
        private DevExpress.XtraBars.BarStaticItem lblTitleGender;
        private DevExpress.XtraBars.BarStaticItem lblTitleAge;
        private DevExpress.XtraBars.BarStaticItem lblName;
        private DevExpress.XtraBars.BarStaticItem lblGender;
        private DevExpress.XtraBars.BarStaticItem lblAge;
        private DevExpress.XtraBars.BarStaticItem lblTitleID;
        private DevExpress.XtraBars.BarStaticItem lblTitleHeight;
        private DevExpress.XtraBars.BarStaticItem lblTitleNeis;
        private DevExpress.XtraBars.BarStaticItem lblID;
        private DevExpress.XtraBars.BarStaticItem lblHeight;
        private DevExpress.XtraBars.BarStaticItem lblNeis;
        private DevExpress.XtraBars.BarStaticItem lblMachineName;
        private DevExpress.XtraBars.BarStaticItem lblDBName;
        private DevExpress.XtraBars.BarStaticItem lblStatus;
        private DevExpress.XtraBars.BarStaticItem lblCertStatus;
        private DevExpress.XtraBars.BarStaticItem lblPortNum;
        private DevExpress.XtraBars.BarButtonItem btnTopSearch;
        private DevExpress.XtraBars.BarEditItem lblAutoCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarButtonItem btnReData;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbbPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar rbbStatus;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defLookAndFeel;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraWaitForm.ProgressPanel pnlWait;
        private System.Windows.Forms.Timer tmAutoSendMember;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDxMain));
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.opnDlg = new System.Windows.Forms.OpenFileDialog();
            this.tmInterface = new System.Windows.Forms.Timer(this.components);
            this.tmDataReceive = new System.Windows.Forms.Timer(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnTopMember = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopSend = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopReceivedData = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopSection = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopData = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopGraphic = new DevExpress.XtraBars.BarButtonItem();
            this.lblMachineStatus = new DevExpress.XtraBars.BarStaticItem();
            this.mnuMain = new DevExpress.XtraBars.BarSubItem();
            this.mnuDeviceDelete = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDeviceSetting = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDeviceVersion = new DevExpress.XtraBars.BarButtonItem();
            this.mnuVersion = new DevExpress.XtraBars.BarButtonItem();
            this.mnuHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.mnuSkinList = new DevExpress.XtraBars.BarButtonItem();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.lblTitleName = new DevExpress.XtraBars.BarStaticItem();
            this.lblTitleGender = new DevExpress.XtraBars.BarStaticItem();
            this.lblTitleAge = new DevExpress.XtraBars.BarStaticItem();
            this.lblName = new DevExpress.XtraBars.BarStaticItem();
            this.lblGender = new DevExpress.XtraBars.BarStaticItem();
            this.lblAge = new DevExpress.XtraBars.BarStaticItem();
            this.lblTitleID = new DevExpress.XtraBars.BarStaticItem();
            this.lblTitleHeight = new DevExpress.XtraBars.BarStaticItem();
            this.lblTitleNeis = new DevExpress.XtraBars.BarStaticItem();
            this.lblID = new DevExpress.XtraBars.BarStaticItem();
            this.lblHeight = new DevExpress.XtraBars.BarStaticItem();
            this.lblNeis = new DevExpress.XtraBars.BarStaticItem();
            this.lblMachineName = new DevExpress.XtraBars.BarStaticItem();
            this.lblDBName = new DevExpress.XtraBars.BarStaticItem();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.lblCertStatus = new DevExpress.XtraBars.BarStaticItem();
            this.lblPortNum = new DevExpress.XtraBars.BarStaticItem();
            this.btnTopSearch = new DevExpress.XtraBars.BarButtonItem();
            this.lblAutoCount = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnReData = new DevExpress.XtraBars.BarButtonItem();
            this.rbbPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rbbStatus = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.pnlWait = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tmBCADataReceive = new System.Windows.Forms.Timer(this.components);
            this.tmAutoSendMember = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.Location = new System.Drawing.Point(315, 192);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(976, 362);
            this.pnlMain.TabIndex = 3;
            this.pnlMain.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMain_Paint);
            // 
            // opnDlg
            // 
            this.opnDlg.FileName = "openFileDialog1";
            this.opnDlg.FileOk += new System.ComponentModel.CancelEventHandler(this.opnDlg_FileOk);
            // 
            // tmInterface
            // 
            this.tmInterface.Interval = 1000;
            this.tmInterface.Tick += new System.EventHandler(this.tmInterface_Tick);
            // 
            // tmDataReceive
            // 
            this.tmDataReceive.Interval = 1000;
            this.tmDataReceive.Tick += new System.EventHandler(this.tmDataReceive_Tick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnTopMember,
            this.btnTopSend,
            this.btnTopReceivedData,
            this.btnTopSection,
            this.btnTopData,
            this.btnTopGraphic,
            this.lblMachineStatus,
            this.mnuMain,
            this.mnuHelp,
            this.mnuDeviceDelete,
            this.mnuDeviceSetting,
            this.mnuDeviceVersion,
            this.mnuVersion,
            this.barSubItem2,
            this.barEditItem1,
            this.barEditItem2,
            this.mnuSkinList,
            this.skinRibbonGalleryBarItem1,
            this.lblTitleName,
            this.lblTitleGender,
            this.lblTitleAge,
            this.lblName,
            this.lblGender,
            this.lblAge,
            this.lblTitleID,
            this.lblTitleHeight,
            this.lblTitleNeis,
            this.lblID,
            this.lblHeight,
            this.lblNeis,
            this.lblMachineName,
            this.lblDBName,
            this.lblStatus,
            this.lblCertStatus,
            this.lblPortNum,
            this.btnTopSearch,
            this.lblAutoCount,
            this.btnReData});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 61;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.PageHeaderItemLinks.Add(this.lblMachineStatus);
            this.ribbonControl1.PageHeaderItemLinks.Add(this.mnuMain);
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbbPage});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2,
            this.repositoryItemTextEdit2});
            this.ribbonControl1.Size = new System.Drawing.Size(1434, 119);
            this.ribbonControl1.StatusBar = this.rbbStatus;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnTopMember
            // 
            this.btnTopMember.Caption = "Top Member";
            this.btnTopMember.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTopMember.Glyph")));
            this.btnTopMember.Id = 1;
            this.btnTopMember.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTopMember.LargeGlyph")));
            this.btnTopMember.Name = "btnTopMember";
            this.btnTopMember.Tag = "0";
            this.btnTopMember.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_Click);
            // 
            // btnTopSend
            // 
            this.btnTopSend.Caption = "Top Send";
            this.btnTopSend.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTopSend.Glyph")));
            this.btnTopSend.Id = 2;
            this.btnTopSend.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTopSend.LargeGlyph")));
            this.btnTopSend.Name = "btnTopSend";
            this.btnTopSend.Tag = "2";
            this.btnTopSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_Click);
            // 
            // btnTopReceivedData
            // 
            this.btnTopReceivedData.Caption = "Top Received Data";
            this.btnTopReceivedData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTopReceivedData.Glyph")));
            this.btnTopReceivedData.Id = 1;
            this.btnTopReceivedData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTopReceivedData.LargeGlyph")));
            this.btnTopReceivedData.Name = "btnTopReceivedData";
            this.btnTopReceivedData.Tag = "6";
            this.btnTopReceivedData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_Click);
            // 
            // btnTopSection
            // 
            this.btnTopSection.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnTopSection.Caption = "Top Section";
            this.btnTopSection.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTopSection.Glyph")));
            this.btnTopSection.Id = 2;
            this.btnTopSection.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTopSection.LargeGlyph")));
            this.btnTopSection.Name = "btnTopSection";
            this.btnTopSection.Tag = "1";
            this.btnTopSection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_Click);
            // 
            // btnTopData
            // 
            this.btnTopData.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnTopData.Caption = "Top Data";
            this.btnTopData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTopData.Glyph")));
            this.btnTopData.Id = 3;
            this.btnTopData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTopData.LargeGlyph")));
            this.btnTopData.Name = "btnTopData";
            this.btnTopData.Tag = "4";
            this.btnTopData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_Click);
            // 
            // btnTopGraphic
            // 
            this.btnTopGraphic.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnTopGraphic.Caption = "Top Graphic";
            this.btnTopGraphic.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTopGraphic.Glyph")));
            this.btnTopGraphic.Id = 4;
            this.btnTopGraphic.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTopGraphic.LargeGlyph")));
            this.btnTopGraphic.Name = "btnTopGraphic";
            this.btnTopGraphic.Tag = "3";
            this.btnTopGraphic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_Click);
            // 
            // lblMachineStatus
            // 
            this.lblMachineStatus.Caption = "lblMachineStatus";
            this.lblMachineStatus.Glyph = ((System.Drawing.Image)(resources.GetObject("lblMachineStatus.Glyph")));
            this.lblMachineStatus.Id = 5;
            this.lblMachineStatus.Name = "lblMachineStatus";
            this.lblMachineStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // mnuMain
            // 
            this.mnuMain.Caption = "mnuMain";
            this.mnuMain.Glyph = ((System.Drawing.Image)(resources.GetObject("mnuMain.Glyph")));
            this.mnuMain.Id = 6;
            this.mnuMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDeviceDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDeviceSetting),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDeviceVersion),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuVersion),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuHelp)});
            this.mnuMain.Name = "mnuMain";
            // 
            // mnuDeviceDelete
            // 
            this.mnuDeviceDelete.Caption = "mnuDeviceDelete";
            this.mnuDeviceDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("mnuDeviceDelete.Glyph")));
            this.mnuDeviceDelete.Id = 8;
            this.mnuDeviceDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mnuDeviceDelete.LargeGlyph")));
            this.mnuDeviceDelete.Name = "mnuDeviceDelete";
            this.mnuDeviceDelete.Tag = "50";
            this.mnuDeviceDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
            // 
            // mnuDeviceSetting
            // 
            this.mnuDeviceSetting.Caption = "mnuDeviceSetting";
            this.mnuDeviceSetting.Glyph = global::ZenreLio.Properties.Resources.mnuOptionManager;
            this.mnuDeviceSetting.Id = 9;
            this.mnuDeviceSetting.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mnuDeviceSetting.LargeGlyph")));
            this.mnuDeviceSetting.Name = "mnuDeviceSetting";
            this.mnuDeviceSetting.Tag = "51";
            this.mnuDeviceSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
            // 
            // mnuDeviceVersion
            // 
            this.mnuDeviceVersion.Caption = "mnuDeviceVersion";
            this.mnuDeviceVersion.Glyph = global::ZenreLio.Properties.Resources.mnuVersion;
            this.mnuDeviceVersion.Id = 10;
            this.mnuDeviceVersion.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mnuDeviceVersion.LargeGlyph")));
            this.mnuDeviceVersion.Name = "mnuDeviceVersion";
            this.mnuDeviceVersion.Tag = "52";
            this.mnuDeviceVersion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
            // 
            // mnuVersion
            // 
            this.mnuVersion.Caption = "mnuVersion";
            this.mnuVersion.Glyph = global::ZenreLio.Properties.Resources.mnuVersion;
            this.mnuVersion.Id = 11;
            this.mnuVersion.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mnuVersion.LargeGlyph")));
            this.mnuVersion.Name = "mnuVersion";
            this.mnuVersion.Tag = "98";
            this.mnuVersion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Caption = "mnuHelp";
            this.mnuHelp.Glyph = global::ZenreLio.Properties.Resources.mnuHelp;
            this.mnuHelp.Id = 7;
            this.mnuHelp.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mnuHelp.LargeGlyph")));
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Tag = "99";
            this.mnuHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "mnuSkinList";
            this.barSubItem2.Id = 12;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Id = 13;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "mnuSkin";
            this.barEditItem2.Edit = this.repositoryItemComboBox1;
            this.barEditItem2.Id = 14;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // mnuSkinList
            // 
            this.mnuSkinList.Caption = "mnuSkinList";
            this.mnuSkinList.Glyph = ((System.Drawing.Image)(resources.GetObject("mnuSkinList.Glyph")));
            this.mnuSkinList.Id = 15;
            this.mnuSkinList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("mnuSkinList.LargeGlyph")));
            this.mnuSkinList.Name = "mnuSkinList";
            this.mnuSkinList.Tag = "97";
            this.mnuSkinList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "SKIN";
            this.skinRibbonGalleryBarItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("skinRibbonGalleryBarItem1.Glyph")));
            this.skinRibbonGalleryBarItem1.Id = 17;
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // lblTitleName
            // 
            this.lblTitleName.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblTitleName.Caption = "lblTitleName";
            this.lblTitleName.Id = 30;
            this.lblTitleName.Name = "lblTitleName";
            this.lblTitleName.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTitleName.Width = 90;
            // 
            // lblTitleGender
            // 
            this.lblTitleGender.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblTitleGender.Caption = "lblTitleGender";
            this.lblTitleGender.Id = 31;
            this.lblTitleGender.Name = "lblTitleGender";
            this.lblTitleGender.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTitleGender.Width = 100;
            // 
            // lblTitleAge
            // 
            this.lblTitleAge.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblTitleAge.Caption = "lblTitleAge";
            this.lblTitleAge.Id = 32;
            this.lblTitleAge.Name = "lblTitleAge";
            this.lblTitleAge.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTitleAge.Width = 100;
            // 
            // lblName
            // 
            this.lblName.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblName.Caption = "lblName";
            this.lblName.Id = 33;
            this.lblName.Name = "lblName";
            this.lblName.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblName.Width = 220;
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblGender.Caption = "lblGender";
            this.lblGender.Id = 34;
            this.lblGender.Name = "lblGender";
            this.lblGender.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblGender.Width = 100;
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblAge.Caption = "lblAge";
            this.lblAge.Id = 35;
            this.lblAge.Name = "lblAge";
            this.lblAge.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblAge.Width = 100;
            // 
            // lblTitleID
            // 
            this.lblTitleID.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblTitleID.Caption = "lblTitleID";
            this.lblTitleID.Id = 36;
            this.lblTitleID.Name = "lblTitleID";
            this.lblTitleID.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTitleID.Width = 100;
            // 
            // lblTitleHeight
            // 
            this.lblTitleHeight.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblTitleHeight.Caption = "lblTitleHeight";
            this.lblTitleHeight.Id = 37;
            this.lblTitleHeight.Name = "lblTitleHeight";
            this.lblTitleHeight.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTitleHeight.Width = 90;
            // 
            // lblTitleNeis
            // 
            this.lblTitleNeis.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblTitleNeis.Caption = "lblTitleNeis";
            this.lblTitleNeis.Id = 38;
            this.lblTitleNeis.Name = "lblTitleNeis";
            this.lblTitleNeis.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblTitleNeis.Width = 90;
            // 
            // lblID
            // 
            this.lblID.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblID.Caption = "lblID";
            this.lblID.Id = 39;
            this.lblID.Name = "lblID";
            this.lblID.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblID.Width = 150;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblHeight.Caption = "lblHeight";
            this.lblHeight.Id = 40;
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblHeight.Width = 100;
            // 
            // lblNeis
            // 
            this.lblNeis.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.lblNeis.Caption = "lblNeis";
            this.lblNeis.Id = 41;
            this.lblNeis.Name = "lblNeis";
            this.lblNeis.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblNeis.Width = 220;
            // 
            // lblMachineName
            // 
            this.lblMachineName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblMachineName.Caption = "lblMachineName";
            this.lblMachineName.Id = 42;
            this.lblMachineName.Name = "lblMachineName";
            this.lblMachineName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblDBName
            // 
            this.lblDBName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblDBName.Caption = "lblDBName";
            this.lblDBName.Id = 43;
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblStatus
            // 
            this.lblStatus.Id = 45;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblCertStatus
            // 
            this.lblCertStatus.Caption = "lblCertStatus";
            this.lblCertStatus.Id = 46;
            this.lblCertStatus.Name = "lblCertStatus";
            this.lblCertStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // lblPortNum
            // 
            this.lblPortNum.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblPortNum.Caption = "lblPortNum";
            this.lblPortNum.Id = 47;
            this.lblPortNum.Name = "lblPortNum";
            this.lblPortNum.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnTopSearch
            // 
            this.btnTopSearch.Caption = "btnTopSearch";
            this.btnTopSearch.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTopSearch.Glyph")));
            this.btnTopSearch.Id = 48;
            this.btnTopSearch.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTopSearch.LargeGlyph")));
            this.btnTopSearch.Name = "btnTopSearch";
            this.btnTopSearch.Tag = "5";
            this.btnTopSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_Click);
            // 
            // lblAutoCount
            // 
            this.lblAutoCount.CanOpenEdit = false;
            this.lblAutoCount.Edit = this.repositoryItemTextEdit2;
            this.lblAutoCount.EditHeight = 60;
            this.lblAutoCount.EditValue = "0";
            this.lblAutoCount.Id = 52;
            this.lblAutoCount.Name = "lblAutoCount";
            this.lblAutoCount.Width = 100;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AllowFocused = false;
            this.repositoryItemTextEdit2.AllowMouseWheel = false;
            this.repositoryItemTextEdit2.Appearance.Font = new System.Drawing.Font("Times New Roman", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repositoryItemTextEdit2.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.repositoryItemTextEdit2.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit2.Appearance.Options.UseForeColor = true;
            this.repositoryItemTextEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.repositoryItemTextEdit2.ReadOnly = true;
            // 
            // btnReData
            // 
            this.btnReData.Caption = "btnReData";
            this.btnReData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReData.Glyph")));
            this.btnReData.Id = 59;
            this.btnReData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReData.LargeGlyph")));
            this.btnReData.Name = "btnReData";
            this.btnReData.Tag = "7";
            this.btnReData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTop_Click);
            // 
            // rbbPage
            // 
            this.rbbPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.rbbPage.Name = "rbbPage";
            this.rbbPage.Text = "Menu";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowMinimize = false;
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.Glyph = ((System.Drawing.Image)(resources.GetObject("ribbonPageGroup1.Glyph")));
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTopMember);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTopSend);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTopSearch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReData);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Member";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowMinimize = false;
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTopSection);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTopData);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTopGraphic);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Function";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowMinimize = false;
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.lblTitleID);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblTitleGender);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblTitleAge);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblID);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblGender);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblAge);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblTitleName);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblTitleHeight);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblTitleNeis);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblName);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblHeight);
            this.ribbonPageGroup3.ItemLinks.Add(this.lblNeis);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Member Info";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.lblAutoCount);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Waiting";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // rbbStatus
            // 
            this.rbbStatus.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.rbbStatus.ItemLinks.Add(this.lblCertStatus);
            this.rbbStatus.ItemLinks.Add(this.lblDBName);
            this.rbbStatus.ItemLinks.Add(this.lblPortNum, true);
            this.rbbStatus.ItemLinks.Add(this.lblMachineName);
            this.rbbStatus.ItemLinks.Add(this.lblStatus);
            this.rbbStatus.Location = new System.Drawing.Point(0, 538);
            this.rbbStatus.Name = "rbbStatus";
            this.rbbStatus.Ribbon = this.ribbonControl1;
            this.rbbStatus.Size = new System.Drawing.Size(1434, 28);
            // 
            // defLookAndFeel
            // 
            this.defLookAndFeel.LookAndFeel.SkinName = "Office 2013";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "lblID";
            this.barStaticItem4.Id = 20;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // pnlWait
            // 
            this.pnlWait.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlWait.Appearance.Options.UseBackColor = true;
            this.pnlWait.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pnlWait.AppearanceCaption.Options.UseFont = true;
            this.pnlWait.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlWait.AppearanceDescription.Options.UseFont = true;
            this.pnlWait.Location = new System.Drawing.Point(596, 125);
            this.pnlWait.Name = "pnlWait";
            this.pnlWait.Size = new System.Drawing.Size(170, 70);
            this.pnlWait.TabIndex = 4;
            this.pnlWait.Text = "progressPanel1";
            // 
            // tmBCADataReceive
            // 
            this.tmBCADataReceive.Interval = 1000;
            this.tmBCADataReceive.Tick += new System.EventHandler(this.tmBCADataReceive_Tick);
            // 
            // tmAutoSendMember
            // 
            this.tmAutoSendMember.Interval = 1000;
            this.tmAutoSendMember.Tick += new System.EventHandler(this.tmAutoSendMember_Tick);
            // 
            // frmDxMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1434, 566);
            this.Controls.Add(this.pnlWait);
            this.Controls.Add(this.rbbStatus);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmDxMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxMain";
            this.Activated += new System.EventHandler(this.frmDxMain_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDxMain_FormClosed);
            this.Load += new System.EventHandler(this.frmDxMain_Load);
            this.Shown += new System.EventHandler(this.frmDxMain_Shown);
            this.SizeChanged += new System.EventHandler(this.frmDxMain_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDxMain_KeyDown);
            this.Move += new System.EventHandler(this.frmDxMain_Move);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
