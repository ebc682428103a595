namespace ZenreLio
{
    partial class frmDxPreview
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
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveImage = new DevExpress.XtraEditors.SimpleButton();
            this.grbStudy = new DevExpress.XtraEditors.RadioGroup();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.lblCursorPos = new DevExpress.XtraEditors.LabelControl();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.pntDialog = new System.Windows.Forms.PrintDialog();
            this.pntDoc = new System.Drawing.Printing.PrintDocument();
            this.btnPage1 = new DevExpress.XtraEditors.CheckButton();
            this.btnPage2 = new DevExpress.XtraEditors.CheckButton();
            this.btnPage3 = new DevExpress.XtraEditors.CheckButton();
            this.btnPage4 = new DevExpress.XtraEditors.CheckButton();
            this.pageSetupDlg = new System.Windows.Forms.PageSetupDialog();
            this.btnInterface = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grbStudy.Properties)).BeginInit();
            this.pnlBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(740, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Tag = "1";
            this.btnPrint.Text = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(634, 12);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(100, 23);
            this.btnSaveImage.TabIndex = 4;
            this.btnSaveImage.Tag = "0";
            this.btnSaveImage.Text = "btnSaveImage";
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // grbStudy
            // 
            this.grbStudy.Location = new System.Drawing.Point(15, 9);
            this.grbStudy.Name = "grbStudy";
            this.grbStudy.Properties.Columns = 3;
            this.grbStudy.Size = new System.Drawing.Size(407, 28);
            this.grbStudy.TabIndex = 10;
            // 
            // pnlBackground
            // 
            this.pnlBackground.Controls.Add(this.picMain);
            this.pnlBackground.Location = new System.Drawing.Point(12, 88);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(829, 695);
            this.pnlBackground.TabIndex = 11;
            // 
            // picMain
            // 
            this.picMain.BackColor = System.Drawing.Color.DimGray;
            this.picMain.Location = new System.Drawing.Point(3, 3);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(378, 215);
            this.picMain.TabIndex = 1;
            this.picMain.TabStop = false;
            this.picMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseDown);
            this.picMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMain_MouseMove);
            // 
            // lblCursorPos
            // 
            this.lblCursorPos.Location = new System.Drawing.Point(740, 41);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(64, 14);
            this.lblCursorPos.TabIndex = 12;
            this.lblCursorPos.Text = "lblCursorPos";
            // 
            // pntDialog
            // 
            this.pntDialog.Document = this.pntDoc;
            this.pntDialog.UseEXDialog = true;
            // 
            // btnPage1
            // 
            this.btnPage1.Location = new System.Drawing.Point(426, 12);
            this.btnPage1.Margin = new System.Windows.Forms.Padding(1);
            this.btnPage1.Name = "btnPage1";
            this.btnPage1.Size = new System.Drawing.Size(23, 23);
            this.btnPage1.TabIndex = 13;
            this.btnPage1.Tag = "0";
            this.btnPage1.Text = "btnPage1";
            this.btnPage1.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // btnPage2
            // 
            this.btnPage2.Location = new System.Drawing.Point(451, 12);
            this.btnPage2.Margin = new System.Windows.Forms.Padding(1);
            this.btnPage2.Name = "btnPage2";
            this.btnPage2.Size = new System.Drawing.Size(23, 23);
            this.btnPage2.TabIndex = 14;
            this.btnPage2.Tag = "1";
            this.btnPage2.Text = "btnPage2";
            this.btnPage2.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // btnPage3
            // 
            this.btnPage3.Location = new System.Drawing.Point(476, 12);
            this.btnPage3.Margin = new System.Windows.Forms.Padding(1);
            this.btnPage3.Name = "btnPage3";
            this.btnPage3.Size = new System.Drawing.Size(23, 23);
            this.btnPage3.TabIndex = 15;
            this.btnPage3.Tag = "2";
            this.btnPage3.Text = "btnPage3";
            this.btnPage3.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // btnPage4
            // 
            this.btnPage4.Location = new System.Drawing.Point(501, 12);
            this.btnPage4.Margin = new System.Windows.Forms.Padding(1);
            this.btnPage4.Name = "btnPage4";
            this.btnPage4.Size = new System.Drawing.Size(23, 23);
            this.btnPage4.TabIndex = 16;
            this.btnPage4.Tag = "3";
            this.btnPage4.Text = "btnPage4";
            this.btnPage4.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // pageSetupDlg
            // 
            this.pageSetupDlg.Document = this.pntDoc;
            // 
            // btnInterface
            // 
            this.btnInterface.Location = new System.Drawing.Point(528, 12);
            this.btnInterface.Name = "btnInterface";
            this.btnInterface.Size = new System.Drawing.Size(100, 23);
            this.btnInterface.TabIndex = 17;
            this.btnInterface.Tag = "0";
            this.btnInterface.Text = "btnInterface";
            this.btnInterface.Click += new System.EventHandler(this.btnInterface_Click);
            // 
            // frmDxPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(852, 791);
            this.Controls.Add(this.btnInterface);
            this.Controls.Add(this.btnPage4);
            this.Controls.Add(this.btnPage3);
            this.Controls.Add(this.btnPage2);
            this.Controls.Add(this.btnPage1);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.pnlBackground);
            this.Controls.Add(this.grbStudy);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSaveImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDxPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxPreview";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDxPreview_FormClosed);
            this.Load += new System.EventHandler(this.frmDxPreview_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDxPreview_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grbStudy.Properties)).EndInit();
            this.pnlBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSaveImage;
        private DevExpress.XtraEditors.RadioGroup grbStudy;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.PictureBox picMain;
        private DevExpress.XtraEditors.LabelControl lblCursorPos;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.PrintDialog pntDialog;
        private DevExpress.XtraEditors.CheckButton btnPage1;
        private DevExpress.XtraEditors.CheckButton btnPage2;
        private DevExpress.XtraEditors.CheckButton btnPage3;
        private DevExpress.XtraEditors.CheckButton btnPage4;
        private System.Drawing.Printing.PrintDocument pntDoc;
        private System.Windows.Forms.PageSetupDialog pageSetupDlg;
        private DevExpress.XtraEditors.SimpleButton btnInterface;
    }
}
