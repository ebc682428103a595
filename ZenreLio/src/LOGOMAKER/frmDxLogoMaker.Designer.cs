namespace ZenreLio.LOGOMAKER
{
    partial class frmDxLogoMaker
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox picCanvas;
        private DevExpress.XtraEditors.RadioGroup rdgTool;
        private DevExpress.XtraEditors.LabelControl lblSize;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSize;
        private DevExpress.XtraEditors.SimpleButton btnColor;
        private DevExpress.XtraEditors.LabelControl lblText;
        private DevExpress.XtraEditors.TextEdit txtText;
        private DevExpress.XtraEditors.SimpleButton btnFont;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.OpenFileDialog opnDlg;
        private System.Windows.Forms.ColorDialog clrDlg;
        private System.Windows.Forms.FontDialog fntDlg;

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
            this.picCanvas = new System.Windows.Forms.PictureBox();
            this.rdgTool = new DevExpress.XtraEditors.RadioGroup();
            this.lblSize = new DevExpress.XtraEditors.LabelControl();
            this.cmbSize = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnColor = new DevExpress.XtraEditors.SimpleButton();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.txtText = new DevExpress.XtraEditors.TextEdit();
            this.btnFont = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.opnDlg = new System.Windows.Forms.OpenFileDialog();
            this.clrDlg = new System.Windows.Forms.ColorDialog();
            this.fntDlg = new System.Windows.Forms.FontDialog();
            this.SuspendLayout();
            // 
            // picCanvas : 장비의 로고 크기 (최대 384 x 120)
            // 
            this.picCanvas.BackColor = System.Drawing.Color.White;
            this.picCanvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCanvas.Location = new System.Drawing.Point(12, 12);
            this.picCanvas.Name = "picCanvas";
            this.picCanvas.Size = new System.Drawing.Size(386, 122);
            this.picCanvas.Paint += new System.Windows.Forms.PaintEventHandler(this.picCanvas_Paint);
            this.picCanvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseDown);
            this.picCanvas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseMove);
            this.picCanvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseUp);
            // 
            // rdgTool
            // 
            this.rdgTool.Location = new System.Drawing.Point(12, 144);
            this.rdgTool.Name = "rdgTool";
            this.rdgTool.Properties.Columns = 3;
            this.rdgTool.Size = new System.Drawing.Size(386, 60);
            this.rdgTool.TabIndex = 0;
            // 
            // lblSize
            // 
            this.lblSize.Location = new System.Drawing.Point(12, 217);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(50, 14);
            this.lblSize.Text = "lblSize";
            // 
            // cmbSize
            // 
            this.cmbSize.Location = new System.Drawing.Point(68, 214);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new System.Drawing.Size(60, 20);
            this.cmbSize.TabIndex = 1;
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(138, 212);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(100, 23);
            this.btnColor.TabIndex = 2;
            this.btnColor.Text = "btnColor";
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 248);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(50, 14);
            this.lblText.Text = "lblText";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(68, 245);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(224, 20);
            this.txtText.TabIndex = 3;
            // 
            // btnFont
            // 
            this.btnFont.Location = new System.Drawing.Point(298, 243);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(100, 23);
            this.btnFont.TabIndex = 4;
            this.btnFont.Text = "btnFont";
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(192, 278);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnFuncButton_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(298, 278);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(100, 23);
            this.btnSend.TabIndex = 6;
            this.btnSend.Tag = "1";
            this.btnSend.Text = "btnSend";
            this.btnSend.Click += new System.EventHandler(this.btnFuncButton_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 283);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(174, 14);
            // 
            // opnDlg
            // 
            this.opnDlg.Filter = "Image|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
            // 
            // frmDxLogoMaker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(410, 312);
            this.Controls.Add(this.picCanvas);
            this.Controls.Add(this.rdgTool);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.cmbSize);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDxLogoMaker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDxLogoMaker";
            this.ResumeLayout(false);
        }
    }
}
