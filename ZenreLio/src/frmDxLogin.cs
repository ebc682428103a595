/*
 * Builds the form's ribbon, status bar, search fields, member-detail panel and credential panel;
 * most menu items share mnuItem_Click and are told apart by their Tag strings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using TALVITEC;
using PRIRENOR;
using ZENNENIX;
using CPLI_DEVICE;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using GALVATRO;
using CPLC_BLUETOOTH;
using RALLERO;
using CPLC_MSSQL;

namespace ZenreLio
{
	public partial class frmDxLogin : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Properties are set between BeginInit/SuspendLayout and EndInit/ResumeLayout, so the
		/// controls apply them and lay out once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ZenreLio.frmDxLogin));
			this.rbbMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnNewInput = new DevExpress.XtraBars.BarButtonItem();
			this.btnSave = new DevExpress.XtraBars.BarButtonItem();
			this.btnModify = new DevExpress.XtraBars.BarButtonItem();
			this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
			this.mnuMain = new DevExpress.XtraBars.BarSubItem();
			this.mnuUpgrade = new DevExpress.XtraBars.BarButtonItem();
			this.mnuCompanyName = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDatabase = new DevExpress.XtraBars.BarSubItem();
			this.mnuDBBackup = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDBConnect = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDBDelete = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDBMDB = new DevExpress.XtraBars.BarButtonItem();
			this.mnuDBUserCreate = new DevExpress.XtraBars.BarButtonItem();
			this.mnuSendLogo = new DevExpress.XtraBars.BarButtonItem();
			this.mnuPortconnect = new DevExpress.XtraBars.BarButtonItem();
			this.mnuBluetooth = new DevExpress.XtraBars.BarButtonItem();
			this.mnuPrintOption = new DevExpress.XtraBars.BarButtonItem();
			this.mnuNEIS = new DevExpress.XtraBars.BarSubItem();
			this.mnuNEISImport = new DevExpress.XtraBars.BarButtonItem();
			this.mnuNEISExport = new DevExpress.XtraBars.BarButtonItem();
			this.mnuInterface = new DevExpress.XtraBars.BarButtonItem();
			this.mnuGridManager = new DevExpress.XtraBars.BarButtonItem();
			this.mnuAdminMachine = new DevExpress.XtraBars.BarButtonItem();
			this.mnuOptionManager = new DevExpress.XtraBars.BarButtonItem();
			this.mnuUserPassword = new DevExpress.XtraBars.BarButtonItem();
			this.mnuInterfaceDataReCheck = new DevExpress.XtraBars.BarButtonItem();
			this.mnuAdminManager = new DevExpress.XtraBars.BarButtonItem();
			this.mnuAdminColor = new DevExpress.XtraBars.BarButtonItem();
			this.mnuVersion = new DevExpress.XtraBars.BarButtonItem();
			this.mnuHelp = new DevExpress.XtraBars.BarButtonItem();
			this.lblMachineName = new DevExpress.XtraBars.BarStaticItem();
			this.lblDBName = new DevExpress.XtraBars.BarStaticItem();
			this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
			this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
			this.lblCertStatus = new DevExpress.XtraBars.BarStaticItem();
			this.lblPortNum = new DevExpress.XtraBars.BarStaticItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.rbbStatus = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.imgListMain = new System.Windows.Forms.ImageList(this.components);
			this.dgvMember = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.lblSearchCnt = new DevExpress.XtraEditors.LabelControl();
			this.lblID = new DevExpress.XtraEditors.LabelControl();
			this.lblName = new DevExpress.XtraEditors.LabelControl();
			this.cmbSearchCnt = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtID = new DevExpress.XtraEditors.TextEdit();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.btnLogin = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.pnlMember = new DevExpress.XtraEditors.PanelControl();
			this.proPanel = new DevExpress.XtraWaitForm.ProgressPanel();
			this.btnWebIDSearch = new DevExpress.XtraEditors.SimpleButton();
			this.pnlMemberWeight = new DevExpress.XtraEditors.PanelControl();
			this.lblMemberWeight = new DevExpress.XtraEditors.LabelControl();
			this.txtMemberWeight = new DevExpress.XtraEditors.TextEdit();
			this.pnlTelephone = new DevExpress.XtraEditors.PanelControl();
			this.lblMemerTel = new DevExpress.XtraEditors.LabelControl();
			this.txtMebmerTel = new DevExpress.XtraEditors.TextEdit();
			this.rdGenderType = new DevExpress.XtraEditors.RadioGroup();
			this.pnlWrestlerMode = new DevExpress.XtraEditors.PanelControl();
			this.cmbWrestlerMode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblWrestlerMode = new DevExpress.XtraEditors.LabelControl();
			this.pnlTargetPbf = new DevExpress.XtraEditors.PanelControl();
			this.cmbTargetPbf = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblTargetPbf = new DevExpress.XtraEditors.LabelControl();
			this.pnlFtIn = new DevExpress.XtraEditors.PanelControl();
			this.lblInch = new DevExpress.XtraEditors.LabelControl();
			this.txtInch = new DevExpress.XtraEditors.TextEdit();
			this.lblFt = new DevExpress.XtraEditors.LabelControl();
			this.txtFt = new DevExpress.XtraEditors.TextEdit();
			this.cmbActivity = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblAtSign = new DevExpress.XtraEditors.LabelControl();
			this.txtEmailComp = new DevExpress.XtraEditors.TextEdit();
			this.txtMemberHeight = new DevExpress.XtraEditors.TextEdit();
			this.lblMemberHeight = new DevExpress.XtraEditors.LabelControl();
			this.mskMemberBirthDate = new DevExpress.XtraEditors.TextEdit();
			this.lblBirthdate = new DevExpress.XtraEditors.LabelControl();
			this.lblGender = new DevExpress.XtraEditors.LabelControl();
			this.txtEmail = new DevExpress.XtraEditors.TextEdit();
			this.txtAddress = new DevExpress.XtraEditors.TextEdit();
			this.txtMemberName = new DevExpress.XtraEditors.TextEdit();
			this.txtIDNumber = new DevExpress.XtraEditors.TextEdit();
			this.lblEmail = new DevExpress.XtraEditors.LabelControl();
			this.lblActivity = new DevExpress.XtraEditors.LabelControl();
			this.lblAddress = new DevExpress.XtraEditors.LabelControl();
			this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
			this.lblIDNumber = new DevExpress.XtraEditors.LabelControl();
			this.opnDlg = new System.Windows.Forms.OpenFileDialog();
			this.saveDlg = new System.Windows.Forms.SaveFileDialog();
			this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuGridExport = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGridImport = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlGalbetroLogin = new DevExpress.XtraEditors.PanelControl();
			this.btnGalbetroLogin = new DevExpress.XtraEditors.SimpleButton();
			this.lblGalbetroPWD = new DevExpress.XtraEditors.LabelControl();
			this.lblGalbetroID = new DevExpress.XtraEditors.LabelControl();
			this.txtGalbetroPWD = new DevExpress.XtraEditors.TextEdit();
			this.txtGalbetroID = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.rbbMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvMember)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSearchCnt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMember)).BeginInit();
			this.pnlMember.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlMemberWeight)).BeginInit();
			this.pnlMemberWeight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberWeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTelephone)).BeginInit();
			this.pnlTelephone.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtMebmerTel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdGenderType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlWrestlerMode)).BeginInit();
			this.pnlWrestlerMode.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbWrestlerMode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTargetPbf)).BeginInit();
			this.pnlTargetPbf.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTargetPbf.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlFtIn)).BeginInit();
			this.pnlFtIn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtInch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbActivity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailComp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberHeight.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mskMemberBirthDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIDNumber.Properties)).BeginInit();
			this.contextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlGalbetroLogin)).BeginInit();
			this.pnlGalbetroLogin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtGalbetroPWD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGalbetroID.Properties)).BeginInit();
			base.SuspendLayout();
			this.rbbMain.ExpandCollapseItem.Id = 0;
			this.rbbMain.Items.AddRange(new DevExpress.XtraBars.BarItem[]
			{
				this.rbbMain.ExpandCollapseItem,
				this.btnNewInput,
				this.btnSave,
				this.btnModify,
				this.btnDelete,
				this.mnuMain,
				this.mnuUpgrade,
				this.mnuCompanyName,
				this.mnuDatabase,
				this.mnuDBBackup,
				this.mnuDBConnect,
				this.mnuDBDelete,
				this.mnuDBMDB,
				this.mnuSendLogo,
				this.mnuPortconnect,
				this.mnuPrintOption,
				this.mnuInterface,
				this.mnuOptionManager,
				this.mnuGridManager,
				this.mnuAdminManager,
				this.mnuAdminColor,
				this.mnuAdminMachine,
				this.mnuInterfaceDataReCheck,
				this.mnuVersion,
				this.mnuHelp,
				this.lblMachineName,
				this.lblDBName,
				this.lblStatus,
				this.skinRibbonGalleryBarItem1,
				this.lblCertStatus,
				this.mnuBluetooth,
				this.lblPortNum,
				this.barButtonItem1,
				this.barToggleSwitchItem1,
				this.mnuUserPassword,
				this.mnuNEISImport,
				this.mnuNEIS,
				this.mnuNEISExport,
				this.mnuDBUserCreate
			});
			this.rbbMain.Location = new System.Drawing.Point(0, 0);
			this.rbbMain.MaxItemId = 8;
			this.rbbMain.Name = "rbbMain";
			this.rbbMain.PageHeaderItemLinks.Add(this.mnuMain);
			this.rbbMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[]
			{
				this.ribbonPage1
			});
			this.rbbMain.Size = new System.Drawing.Size(614, 119);
			this.rbbMain.StatusBar = this.rbbStatus;
			this.rbbMain.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.rbbMain.Click += new System.EventHandler(this.rbbMain_Click);
			this.btnNewInput.Caption = "btnNewInput";
			this.btnNewInput.Glyph = (System.Drawing.Image)componentResourceManager.GetObject("btnNewInput.Glyph");
			this.btnNewInput.Id = 1;
			this.btnNewInput.LargeGlyph = (System.Drawing.Image)componentResourceManager.GetObject("btnNewInput.LargeGlyph");
			this.btnNewInput.Name = "btnNewInput";
			this.btnNewInput.Tag = "0";
			this.btnNewInput.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewInput_ItemClick);
			this.btnSave.Caption = "btnSave";
			this.btnSave.Id = 2;
			this.btnSave.LargeGlyph = (System.Drawing.Image)componentResourceManager.GetObject("btnSave.LargeGlyph");
			this.btnSave.LargeWidth = 80;
			this.btnSave.Name = "btnSave";
			this.btnSave.Tag = "1";
			this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
			this.btnModify.Caption = "btnModify";
			this.btnModify.Glyph = (System.Drawing.Image)componentResourceManager.GetObject("btnModify.Glyph");
			this.btnModify.Id = 2;
			this.btnModify.LargeGlyph = (System.Drawing.Image)componentResourceManager.GetObject("btnModify.LargeGlyph");
			this.btnModify.Name = "btnModify";
			this.btnModify.Tag = "2";
			this.btnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModify_ItemClick);
			this.btnDelete.Caption = "btnDelete";
			this.btnDelete.Glyph = (System.Drawing.Image)componentResourceManager.GetObject("btnDelete.Glyph");
			this.btnDelete.Id = 1;
			this.btnDelete.LargeGlyph = (System.Drawing.Image)componentResourceManager.GetObject("btnDelete.LargeGlyph");
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Tag = "3";
			this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
			this.mnuMain.Caption = "mnuMain";
			this.mnuMain.Glyph = (System.Drawing.Image)componentResourceManager.GetObject("mnuMain.Glyph");
			this.mnuMain.Id = 2;
			this.mnuMain.LargeGlyph = (System.Drawing.Image)componentResourceManager.GetObject("mnuMain.LargeGlyph");
			this.mnuMain.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuUpgrade),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuCompanyName),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuDatabase),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuSendLogo),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuPortconnect),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuBluetooth),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuPrintOption),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuNEIS),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuInterface),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuGridManager),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuAdminMachine),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuOptionManager),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuUserPassword),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuInterfaceDataReCheck, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuAdminManager),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuAdminColor),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuVersion),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuHelp)
			});
			this.mnuMain.Name = "mnuMain";
			this.mnuUpgrade.Caption = "mnuUpgrade";
			this.mnuUpgrade.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuUpgrade;
			this.mnuUpgrade.Id = 3;
			this.mnuUpgrade.Name = "mnuUpgrade";
			this.mnuUpgrade.Tag = "0";
			this.mnuUpgrade.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.mnuUpgrade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuCompanyName.Caption = "mnuCompanyName";
			this.mnuCompanyName.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuCompanyName;
			this.mnuCompanyName.Id = 4;
			this.mnuCompanyName.Name = "mnuCompanyName";
			this.mnuCompanyName.Tag = "1";
			this.mnuCompanyName.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuDatabase.Caption = "mnuDatabase";
			this.mnuDatabase.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuDatabase;
			this.mnuDatabase.Id = 5;
			this.mnuDatabase.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuDBBackup),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuDBConnect),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuDBDelete),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuDBMDB),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuDBUserCreate)
			});
			this.mnuDatabase.Name = "mnuDatabase";
			this.mnuDatabase.Tag = "2";
			this.mnuDatabase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuDBBackup.Caption = "mnuDBBackup";
			this.mnuDBBackup.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuDBBackup;
			this.mnuDBBackup.Id = 6;
			this.mnuDBBackup.Name = "mnuDBBackup";
			this.mnuDBBackup.Tag = "3";
			this.mnuDBBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuDBConnect.Caption = "mnuDBConnect";
			this.mnuDBConnect.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuDBConnect;
			this.mnuDBConnect.Id = 7;
			this.mnuDBConnect.Name = "mnuDBConnect";
			this.mnuDBConnect.Tag = "4";
			this.mnuDBConnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuDBDelete.Caption = "mnuDBDelete";
			this.mnuDBDelete.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuDBDelete;
			this.mnuDBDelete.Id = 8;
			this.mnuDBDelete.Name = "mnuDBDelete";
			this.mnuDBDelete.Tag = "5";
			this.mnuDBDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuDBMDB.Caption = "mnuDBMDB";
			this.mnuDBMDB.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuDBMDB;
			this.mnuDBMDB.Id = 9;
			this.mnuDBMDB.Name = "mnuDBMDB";
			this.mnuDBMDB.Tag = "10";
			this.mnuDBMDB.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.mnuDBMDB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuDBUserCreate.Caption = "mnuDBUserCreate";
			this.mnuDBUserCreate.Glyph = (System.Drawing.Image)componentResourceManager.GetObject("mnuDBUserCreate.Glyph");
			this.mnuDBUserCreate.Id = 6;
			this.mnuDBUserCreate.Name = "mnuDBUserCreate";
			this.mnuDBUserCreate.Tag = "17";
			this.mnuDBUserCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuSendLogo.Caption = "mnuSendLogo";
			this.mnuSendLogo.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuSendLogo;
			this.mnuSendLogo.Id = 10;
			this.mnuSendLogo.Name = "mnuSendLogo";
			this.mnuSendLogo.Tag = "6";
			this.mnuSendLogo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuPortconnect.Caption = "mnuPortconnect";
			this.mnuPortconnect.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuPortconnect;
			this.mnuPortconnect.Id = 11;
			this.mnuPortconnect.Name = "mnuPortconnect";
			this.mnuPortconnect.Tag = "7";
			this.mnuPortconnect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuBluetooth.Caption = "mnuBluetooth";
			this.mnuBluetooth.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuBluetooth;
			this.mnuBluetooth.Id = 5;
			this.mnuBluetooth.Name = "mnuBluetooth";
			this.mnuBluetooth.Tag = "13";
			this.mnuBluetooth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuPrintOption.Caption = "mnuPrintOption";
			this.mnuPrintOption.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuPrintOption;
			this.mnuPrintOption.Id = 12;
			this.mnuPrintOption.Name = "mnuPrintOption";
			this.mnuPrintOption.Tag = "8";
			this.mnuPrintOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuNEIS.Caption = "mnuNEIS";
			this.mnuNEIS.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuNEIS;
			this.mnuNEIS.Id = 4;
			this.mnuNEIS.LargeGlyph = (System.Drawing.Image)componentResourceManager.GetObject("mnuNEIS.LargeGlyph");
			this.mnuNEIS.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuNEISImport),
				new DevExpress.XtraBars.LinkPersistInfo(this.mnuNEISExport)
			});
			this.mnuNEIS.Name = "mnuNEIS";
			this.mnuNEISImport.Caption = "mnuNEISImport";
			this.mnuNEISImport.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuNEISImport;
			this.mnuNEISImport.Id = 3;
			this.mnuNEISImport.Name = "mnuNEISImport";
			this.mnuNEISImport.Tag = "15";
			this.mnuNEISImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuNEISExport.Caption = "mnuNEISExport";
			this.mnuNEISExport.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuNEISExport;
			this.mnuNEISExport.Id = 5;
			this.mnuNEISExport.Name = "mnuNEISExport";
			this.mnuNEISExport.Tag = "16";
			this.mnuNEISExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuInterface.Caption = "mnuInterface";
			this.mnuInterface.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuInterface;
			this.mnuInterface.Id = 13;
			this.mnuInterface.Name = "mnuInterface";
			this.mnuInterface.Tag = "9";
			this.mnuInterface.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuGridManager.Caption = "mnuGridManager";
			this.mnuGridManager.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuGridManager;
			this.mnuGridManager.Id = 15;
			this.mnuGridManager.Name = "mnuGridManager";
			this.mnuGridManager.Tag = "11";
			this.mnuGridManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuAdminMachine.Caption = "mnuAdminMachine";
			this.mnuAdminMachine.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuAdminMachine;
			this.mnuAdminMachine.Id = 18;
			this.mnuAdminMachine.Name = "mnuAdminMachine";
			this.mnuAdminMachine.Tag = "95";
			this.mnuAdminMachine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuOptionManager.Caption = "mnuOptionManager";
			this.mnuOptionManager.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuOptionManager;
			this.mnuOptionManager.Id = 14;
			this.mnuOptionManager.Name = "mnuOptionManager";
			this.mnuOptionManager.Tag = "12";
			this.mnuOptionManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuUserPassword.Caption = "mnuUserPassword";
			this.mnuUserPassword.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuAdminManager;
			this.mnuUserPassword.Id = 2;
			this.mnuUserPassword.Name = "mnuUserPassword";
			this.mnuUserPassword.Tag = "14";
			this.mnuUserPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuInterfaceDataReCheck.Caption = "mnuInterfaceDataReCheck";
			this.mnuInterfaceDataReCheck.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuInterfaceDataReCheck;
			this.mnuInterfaceDataReCheck.Id = 19;
			this.mnuInterfaceDataReCheck.Name = "mnuInterfaceDataReCheck";
			this.mnuInterfaceDataReCheck.Tag = "94";
			this.mnuInterfaceDataReCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuAdminManager.Caption = "mnuAdminManager";
			this.mnuAdminManager.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuAdminManager;
			this.mnuAdminManager.Id = 16;
			this.mnuAdminManager.Name = "mnuAdminManager";
			this.mnuAdminManager.Tag = "97";
			this.mnuAdminManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuAdminColor.Caption = "mnuAdminColor";
			this.mnuAdminColor.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuAdminColor;
			this.mnuAdminColor.Id = 17;
			this.mnuAdminColor.Name = "mnuAdminColor";
			this.mnuAdminColor.Tag = "96";
			this.mnuAdminColor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuVersion.Caption = "mnuVersion";
			this.mnuVersion.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuVersion;
			this.mnuVersion.Id = 20;
			this.mnuVersion.Name = "mnuVersion";
			this.mnuVersion.Tag = "98";
			this.mnuVersion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.mnuHelp.Caption = "mnuHelp";
			this.mnuHelp.Glyph = (System.Drawing.Image)ZenreLio.Properties.Resources.mnuHelp;
			this.mnuHelp.Id = 21;
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Tag = "99";
			this.mnuHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuItem_Click);
			this.lblMachineName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.lblMachineName.Caption = "lblMachineName";
			this.lblMachineName.Id = 22;
			this.lblMachineName.Name = "lblMachineName";
			this.lblMachineName.TextAlignment = System.Drawing.StringAlignment.Near;
			this.lblMachineName.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lblMachineName_ItemDoubleClick);
			this.lblDBName.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.lblDBName.Caption = "lblDBName";
			this.lblDBName.Id = 23;
			this.lblDBName.Name = "lblDBName";
			this.lblDBName.TextAlignment = System.Drawing.StringAlignment.Near;
			this.lblStatus.Id = 2;
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.TextAlignment = System.Drawing.StringAlignment.Near;
			this.skinRibbonGalleryBarItem1.Caption = "SKIN";
			this.skinRibbonGalleryBarItem1.Id = 3;
			this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
			this.skinRibbonGalleryBarItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.lblCertStatus.Caption = "lblCertStatus";
			this.lblCertStatus.Id = 4;
			this.lblCertStatus.Name = "lblCertStatus";
			this.lblCertStatus.TextAlignment = System.Drawing.StringAlignment.Near;
			this.lblPortNum.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.lblPortNum.Caption = "lblPortNum";
			this.lblPortNum.Id = 6;
			this.lblPortNum.Name = "lblPortNum";
			this.lblPortNum.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barButtonItem1.Caption = "mnuGridSave";
			this.barButtonItem1.Id = 7;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barToggleSwitchItem1.Caption = "barToggleSwitchItem1";
			this.barToggleSwitchItem1.Id = 1;
			this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[]
			{
				this.ribbonPageGroup1
			});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "ribbonPage1";
			this.ribbonPageGroup1.ItemLinks.Add(this.btnNewInput);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnModify);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "Function";
			this.rbbStatus.ItemLinks.Add(this.lblDBName);
			this.rbbStatus.ItemLinks.Add(this.lblPortNum);
			this.rbbStatus.ItemLinks.Add(this.lblMachineName);
			this.rbbStatus.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
			this.rbbStatus.ItemLinks.Add(this.lblCertStatus);
			this.rbbStatus.ItemLinks.Add(this.lblStatus);
			this.rbbStatus.Location = new System.Drawing.Point(0, 360);
			this.rbbStatus.Name = "rbbStatus";
			this.rbbStatus.Ribbon = this.rbbMain;
			this.rbbStatus.Size = new System.Drawing.Size(614, 28);
			this.imgListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imgListMain.ImageSize = new System.Drawing.Size(16, 16);
			this.imgListMain.TransparentColor = System.Drawing.Color.Transparent;
			this.dgvMember.Location = new System.Drawing.Point(477, 8);
			this.dgvMember.MainView = this.gridView1;
			this.dgvMember.MenuManager = this.rbbMain;
			this.dgvMember.Name = "dgvMember";
			this.dgvMember.Size = new System.Drawing.Size(52, 43);
			this.dgvMember.TabIndex = 1;
			this.dgvMember.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			});
			this.gridView1.GridControl = this.dgvMember;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
			this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridView1_SelectionChanged);
			this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
			this.gridView1.Click += new System.EventHandler(this.gridView1_Click);
			this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
			this.lblSearchCnt.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblSearchCnt.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblSearchCnt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblSearchCnt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblSearchCnt.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblSearchCnt.Location = new System.Drawing.Point(224, 35);
			this.lblSearchCnt.Margin = new System.Windows.Forms.Padding(1);
			this.lblSearchCnt.Name = "lblSearchCnt";
			this.lblSearchCnt.Size = new System.Drawing.Size(110, 20);
			this.lblSearchCnt.TabIndex = 7;
			this.lblSearchCnt.Text = "lblSearchCnt";
			this.lblID.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblID.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblID.Location = new System.Drawing.Point(224, 57);
			this.lblID.Margin = new System.Windows.Forms.Padding(1);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(110, 20);
			this.lblID.TabIndex = 8;
			this.lblID.Text = "lblID";
			this.lblName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblName.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblName.Location = new System.Drawing.Point(224, 79);
			this.lblName.Margin = new System.Windows.Forms.Padding(1);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(110, 20);
			this.lblName.TabIndex = 9;
			this.lblName.Text = "lblName";
			this.cmbSearchCnt.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.cmbSearchCnt.Location = new System.Drawing.Point(339, 35);
			this.cmbSearchCnt.Margin = new System.Windows.Forms.Padding(1);
			this.cmbSearchCnt.MenuManager = this.rbbMain;
			this.cmbSearchCnt.Name = "cmbSearchCnt";
			this.cmbSearchCnt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmbSearchCnt.Size = new System.Drawing.Size(150, 20);
			this.cmbSearchCnt.TabIndex = 0;
			this.txtID.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.txtID.Location = new System.Drawing.Point(339, 57);
			this.txtID.Margin = new System.Windows.Forms.Padding(1);
			this.txtID.MenuManager = this.rbbMain;
			this.txtID.Name = "txtID";
			this.txtID.Size = new System.Drawing.Size(150, 20);
			this.txtID.TabIndex = 1;
			this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
			this.txtName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.txtName.Location = new System.Drawing.Point(339, 79);
			this.txtName.Margin = new System.Windows.Forms.Padding(1);
			this.txtName.MenuManager = this.rbbMain;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(150, 20);
			this.txtName.TabIndex = 2;
			this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
			this.btnSearch.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnSearch.Location = new System.Drawing.Point(503, 35);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(100, 20);
			this.btnSearch.TabIndex = 4;
			this.btnSearch.Tag = "0";
			this.btnSearch.Text = "btnSearch";
			this.btnSearch.Click += new System.EventHandler(this.btnFuncButton_Click);
			this.btnLogin.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnLogin.Location = new System.Drawing.Point(503, 57);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.Size = new System.Drawing.Size(100, 20);
			this.btnLogin.TabIndex = 5;
			this.btnLogin.Tag = "1";
			this.btnLogin.Text = "btnLogin";
			this.btnLogin.Click += new System.EventHandler(this.btnFuncButton_Click);
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.Location = new System.Drawing.Point(503, 79);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 20);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Tag = "2";
			this.btnCancel.Text = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnFuncButton_Click);
			this.pnlMember.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.pnlMember.Controls.Add(this.proPanel);
			this.pnlMember.Controls.Add(this.btnWebIDSearch);
			this.pnlMember.Controls.Add(this.pnlMemberWeight);
			this.pnlMember.Controls.Add(this.pnlTelephone);
			this.pnlMember.Controls.Add(this.rdGenderType);
			this.pnlMember.Controls.Add(this.pnlWrestlerMode);
			this.pnlMember.Controls.Add(this.pnlTargetPbf);
			this.pnlMember.Controls.Add(this.pnlFtIn);
			this.pnlMember.Controls.Add(this.cmbActivity);
			this.pnlMember.Controls.Add(this.lblAtSign);
			this.pnlMember.Controls.Add(this.txtEmailComp);
			this.pnlMember.Controls.Add(this.txtMemberHeight);
			this.pnlMember.Controls.Add(this.lblMemberHeight);
			this.pnlMember.Controls.Add(this.mskMemberBirthDate);
			this.pnlMember.Controls.Add(this.lblBirthdate);
			this.pnlMember.Controls.Add(this.lblGender);
			this.pnlMember.Controls.Add(this.txtEmail);
			this.pnlMember.Controls.Add(this.txtAddress);
			this.pnlMember.Controls.Add(this.txtMemberName);
			this.pnlMember.Controls.Add(this.txtIDNumber);
			this.pnlMember.Controls.Add(this.lblEmail);
			this.pnlMember.Controls.Add(this.lblActivity);
			this.pnlMember.Controls.Add(this.lblAddress);
			this.pnlMember.Controls.Add(this.lblMemberName);
			this.pnlMember.Controls.Add(this.lblIDNumber);
			this.pnlMember.Location = new System.Drawing.Point(0, 125);
			this.pnlMember.Name = "pnlMember";
			this.pnlMember.Size = new System.Drawing.Size(614, 227);
			this.pnlMember.TabIndex = 29;
			this.proPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.proPanel.Appearance.Options.UseBackColor = true;
			this.proPanel.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.proPanel.AppearanceCaption.Options.UseFont = true;
			this.proPanel.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			this.proPanel.AppearanceDescription.Options.UseFont = true;
			this.proPanel.Location = new System.Drawing.Point(227, 77);
			this.proPanel.Name = "proPanel";
			this.proPanel.Size = new System.Drawing.Size(164, 66);
			this.proPanel.TabIndex = 37;
			this.proPanel.Text = "proPanel";
			this.btnWebIDSearch.AllowFocus = false;
			this.btnWebIDSearch.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnWebIDSearch.Image");
			this.btnWebIDSearch.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnWebIDSearch.Location = new System.Drawing.Point(287, 25);
			this.btnWebIDSearch.Name = "btnWebIDSearch";
			this.btnWebIDSearch.Size = new System.Drawing.Size(20, 20);
			this.btnWebIDSearch.TabIndex = 36;
			this.btnWebIDSearch.Text = "btnWebIDSearch";
			this.btnWebIDSearch.Click += new System.EventHandler(this.btnWebIDSearch_Click);
			this.pnlMemberWeight.Controls.Add(this.lblMemberWeight);
			this.pnlMemberWeight.Controls.Add(this.txtMemberWeight);
			this.pnlMemberWeight.Location = new System.Drawing.Point(50, 209);
			this.pnlMemberWeight.Name = "pnlMemberWeight";
			this.pnlMemberWeight.Size = new System.Drawing.Size(235, 22);
			this.pnlMemberWeight.TabIndex = 16;
			this.lblMemberWeight.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblMemberWeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblMemberWeight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMemberWeight.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblMemberWeight.Location = new System.Drawing.Point(-24, 2);
			this.lblMemberWeight.Margin = new System.Windows.Forms.Padding(0);
			this.lblMemberWeight.Name = "lblMemberWeight";
			this.lblMemberWeight.Size = new System.Drawing.Size(100, 20);
			this.lblMemberWeight.TabIndex = 10;
			this.lblMemberWeight.Text = "lblMemberWeight";
			this.txtMemberWeight.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.txtMemberWeight.Location = new System.Drawing.Point(83, 2);
			this.txtMemberWeight.Margin = new System.Windows.Forms.Padding(0);
			this.txtMemberWeight.MenuManager = this.rbbMain;
			this.txtMemberWeight.Name = "txtMemberWeight";
			this.txtMemberWeight.Size = new System.Drawing.Size(150, 20);
			this.txtMemberWeight.TabIndex = 13;
			this.pnlTelephone.Controls.Add(this.lblMemerTel);
			this.pnlTelephone.Controls.Add(this.txtMebmerTel);
			this.pnlTelephone.Location = new System.Drawing.Point(50, 77);
			this.pnlTelephone.Name = "pnlTelephone";
			this.pnlTelephone.Size = new System.Drawing.Size(235, 22);
			this.pnlTelephone.TabIndex = 13;
			this.lblMemerTel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblMemerTel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblMemerTel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMemerTel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblMemerTel.Location = new System.Drawing.Point(-26, 2);
			this.lblMemerTel.Margin = new System.Windows.Forms.Padding(0);
			this.lblMemerTel.Name = "lblMemerTel";
			this.lblMemerTel.Size = new System.Drawing.Size(100, 20);
			this.lblMemerTel.TabIndex = 10;
			this.lblMemerTel.Text = "lblMemerTel";
			this.txtMebmerTel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.txtMebmerTel.Location = new System.Drawing.Point(83, 2);
			this.txtMebmerTel.Margin = new System.Windows.Forms.Padding(0);
			this.txtMebmerTel.MenuManager = this.rbbMain;
			this.txtMebmerTel.Name = "txtMebmerTel";
			this.txtMebmerTel.Size = new System.Drawing.Size(150, 20);
			this.txtMebmerTel.TabIndex = 13;
			this.txtMebmerTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMebmerTel_KeyPress);
			this.rdGenderType.Location = new System.Drawing.Point(397, 22);
			this.rdGenderType.Name = "rdGenderType";
			this.rdGenderType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.rdGenderType.Properties.Columns = 3;
			this.rdGenderType.Size = new System.Drawing.Size(150, 24);
			this.rdGenderType.TabIndex = 9;
			this.pnlWrestlerMode.Controls.Add(this.cmbWrestlerMode);
			this.pnlWrestlerMode.Controls.Add(this.lblWrestlerMode);
			this.pnlWrestlerMode.Location = new System.Drawing.Point(313, 182);
			this.pnlWrestlerMode.Name = "pnlWrestlerMode";
			this.pnlWrestlerMode.Size = new System.Drawing.Size(235, 22);
			this.pnlWrestlerMode.TabIndex = 22;
			this.cmbWrestlerMode.Location = new System.Drawing.Point(85, 1);
			this.cmbWrestlerMode.MenuManager = this.rbbMain;
			this.cmbWrestlerMode.Name = "cmbWrestlerMode";
			this.cmbWrestlerMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmbWrestlerMode.Size = new System.Drawing.Size(148, 20);
			this.cmbWrestlerMode.TabIndex = 23;
			this.cmbWrestlerMode.SelectedIndexChanged += new System.EventHandler(this.cmbWrestlerMode_SelectedIndexChanged);
			this.lblWrestlerMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblWrestlerMode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblWrestlerMode.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblWrestlerMode.Location = new System.Drawing.Point(-25, 1);
			this.lblWrestlerMode.Name = "lblWrestlerMode";
			this.lblWrestlerMode.Size = new System.Drawing.Size(100, 20);
			this.lblWrestlerMode.TabIndex = 28;
			this.lblWrestlerMode.Text = "lblWrestlerMode";
			this.pnlTargetPbf.Controls.Add(this.cmbTargetPbf);
			this.pnlTargetPbf.Controls.Add(this.lblTargetPbf);
			this.pnlTargetPbf.Location = new System.Drawing.Point(50, 182);
			this.pnlTargetPbf.Name = "pnlTargetPbf";
			this.pnlTargetPbf.Size = new System.Drawing.Size(235, 22);
			this.pnlTargetPbf.TabIndex = 21;
			this.cmbTargetPbf.Location = new System.Drawing.Point(85, 1);
			this.cmbTargetPbf.MenuManager = this.rbbMain;
			this.cmbTargetPbf.Name = "cmbTargetPbf";
			this.cmbTargetPbf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmbTargetPbf.Size = new System.Drawing.Size(148, 20);
			this.cmbTargetPbf.TabIndex = 20;
			this.cmbTargetPbf.SelectedIndexChanged += new System.EventHandler(this.cmbTargetPbf_SelectedIndexChanged);
			this.lblTargetPbf.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblTargetPbf.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblTargetPbf.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblTargetPbf.Location = new System.Drawing.Point(-25, 1);
			this.lblTargetPbf.Name = "lblTargetPbf";
			this.lblTargetPbf.Size = new System.Drawing.Size(100, 20);
			this.lblTargetPbf.TabIndex = 28;
			this.lblTargetPbf.Text = "lblTargetPbf";
			this.pnlFtIn.Controls.Add(this.lblInch);
			this.pnlFtIn.Controls.Add(this.txtInch);
			this.pnlFtIn.Controls.Add(this.lblFt);
			this.pnlFtIn.Controls.Add(this.txtFt);
			this.pnlFtIn.Location = new System.Drawing.Point(313, 5);
			this.pnlFtIn.Name = "pnlFtIn";
			this.pnlFtIn.Size = new System.Drawing.Size(157, 22);
			this.pnlFtIn.TabIndex = 15;
			this.lblInch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblInch.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInch.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblInch.Location = new System.Drawing.Point(138, 1);
			this.lblInch.Name = "lblInch";
			this.lblInch.Size = new System.Drawing.Size(13, 20);
			this.lblInch.TabIndex = 34;
			this.lblInch.Text = "in";
			this.txtInch.Location = new System.Drawing.Point(71, 1);
			this.txtInch.MenuManager = this.rbbMain;
			this.txtInch.Name = "txtInch";
			this.txtInch.Size = new System.Drawing.Size(61, 20);
			this.txtInch.TabIndex = 17;
			this.txtInch.EditValueChanged += new System.EventHandler(this.txtInch_EditValueChanged);
			this.lblFt.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblFt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblFt.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblFt.Location = new System.Drawing.Point(55, 1);
			this.lblFt.Name = "lblFt";
			this.lblFt.Size = new System.Drawing.Size(10, 20);
			this.lblFt.TabIndex = 32;
			this.lblFt.Text = "ft";
			this.txtFt.Location = new System.Drawing.Point(5, 1);
			this.txtFt.MenuManager = this.rbbMain;
			this.txtFt.Name = "txtFt";
			this.txtFt.Size = new System.Drawing.Size(44, 20);
			this.txtFt.TabIndex = 16;
			this.txtFt.EditValueChanged += new System.EventHandler(this.txtFt_EditValueChanged);
			this.cmbActivity.Location = new System.Drawing.Point(135, 130);
			this.cmbActivity.MenuManager = this.rbbMain;
			this.cmbActivity.Name = "cmbActivity";
			this.cmbActivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cmbActivity.Size = new System.Drawing.Size(412, 20);
			this.cmbActivity.TabIndex = 18;
			this.lblAtSign.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAtSign.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblAtSign.Location = new System.Drawing.Point(291, 156);
			this.lblAtSign.Name = "lblAtSign";
			this.lblAtSign.Size = new System.Drawing.Size(16, 20);
			this.lblAtSign.TabIndex = 35;
			this.lblAtSign.Text = "@";
			this.txtEmailComp.Location = new System.Drawing.Point(313, 156);
			this.txtEmailComp.MenuManager = this.rbbMain;
			this.txtEmailComp.Name = "txtEmailComp";
			this.txtEmailComp.Size = new System.Drawing.Size(234, 20);
			this.txtEmailComp.TabIndex = 20;
			this.txtMemberHeight.Location = new System.Drawing.Point(397, 78);
			this.txtMemberHeight.MenuManager = this.rbbMain;
			this.txtMemberHeight.Name = "txtMemberHeight";
			this.txtMemberHeight.Size = new System.Drawing.Size(150, 20);
			this.txtMemberHeight.TabIndex = 14;
			this.lblMemberHeight.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblMemberHeight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMemberHeight.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblMemberHeight.Location = new System.Drawing.Point(288, 78);
			this.lblMemberHeight.Name = "lblMemberHeight";
			this.lblMemberHeight.Size = new System.Drawing.Size(100, 20);
			this.lblMemberHeight.TabIndex = 29;
			this.lblMemberHeight.Text = "lblMemberHeight";
			this.mskMemberBirthDate.Location = new System.Drawing.Point(397, 52);
			this.mskMemberBirthDate.MenuManager = this.rbbMain;
			this.mskMemberBirthDate.Name = "mskMemberBirthDate";
			this.mskMemberBirthDate.Size = new System.Drawing.Size(150, 20);
			this.mskMemberBirthDate.TabIndex = 12;
			this.lblBirthdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBirthdate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBirthdate.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblBirthdate.Location = new System.Drawing.Point(288, 52);
			this.lblBirthdate.Name = "lblBirthdate";
			this.lblBirthdate.Size = new System.Drawing.Size(100, 20);
			this.lblBirthdate.TabIndex = 27;
			this.lblBirthdate.Text = "lblBirthdate";
			this.lblGender.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGender.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblGender.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblGender.Location = new System.Drawing.Point(288, 26);
			this.lblGender.Name = "lblGender";
			this.lblGender.Size = new System.Drawing.Size(100, 20);
			this.lblGender.TabIndex = 23;
			this.lblGender.Text = "lblGender";
			this.txtEmail.Location = new System.Drawing.Point(135, 156);
			this.txtEmail.MenuManager = this.rbbMain;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(150, 20);
			this.txtEmail.TabIndex = 19;
			this.txtAddress.Location = new System.Drawing.Point(135, 104);
			this.txtAddress.MenuManager = this.rbbMain;
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(412, 20);
			this.txtAddress.TabIndex = 17;
			this.txtMemberName.Location = new System.Drawing.Point(135, 52);
			this.txtMemberName.MenuManager = this.rbbMain;
			this.txtMemberName.Name = "txtMemberName";
			this.txtMemberName.Size = new System.Drawing.Size(150, 20);
			this.txtMemberName.TabIndex = 11;
			this.txtIDNumber.Location = new System.Drawing.Point(135, 26);
			this.txtIDNumber.MenuManager = this.rbbMain;
			this.txtIDNumber.Name = "txtIDNumber";
			this.txtIDNumber.Size = new System.Drawing.Size(150, 20);
			this.txtIDNumber.TabIndex = 8;
			this.txtIDNumber.EditValueChanged += new System.EventHandler(this.txtIDNumber_EditValueChanged);
			this.lblEmail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEmail.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblEmail.Location = new System.Drawing.Point(26, 156);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(100, 20);
			this.lblEmail.TabIndex = 13;
			this.lblEmail.Text = "lblEmail";
			this.lblActivity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblActivity.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblActivity.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblActivity.Location = new System.Drawing.Point(26, 130);
			this.lblActivity.Name = "lblActivity";
			this.lblActivity.Size = new System.Drawing.Size(100, 20);
			this.lblActivity.TabIndex = 12;
			this.lblActivity.Text = "lblActivity";
			this.lblAddress.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblAddress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblAddress.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblAddress.Location = new System.Drawing.Point(26, 104);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(100, 20);
			this.lblAddress.TabIndex = 11;
			this.lblAddress.Text = "lblAddress";
			this.lblMemberName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblMemberName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMemberName.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblMemberName.Location = new System.Drawing.Point(26, 52);
			this.lblMemberName.Name = "lblMemberName";
			this.lblMemberName.Size = new System.Drawing.Size(100, 20);
			this.lblMemberName.TabIndex = 9;
			this.lblMemberName.Text = "lblMemberName";
			this.lblIDNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblIDNumber.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblIDNumber.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lblIDNumber.Location = new System.Drawing.Point(26, 26);
			this.lblIDNumber.Name = "lblIDNumber";
			this.lblIDNumber.Size = new System.Drawing.Size(100, 20);
			this.lblIDNumber.TabIndex = 8;
			this.lblIDNumber.Text = "lblIDNumber";
			this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			{
				this.mnuGridExport,
				this.mnuGridImport
			});
			this.contextMenu.Name = "contextMenu";
			this.contextMenu.Size = new System.Drawing.Size(158, 48);
			this.mnuGridExport.Image = ZenreLio.Properties.Resources.mnuGridExport;
			this.mnuGridExport.Name = "mnuGridExport";
			this.mnuGridExport.Size = new System.Drawing.Size(157, 22);
			this.mnuGridExport.Tag = "0";
			this.mnuGridExport.Text = "mnuGridExport";
			this.mnuGridExport.Click += new System.EventHandler(this.mnuGrid_Click);
			this.mnuGridImport.Image = ZenreLio.Properties.Resources.mnuGridImport;
			this.mnuGridImport.Name = "mnuGridImport";
			this.mnuGridImport.Size = new System.Drawing.Size(157, 22);
			this.mnuGridImport.Tag = "1";
			this.mnuGridImport.Text = "mnuGridImport";
			this.mnuGridImport.Click += new System.EventHandler(this.mnuGrid_Click);
			this.pnlGalbetroLogin.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.pnlGalbetroLogin.Appearance.Options.UseBackColor = true;
			this.pnlGalbetroLogin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.pnlGalbetroLogin.Controls.Add(this.btnGalbetroLogin);
			this.pnlGalbetroLogin.Controls.Add(this.lblGalbetroPWD);
			this.pnlGalbetroLogin.Controls.Add(this.lblGalbetroID);
			this.pnlGalbetroLogin.Controls.Add(this.txtGalbetroPWD);
			this.pnlGalbetroLogin.Controls.Add(this.txtGalbetroID);
			this.pnlGalbetroLogin.Location = new System.Drawing.Point(119, 461);
			this.pnlGalbetroLogin.Name = "pnlGalbetroLogin";
			this.pnlGalbetroLogin.Size = new System.Drawing.Size(394, 103);
			this.pnlGalbetroLogin.TabIndex = 32;
			this.btnGalbetroLogin.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnGalbetroLogin.Location = new System.Drawing.Point(295, 30);
			this.btnGalbetroLogin.Name = "btnGalbetroLogin";
			this.btnGalbetroLogin.Size = new System.Drawing.Size(72, 46);
			this.btnGalbetroLogin.TabIndex = 11;
			this.btnGalbetroLogin.Tag = "1";
			this.btnGalbetroLogin.Text = "btnGalbetroLogin";
			this.btnGalbetroLogin.Click += new System.EventHandler(this.btnGalbetroLogin_Click);
			this.lblGalbetroPWD.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblGalbetroPWD.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblGalbetroPWD.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGalbetroPWD.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblGalbetroPWD.Location = new System.Drawing.Point(28, 56);
			this.lblGalbetroPWD.Margin = new System.Windows.Forms.Padding(1);
			this.lblGalbetroPWD.Name = "lblGalbetroPWD";
			this.lblGalbetroPWD.Size = new System.Drawing.Size(110, 20);
			this.lblGalbetroPWD.TabIndex = 10;
			this.lblGalbetroPWD.Text = "lblGalbetroPWD";
			this.lblGalbetroID.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lblGalbetroID.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblGalbetroID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGalbetroID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblGalbetroID.Location = new System.Drawing.Point(28, 30);
			this.lblGalbetroID.Margin = new System.Windows.Forms.Padding(1);
			this.lblGalbetroID.Name = "lblGalbetroID";
			this.lblGalbetroID.Size = new System.Drawing.Size(110, 20);
			this.lblGalbetroID.TabIndex = 9;
			this.lblGalbetroID.Text = "lblGalbetroID";
			this.txtGalbetroPWD.Location = new System.Drawing.Point(142, 56);
			this.txtGalbetroPWD.MenuManager = this.rbbMain;
			this.txtGalbetroPWD.Name = "txtGalbetroPWD";
			this.txtGalbetroPWD.Properties.PasswordChar = '*';
			this.txtGalbetroPWD.Size = new System.Drawing.Size(147, 20);
			this.txtGalbetroPWD.TabIndex = 1;
			this.txtGalbetroPWD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGalbetroPWD_KeyDown);
			this.txtGalbetroID.Location = new System.Drawing.Point(142, 30);
			this.txtGalbetroID.MenuManager = this.rbbMain;
			this.txtGalbetroID.Name = "txtGalbetroID";
			this.txtGalbetroID.Size = new System.Drawing.Size(147, 20);
			this.txtGalbetroID.TabIndex = 0;
			this.txtGalbetroID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGalbetroID_KeyDown);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(614, 388);
			base.Controls.Add(this.pnlGalbetroLogin);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.txtName);
			base.Controls.Add(this.lblName);
			base.Controls.Add(this.dgvMember);
			base.Controls.Add(this.pnlMember);
			base.Controls.Add(this.btnLogin);
			base.Controls.Add(this.btnSearch);
			base.Controls.Add(this.txtID);
			base.Controls.Add(this.cmbSearchCnt);
			base.Controls.Add(this.lblID);
			base.Controls.Add(this.lblSearchCnt);
			base.Controls.Add(this.rbbStatus);
			base.Controls.Add(this.rbbMain);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.LookAndFeel.SkinName = "Office 2013";
			base.MaximizeBox = false;
			base.Name = "frmDxLogin";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmDxLogin";
			this.Activated += new System.EventHandler(this.frmDxLogin_Activated);
			this.Shown += new System.EventHandler(this.frmDxLogin_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDxLogin_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.rbbMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvMember)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSearchCnt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMember)).EndInit();
			this.pnlMember.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlMemberWeight)).EndInit();
			this.pnlMemberWeight.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMemberWeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTelephone)).EndInit();
			this.pnlTelephone.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtMebmerTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdGenderType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlWrestlerMode)).EndInit();
			this.pnlWrestlerMode.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbWrestlerMode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTargetPbf)).EndInit();
			this.pnlTargetPbf.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbTargetPbf.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlFtIn)).EndInit();
			this.pnlFtIn.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtInch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbActivity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmailComp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberHeight.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mskMemberBirthDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIDNumber.Properties)).EndInit();
			this.contextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlGalbetroLogin)).EndInit();
			this.pnlGalbetroLogin.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtGalbetroPWD.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGalbetroID.Properties)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
