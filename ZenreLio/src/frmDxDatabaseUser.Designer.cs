namespace ZenreLio
{
    partial class frmDxDatabaseUser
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAdd = new DevExpress.XtraEditors.PanelControl();
            this.lblSelectedUserId = new DevExpress.XtraEditors.LabelControl();
            this.txtDBUserPwd2 = new DevExpress.XtraEditors.TextEdit();
            this.lstDBDeleteUserId = new DevExpress.XtraEditors.ListBoxControl();
            this.lblDBUserPwd2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDBUserPwd1 = new DevExpress.XtraEditors.TextEdit();
            this.lblDBUserPwd1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDBUserId = new DevExpress.XtraEditors.TextEdit();
            this.lblDBUserId = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAdd)).BeginInit();
            this.pnlAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBUserPwd2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDBDeleteUserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBUserPwd1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBUserId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(302, 331);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Tag = "1";
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(90, 331);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlAdd
            // 
            this.pnlAdd.Controls.Add(this.lblSelectedUserId);
            this.pnlAdd.Controls.Add(this.txtDBUserPwd2);
            this.pnlAdd.Controls.Add(this.lstDBDeleteUserId);
            this.pnlAdd.Controls.Add(this.lblDBUserPwd2);
            this.pnlAdd.Controls.Add(this.txtDBUserPwd1);
            this.pnlAdd.Controls.Add(this.lblDBUserPwd1);
            this.pnlAdd.Controls.Add(this.txtDBUserId);
            this.pnlAdd.Controls.Add(this.lblDBUserId);
            this.pnlAdd.Location = new System.Drawing.Point(12, 12);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(468, 298);
            this.pnlAdd.TabIndex = 19;
            // 
            // lblSelectedUserId
            // 
            this.lblSelectedUserId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSelectedUserId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSelectedUserId.Location = new System.Drawing.Point(31, 17);
            this.lblSelectedUserId.Name = "lblSelectedUserId";
            this.lblSelectedUserId.Size = new System.Drawing.Size(150, 152);
            this.lblSelectedUserId.TabIndex = 22;
            this.lblSelectedUserId.Text = "lblSelectedUserId";
            // 
            // txtDBUserPwd2
            // 
            this.txtDBUserPwd2.Location = new System.Drawing.Point(187, 252);
            this.txtDBUserPwd2.Name = "txtDBUserPwd2";
            this.txtDBUserPwd2.Properties.MaxLength = 30;
            this.txtDBUserPwd2.Properties.PasswordChar = '*';
            this.txtDBUserPwd2.Size = new System.Drawing.Size(251, 20);
            this.txtDBUserPwd2.TabIndex = 2;
            this.txtDBUserPwd2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDBUserPwd2_KeyDown);
            // 
            // lstDBDeleteUserId
            // 
            this.lstDBDeleteUserId.Location = new System.Drawing.Point(187, 17);
            this.lstDBDeleteUserId.Name = "lstDBDeleteUserId";
            this.lstDBDeleteUserId.Size = new System.Drawing.Size(251, 152);
            this.lstDBDeleteUserId.TabIndex = 21;
            // 
            // lblDBUserPwd2
            // 
            this.lblDBUserPwd2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDBUserPwd2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDBUserPwd2.Location = new System.Drawing.Point(31, 253);
            this.lblDBUserPwd2.Name = "lblDBUserPwd2";
            this.lblDBUserPwd2.Size = new System.Drawing.Size(150, 19);
            this.lblDBUserPwd2.TabIndex = 23;
            this.lblDBUserPwd2.Text = "lblDBUserPwd2";
            // 
            // txtDBUserPwd1
            // 
            this.txtDBUserPwd1.Location = new System.Drawing.Point(187, 227);
            this.txtDBUserPwd1.Name = "txtDBUserPwd1";
            this.txtDBUserPwd1.Properties.MaxLength = 30;
            this.txtDBUserPwd1.Properties.PasswordChar = '*';
            this.txtDBUserPwd1.Size = new System.Drawing.Size(251, 20);
            this.txtDBUserPwd1.TabIndex = 1;
            this.txtDBUserPwd1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDBUserPwd1_KeyDown);
            // 
            // lblDBUserPwd1
            // 
            this.lblDBUserPwd1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDBUserPwd1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDBUserPwd1.Location = new System.Drawing.Point(31, 228);
            this.lblDBUserPwd1.Name = "lblDBUserPwd1";
            this.lblDBUserPwd1.Size = new System.Drawing.Size(150, 19);
            this.lblDBUserPwd1.TabIndex = 21;
            this.lblDBUserPwd1.Text = "lblDBUserPwd1";
            // 
            // txtDBUserId
            // 
            this.txtDBUserId.Location = new System.Drawing.Point(187, 185);
            this.txtDBUserId.Name = "txtDBUserId";
            this.txtDBUserId.Properties.MaxLength = 30;
            this.txtDBUserId.Size = new System.Drawing.Size(251, 20);
            this.txtDBUserId.TabIndex = 0;
            this.txtDBUserId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDBUserId_KeyDown);
            // 
            // lblDBUserId
            // 
            this.lblDBUserId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDBUserId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDBUserId.Location = new System.Drawing.Point(31, 186);
            this.lblDBUserId.Name = "lblDBUserId";
            this.lblDBUserId.Size = new System.Drawing.Size(150, 19);
            this.lblDBUserId.TabIndex = 19;
            this.lblDBUserId.Text = "lblDBUserId";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(196, 331);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Tag = "0";
            this.btnDelete.Text = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmDxDatabaseUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 371);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.pnlAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDxDatabaseUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxDatabaseUser";
            this.Load += new System.EventHandler(this.frmDxDatabaseUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlAdd)).EndInit();
            this.pnlAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDBUserPwd2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDBDeleteUserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBUserPwd1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBUserId.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.PanelControl pnlAdd;
        private DevExpress.XtraEditors.TextEdit txtDBUserPwd2;
        private DevExpress.XtraEditors.LabelControl lblDBUserPwd2;
        private DevExpress.XtraEditors.TextEdit txtDBUserPwd1;
        private DevExpress.XtraEditors.LabelControl lblDBUserPwd1;
        private DevExpress.XtraEditors.TextEdit txtDBUserId;
        private DevExpress.XtraEditors.LabelControl lblDBUserId;
        private DevExpress.XtraEditors.ListBoxControl lstDBDeleteUserId;
        private DevExpress.XtraEditors.LabelControl lblSelectedUserId;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
    }
}
