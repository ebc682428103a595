namespace CPE_DatabaseManager
{
    partial class frmDxMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDxMain));
            this.rgDatabseType = new DevExpress.XtraEditors.RadioGroup();
            this.gcDatabaseType = new DevExpress.XtraEditors.GroupControl();
            this.lblInstanse = new DevExpress.XtraEditors.LabelControl();
            this.lblUser = new DevExpress.XtraEditors.LabelControl();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtInstanse = new DevExpress.XtraEditors.TextEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.btnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
            this.txtDatabase = new DevExpress.XtraEditors.TextEdit();
            this.gbConnect = new DevExpress.XtraEditors.GroupControl();
            this.gcFunction = new DevExpress.XtraEditors.GroupControl();
            this.btnForAccuniqManager = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdminMode = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteInstance = new DevExpress.XtraEditors.SimpleButton();
            this.btnScriptRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateDB = new DevExpress.XtraEditors.SimpleButton();
            this.btnScriptBackup = new DevExpress.XtraEditors.SimpleButton();
            this.gcMigration = new DevExpress.XtraEditors.GroupControl();
            this.btnDeleteDataRecovery = new DevExpress.XtraEditors.SimpleButton();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.lblOldProgramName = new DevExpress.XtraEditors.LabelControl();
            this.txtOldMark = new DevExpress.XtraEditors.TextEdit();
            this.chkIdDuplicate = new DevExpress.XtraEditors.CheckEdit();
            this.lblSourceDB = new DevExpress.XtraEditors.LabelControl();
            this.lblTargetMachine = new DevExpress.XtraEditors.LabelControl();
            this.cmbMachine = new DevExpress.XtraEditors.ComboBoxEdit();
            this.proControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnMigration = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.btnFileSearch = new DevExpress.XtraEditors.SimpleButton();
            this.opnDlg = new System.Windows.Forms.OpenFileDialog();
            this.sfDialog = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.rgDatabseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDatabaseType)).BeginInit();
            this.gcDatabaseType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConnect)).BeginInit();
            this.gbConnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFunction)).BeginInit();
            this.gcFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMigration)).BeginInit();
            this.gcMigration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldMark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdDuplicate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMachine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rgDatabseType
            // 
            this.rgDatabseType.Location = new System.Drawing.Point(5, 26);
            this.rgDatabseType.Name = "rgDatabseType";
            this.rgDatabseType.Properties.Columns = 2;
            this.rgDatabseType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("LOCALDB", "Local DB", true, "0"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("MSSQL", "MSSQL", true, "1")});
            this.rgDatabseType.Size = new System.Drawing.Size(299, 39);
            this.rgDatabseType.TabIndex = 0;
            this.rgDatabseType.SelectedIndexChanged += new System.EventHandler(this.rgDatabseType_SelectedIndexChanged);
            // 
            // gcDatabaseType
            // 
            this.gcDatabaseType.Controls.Add(this.rgDatabseType);
            this.gcDatabaseType.Location = new System.Drawing.Point(13, 13);
            this.gcDatabaseType.Name = "gcDatabaseType";
            this.gcDatabaseType.Size = new System.Drawing.Size(309, 74);
            this.gcDatabaseType.TabIndex = 1;
            this.gcDatabaseType.Text = "Database Type";
            // 
            // lblInstanse
            // 
            this.lblInstanse.Location = new System.Drawing.Point(5, 30);
            this.lblInstanse.Name = "lblInstanse";
            this.lblInstanse.Size = new System.Drawing.Size(46, 14);
            this.lblInstanse.TabIndex = 3;
            this.lblInstanse.Text = "Instanse";
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(6, 82);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(24, 14);
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "User";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(5, 108);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(51, 14);
            this.lblPassword.TabIndex = 5;
            this.lblPassword.Text = "Password";
            // 
            // txtInstanse
            // 
            this.txtInstanse.Location = new System.Drawing.Point(83, 27);
            this.txtInstanse.Name = "txtInstanse";
            this.txtInstanse.Properties.ReadOnly = true;
            this.txtInstanse.Size = new System.Drawing.Size(221, 20);
            this.txtInstanse.TabIndex = 6;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(83, 79);
            this.txtUser.Name = "txtUser";
            this.txtUser.Properties.PasswordChar = '#';
            this.txtUser.Properties.ReadOnly = true;
            this.txtUser.Size = new System.Drawing.Size(221, 20);
            this.txtUser.TabIndex = 7;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(82, 105);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '#';
            this.txtPassword.Properties.ReadOnly = true;
            this.txtPassword.Size = new System.Drawing.Size(221, 20);
            this.txtPassword.TabIndex = 8;
            // 
            // btnConnect
            // 
            this.btnConnect.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnConnect.Appearance.Options.UseFont = true;
            this.btnConnect.Location = new System.Drawing.Point(5, 144);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(298, 27);
            this.btnConnect.TabIndex = 9;
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(6, 56);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(50, 14);
            this.lblDatabase.TabIndex = 10;
            this.lblDatabase.Text = "Database";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(83, 53);
            this.txtDatabase.Name = "txtDatabase";
            this.txtDatabase.Properties.ReadOnly = true;
            this.txtDatabase.Size = new System.Drawing.Size(221, 20);
            this.txtDatabase.TabIndex = 11;
            // 
            // gbConnect
            // 
            this.gbConnect.Controls.Add(this.lblInstanse);
            this.gbConnect.Controls.Add(this.txtDatabase);
            this.gbConnect.Controls.Add(this.lblUser);
            this.gbConnect.Controls.Add(this.lblDatabase);
            this.gbConnect.Controls.Add(this.lblPassword);
            this.gbConnect.Controls.Add(this.btnConnect);
            this.gbConnect.Controls.Add(this.txtInstanse);
            this.gbConnect.Controls.Add(this.txtPassword);
            this.gbConnect.Controls.Add(this.txtUser);
            this.gbConnect.Location = new System.Drawing.Point(13, 93);
            this.gbConnect.Name = "gbConnect";
            this.gbConnect.Size = new System.Drawing.Size(309, 185);
            this.gbConnect.TabIndex = 12;
            this.gbConnect.Text = "Connect";
            // 
            // gcFunction
            // 
            this.gcFunction.Controls.Add(this.btnForAccuniqManager);
            this.gcFunction.Controls.Add(this.btnAdminMode);
            this.gcFunction.Controls.Add(this.btnDeleteInstance);
            this.gcFunction.Controls.Add(this.btnScriptRestore);
            this.gcFunction.Controls.Add(this.btnCreateDB);
            this.gcFunction.Controls.Add(this.btnScriptBackup);
            this.gcFunction.Location = new System.Drawing.Point(329, 13);
            this.gcFunction.Name = "gcFunction";
            this.gcFunction.Size = new System.Drawing.Size(153, 265);
            this.gcFunction.TabIndex = 13;
            this.gcFunction.Text = "Function";
            // 
            // btnForAccuniqManager
            // 
            this.btnForAccuniqManager.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnForAccuniqManager.Appearance.Options.UseFont = true;
            this.btnForAccuniqManager.Location = new System.Drawing.Point(5, 109);
            this.btnForAccuniqManager.Name = "btnForAccuniqManager";
            this.btnForAccuniqManager.Size = new System.Drawing.Size(140, 27);
            this.btnForAccuniqManager.TabIndex = 14;
            this.btnForAccuniqManager.Text = "for Accuniq Manager";
            this.btnForAccuniqManager.Click += new System.EventHandler(this.btnForAccuniqManager_Click);
            // 
            // btnAdminMode
            // 
            this.btnAdminMode.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnAdminMode.Appearance.Options.UseFont = true;
            this.btnAdminMode.Location = new System.Drawing.Point(5, 227);
            this.btnAdminMode.Name = "btnAdminMode";
            this.btnAdminMode.Size = new System.Drawing.Size(140, 27);
            this.btnAdminMode.TabIndex = 10;
            this.btnAdminMode.Text = "Admin Mode";
            this.btnAdminMode.Click += new System.EventHandler(this.btnAdminMode_Click);
            // 
            // btnDeleteInstance
            // 
            this.btnDeleteInstance.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeleteInstance.Appearance.Options.UseFont = true;
            this.btnDeleteInstance.Appearance.Options.UseTextOptions = true;
            this.btnDeleteInstance.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDeleteInstance.Location = new System.Drawing.Point(5, 25);
            this.btnDeleteInstance.Name = "btnDeleteInstance";
            this.btnDeleteInstance.Size = new System.Drawing.Size(140, 38);
            this.btnDeleteInstance.TabIndex = 6;
            this.btnDeleteInstance.Text = "LocalDB            Delete Instance\r\n";
            this.btnDeleteInstance.Click += new System.EventHandler(this.btnDeleteInstance_Click);
            // 
            // btnScriptRestore
            // 
            this.btnScriptRestore.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnScriptRestore.Appearance.Options.UseFont = true;
            this.btnScriptRestore.Location = new System.Drawing.Point(5, 194);
            this.btnScriptRestore.Name = "btnScriptRestore";
            this.btnScriptRestore.Size = new System.Drawing.Size(140, 27);
            this.btnScriptRestore.TabIndex = 5;
            this.btnScriptRestore.Text = "Script Restore";
            this.btnScriptRestore.Click += new System.EventHandler(this.btnScriptRestore_Click);
            // 
            // btnCreateDB
            // 
            this.btnCreateDB.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnCreateDB.Appearance.Options.UseFont = true;
            this.btnCreateDB.Appearance.Options.UseTextOptions = true;
            this.btnCreateDB.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateDB.Location = new System.Drawing.Point(5, 150);
            this.btnCreateDB.Name = "btnCreateDB";
            this.btnCreateDB.Size = new System.Drawing.Size(140, 38);
            this.btnCreateDB.TabIndex = 4;
            this.btnCreateDB.Text = "Drop Database    New Create DB";
            this.btnCreateDB.Click += new System.EventHandler(this.btnCreateDB_Click);
            // 
            // btnScriptBackup
            // 
            this.btnScriptBackup.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnScriptBackup.Appearance.Options.UseFont = true;
            this.btnScriptBackup.Location = new System.Drawing.Point(5, 69);
            this.btnScriptBackup.Name = "btnScriptBackup";
            this.btnScriptBackup.Size = new System.Drawing.Size(140, 27);
            this.btnScriptBackup.TabIndex = 3;
            this.btnScriptBackup.Text = "Script Backup";
            this.btnScriptBackup.Click += new System.EventHandler(this.btnScriptBackup_Click);
            // 
            // gcMigration
            // 
            this.gcMigration.Controls.Add(this.btnDeleteDataRecovery);
            this.gcMigration.Controls.Add(this.lblCount);
            this.gcMigration.Controls.Add(this.lblOldProgramName);
            this.gcMigration.Controls.Add(this.txtOldMark);
            this.gcMigration.Controls.Add(this.chkIdDuplicate);
            this.gcMigration.Controls.Add(this.lblSourceDB);
            this.gcMigration.Controls.Add(this.lblTargetMachine);
            this.gcMigration.Controls.Add(this.cmbMachine);
            this.gcMigration.Controls.Add(this.proControl);
            this.gcMigration.Controls.Add(this.btnMigration);
            this.gcMigration.Controls.Add(this.txtFilePath);
            this.gcMigration.Controls.Add(this.btnFileSearch);
            this.gcMigration.Location = new System.Drawing.Point(488, 13);
            this.gcMigration.Name = "gcMigration";
            this.gcMigration.Size = new System.Drawing.Size(454, 265);
            this.gcMigration.TabIndex = 14;
            this.gcMigration.Text = "Migration";
            // 
            // btnDeleteDataRecovery
            // 
            this.btnDeleteDataRecovery.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeleteDataRecovery.Appearance.Options.UseFont = true;
            this.btnDeleteDataRecovery.Location = new System.Drawing.Point(281, 143);
            this.btnDeleteDataRecovery.Name = "btnDeleteDataRecovery";
            this.btnDeleteDataRecovery.Size = new System.Drawing.Size(140, 27);
            this.btnDeleteDataRecovery.TabIndex = 22;
            this.btnDeleteDataRecovery.Text = "Delete data recovery";
            this.btnDeleteDataRecovery.Click += new System.EventHandler(this.btnDeleteDataRecovery_Click);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(6, 222);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(19, 14);
            this.lblCount.TabIndex = 21;
            this.lblCount.Text = "0/0";
            // 
            // lblOldProgramName
            // 
            this.lblOldProgramName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOldProgramName.Location = new System.Drawing.Point(50, 89);
            this.lblOldProgramName.Name = "lblOldProgramName";
            this.lblOldProgramName.Size = new System.Drawing.Size(59, 14);
            this.lblOldProgramName.TabIndex = 20;
            this.lblOldProgramName.Text = "Old Mark : ";
            // 
            // txtOldMark
            // 
            this.txtOldMark.Location = new System.Drawing.Point(116, 86);
            this.txtOldMark.Name = "txtOldMark";
            this.txtOldMark.Size = new System.Drawing.Size(305, 20);
            this.txtOldMark.TabIndex = 19;
            // 
            // chkIdDuplicate
            // 
            this.chkIdDuplicate.Location = new System.Drawing.Point(13, 112);
            this.chkIdDuplicate.Name = "chkIdDuplicate";
            this.chkIdDuplicate.Properties.Caption = "ID Duplicate Check";
            this.chkIdDuplicate.Size = new System.Drawing.Size(140, 19);
            this.chkIdDuplicate.TabIndex = 18;
            // 
            // lblSourceDB
            // 
            this.lblSourceDB.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSourceDB.Location = new System.Drawing.Point(6, 63);
            this.lblSourceDB.Name = "lblSourceDB";
            this.lblSourceDB.Size = new System.Drawing.Size(103, 14);
            this.lblSourceDB.TabIndex = 17;
            this.lblSourceDB.Text = "Source Directory : ";
            // 
            // lblTargetMachine
            // 
            this.lblTargetMachine.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTargetMachine.Location = new System.Drawing.Point(13, 37);
            this.lblTargetMachine.Name = "lblTargetMachine";
            this.lblTargetMachine.Size = new System.Drawing.Size(97, 14);
            this.lblTargetMachine.TabIndex = 16;
            this.lblTargetMachine.Text = "Target Machine : ";
            // 
            // cmbMachine
            // 
            this.cmbMachine.Location = new System.Drawing.Point(116, 34);
            this.cmbMachine.Name = "cmbMachine";
            this.cmbMachine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMachine.Size = new System.Drawing.Size(305, 20);
            this.cmbMachine.TabIndex = 15;
            // 
            // proControl
            // 
            this.proControl.Location = new System.Drawing.Point(6, 242);
            this.proControl.Name = "proControl";
            this.proControl.Size = new System.Drawing.Size(443, 18);
            this.proControl.TabIndex = 14;
            // 
            // btnMigration
            // 
            this.btnMigration.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnMigration.Appearance.Options.UseFont = true;
            this.btnMigration.Location = new System.Drawing.Point(281, 110);
            this.btnMigration.Name = "btnMigration";
            this.btnMigration.Size = new System.Drawing.Size(140, 27);
            this.btnMigration.TabIndex = 13;
            this.btnMigration.Text = "Migration";
            this.btnMigration.Click += new System.EventHandler(this.btnMigration_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(116, 60);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(305, 20);
            this.txtFilePath.TabIndex = 12;
            // 
            // btnFileSearch
            // 
            this.btnFileSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnFileSearch.Appearance.Options.UseFont = true;
            this.btnFileSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnFileSearch.Image")));
            this.btnFileSearch.Location = new System.Drawing.Point(427, 57);
            this.btnFileSearch.Name = "btnFileSearch";
            this.btnFileSearch.Size = new System.Drawing.Size(22, 27);
            this.btnFileSearch.TabIndex = 11;
            this.btnFileSearch.Click += new System.EventHandler(this.btnFileSearch_Click);
            // 
            // frmDxMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 289);
            this.Controls.Add(this.gcMigration);
            this.Controls.Add(this.gcFunction);
            this.Controls.Add(this.gbConnect);
            this.Controls.Add(this.gcDatabaseType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Office 2010 Silver";
            this.Name = "frmDxMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Manager";
            this.Load += new System.EventHandler(this.frmDxMain_Load);
            this.Shown += new System.EventHandler(this.frmDxMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rgDatabseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDatabaseType)).EndInit();
            this.gcDatabaseType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatabase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConnect)).EndInit();
            this.gbConnect.ResumeLayout(false);
            this.gbConnect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFunction)).EndInit();
            this.gcFunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMigration)).EndInit();
            this.gcMigration.ResumeLayout(false);
            this.gcMigration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOldMark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIdDuplicate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMachine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.RadioGroup rgDatabseType;
        private DevExpress.XtraEditors.GroupControl gcDatabaseType;
        private DevExpress.XtraEditors.LabelControl lblInstanse;
        private DevExpress.XtraEditors.LabelControl lblUser;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtInstanse;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnConnect;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.TextEdit txtDatabase;
        private DevExpress.XtraEditors.GroupControl gbConnect;
        private DevExpress.XtraEditors.GroupControl gcFunction;
        private DevExpress.XtraEditors.SimpleButton btnScriptRestore;
        private DevExpress.XtraEditors.SimpleButton btnCreateDB;
        private DevExpress.XtraEditors.SimpleButton btnScriptBackup;
        private DevExpress.XtraEditors.SimpleButton btnDeleteInstance;
        private DevExpress.XtraEditors.SimpleButton btnAdminMode;
        private DevExpress.XtraEditors.GroupControl gcMigration;
        private DevExpress.XtraEditors.SimpleButton btnFileSearch;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnMigration;
        private System.Windows.Forms.OpenFileDialog opnDlg;
        private DevExpress.XtraEditors.ProgressBarControl proControl;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMachine;
        private DevExpress.XtraEditors.LabelControl lblTargetMachine;
        private DevExpress.XtraEditors.LabelControl lblSourceDB;
        private DevExpress.XtraEditors.CheckEdit chkIdDuplicate;
        private DevExpress.XtraEditors.TextEdit txtOldMark;
        private DevExpress.XtraEditors.LabelControl lblOldProgramName;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.SimpleButton btnForAccuniqManager;
        private System.Windows.Forms.SaveFileDialog sfDialog;
        private DevExpress.XtraEditors.SimpleButton btnDeleteDataRecovery;
    }
}
