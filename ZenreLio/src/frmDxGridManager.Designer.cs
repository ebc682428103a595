namespace ZenreLio
{
    partial class frmDxGridManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDxGridManager));
            this.lstSource = new DevExpress.XtraEditors.ListBoxControl();
            this.lstTarget = new DevExpress.XtraEditors.ListBoxControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.picDelete = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lstSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lstSource
            // 
            this.lstSource.AllowDrop = true;
            this.lstSource.Location = new System.Drawing.Point(12, 12);
            this.lstSource.Name = "lstSource";
            this.lstSource.Size = new System.Drawing.Size(193, 350);
            this.lstSource.TabIndex = 0;
            this.lstSource.Tag = "0";
            this.lstSource.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstSource_MouseDown);
            this.lstSource.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstSource_MouseMove);
            // 
            // lstTarget
            // 
            this.lstTarget.AllowDrop = true;
            this.lstTarget.Location = new System.Drawing.Point(278, 12);
            this.lstTarget.Name = "lstTarget";
            this.lstTarget.Size = new System.Drawing.Size(193, 350);
            this.lstTarget.TabIndex = 1;
            this.lstTarget.Tag = "1";
            this.lstTarget.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstTarget_DragDrop);
            this.lstTarget.DragOver += new System.Windows.Forms.DragEventHandler(this.lstTarget_DragOver);
            this.lstTarget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstSource_MouseDown);
            this.lstTarget.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstSource_MouseMove);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(265, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnFunc_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(371, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tag = "1";
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnFunc_Click);
            // 
            // picDelete
            // 
            this.picDelete.AllowDrop = true;
            this.picDelete.EditValue = resources.GetObject("picDelete.EditValue");
            this.picDelete.Location = new System.Drawing.Point(211, 296);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(61, 66);
            this.picDelete.TabIndex = 4;
            this.picDelete.DragDrop += new System.Windows.Forms.DragEventHandler(this.pictureEdit1_DragDrop);
            this.picDelete.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureEdit1_DragOver);
            // 
            // frmDxGridManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(484, 415);
            this.Controls.Add(this.picDelete);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lstTarget);
            this.Controls.Add(this.lstSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDxGridManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxGridManager";
            this.Load += new System.EventHandler(this.frmDxGridManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl lstSource;
        private DevExpress.XtraEditors.ListBoxControl lstTarget;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PictureEdit picDelete;
    }
}
