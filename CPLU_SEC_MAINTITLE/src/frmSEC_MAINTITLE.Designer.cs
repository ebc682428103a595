namespace CPLU_SEC_MAINTITLE
{
    partial class frmSEC_MAINTITLE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEC_MAINTITLE));
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblCursorPos = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSave.Location = new System.Drawing.Point(144, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(20, 16);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";
            // 
            // btnZoom
            // 
            this.btnZoom.AllowFocus = false;
            this.btnZoom.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnZoom.Image")));
            this.btnZoom.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnZoom.Location = new System.Drawing.Point(166, 10);
            this.btnZoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(20, 16);
            this.btnZoom.TabIndex = 6;
            this.btnZoom.Tag = "1";
            this.btnZoom.Text = "simpleButton2";
            // 
            // btnHelp
            // 
            this.btnHelp.AllowFocus = false;
            this.btnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnHelp.Location = new System.Drawing.Point(188, 10);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(20, 16);
            this.btnHelp.TabIndex = 7;
            this.btnHelp.Tag = "2";
            this.btnHelp.Text = "simpleButton3";
            // 
            // btnClose
            // 
            this.btnClose.AllowFocus = false;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(210, 10);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 16);
            this.btnClose.TabIndex = 8;
            this.btnClose.Tag = "3";
            this.btnClose.Text = "simpleButton4";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(1, 1);
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // lblCursorPos
            // 
            this.lblCursorPos.Location = new System.Drawing.Point(0, 14);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(77, 18);
            this.lblCursorPos.TabIndex = 13;
            this.lblCursorPos.Text = "lblCursorPos";
            // 
            // frmSEC_MAINTITLE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(244, 162);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSave);
            this.Name = "frmSEC_MAINTITLE";
            this.Text = "frmSEC_MAINTITLE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lblCursorPos;
    }
}
