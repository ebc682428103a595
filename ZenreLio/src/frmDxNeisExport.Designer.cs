namespace ZenreLio
{
    partial class frmDxNeisExport
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvMember = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gbSearchItem = new DevExpress.XtraEditors.GroupControl();
            this.cmbGwa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbBan = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTemp = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lblGwa = new DevExpress.XtraEditors.LabelControl();
            this.lblBan = new DevExpress.XtraEditors.LabelControl();
            this.chkSearchDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkSearchHakyun = new DevExpress.XtraEditors.CheckEdit();
            this.lblHakyun = new DevExpress.XtraEditors.LabelControl();
            this.cmbHakyun = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gbSaveOption = new DevExpress.XtraEditors.GroupControl();
            this.rdSaveOption = new DevExpress.XtraEditors.RadioGroup();
            this.gbDataSave = new DevExpress.XtraEditors.GroupControl();
            this.btnSetGyeyul = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetGwajungName = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetHakGwa = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSetGwajungName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSetGwajungName = new DevExpress.XtraEditors.LabelControl();
            this.txtSetHakGwa = new DevExpress.XtraEditors.TextEdit();
            this.lblSetHakGwa = new DevExpress.XtraEditors.LabelControl();
            this.txtSetGyeyul = new DevExpress.XtraEditors.TextEdit();
            this.lblSetGyeyul = new DevExpress.XtraEditors.LabelControl();
            this.btnSetBanName = new DevExpress.XtraEditors.SimpleButton();
            this.txtSetBanName = new DevExpress.XtraEditors.TextEdit();
            this.lblSetBanName = new DevExpress.XtraEditors.LabelControl();
            this.btnSetHakyunYear = new DevExpress.XtraEditors.SimpleButton();
            this.txtSetHakyunYear = new DevExpress.XtraEditors.TextEdit();
            this.lblSetHakyunYear = new DevExpress.XtraEditors.LabelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gbSearchOption = new DevExpress.XtraEditors.GroupControl();
            this.rdSearchOption = new DevExpress.XtraEditors.RadioGroup();
            this.lblTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalCountTitle = new DevExpress.XtraEditors.LabelControl();
            this.sfDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMember)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSearchItem)).BeginInit();
            this.gbSearchItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchHakyun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHakyun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSaveOption)).BeginInit();
            this.gbSaveOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdSaveOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataSave)).BeginInit();
            this.gbDataSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSetGwajungName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetHakGwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetGyeyul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetBanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetHakyunYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSearchOption)).BeginInit();
            this.gbSearchOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdSearchOption.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMember
            // 
            this.dgvMember.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMember.Location = new System.Drawing.Point(12, 118);
            this.dgvMember.MainView = this.gridView1;
            this.dgvMember.Name = "dgvMember";
            this.dgvMember.Size = new System.Drawing.Size(860, 240);
            this.dgvMember.TabIndex = 3;
            this.dgvMember.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgvMember;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gbSearchItem
            // 
            this.gbSearchItem.Controls.Add(this.cmbGwa);
            this.gbSearchItem.Controls.Add(this.cmbBan);
            this.gbSearchItem.Controls.Add(this.lblTemp);
            this.gbSearchItem.Controls.Add(this.dtEndDate);
            this.gbSearchItem.Controls.Add(this.dtStartDate);
            this.gbSearchItem.Controls.Add(this.lblGwa);
            this.gbSearchItem.Controls.Add(this.lblBan);
            this.gbSearchItem.Controls.Add(this.chkSearchDate);
            this.gbSearchItem.Controls.Add(this.chkSearchHakyun);
            this.gbSearchItem.Controls.Add(this.lblHakyun);
            this.gbSearchItem.Controls.Add(this.cmbHakyun);
            this.gbSearchItem.Location = new System.Drawing.Point(165, 12);
            this.gbSearchItem.Name = "gbSearchItem";
            this.gbSearchItem.Size = new System.Drawing.Size(359, 100);
            this.gbSearchItem.TabIndex = 5;
            this.gbSearchItem.Text = "gbSearchItem";
            // 
            // cmbGwa
            // 
            this.cmbGwa.Location = new System.Drawing.Point(248, 35);
            this.cmbGwa.Name = "cmbGwa";
            this.cmbGwa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGwa.Size = new System.Drawing.Size(82, 20);
            this.cmbGwa.TabIndex = 20;
            // 
            // cmbBan
            // 
            this.cmbBan.Location = new System.Drawing.Point(177, 35);
            this.cmbBan.Name = "cmbBan";
            this.cmbBan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBan.Size = new System.Drawing.Size(47, 20);
            this.cmbBan.TabIndex = 19;
            // 
            // lblTemp
            // 
            this.lblTemp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTemp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTemp.Location = new System.Drawing.Point(216, 62);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(9, 14);
            this.lblTemp.TabIndex = 18;
            this.lblTemp.Text = "~";
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(231, 59);
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Size = new System.Drawing.Size(116, 20);
            this.dtEndDate.TabIndex = 17;
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(94, 59);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Size = new System.Drawing.Size(116, 20);
            this.dtStartDate.TabIndex = 16;
            // 
            // lblGwa
            // 
            this.lblGwa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGwa.Location = new System.Drawing.Point(335, 38);
            this.lblGwa.Name = "lblGwa";
            this.lblGwa.Size = new System.Drawing.Size(12, 14);
            this.lblGwa.TabIndex = 6;
            this.lblGwa.Text = "lblGwa";
            // 
            // lblBan
            // 
            this.lblBan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBan.Location = new System.Drawing.Point(230, 38);
            this.lblBan.Name = "lblBan";
            this.lblBan.Size = new System.Drawing.Size(12, 14);
            this.lblBan.TabIndex = 5;
            this.lblBan.Text = "lblBan";
            // 
            // chkSearchDate
            // 
            this.chkSearchDate.Location = new System.Drawing.Point(5, 60);
            this.chkSearchDate.Name = "chkSearchDate";
            this.chkSearchDate.Properties.Caption = "chkSearchDate";
            this.chkSearchDate.Size = new System.Drawing.Size(83, 19);
            this.chkSearchDate.TabIndex = 4;
            // 
            // chkSearchHakyun
            // 
            this.chkSearchHakyun.Location = new System.Drawing.Point(5, 36);
            this.chkSearchHakyun.Name = "chkSearchHakyun";
            this.chkSearchHakyun.Properties.Caption = "chkSearchHakyun";
            this.chkSearchHakyun.Size = new System.Drawing.Size(83, 19);
            this.chkSearchHakyun.TabIndex = 3;
            // 
            // lblHakyun
            // 
            this.lblHakyun.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblHakyun.Location = new System.Drawing.Point(147, 38);
            this.lblHakyun.Name = "lblHakyun";
            this.lblHakyun.Size = new System.Drawing.Size(24, 14);
            this.lblHakyun.TabIndex = 2;
            this.lblHakyun.Text = "lblHakyun";
            // 
            // cmbHakyun
            // 
            this.cmbHakyun.Location = new System.Drawing.Point(94, 35);
            this.cmbHakyun.Name = "cmbHakyun";
            this.cmbHakyun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHakyun.Size = new System.Drawing.Size(47, 20);
            this.cmbHakyun.TabIndex = 1;
            // 
            // gbSaveOption
            // 
            this.gbSaveOption.Controls.Add(this.rdSaveOption);
            this.gbSaveOption.Location = new System.Drawing.Point(530, 12);
            this.gbSaveOption.Name = "gbSaveOption";
            this.gbSaveOption.Size = new System.Drawing.Size(147, 100);
            this.gbSaveOption.TabIndex = 6;
            this.gbSaveOption.Text = "gbSaveOption";
            // 
            // rdSaveOption
            // 
            this.rdSaveOption.Location = new System.Drawing.Point(5, 25);
            this.rdSaveOption.Name = "rdSaveOption";
            this.rdSaveOption.Properties.Columns = 1;
            this.rdSaveOption.Size = new System.Drawing.Size(137, 69);
            this.rdSaveOption.TabIndex = 5;
            // 
            // gbDataSave
            // 
            this.gbDataSave.Controls.Add(this.btnSetGyeyul);
            this.gbDataSave.Controls.Add(this.btnSetGwajungName);
            this.gbDataSave.Controls.Add(this.btnSetHakGwa);
            this.gbDataSave.Controls.Add(this.cmbSetGwajungName);
            this.gbDataSave.Controls.Add(this.lblSetGwajungName);
            this.gbDataSave.Controls.Add(this.txtSetHakGwa);
            this.gbDataSave.Controls.Add(this.lblSetHakGwa);
            this.gbDataSave.Controls.Add(this.txtSetGyeyul);
            this.gbDataSave.Controls.Add(this.lblSetGyeyul);
            this.gbDataSave.Controls.Add(this.btnSetBanName);
            this.gbDataSave.Controls.Add(this.txtSetBanName);
            this.gbDataSave.Controls.Add(this.lblSetBanName);
            this.gbDataSave.Controls.Add(this.btnSetHakyunYear);
            this.gbDataSave.Controls.Add(this.txtSetHakyunYear);
            this.gbDataSave.Controls.Add(this.lblSetHakyunYear);
            this.gbDataSave.Location = new System.Drawing.Point(12, 364);
            this.gbDataSave.Name = "gbDataSave";
            this.gbDataSave.Size = new System.Drawing.Size(860, 86);
            this.gbDataSave.TabIndex = 7;
            this.gbDataSave.Text = "gbDataSave";
            // 
            // btnSetGyeyul
            // 
            this.btnSetGyeyul.Location = new System.Drawing.Point(461, 55);
            this.btnSetGyeyul.Name = "btnSetGyeyul";
            this.btnSetGyeyul.Size = new System.Drawing.Size(75, 23);
            this.btnSetGyeyul.TabIndex = 24;
            this.btnSetGyeyul.Tag = "3";
            this.btnSetGyeyul.Text = "btnSetGyeyul";
            this.btnSetGyeyul.Click += new System.EventHandler(this.btnSetFunction_Click);
            // 
            // btnSetGwajungName
            // 
            this.btnSetGwajungName.Location = new System.Drawing.Point(189, 55);
            this.btnSetGwajungName.Name = "btnSetGwajungName";
            this.btnSetGwajungName.Size = new System.Drawing.Size(75, 23);
            this.btnSetGwajungName.TabIndex = 23;
            this.btnSetGwajungName.Tag = "2";
            this.btnSetGwajungName.Text = "btnSetGwajungName";
            this.btnSetGwajungName.Click += new System.EventHandler(this.btnSetFunction_Click);
            // 
            // btnSetHakGwa
            // 
            this.btnSetHakGwa.Location = new System.Drawing.Point(780, 55);
            this.btnSetHakGwa.Name = "btnSetHakGwa";
            this.btnSetHakGwa.Size = new System.Drawing.Size(75, 23);
            this.btnSetHakGwa.TabIndex = 22;
            this.btnSetHakGwa.Tag = "4";
            this.btnSetHakGwa.Text = "btnSetHakGwa";
            this.btnSetHakGwa.Click += new System.EventHandler(this.btnSetFunction_Click);
            // 
            // cmbSetGwajungName
            // 
            this.cmbSetGwajungName.Location = new System.Drawing.Point(83, 56);
            this.cmbSetGwajungName.Name = "cmbSetGwajungName";
            this.cmbSetGwajungName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSetGwajungName.Size = new System.Drawing.Size(100, 20);
            this.cmbSetGwajungName.TabIndex = 21;
            // 
            // lblSetGwajungName
            // 
            this.lblSetGwajungName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSetGwajungName.Location = new System.Drawing.Point(13, 59);
            this.lblSetGwajungName.Name = "lblSetGwajungName";
            this.lblSetGwajungName.Size = new System.Drawing.Size(64, 14);
            this.lblSetGwajungName.TabIndex = 13;
            this.lblSetGwajungName.Text = "lblSetGwajungName";
            // 
            // txtSetHakGwa
            // 
            this.txtSetHakGwa.Location = new System.Drawing.Point(615, 56);
            this.txtSetHakGwa.Name = "txtSetHakGwa";
            this.txtSetHakGwa.Size = new System.Drawing.Size(159, 20);
            this.txtSetHakGwa.TabIndex = 12;
            // 
            // lblSetHakGwa
            // 
            this.lblSetHakGwa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSetHakGwa.Location = new System.Drawing.Point(557, 59);
            this.lblSetHakGwa.Name = "lblSetHakGwa";
            this.lblSetHakGwa.Size = new System.Drawing.Size(52, 14);
            this.lblSetHakGwa.TabIndex = 11;
            this.lblSetHakGwa.Text = "lblSetHakGwa";
            // 
            // txtSetGyeyul
            // 
            this.txtSetGyeyul.Location = new System.Drawing.Point(352, 56);
            this.txtSetGyeyul.Name = "txtSetGyeyul";
            this.txtSetGyeyul.Size = new System.Drawing.Size(103, 20);
            this.txtSetGyeyul.TabIndex = 10;
            // 
            // lblSetGyeyul
            // 
            this.lblSetGyeyul.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSetGyeyul.Location = new System.Drawing.Point(294, 59);
            this.lblSetGyeyul.Name = "lblSetGyeyul";
            this.lblSetGyeyul.Size = new System.Drawing.Size(52, 14);
            this.lblSetGyeyul.TabIndex = 9;
            this.lblSetGyeyul.Text = "lblSetGyeyul";
            // 
            // btnSetBanName
            // 
            this.btnSetBanName.Location = new System.Drawing.Point(567, 24);
            this.btnSetBanName.Name = "btnSetBanName";
            this.btnSetBanName.Size = new System.Drawing.Size(75, 23);
            this.btnSetBanName.TabIndex = 8;
            this.btnSetBanName.Tag = "1";
            this.btnSetBanName.Text = "btnSetBanName";
            this.btnSetBanName.Click += new System.EventHandler(this.btnSetFunction_Click);
            // 
            // txtSetBanName
            // 
            this.txtSetBanName.Location = new System.Drawing.Point(485, 25);
            this.txtSetBanName.Name = "txtSetBanName";
            this.txtSetBanName.Size = new System.Drawing.Size(76, 20);
            this.txtSetBanName.TabIndex = 7;
            // 
            // lblSetBanName
            // 
            this.lblSetBanName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSetBanName.Location = new System.Drawing.Point(415, 28);
            this.lblSetBanName.Name = "lblSetBanName";
            this.lblSetBanName.Size = new System.Drawing.Size(52, 14);
            this.lblSetBanName.TabIndex = 6;
            this.lblSetBanName.Text = "lblSetBanName";
            // 
            // btnSetHakyunYear
            // 
            this.btnSetHakyunYear.Location = new System.Drawing.Point(189, 24);
            this.btnSetHakyunYear.Name = "btnSetHakyunYear";
            this.btnSetHakyunYear.Size = new System.Drawing.Size(75, 23);
            this.btnSetHakyunYear.TabIndex = 5;
            this.btnSetHakyunYear.Tag = "0";
            this.btnSetHakyunYear.Text = "btnSetHakyunYear";
            this.btnSetHakyunYear.Click += new System.EventHandler(this.btnSetFunction_Click);
            // 
            // txtSetHakyunYear
            // 
            this.txtSetHakyunYear.Location = new System.Drawing.Point(83, 25);
            this.txtSetHakyunYear.Name = "txtSetHakyunYear";
            this.txtSetHakyunYear.Size = new System.Drawing.Size(100, 20);
            this.txtSetHakyunYear.TabIndex = 4;
            // 
            // lblSetHakyunYear
            // 
            this.lblSetHakyunYear.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSetHakyunYear.Location = new System.Drawing.Point(13, 28);
            this.lblSetHakyunYear.Name = "lblSetHakyunYear";
            this.lblSetHakyunYear.Size = new System.Drawing.Size(64, 14);
            this.lblSetHakyunYear.TabIndex = 3;
            this.lblSetHakyunYear.Text = "lblSetHakyunYear";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(706, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(141, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(706, 54);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(141, 23);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbSearchOption
            // 
            this.gbSearchOption.Controls.Add(this.rdSearchOption);
            this.gbSearchOption.Location = new System.Drawing.Point(12, 12);
            this.gbSearchOption.Name = "gbSearchOption";
            this.gbSearchOption.Size = new System.Drawing.Size(147, 100);
            this.gbSearchOption.TabIndex = 11;
            this.gbSearchOption.Text = "gbSearchOption";
            // 
            // rdSearchOption
            // 
            this.rdSearchOption.Location = new System.Drawing.Point(5, 25);
            this.rdSearchOption.Name = "rdSearchOption";
            this.rdSearchOption.Properties.Columns = 1;
            this.rdSearchOption.Size = new System.Drawing.Size(137, 69);
            this.rdSearchOption.TabIndex = 5;
            this.rdSearchOption.SelectedIndexChanged += new System.EventHandler(this.rdSearchOption_SelectedIndexChanged);
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblTotalCount.Location = new System.Drawing.Point(768, 92);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(72, 14);
            this.lblTotalCount.TabIndex = 13;
            this.lblTotalCount.Text = "lblTotalCount";
            // 
            // lblTotalCountTitle
            // 
            this.lblTotalCountTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalCountTitle.Location = new System.Drawing.Point(699, 92);
            this.lblTotalCountTitle.Name = "lblTotalCountTitle";
            this.lblTotalCountTitle.Size = new System.Drawing.Size(96, 14);
            this.lblTotalCountTitle.TabIndex = 12;
            this.lblTotalCountTitle.Text = "lblTotalCountTitle";
            // 
            // frmDxNeisExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 462);
            this.Controls.Add(this.lblTotalCount);
            this.Controls.Add(this.lblTotalCountTitle);
            this.Controls.Add(this.gbSearchOption);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gbDataSave);
            this.Controls.Add(this.gbSaveOption);
            this.Controls.Add(this.gbSearchItem);
            this.Controls.Add(this.dgvMember);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDxNeisExport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxNeisExport";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMember)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSearchItem)).EndInit();
            this.gbSearchItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbGwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSearchHakyun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHakyun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSaveOption)).EndInit();
            this.gbSaveOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdSaveOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbDataSave)).EndInit();
            this.gbDataSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSetGwajungName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetHakGwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetGyeyul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetBanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetHakyunYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSearchOption)).EndInit();
            this.gbSearchOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdSearchOption.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private DevExpress.XtraGrid.GridControl dgvMember;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl gbSearchItem;
        private DevExpress.XtraEditors.LabelControl lblTemp;
        private DevExpress.XtraEditors.DateEdit dtEndDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl lblGwa;
        private DevExpress.XtraEditors.LabelControl lblBan;
        private DevExpress.XtraEditors.CheckEdit chkSearchDate;
        private DevExpress.XtraEditors.CheckEdit chkSearchHakyun;
        private DevExpress.XtraEditors.LabelControl lblHakyun;
        private DevExpress.XtraEditors.ComboBoxEdit cmbHakyun;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGwa;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBan;
        private DevExpress.XtraEditors.GroupControl gbSaveOption;
        private DevExpress.XtraEditors.RadioGroup rdSaveOption;
        private DevExpress.XtraEditors.GroupControl gbDataSave;
        private DevExpress.XtraEditors.LabelControl lblSetHakyunYear;
        private DevExpress.XtraEditors.SimpleButton btnSetHakyunYear;
        private DevExpress.XtraEditors.TextEdit txtSetHakyunYear;
        private DevExpress.XtraEditors.SimpleButton btnSetBanName;
        private DevExpress.XtraEditors.TextEdit txtSetBanName;
        private DevExpress.XtraEditors.LabelControl lblSetBanName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSetGwajungName;
        private DevExpress.XtraEditors.LabelControl lblSetGwajungName;
        private DevExpress.XtraEditors.TextEdit txtSetHakGwa;
        private DevExpress.XtraEditors.LabelControl lblSetHakGwa;
        private DevExpress.XtraEditors.TextEdit txtSetGyeyul;
        private DevExpress.XtraEditors.LabelControl lblSetGyeyul;
        private DevExpress.XtraEditors.SimpleButton btnSetHakGwa;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl gbSearchOption;
        private DevExpress.XtraEditors.RadioGroup rdSearchOption;
        private DevExpress.XtraEditors.SimpleButton btnSetGyeyul;
        private DevExpress.XtraEditors.SimpleButton btnSetGwajungName;
        private DevExpress.XtraEditors.LabelControl lblTotalCount;
        private DevExpress.XtraEditors.LabelControl lblTotalCountTitle;
        private System.Windows.Forms.SaveFileDialog sfDialog;
    }
}
