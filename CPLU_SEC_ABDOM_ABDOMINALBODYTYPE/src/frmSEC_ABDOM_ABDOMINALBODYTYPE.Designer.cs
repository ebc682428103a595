namespace CPLU_SEC_ABDOM_ABDOMINALBODYTYPE
{
    partial class frmSEC_ABDOM_ABDOMINALBODYTYPE
    {
        /// <summary>
        /// ''' Required designer variable.
        /// ''' </summary>
        /// ''' <remarks></remarks>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// ''' Clean up any resources being used.
        /// ''' </summary>
        /// ''' <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        /// ''' <remarks></remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ''' Required method for Designer support - do not modify
        /// ''' the contents of this method with the code editor.
        /// ''' </summary>
        /// ''' <remarks></remarks>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEC_ABDOM_ABDOMINALBODYTYPE));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblCursorPos = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();

            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(1, 1);
            this.simpleButton1.TabIndex = 14;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // lblCursorPos
            // 
            this.lblCursorPos.Location = new System.Drawing.Point(14, 14);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(64, 14);
            this.lblCursorPos.TabIndex = 24;
            this.lblCursorPos.Text = "lblCursorPos";

            // 
            // btnClose
            // 
            this.btnClose.AllowFocus = false;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnClose.Image = (System.Drawing.Image)resources.GetObject("btnClose.Image");
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnClose.Location = new System.Drawing.Point(224, 10);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 16);
            this.btnClose.TabIndex = 23;
            this.btnClose.Tag = "3";
            this.btnClose.Text = "simpleButton4";
            // 
            // btnHelp
            // 
            this.btnHelp.AllowFocus = false;
            this.btnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHelp.Image = (System.Drawing.Image)resources.GetObject("btnHelp.Image");
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnHelp.Location = new System.Drawing.Point(202, 10);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(20, 16);
            this.btnHelp.TabIndex = 22;
            this.btnHelp.Tag = "2";
            this.btnHelp.Text = "simpleButton3";
            // 
            // btnZoom
            // 
            this.btnZoom.AllowFocus = false;
            this.btnZoom.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnZoom.Image = (System.Drawing.Image)resources.GetObject("btnZoom.Image");
            this.btnZoom.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnZoom.Location = new System.Drawing.Point(180, 10);
            this.btnZoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(20, 16);
            this.btnZoom.TabIndex = 21;
            this.btnZoom.Tag = "1";
            this.btnZoom.Text = "simpleButton2";
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnSave.Location = new System.Drawing.Point(158, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(20, 16);
            this.btnSave.TabIndex = 20;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";

            // 
            // frmSEC_ABDOM_ABDOMINALBODYTYPE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(253, 122);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.simpleButton1);
            this.Name = "frmSEC_ABDOM_ABDOMINALBODYTYPE";
            this.Text = "frmSEC_ABDOM_ABDOMINALBODYTYPE";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lblCursorPos;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
