/*
 * Helps the user find the serial port a machine is attached to. btnSearch_Click probes COM1
 * through COM39 with a Win32 open call and lists each port that opens. btnApply_Click, also
 * reached by double-clicking a row, opens the selected port through the shared m_SERIAL object,
 * sends the check bytes from m_DEVICE, and waits for m_SERIAL.IsMachineConn to become true. For
 * some regions it retries at 38400 baud. btnAutoSearch_Click repeats the scan and then applies
 * each listed port in turn until one connects. On success the port and baud rate are written into
 * m_UCOM and the form closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PRIRENOR;
using TALVITEC;
using GALVATRO;
using CPLI_DEVICE;
using System.IO.Ports;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using ZENNENIX;
using DevExpress.XtraGauges.Win;

namespace ZenreLio
{
    public class frmDxPortScan : DevExpress.XtraEditors.XtraForm
    {
        /* 공통 모듈 클래스 정의부 */
        uUCOM m_UCOM;      // 공용 Class 인스턴스 클래스
        /// <summary>
        /// Supplies the window title, column captions and message box text, looked up by this
        /// form's Name.
        /// </summary>
        uLANG m_LANG = null;    // 언어파일 Object 클래스
        /// <summary>
        /// Provides the default COM1 baud rate and the bytes sent to test a port.
        /// </summary>
        iDEVICE m_DEVICE = null;
        /// <summary>
        /// Serial connection shared with the caller; this form closes, reconfigures and reopens it.
        /// </summary>
        uSERIAL m_SERIAL = null;

        /// <summary>
        /// Result of the last apply attempt; true only when the machine answered on the chosen
        /// port.
        /// </summary>
        private bool bSearchOk; 

        [DllImport("kernel32.dll")]
        public static extern int CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

        [DllImport("kernel32.dll")]
        public static extern int CloseHandle(int hObject);

        /* 폼 생성자 정의부 */
        public frmDxPortScan(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempDevice , uSERIAL m_TempSerial)
        {
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;
            this.m_DEVICE = m_TempDevice;
            this.m_SERIAL = m_TempSerial;
            // Scaling is turned off so the list view size computed from the form size in
            // SetComponent matches the designer layout.
            this.AutoScaleMode = AutoScaleMode.None;

            InitializeComponent();
        }

        #region Load & Size & Close
        private void frmDxPortScan_Load(object sender, EventArgs e)
        {
            // The title comes from the language file under the "lblTitle" key for this form.
            this.Text = m_LANG.GetFormValue(this.Name, "lblTitle");
            this.Icon = new System.Drawing.Icon(this.m_UCOM.gsu_Img_Path + this.m_UCOM.gsu_IconFile);

            pnlProgress.Visible = false;
            this.KeyPreview = true;
            // Cleared on every load, so a reopened form starts as not connected.
            bSearchOk = false;

            this.SetComponent();            
        }
        #endregion

        #region Button Event Handlers
        /// <summary>
        /// The list is rebuilt from nothing on each scan. ListView.Clear removes columns as well as
        /// items, which is why the three columns are added again after it.
        /// </summary>
        private void SetComponent()
        {
            // form-------------------------------------------------------------------
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            //ListView Setting---------------------------------------------------------
            this.lvPortList.Clear();
            this.lvPortList.View = View.Details;
            this.lvPortList.LabelEdit = false;
            this.lvPortList.AllowColumnReorder = true;
            this.lvPortList.CheckBoxes = false;
            this.lvPortList.FullRowSelect = true;
            this.lvPortList.GridLines = true;
            this.lvPortList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            // With OwnerDraw set, rows and headers are painted only by lvPortList_DrawSubItem and
            // lvPortList_DrawColumnHeader.
            this.lvPortList.OwnerDraw = true;
            // The list takes the form size minus margins, leaving 120 pixels of height for the
            // buttons and the indicator.
            this.lvPortList.Size = new System.Drawing.Size(this.Width - 40, this.Height - 120);
            this.lvPortList.Location = new System.Drawing.Point(12, 12);

            this.lvPortList.Columns.Add(m_LANG.GetFormValue(this.Name, "PortNumber"), 100, HorizontalAlignment.Left);
            this.lvPortList.Columns.Add(m_LANG.GetFormValue(this.Name, "PortUsedState"), 95, HorizontalAlignment.Left);
            this.lvPortList.Columns.Add(m_LANG.GetFormValue(this.Name, "MachineConnectionState"), 180, HorizontalAlignment.Left);

            this.m_LANG.fuSetComponentLang(this);
        }

        /// <summary>
        /// Returns 1 if the port can be opened and 0 otherwise. The call uses no access rights,
        /// read and write sharing (3), OPEN_EXISTING (3) and normal attributes (128). The handle is
        /// closed at once, so the port is not held.
        /// </summary>
        private int COM_Available(int nTempPortNo)
        {
            string PortName = "\\\\.\\COM";
            int hPort;
            int dwShareMode = 3;

            // Ports above 9 need the "\\.\COM" device prefix, so COM12 is opened as "\\.\COM12",
            // while COM5 is opened as "COM5".
            if (nTempPortNo > 9)
                hPort = CreateFile(PortName + nTempPortNo.ToString(), 0, dwShareMode, 0, 3, 128, 0);
            else
                hPort = CreateFile("COM" + nTempPortNo.ToString(), 0, dwShareMode, 0, 3, 128, 0);

            // -1 is the Win32 invalid-handle value: the port is missing or already open elsewhere.
            if (hPort == -1)
            {
                return 0;
            }
            else
            {
                CloseHandle(hPort);
                return 1;
            }
        }

        /// <summary>
        /// Rescans, then selects and applies each listed port from top to bottom. btnApply_Click
        /// reads the current selection, so only the row being tried is left selected.
        /// </summary>
        private void btnAutoSearch_Click(object sender, EventArgs e)
        {
            this.btnSearch_Click(this.btnSearch, null);

            Application.DoEvents();

            // Controls are disabled so clicks processed during DoEvents cannot start a second
            // search or apply.
            this.lvPortList.Enabled = false;

            this.btnAutoSearch.Enabled = false;
            this.btnApply.Enabled = false;
            this.btnSearch.Enabled = false;

            for (int i = 0; i < this.lvPortList.Items.Count; i++)
            {
                if (i > 0)
                {
                    this.lvPortList.Items[i - 1].Selected = false;
                }

                this.lvPortList.Items[i].Selected = true;
                Application.DoEvents();

                this.btnApply_Click(this.btnApply, null);

                Application.DoEvents();

                // Stops at the first port where the machine answered. By then btnApply_Click has
                // already closed the form with DialogResult.OK.
                if (this.m_SERIAL.IsMachineConn)
                {
                    break;
                }
            }

            this.lvPortList.Enabled = true;

            this.btnAutoSearch.Enabled = true;
            this.btnApply.Enabled = true;
            this.btnSearch.Enabled = true;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.pnlProgress.Visible = true;

            // The short delay, with the panel shown first, gives the progress panel a chance to
            // appear before the scan begins.
            this.m_UCOM.fuDelay(100);

            this.SetComponent();

            // The current connection must be released first, or its own port would fail to open
            // and drop out of the list. If closing fails, the scan is abandoned.
            if (!this.m_SERIAL.fuSerialClose())
            {
                this.pnlProgress.Visible = false;
                return;
            }

            // Probes COM1 to COM39. Each port that opens becomes a row "PORT : n", marked
            // "Possible", with an empty connection column.
            for (int i = 1; i < 40; i++)
            {
                if (COM_Available(i) > 0)
                {
                    ListViewItem Items;
                    Items = new ListViewItem("PORT : " + i.ToString(), 0);

                    Items.SubItems.Add("Possible");

                    Items.SubItems.Add("");

                    this.lvPortList.Items.AddRange(new ListViewItem[] { Items});
                }

                System.Windows.Forms.Application.DoEvents();
            }

            this.pnlProgress.Visible = false;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Only the last selected row counts, because the loop below overwrites sSelectedData
            // for each item.
            ListView.SelectedListViewItemCollection lvITems = this.lvPortList.SelectedItems;

            string sSelectedData = string.Empty;
            string sPortNo = string.Empty;

            foreach (ListViewItem lvTempItmes in lvITems)
            {
                sSelectedData = lvTempItmes.SubItems[0].Text;
            }

            if (sSelectedData.Equals(string.Empty))
            {
                // "|" in the message text is turned into line breaks.
                MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "serial_port_not_selected").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);                
                return;
            }

            // Drops the first six characters of the row text, so "PORT : 5" becomes " 5" before
            // m_UCOM.CInt converts it.
            sPortNo = sSelectedData.Substring(6, sSelectedData.Length - 6);

            this.bSearchOk = this.fuApplyOk(this.m_UCOM.CInt(sPortNo), this.m_DEVICE.dn_opt_com1_baudrate);

            if (!this.bSearchOk)
            {
                // For these region codes, a port that did not answer at the device's baud rate is
                // tried once more at 38400. The baud rate that worked is stored in
                // gnu_SYS_Com1_Baudrate.
                if (this.m_UCOM.gsu_SYS_Region.Equals("BCA_BC310_EN_1_0_00")
                    || this.m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_CN_5_0_00")
                    || this.m_UCOM.gsu_SYS_Region.Equals("BCA_BC310_RL_1_0_00"))
                {
                    this.bSearchOk =  this.fuApplyOk(this.m_UCOM.CInt(sPortNo), 38400);

                    if (this.bSearchOk)
                    {
                        this.m_UCOM.gnu_SYS_Com1_Baudrate = 38400;
                    }
                }

                else if (this.m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_2_0_00")
                    || this.m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_EN_3_0_00")
                    || this.m_UCOM.gsu_SYS_Region.Equals("BCA_XC350_RL_2_0_00"))
                {
                    this.bSearchOk =  this.fuApplyOk(this.m_UCOM.CInt(sPortNo), 38400);

                    if (this.bSearchOk)
                    {
                        this.m_UCOM.gnu_SYS_Com1_Baudrate = 38400;
                    }
                }
                
            }
            else
            {
                this.m_UCOM.gnu_SYS_Com1_Baudrate = this.m_DEVICE.dn_opt_com1_baudrate;
            }
            
            if (this.bSearchOk)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Reopens m_SERIAL on nPortNo at nBaudrate and sends the check bytes. It then waits for
        /// the machine to answer and updates the selected rows and the indicator. Returns false at
        /// once if the existing connection cannot be closed.
        /// </summary>
        private bool fuApplyOk(int nPortNo , int nBaudrate)
        {
            ListView.SelectedListViewItemCollection lvITems = this.lvPortList.SelectedItems;

            bool bSerialOpened = false;
            bool bSerialOk = false;

            bSerialOpened = this.m_SERIAL.fuSerialClose();
            if (!bSerialOpened) return bSerialOpened;

            this.m_SERIAL.fuSetPortNo(nPortNo);
            this.m_SERIAL.fuSetBaudRate(nBaudrate);

            bSerialOpened = this.m_SERIAL.fuSerialOpen();

            //일단 aop설치는 안되어있다고 가정하고 무조건 처음부터 다시 뿌려준다.
            byte[] btDSRSend = this.m_DEVICE.fuGetSerialSendCheck();
            this.m_SERIAL.fuDataSend(btDSRSend, false, false);
            
            // For this sub-company type the connection is marked OK without waiting for a reply.
            if (this.m_UCOM.m_sSubCompanyType.Equals("draletra"))
            {
                this.m_SERIAL.IsMachineConn = true;
                this.m_SERIAL.IsSerialConn = true;
                this.m_UCOM.gn_SerialStatus = enm_Serial_Status.SERIAL_STATUS_CONNECTION_OK;
            }
            else
            {
                // Checks IsMachineConn up to five times with 500 ms pauses, so a silent port costs
                // about 2.5 seconds. DoEvents lets pending events update the flag between checks.
                for (int iCnt = 0; iCnt <= 4; iCnt++)
                {
                    System.Windows.Forms.Application.DoEvents();

                    if (this.m_SERIAL.IsMachineConn)
                    {
                        break;
                    }

                    this.m_UCOM.fuDelay(500);
                }
            }

            // BeginUpdate and EndUpdate stop the list from repainting after each subitem change.
            this.lvPortList.BeginUpdate();

            if (this.m_SERIAL.IsMachineConn)
            {

                foreach (ListViewItem lvTempItmes in lvITems)
                {
                    lvTempItmes.SubItems[1].Text = "USED PORT";
                    lvTempItmes.SubItems[2].Text = "CONNECTION OK!!";
                }

                bSerialOk = true;
                this.fuDrawPortConnLed(bSerialOk);

                // The port is recorded in m_UCOM only after the machine has answered.
                this.m_UCOM.gnu_SYS_Com1_Port = nPortNo;
            }
            else
            {
                // A port that did not answer is closed again, so the next attempt starts from a
                // closed connection.
                bSerialOpened = this.m_SERIAL.fuSerialClose();

                foreach (ListViewItem lvTempItmes in lvITems)
                {
                    lvTempItmes.SubItems[2].Text = "CONNECTION FAILED!!";
                }
            }

            this.lvPortList.EndUpdate();

            return bSerialOk;
        }

        private void lvPortList_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            StringFormat sFormat = new StringFormat();

            try
            {
                Font fNewFont;
                Brush bBrush;

                // Selected rows get the form's background and a bold font; other rows keep the
                // list's background. Text is drawn 2 pixels below the cell top.
                if (e.Item.Selected)
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.Bounds);
                    fNewFont = new Font(this.m_UCOM.gs_FontName, 9, FontStyle.Bold);
                    bBrush = new SolidBrush(this.m_UCOM.CC_BLACK_COLOR);
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.lvPortList.BackColor), e.Bounds);
                    fNewFont = new Font(this.m_UCOM.gs_FontName, 9);
                    bBrush = new SolidBrush(this.m_UCOM.CC_BLACK_COLOR);
                }

                Rectangle rtTempBounds = new Rectangle(
                e.Bounds.Left,
                e.Bounds.Top + 2,
                e.Bounds.Width,
                e.Bounds.Height);

                e.Graphics.DrawString(
                e.SubItem.Text,
                fNewFont,
                bBrush,
                rtTempBounds,
                sFormat);
            }
            finally
            {
                sFormat.Dispose();
            }
        }

        /// <summary>
        /// Paints each header with the configured font, 5 pixels below the top. The alignment comes
        /// from the column's TextAlign.
        /// </summary>
        private void lvPortList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            using (StringFormat sFormat = new StringFormat())
            {
                switch (e.Header.TextAlign)
                {
                    case HorizontalAlignment.Center:
                        sFormat.Alignment = StringAlignment.Center;
                        break;
                    case HorizontalAlignment.Right:
                        sFormat.Alignment = StringAlignment.Far;
                        break;
                    case HorizontalAlignment.Left:
                        sFormat.Alignment = StringAlignment.Center;
                        break;
                }

                e.DrawBackground();

                using (Font fNewFont = new Font(this.m_UCOM.gs_FontName, 9))
                {
                    Rectangle rtTempBounds = new Rectangle(
                    e.Bounds.Left,
                    e.Bounds.Top + 5,
                    e.Bounds.Width,
                    e.Bounds.Height);

                    e.Graphics.DrawString(
                    e.Header.Text,
                    fNewFont,
                    new SolidBrush(this.m_UCOM.CC_BLACK_COLOR),
                    rtTempBounds,
                    sFormat);
                }
            }
        }

        private void lvPortList_DoubleClick(object sender, EventArgs e)
        {
            this.btnApply_Click(this, e);
        }

        /// <summary>
        /// Lights the connection indicator: state index 3 on success, otherwise 1, the same index
        /// InitializeComponent sets at start.
        /// </summary>
        private void fuDrawPortConnLed(bool bOn)
        {
            if (bOn)
            {
                this.stateIndicatorComponent1.StateIndex = 3;
            }
            else
            {
                this.stateIndicatorComponent1.StateIndex = 1;
            }
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnAutoSearch;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private System.Windows.Forms.ListView lvPortList;
        private DevExpress.XtraGauges.Win.GaugeControl gagControl;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent1;
        private DevExpress.XtraWaitForm.ProgressPanel pnlProgress;

        /// <summary>
        /// Disposes designer-created components when the form is disposed explicitly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, the four indicator states and the event wiring for the list and
        /// buttons. SetComponent later resizes and repopulates the list.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutoSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.lvPortList = new System.Windows.Forms.ListView();
            this.gagControl = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.pnlProgress = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(258, 174);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 23);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Tag = "1";
            this.btnSearch.Text = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnAutoSearch
            // 
            this.btnAutoSearch.Location = new System.Drawing.Point(152, 174);
            this.btnAutoSearch.Name = "btnAutoSearch";
            this.btnAutoSearch.Size = new System.Drawing.Size(100, 23);
            this.btnAutoSearch.TabIndex = 6;
            this.btnAutoSearch.Tag = "0";
            this.btnAutoSearch.Text = "btnAutoSearch";
            this.btnAutoSearch.Click += new System.EventHandler(this.btnAutoSearch_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(364, 174);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(100, 23);
            this.btnApply.TabIndex = 8;
            this.btnApply.Tag = "1";
            this.btnApply.Text = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // lvPortList
            // 
            this.lvPortList.Location = new System.Drawing.Point(12, 12);
            this.lvPortList.Name = "lvPortList";
            this.lvPortList.Size = new System.Drawing.Size(452, 146);
            this.lvPortList.TabIndex = 11;
            this.lvPortList.UseCompatibleStateImageBehavior = false;
            this.lvPortList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvPortList_DrawColumnHeader);
            this.lvPortList.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvPortList_DrawSubItem);
            this.lvPortList.DoubleClick += new System.EventHandler(this.lvPortList_DoubleClick);
            // 
            // gagControl
            // 
            this.gagControl.BackColor = System.Drawing.Color.Transparent;
            this.gagControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gagControl.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge1});
            this.gagControl.Location = new System.Drawing.Point(12, 163);
            this.gagControl.Name = "gagControl";
            this.gagControl.Size = new System.Drawing.Size(46, 40);
            this.gagControl.TabIndex = 12;
            // 
            // stateIndicatorGauge1
            // 
            this.stateIndicatorGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 34, 28);
            this.stateIndicatorGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent1});
            this.stateIndicatorGauge1.Name = "stateIndicatorGauge1";
            // 
            // stateIndicatorComponent1
            // 
            this.stateIndicatorComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent1.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent1.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent1.StateIndex = 1;
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState2.Name = "State2";
            indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState3.Name = "State3";
            indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState4.Name = "State4";
            indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent1.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2,
            indicatorState3,
            indicatorState4});
            // 
            // pnlProgress
            // 
            this.pnlProgress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgress.Appearance.Options.UseBackColor = true;
            this.pnlProgress.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pnlProgress.AppearanceCaption.Options.UseFont = true;
            this.pnlProgress.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlProgress.AppearanceDescription.Options.UseFont = true;
            this.pnlProgress.Location = new System.Drawing.Point(162, 49);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(152, 66);
            this.pnlProgress.TabIndex = 13;
            this.pnlProgress.Text = "progressPanel1";
            // 
            // frmDxPortScan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(477, 211);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.gagControl);
            this.Controls.Add(this.lvPortList);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnAutoSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDxPortScan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxPortScan";
            this.Load += new System.EventHandler(this.frmDxPortScan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
