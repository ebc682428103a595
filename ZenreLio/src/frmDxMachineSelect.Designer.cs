namespace ZenreLio
{
    partial class frmDxMachineSelect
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDxMachineSelect));
            this.pnlBCA = new DevExpress.XtraEditors.PanelControl();
            this.pnlBPM = new DevExpress.XtraEditors.PanelControl();
            this.pnlFA48 = new DevExpress.XtraEditors.PanelControl();
            this.lsbMachine = new DevExpress.XtraEditors.ListBoxControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBCA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFA48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsbMachine)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBCA
            // 
            this.pnlBCA.Location = new System.Drawing.Point(12, 12);
            this.pnlBCA.Name = "pnlBCA";
            this.pnlBCA.Size = new System.Drawing.Size(100, 100);
            this.pnlBCA.TabIndex = 0;
            this.pnlBCA.Tag = "BCA";
            this.pnlBCA.Click += new System.EventHandler(this.pnlMachine_Click);
            this.pnlBCA.MouseLeave += new System.EventHandler(this.pnlBCA_MouseLeave);
            this.pnlBCA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBCA_MouseMove);
            // 
            // pnlBPM
            // 
            this.pnlBPM.Location = new System.Drawing.Point(118, 12);
            this.pnlBPM.Name = "pnlBPM";
            this.pnlBPM.Size = new System.Drawing.Size(100, 100);
            this.pnlBPM.TabIndex = 1;
            this.pnlBPM.Tag = "BPM";
            this.pnlBPM.Click += new System.EventHandler(this.pnlMachine_Click);
            this.pnlBPM.MouseLeave += new System.EventHandler(this.pnlBCA_MouseLeave);
            this.pnlBPM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBCA_MouseMove);
            // 
            // pnlFA48
            // 
            this.pnlFA48.Location = new System.Drawing.Point(224, 12);
            this.pnlFA48.Name = "pnlFA48";
            this.pnlFA48.Size = new System.Drawing.Size(100, 100);
            this.pnlFA48.TabIndex = 2;
            this.pnlFA48.Tag = "FA48";
            this.pnlFA48.Click += new System.EventHandler(this.pnlMachine_Click);
            this.pnlFA48.MouseLeave += new System.EventHandler(this.pnlBCA_MouseLeave);
            this.pnlFA48.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBCA_MouseMove);
            // 
            // lsbMachine
            // 
            this.lsbMachine.Location = new System.Drawing.Point(12, 118);
            this.lsbMachine.Name = "lsbMachine";
            this.lsbMachine.Size = new System.Drawing.Size(312, 197);
            this.lsbMachine.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(224, 331);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Tag = "1";
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(118, 331);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "bca_off.jpg");
            this.imgList.Images.SetKeyName(1, "bca_on.jpg");
            this.imgList.Images.SetKeyName(2, "bpm_off.jpg");
            this.imgList.Images.SetKeyName(3, "bpm_on.jpg");
            this.imgList.Images.SetKeyName(4, "fa48_off.jpg");
            this.imgList.Images.SetKeyName(5, "fa48_on.jpg");
            // 
            // frmDxMachineSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(335, 374);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lsbMachine);
            this.Controls.Add(this.pnlFA48);
            this.Controls.Add(this.pnlBPM);
            this.Controls.Add(this.pnlBCA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDxMachineSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxMachineSelect";
            this.Load += new System.EventHandler(this.frmDxMachineSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBCA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFA48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsbMachine)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlBCA;
        private DevExpress.XtraEditors.PanelControl pnlBPM;
        private DevExpress.XtraEditors.PanelControl pnlFA48;
        private DevExpress.XtraEditors.ListBoxControl lsbMachine;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.ImageList imgList;
    }
}
