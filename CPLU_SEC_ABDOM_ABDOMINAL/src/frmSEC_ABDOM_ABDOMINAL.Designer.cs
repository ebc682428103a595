namespace CPLU_SEC_ABDOM_ABDOMINAL
{
    partial class frmSEC_ABDOM_ABDOMINAL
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
            // components is not assigned in InitializeComponent, so this branch is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEC_ABDOM_ABDOMINAL));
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
            this.lblCursorPos.Location = new System.Drawing.Point(12, 12);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(64, 14);
            this.lblCursorPos.TabIndex = 19;
            this.lblCursorPos.Text = "lblCursorPos";
            // 
            // btnClose
            // 
            this.btnClose.AllowFocus = false;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(222, 8);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 16);
            this.btnClose.TabIndex = 18;
            this.btnClose.Tag = "3";
            this.btnClose.Text = "simpleButton4";
            // 
            // btnHelp
            // 
            this.btnHelp.AllowFocus = false;
            this.btnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(200, 8);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(20, 16);
            this.btnHelp.TabIndex = 17;
            this.btnHelp.Tag = "2";
            this.btnHelp.Text = "simpleButton3";
            // 
            // btnZoom
            // 
            this.btnZoom.AllowFocus = false;
            this.btnZoom.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnZoom.Image")));
            this.btnZoom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZoom.Location = new System.Drawing.Point(178, 8);
            this.btnZoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(20, 16);
            this.btnZoom.TabIndex = 16;
            this.btnZoom.Tag = "1";
            this.btnZoom.Text = "simpleButton2";
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(156, 8);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(20, 16);
            this.btnSave.TabIndex = 15;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";
            // 
            // frmSEC_ABDOM_ABDOMINAL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(251, 114);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.simpleButton1);
            this.Name = "frmSEC_ABDOM_ABDOMINAL";
            this.Text = "frmSEC_ABDOM_ABDOMINAL";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// One-pixel button at the origin that takes focus on mouse down, since the other buttons
        /// have AllowFocus off.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl lblCursorPos;
        /// <summary>
        /// Button Tag values select the btnFunc_Click case: 3 removes the section, 2 opens help.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraEditors.SimpleButton btnSave;

    }
}
