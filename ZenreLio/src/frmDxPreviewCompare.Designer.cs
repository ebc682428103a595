namespace ZenreLio
{
    partial class frmDxPreviewCompare
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.PictureBox picMain;		    
        private System.Windows.Forms.Panel pnlBackgroundSub;
        private System.Windows.Forms.PictureBox picMainSub;

        private DevExpress.XtraEditors.CheckButton btnPage4;
        private DevExpress.XtraEditors.CheckButton btnPage3;
        private DevExpress.XtraEditors.CheckButton btnPage2;
        private DevExpress.XtraEditors.CheckButton btnPage1;

        private System.Windows.Forms.SaveFileDialog saveDialog;
        private System.Windows.Forms.PrintDialog pntDialog;
        private System.Drawing.Printing.PrintDocument pntDoc;
        private System.Windows.Forms.PageSetupDialog pageSetupDlg;
        private DevExpress.XtraEditors.LabelControl lblCursorPos;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSaveImage;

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
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.picMain = new System.Windows.Forms.PictureBox();
            this.pnlBackgroundSub = new System.Windows.Forms.Panel();
            this.picMainSub = new System.Windows.Forms.PictureBox();
            this.btnPage4 = new DevExpress.XtraEditors.CheckButton();
            this.btnPage3 = new DevExpress.XtraEditors.CheckButton();
            this.btnPage2 = new DevExpress.XtraEditors.CheckButton();
            this.btnPage1 = new DevExpress.XtraEditors.CheckButton();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.pntDialog = new System.Windows.Forms.PrintDialog();
            this.pntDoc = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDlg = new System.Windows.Forms.PageSetupDialog();
            this.lblCursorPos = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveImage = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).BeginInit();
            this.pnlBackgroundSub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMainSub)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBackground
            // 
            this.pnlBackground.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBackground.Controls.Add(this.picMain);
            this.pnlBackground.Location = new System.Drawing.Point(557, 41);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(534, 738);
            this.pnlBackground.TabIndex = 12;
            // 
            // picMain
            // 
            this.picMain.BackColor = System.Drawing.Color.DimGray;
            this.picMain.Location = new System.Drawing.Point(3, 3);
            this.picMain.Name = "picMain";
            this.picMain.Size = new System.Drawing.Size(378, 215);
            this.picMain.TabIndex = 1;
            this.picMain.TabStop = false;
            // 
            // pnlBackgroundSub
            // 
            this.pnlBackgroundSub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBackgroundSub.Controls.Add(this.picMainSub);
            this.pnlBackgroundSub.Location = new System.Drawing.Point(12, 41);
            this.pnlBackgroundSub.Name = "pnlBackgroundSub";
            this.pnlBackgroundSub.Size = new System.Drawing.Size(534, 738);
            this.pnlBackgroundSub.TabIndex = 13;
            // 
            // picMainSub
            // 
            this.picMainSub.BackColor = System.Drawing.Color.DimGray;
            this.picMainSub.Location = new System.Drawing.Point(3, 3);
            this.picMainSub.Name = "picMainSub";
            this.picMainSub.Size = new System.Drawing.Size(378, 215);
            this.picMainSub.TabIndex = 1;
            this.picMainSub.TabStop = false;
            // 
            // btnPage4
            // 
            this.btnPage4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPage4.Location = new System.Drawing.Point(1031, 10);
            this.btnPage4.Margin = new System.Windows.Forms.Padding(1);
            this.btnPage4.Name = "btnPage4";
            this.btnPage4.Size = new System.Drawing.Size(23, 23);
            this.btnPage4.TabIndex = 20;
            this.btnPage4.Tag = "3";
            this.btnPage4.Text = "btnPage4";
            this.btnPage4.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // btnPage3
            // 
            this.btnPage3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPage3.Location = new System.Drawing.Point(1006, 10);
            this.btnPage3.Margin = new System.Windows.Forms.Padding(1);
            this.btnPage3.Name = "btnPage3";
            this.btnPage3.Size = new System.Drawing.Size(23, 23);
            this.btnPage3.TabIndex = 19;
            this.btnPage3.Tag = "2";
            this.btnPage3.Text = "btnPage3";
            this.btnPage3.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // btnPage2
            // 
            this.btnPage2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPage2.Location = new System.Drawing.Point(981, 10);
            this.btnPage2.Margin = new System.Windows.Forms.Padding(1);
            this.btnPage2.Name = "btnPage2";
            this.btnPage2.Size = new System.Drawing.Size(23, 23);
            this.btnPage2.TabIndex = 18;
            this.btnPage2.Tag = "1";
            this.btnPage2.Text = "btnPage2";
            this.btnPage2.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // btnPage1
            // 
            this.btnPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPage1.Location = new System.Drawing.Point(956, 10);
            this.btnPage1.Margin = new System.Windows.Forms.Padding(1);
            this.btnPage1.Name = "btnPage1";
            this.btnPage1.Size = new System.Drawing.Size(23, 23);
            this.btnPage1.TabIndex = 17;
            this.btnPage1.Tag = "0";
            this.btnPage1.Text = "btnPage1";
            this.btnPage1.Click += new System.EventHandler(this.btnPage_Click);
            // 
            // pntDialog
            // 
            this.pntDialog.Document = this.pntDoc;
            this.pntDialog.UseEXDialog = true;
            // 
            // pageSetupDlg
            // 
            this.pageSetupDlg.Document = this.pntDoc;
            // 
            // lblCursorPos
            // 
            this.lblCursorPos.Location = new System.Drawing.Point(20, 14);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(64, 14);
            this.lblCursorPos.TabIndex = 23;
            this.lblCursorPos.Text = "lblCursorPos";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(1164, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 23);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Tag = "1";
            this.btnPrint.Text = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPrint_MouseDown);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveImage.Location = new System.Drawing.Point(1058, 10);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(100, 23);
            this.btnSaveImage.TabIndex = 21;
            this.btnSaveImage.Tag = "0";
            this.btnSaveImage.Text = "btnSaveImage";
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // frmDxPreviewCompare
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1276, 694);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSaveImage);
            this.Controls.Add(this.btnPage4);
            this.Controls.Add(this.btnPage3);
            this.Controls.Add(this.btnPage2);
            this.Controls.Add(this.btnPage1);
            this.Controls.Add(this.pnlBackgroundSub);
            this.Controls.Add(this.pnlBackground);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "frmDxPreviewCompare";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxPreviewCompare";
            this.Load += new System.EventHandler(this.frmDxPreviewCompare_Load);
            this.pnlBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMain)).EndInit();
            this.pnlBackgroundSub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMainSub)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
