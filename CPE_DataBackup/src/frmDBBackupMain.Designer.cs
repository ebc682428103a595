namespace CPE_DataBackup
{
    partial class frmDBBackupMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBBackupMain));
            this.lblDbBackupFormTitle = new System.Windows.Forms.Label();
            this.lblDbBackupTitle = new System.Windows.Forms.Label();
            this.lblDbRestoreTitle = new System.Windows.Forms.Label();
            this.lblDbBackupSource = new System.Windows.Forms.Label();
            this.lblDbBackupSourcePath = new System.Windows.Forms.Label();
            this.lblDbRestoreTargetPath = new System.Windows.Forms.Label();
            this.lsvBackup = new System.Windows.Forms.ListView();
            this.lsvRestore = new System.Windows.Forms.ListView();
            this.tmBackup = new System.Windows.Forms.Timer();
            this.nfiTray = new System.Windows.Forms.NotifyIcon();
            this.btnBackup = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutomatic = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchFile = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestore = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestoreAll = new DevExpress.XtraEditors.SimpleButton();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.mnuTrayMenu = new System.Windows.Forms.ContextMenuStrip();
            this.mnuDbOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrayMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDbBackupFormTitle
            // 
            this.lblDbBackupFormTitle.AutoSize = true;
            this.lblDbBackupFormTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDbBackupFormTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbBackupFormTitle.ForeColor = System.Drawing.Color.White;
            this.lblDbBackupFormTitle.Location = new System.Drawing.Point(12, 18);
            this.lblDbBackupFormTitle.Name = "lblDbBackupFormTitle";
            this.lblDbBackupFormTitle.Size = new System.Drawing.Size(182, 16);
            this.lblDbBackupFormTitle.TabIndex = 0;
            this.lblDbBackupFormTitle.Text = "lblDbBackupFormTitle";
            // 
            // lblDbBackupTitle
            // 
            this.lblDbBackupTitle.AutoSize = true;
            this.lblDbBackupTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDbBackupTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbBackupTitle.ForeColor = System.Drawing.Color.White;
            this.lblDbBackupTitle.Location = new System.Drawing.Point(19, 55);
            this.lblDbBackupTitle.Name = "lblDbBackupTitle";
            this.lblDbBackupTitle.Size = new System.Drawing.Size(141, 16);
            this.lblDbBackupTitle.TabIndex = 1;
            this.lblDbBackupTitle.Text = "lblDbBackupTitle";
            // 
            // lblDbRestoreTitle
            // 
            this.lblDbRestoreTitle.AutoSize = true;
            this.lblDbRestoreTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDbRestoreTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbRestoreTitle.ForeColor = System.Drawing.Color.White;
            this.lblDbRestoreTitle.Location = new System.Drawing.Point(24, 288);
            this.lblDbRestoreTitle.Name = "lblDbRestoreTitle";
            this.lblDbRestoreTitle.Size = new System.Drawing.Size(145, 16);
            this.lblDbRestoreTitle.TabIndex = 2;
            this.lblDbRestoreTitle.Text = "lblDbRestoreTitle";
            // 
            // lblDbBackupSource
            // 
            this.lblDbBackupSource.BackColor = System.Drawing.Color.Transparent;
            this.lblDbBackupSource.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbBackupSource.ForeColor = System.Drawing.Color.White;
            this.lblDbBackupSource.Location = new System.Drawing.Point(22, 82);
            this.lblDbBackupSource.Name = "lblDbBackupSource";
            this.lblDbBackupSource.Size = new System.Drawing.Size(205, 20);
            this.lblDbBackupSource.TabIndex = 3;
            this.lblDbBackupSource.Text = "lblDbBackupSource";
            // 
            // lblDbBackupSourcePath
            // 
            this.lblDbBackupSourcePath.BackColor = System.Drawing.Color.Transparent;
            this.lblDbBackupSourcePath.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbBackupSourcePath.ForeColor = System.Drawing.Color.White;
            this.lblDbBackupSourcePath.Location = new System.Drawing.Point(25, 102);
            this.lblDbBackupSourcePath.Name = "lblDbBackupSourcePath";
            this.lblDbBackupSourcePath.Size = new System.Drawing.Size(326, 15);
            this.lblDbBackupSourcePath.TabIndex = 11;
            this.lblDbBackupSourcePath.Text = "lblDbBackupSourcePath";
            // 
            // lblDbRestoreTargetPath
            // 
            this.lblDbRestoreTargetPath.BackColor = System.Drawing.Color.Transparent;
            this.lblDbRestoreTargetPath.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbRestoreTargetPath.ForeColor = System.Drawing.Color.White;
            this.lblDbRestoreTargetPath.Location = new System.Drawing.Point(25, 319);
            this.lblDbRestoreTargetPath.Name = "lblDbRestoreTargetPath";
            this.lblDbRestoreTargetPath.Size = new System.Drawing.Size(330, 15);
            this.lblDbRestoreTargetPath.TabIndex = 12;
            this.lblDbRestoreTargetPath.Text = "lblDbRestoreTargetPath";
            // 
            // lsvBackup
            // 
            this.lsvBackup.BackColor = System.Drawing.Color.Black;
            this.lsvBackup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvBackup.ForeColor = System.Drawing.Color.White;
            this.lsvBackup.Location = new System.Drawing.Point(25, 122);
            this.lsvBackup.Name = "lsvBackup";
            this.lsvBackup.Size = new System.Drawing.Size(326, 102);
            this.lsvBackup.TabIndex = 13;
            this.lsvBackup.UseCompatibleStateImageBehavior = false;
            // 
            // lsvRestore
            // 
            this.lsvRestore.BackColor = System.Drawing.Color.Black;
            this.lsvRestore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvRestore.ForeColor = System.Drawing.Color.White;
            this.lsvRestore.Location = new System.Drawing.Point(25, 337);
            this.lsvRestore.Name = "lsvRestore";
            this.lsvRestore.Size = new System.Drawing.Size(326, 124);
            this.lsvRestore.TabIndex = 14;
            this.lsvRestore.UseCompatibleStateImageBehavior = false;
            // 
            // tmBackup
            // 
            this.tmBackup.Tick += new System.EventHandler(this.tmBackup_Tick);
            // 
            // nfiTray
            // 
            this.nfiTray.Icon = ((System.Drawing.Icon)(resources.GetObject("nfiTray.Icon")));
            this.nfiTray.Text = "DB BACKUP";
            this.nfiTray.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.nfiTray_MouseDoubleClick);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(68, 236);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(100, 23);
            this.btnBackup.TabIndex = 63;
            this.btnBackup.Tag = "1";
            this.btnBackup.Text = "btnBackup";
            this.btnBackup.Click += new System.EventHandler(this.btnMainClick);
            // 
            // btnAutomatic
            // 
            this.btnAutomatic.Location = new System.Drawing.Point(174, 236);
            this.btnAutomatic.Name = "btnAutomatic";
            this.btnAutomatic.Size = new System.Drawing.Size(150, 23);
            this.btnAutomatic.TabIndex = 64;
            this.btnAutomatic.Tag = "2";
            this.btnAutomatic.Text = "btnAutomatic";
            this.btnAutomatic.Click += new System.EventHandler(this.btnMainClick);
            // 
            // btnSearchFile
            // 
            this.btnSearchFile.Location = new System.Drawing.Point(88, 472);
            this.btnSearchFile.Name = "btnSearchFile";
            this.btnSearchFile.Size = new System.Drawing.Size(100, 23);
            this.btnSearchFile.TabIndex = 65;
            this.btnSearchFile.Tag = "3";
            this.btnSearchFile.Text = "btnSearchFile";
            this.btnSearchFile.Click += new System.EventHandler(this.btnMainClick);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(152, 472);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 23);
            this.btnRestore.TabIndex = 66;
            this.btnRestore.Tag = "4";
            this.btnRestore.Text = "btnRestore";
            this.btnRestore.Visible = false;
            this.btnRestore.Click += new System.EventHandler(this.btnMainClick);
            // 
            // btnRestoreAll
            // 
            this.btnRestoreAll.Location = new System.Drawing.Point(196, 472);
            this.btnRestoreAll.Name = "btnRestoreAll";
            this.btnRestoreAll.Size = new System.Drawing.Size(100, 23);
            this.btnRestoreAll.TabIndex = 67;
            this.btnRestoreAll.Tag = "5";
            this.btnRestoreAll.Text = "btnRestoreAll";
            this.btnRestoreAll.Click += new System.EventHandler(this.btnMainClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(381, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 521);
            this.barDockControlBottom.Size = new System.Drawing.Size(381, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 521);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(381, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 521);
            // 
            // mnuTrayMenu
            // 
            this.mnuTrayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDbOpen,
            this.mnuExit});
            this.mnuTrayMenu.Name = "mnuTrayMenu";
            this.mnuTrayMenu.Size = new System.Drawing.Size(145, 48);
            // 
            // mnuDbOpen
            // 
            this.mnuDbOpen.Image = ((System.Drawing.Image)(resources.GetObject("mnuDbOpen.Image")));
            this.mnuDbOpen.Name = "mnuDbOpen";
            this.mnuDbOpen.Size = new System.Drawing.Size(144, 22);
            this.mnuDbOpen.Tag = "0";
            this.mnuDbOpen.Text = "mnuDbOpen";
            this.mnuDbOpen.Click += new System.EventHandler(this.mnuMain_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Image = ((System.Drawing.Image)(resources.GetObject("mnuExit.Image")));
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(144, 22);
            this.mnuExit.Tag = "1";
            this.mnuExit.Text = "mnuExit";
            this.mnuExit.Click += new System.EventHandler(this.mnuMain_Click);
            // 
            // frmDBBackupMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(381, 521);
            this.Controls.Add(this.btnRestoreAll);
            this.Controls.Add(this.btnSearchFile);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnAutomatic);
            this.Controls.Add(this.btnBackup);
            this.Controls.Add(this.lsvRestore);
            this.Controls.Add(this.lsvBackup);
            this.Controls.Add(this.lblDbRestoreTargetPath);
            this.Controls.Add(this.lblDbBackupSourcePath);
            this.Controls.Add(this.lblDbBackupSource);
            this.Controls.Add(this.lblDbRestoreTitle);
            this.Controls.Add(this.lblDbBackupTitle);
            this.Controls.Add(this.lblDbBackupFormTitle);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDBBackupMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CPE_DataBackup";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmDBBackupMain_Shown);
            this.Resize += new System.EventHandler(this.frmDBBackupMain_Resize);
            this.mnuTrayMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDbBackupFormTitle;
        private System.Windows.Forms.Label lblDbBackupTitle;
        private System.Windows.Forms.Label lblDbRestoreTitle;
        private System.Windows.Forms.Label lblDbBackupSource;
        private System.Windows.Forms.Label lblDbBackupSourcePath;
        private System.Windows.Forms.Label lblDbRestoreTargetPath;
        private System.Windows.Forms.ListView lsvBackup;
        private System.Windows.Forms.ListView lsvRestore;
        private System.Windows.Forms.Timer tmBackup;
        private System.Windows.Forms.NotifyIcon nfiTray;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
        private DevExpress.XtraEditors.SimpleButton btnAutomatic;
        private DevExpress.XtraEditors.SimpleButton btnSearchFile;
        private DevExpress.XtraEditors.SimpleButton btnRestore;
        private DevExpress.XtraEditors.SimpleButton btnRestoreAll;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.ContextMenuStrip mnuTrayMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuDbOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
    }
}
