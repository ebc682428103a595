namespace CPLU_SEC_ABDOM_ABDOMINALTREND
{
    partial class frmSEC_ABDOM_ABDOMINALTREND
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
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSEC_ABDOM_ABDOMINALTREND));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.chartData = new DevExpress.XtraCharts.ChartControl();
            this.cmbGraphType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbViewDataName = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblCursorPos = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnZoom = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.chartData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGraphType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbViewDataName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(1, 1);
            this.simpleButton1.TabIndex = 41;
            this.simpleButton1.Text = "simpleButton1";
            // 
            // chartData
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartData.Diagram = xyDiagram1;
            this.chartData.Location = new System.Drawing.Point(20, 59);
            this.chartData.Name = "chartData";
            series1.Name = "Series 1";
            series2.Name = "Series 2";
            this.chartData.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
            this.chartData.Size = new System.Drawing.Size(110, 63);
            this.chartData.TabIndex = 42;
            // 
            // cmbGraphType
            // 
            this.cmbGraphType.Location = new System.Drawing.Point(45, 30);
            this.cmbGraphType.Name = "cmbGraphType";
            this.cmbGraphType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGraphType.Size = new System.Drawing.Size(80, 20);
            this.cmbGraphType.TabIndex = 44;
            // 
            // cmbViewDataName
            // 
            this.cmbViewDataName.Location = new System.Drawing.Point(131, 30);
            this.cmbViewDataName.Name = "cmbViewDataName";
            this.cmbViewDataName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbViewDataName.Size = new System.Drawing.Size(120, 20);
            this.cmbViewDataName.TabIndex = 43;
            // 
            // lblCursorPos
            // 
            this.lblCursorPos.Location = new System.Drawing.Point(21, 14);
            this.lblCursorPos.Name = "lblCursorPos";
            this.lblCursorPos.Size = new System.Drawing.Size(64, 14);
            this.lblCursorPos.TabIndex = 49;
            this.lblCursorPos.Text = "lblCursorPos";
            // 
            // btnClose
            // 
            this.btnClose.AllowFocus = false;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(231, 10);
            this.btnClose.Margin = new System.Windows.Forms.Padding(1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(20, 16);
            this.btnClose.TabIndex = 48;
            this.btnClose.Tag = "3";
            this.btnClose.Text = "simpleButton4";
            // 
            // btnHelp
            // 
            this.btnHelp.AllowFocus = false;
            this.btnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Location = new System.Drawing.Point(209, 10);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(1);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(20, 16);
            this.btnHelp.TabIndex = 47;
            this.btnHelp.Tag = "2";
            this.btnHelp.Text = "simpleButton3";
            // 
            // btnZoom
            // 
            this.btnZoom.AllowFocus = false;
            this.btnZoom.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnZoom.Image = ((System.Drawing.Image)(resources.GetObject("btnZoom.Image")));
            this.btnZoom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnZoom.Location = new System.Drawing.Point(187, 10);
            this.btnZoom.Margin = new System.Windows.Forms.Padding(1);
            this.btnZoom.Name = "btnZoom";
            this.btnZoom.Size = new System.Drawing.Size(20, 16);
            this.btnZoom.TabIndex = 46;
            this.btnZoom.Tag = "1";
            this.btnZoom.Text = "simpleButton2";
            // 
            // btnSave
            // 
            this.btnSave.AllowFocus = false;
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(165, 10);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(20, 16);
            this.btnSave.TabIndex = 45;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "simpleButton1";
            // 
            // frmSEC_ABDOM_ABDOMINALTREND
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(259, 154);
            this.Controls.Add(this.lblCursorPos);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnZoom);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbGraphType);
            this.Controls.Add(this.cmbViewDataName);
            this.Controls.Add(this.chartData);
            this.Controls.Add(this.simpleButton1);
            this.Name = "frmSEC_ABDOM_ABDOMINALTREND";
            this.Text = "frmSEC_ABDOM_ABDOMINALTREND";
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGraphType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbViewDataName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraCharts.ChartControl chartData;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGraphType;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbViewDataName;
        private DevExpress.XtraEditors.LabelControl lblCursorPos;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnZoom;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
