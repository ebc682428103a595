namespace CPE_DataBackup
{
    partial class frmDBBackupAuto
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBBackupAuto));
            this.lblDbAutoFormTitle = new System.Windows.Forms.Label();
            this.lblDbAutoTitle = new System.Windows.Forms.Label();
            this.lblDbAutoSourcePath = new System.Windows.Forms.Label();
            this.lblDbAutoSource = new System.Windows.Forms.Label();
            this.lblDbAutoTargetPath = new System.Windows.Forms.Label();
            this.lblDbAutoTarget = new System.Windows.Forms.Label();
            this.grbWeek = new System.Windows.Forms.GroupBox();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.chkWeek6 = new System.Windows.Forms.CheckBox();
            this.chkWeek5 = new System.Windows.Forms.CheckBox();
            this.chkWeek4 = new System.Windows.Forms.CheckBox();
            this.chkWeek3 = new System.Windows.Forms.CheckBox();
            this.chkWeek2 = new System.Windows.Forms.CheckBox();
            this.chkWeek1 = new System.Windows.Forms.CheckBox();
            this.chkWeek0 = new System.Windows.Forms.CheckBox();
            this.dtPicker = new System.Windows.Forms.DateTimePicker();
            this.lblTimer = new System.Windows.Forms.Label();
            this.grbWeek.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDbAutoFormTitle
            // 
            this.lblDbAutoFormTitle.AutoSize = true;
            this.lblDbAutoFormTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDbAutoFormTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbAutoFormTitle.ForeColor = System.Drawing.Color.White;
            this.lblDbAutoFormTitle.Location = new System.Drawing.Point(12, 15);
            this.lblDbAutoFormTitle.Name = "lblDbAutoFormTitle";
            this.lblDbAutoFormTitle.Size = new System.Drawing.Size(160, 16);
            this.lblDbAutoFormTitle.TabIndex = 12;
            this.lblDbAutoFormTitle.Text = "lblDbAutoFormTitle";
            // 
            // lblDbAutoTitle
            // 
            this.lblDbAutoTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDbAutoTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbAutoTitle.ForeColor = System.Drawing.Color.White;
            this.lblDbAutoTitle.Location = new System.Drawing.Point(20, 55);
            this.lblDbAutoTitle.Name = "lblDbAutoTitle";
            this.lblDbAutoTitle.Size = new System.Drawing.Size(205, 20);
            this.lblDbAutoTitle.TabIndex = 13;
            this.lblDbAutoTitle.Text = "lblDbAutoTitle";
            // 
            // lblDbAutoSourcePath
            // 
            this.lblDbAutoSourcePath.BackColor = System.Drawing.Color.Transparent;
            this.lblDbAutoSourcePath.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbAutoSourcePath.ForeColor = System.Drawing.Color.White;
            this.lblDbAutoSourcePath.Location = new System.Drawing.Point(21, 105);
            this.lblDbAutoSourcePath.Name = "lblDbAutoSourcePath";
            this.lblDbAutoSourcePath.Size = new System.Drawing.Size(326, 15);
            this.lblDbAutoSourcePath.TabIndex = 15;
            this.lblDbAutoSourcePath.Text = "lblDbAutoSourcePath";
            // 
            // lblDbAutoSource
            // 
            this.lblDbAutoSource.BackColor = System.Drawing.Color.Transparent;
            this.lblDbAutoSource.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbAutoSource.ForeColor = System.Drawing.Color.White;
            this.lblDbAutoSource.Location = new System.Drawing.Point(20, 85);
            this.lblDbAutoSource.Name = "lblDbAutoSource";
            this.lblDbAutoSource.Size = new System.Drawing.Size(205, 20);
            this.lblDbAutoSource.TabIndex = 14;
            this.lblDbAutoSource.Text = "lblDbAutoSource";
            // 
            // lblDbAutoTargetPath
            // 
            this.lblDbAutoTargetPath.BackColor = System.Drawing.Color.Transparent;
            this.lblDbAutoTargetPath.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbAutoTargetPath.ForeColor = System.Drawing.Color.White;
            this.lblDbAutoTargetPath.Location = new System.Drawing.Point(22, 153);
            this.lblDbAutoTargetPath.Name = "lblDbAutoTargetPath";
            this.lblDbAutoTargetPath.Size = new System.Drawing.Size(326, 33);
            this.lblDbAutoTargetPath.TabIndex = 17;
            this.lblDbAutoTargetPath.Text = "lblDbAutoTargetPath";
            // 
            // lblDbAutoTarget
            // 
            this.lblDbAutoTarget.BackColor = System.Drawing.Color.Transparent;
            this.lblDbAutoTarget.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDbAutoTarget.ForeColor = System.Drawing.Color.White;
            this.lblDbAutoTarget.Location = new System.Drawing.Point(21, 133);
            this.lblDbAutoTarget.Name = "lblDbAutoTarget";
            this.lblDbAutoTarget.Size = new System.Drawing.Size(205, 20);
            this.lblDbAutoTarget.TabIndex = 16;
            this.lblDbAutoTarget.Text = "lblDbAutoTarget";
            // 
            // grbWeek
            // 
            this.grbWeek.BackColor = System.Drawing.Color.Transparent;
            this.grbWeek.Controls.Add(this.chkAutoStart);
            this.grbWeek.Controls.Add(this.chkWeek6);
            this.grbWeek.Controls.Add(this.chkWeek5);
            this.grbWeek.Controls.Add(this.chkWeek4);
            this.grbWeek.Controls.Add(this.chkWeek3);
            this.grbWeek.Controls.Add(this.chkWeek2);
            this.grbWeek.Controls.Add(this.chkWeek1);
            this.grbWeek.Controls.Add(this.chkWeek0);
            this.grbWeek.Controls.Add(this.dtPicker);
            this.grbWeek.Controls.Add(this.lblTimer);
            this.grbWeek.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.grbWeek.ForeColor = System.Drawing.Color.White;
            this.grbWeek.Location = new System.Drawing.Point(25, 191);
            this.grbWeek.Name = "grbWeek";
            this.grbWeek.Size = new System.Drawing.Size(323, 127);
            this.grbWeek.TabIndex = 18;
            this.grbWeek.TabStop = false;
            this.grbWeek.Text = "Week";
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.AutoSize = true;
            this.chkAutoStart.BackColor = System.Drawing.Color.Black;
            this.chkAutoStart.Location = new System.Drawing.Point(10, 0);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.Size = new System.Drawing.Size(115, 17);
            this.chkAutoStart.TabIndex = 59;
            this.chkAutoStart.Text = "chkAutoStart";
            this.chkAutoStart.UseVisualStyleBackColor = false;
            this.chkAutoStart.CheckedChanged += new System.EventHandler(this.chkAutoStart_CheckedChanged);
            // 
            // chkWeek6
            // 
            this.chkWeek6.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWeek6.Location = new System.Drawing.Point(276, 54);
            this.chkWeek6.Margin = new System.Windows.Forms.Padding(5);
            this.chkWeek6.Name = "chkWeek6";
            this.chkWeek6.Size = new System.Drawing.Size(34, 55);
            this.chkWeek6.TabIndex = 25;
            this.chkWeek6.Text = "SAT";
            this.chkWeek6.UseVisualStyleBackColor = true;
            // 
            // chkWeek5
            // 
            this.chkWeek5.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWeek5.Location = new System.Drawing.Point(232, 54);
            this.chkWeek5.Margin = new System.Windows.Forms.Padding(5);
            this.chkWeek5.Name = "chkWeek5";
            this.chkWeek5.Size = new System.Drawing.Size(34, 55);
            this.chkWeek5.TabIndex = 24;
            this.chkWeek5.Text = "FRI";
            this.chkWeek5.UseVisualStyleBackColor = true;
            // 
            // chkWeek4
            // 
            this.chkWeek4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWeek4.Location = new System.Drawing.Point(188, 54);
            this.chkWeek4.Margin = new System.Windows.Forms.Padding(5);
            this.chkWeek4.Name = "chkWeek4";
            this.chkWeek4.Size = new System.Drawing.Size(34, 55);
            this.chkWeek4.TabIndex = 23;
            this.chkWeek4.Text = "THU";
            this.chkWeek4.UseVisualStyleBackColor = true;
            // 
            // chkWeek3
            // 
            this.chkWeek3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWeek3.Location = new System.Drawing.Point(144, 54);
            this.chkWeek3.Margin = new System.Windows.Forms.Padding(5);
            this.chkWeek3.Name = "chkWeek3";
            this.chkWeek3.Size = new System.Drawing.Size(34, 55);
            this.chkWeek3.TabIndex = 22;
            this.chkWeek3.Text = "WED";
            this.chkWeek3.UseVisualStyleBackColor = true;
            // 
            // chkWeek2
            // 
            this.chkWeek2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWeek2.Location = new System.Drawing.Point(100, 54);
            this.chkWeek2.Margin = new System.Windows.Forms.Padding(5);
            this.chkWeek2.Name = "chkWeek2";
            this.chkWeek2.Size = new System.Drawing.Size(34, 55);
            this.chkWeek2.TabIndex = 21;
            this.chkWeek2.Text = "TUE";
            this.chkWeek2.UseVisualStyleBackColor = true;
            // 
            // chkWeek1
            // 
            this.chkWeek1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWeek1.ForeColor = System.Drawing.Color.White;
            this.chkWeek1.Location = new System.Drawing.Point(56, 54);
            this.chkWeek1.Margin = new System.Windows.Forms.Padding(5);
            this.chkWeek1.Name = "chkWeek1";
            this.chkWeek1.Size = new System.Drawing.Size(34, 55);
            this.chkWeek1.TabIndex = 20;
            this.chkWeek1.Text = "MON";
            this.chkWeek1.UseVisualStyleBackColor = true;
            // 
            // chkWeek0
            // 
            this.chkWeek0.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWeek0.Location = new System.Drawing.Point(12, 54);
            this.chkWeek0.Margin = new System.Windows.Forms.Padding(5);
            this.chkWeek0.Name = "chkWeek0";
            this.chkWeek0.Size = new System.Drawing.Size(34, 55);
            this.chkWeek0.TabIndex = 19;
            this.chkWeek0.Text = "SUN";
            this.chkWeek0.UseVisualStyleBackColor = true;
            // 
            // dtPicker
            // 
            this.dtPicker.Location = new System.Drawing.Point(191, 28);
            this.dtPicker.Name = "dtPicker";
            this.dtPicker.Size = new System.Drawing.Size(120, 22);
            this.dtPicker.TabIndex = 18;
            this.dtPicker.ValueChanged += new System.EventHandler(this.dtPicker_ValueChanged);
            // 
            // lblTimer
            // 
            this.lblTimer.BackColor = System.Drawing.Color.Transparent;
            this.lblTimer.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTimer.ForeColor = System.Drawing.Color.White;
            this.lblTimer.Location = new System.Drawing.Point(12, 29);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(174, 20);
            this.lblTimer.TabIndex = 17;
            this.lblTimer.Text = "lblTimer";
            // 
            // frmDBBackupAuto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(380, 345);
            this.Controls.Add(this.grbWeek);
            this.Controls.Add(this.lblDbAutoTargetPath);
            this.Controls.Add(this.lblDbAutoTarget);
            this.Controls.Add(this.lblDbAutoSourcePath);
            this.Controls.Add(this.lblDbAutoSource);
            this.Controls.Add(this.lblDbAutoTitle);
            this.Controls.Add(this.lblDbAutoFormTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmDBBackupAuto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDBBackupAuto";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDBBackupAuto_FormClosed);
            this.Load += new System.EventHandler(this.frmDBBackupAuto_Load);
            this.grbWeek.ResumeLayout(false);
            this.grbWeek.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDbAutoFormTitle;
        private System.Windows.Forms.Label lblDbAutoTitle;
        private System.Windows.Forms.Label lblDbAutoSourcePath;
        private System.Windows.Forms.Label lblDbAutoSource;
        private System.Windows.Forms.Label lblDbAutoTargetPath;
        private System.Windows.Forms.Label lblDbAutoTarget;
        private System.Windows.Forms.GroupBox grbWeek;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.DateTimePicker dtPicker;
        private System.Windows.Forms.CheckBox chkWeek0;
        private System.Windows.Forms.CheckBox chkWeek6;
        private System.Windows.Forms.CheckBox chkWeek5;
        private System.Windows.Forms.CheckBox chkWeek4;
        private System.Windows.Forms.CheckBox chkWeek3;
        private System.Windows.Forms.CheckBox chkWeek2;
        private System.Windows.Forms.CheckBox chkWeek1;
        private System.Windows.Forms.CheckBox chkAutoStart;
    }
}
