/*
 * Finds a module on a COM port and drives it with AT-style text commands to list nearby devices,
 * connect to one, or hang up. Search, disconnect and fast connect each scan COM1 to COM39, send a
 * probe to every port that opens, and wait in short delay loops for OnResultDataReady to set a
 * flag from the reply. That handler only sets flags and fills typeBluetooth. The 100 ms tmView
 * timer turns a set bTimerStart into list and button updates, and tmClose closes the form once a
 * CONNECT reply has set bIsCloseOk. The answering port number and the connected address are
 * written back into the shared m_UCOM settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using CPLI_DEVICE;

using TALVITEC;
using ZENNENIX;
using PRIRENOR;
using GALVATRO;
using CPLC_BLUETOOTH;

namespace ZenreLio
{
    /// <summary>
    /// Owns one uBLUETOOTH link for its lifetime. Every command goes out through m_BLUETOOTH and
    /// every reply comes back through OnResultDataReady, so the bool fields below are the only link
    /// between a command and the reply that answers it.
    /// </summary>
    public class frmDxPortBluetooth : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared settings object: read for port settings, fonts, paths and messages, and written
        /// with the answering port, the connected address and the mode flag.
        /// </summary>
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private iDEVICE m_DEVICE;

        /* 블루투스 변수 정의 */
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern int CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);
        /// <summary>
        /// Used by COM_Available to release the handle it opens just to test a port.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern int CloseHandle(int hObject);

        /// <summary>
        /// Closed, re-pointed with fuSetPortNo and re-opened by each scan loop. FormClosed and
        /// fuBluetoothClose close it.
        /// </summary>
        private uBLUETOOTH m_BLUETOOTH;
        /// <summary>
        /// Devices parsed from inquiry replies, grown one slot at a time by Array.Resize. It starts
        /// empty, so tmView's Length test shows the no-device state before any search.
        /// </summary>
        private Bluetooth_Device[] typeBluetooth = new Bluetooth_Device[0];
        /// <summary>
        /// Set when the AT probe gets an OK or ERROR reply. The scan loops poll it to decide which
        /// port answers.
        /// </summary>
        private bool bIsSearchOk;
        /// <summary>
        /// Outcome of the last ATD command, valid once bConnectFirst has been cleared by a reply.
        /// </summary>
        private bool bIsConnectOk;
        /// <summary>
        /// Set only by a CONNECT reply. tmClose polls it and closes the form.
        /// </summary>
        private bool bIsCloseOk;

        /// <summary>
        /// Set just before ATD is sent and cleared by the CONNECT or ERROR reply.
        /// fuBluetoothFastConnect polls it to end its wait.
        /// </summary>
        private bool bConnectFirst;
        /// <summary>
        /// bSearchFirst routes replies to the probe and inquiry branches, bSearchSecond marks that
        /// the inquiry was sent, and bSearchThird records the first OK seen during the inquiry.
        /// </summary>
        private bool bSearchFirst;
        private bool bSearchSecond;
        private bool bSearchThird;

        /// <summary>
        /// bDisconnectFirst is set when +++ is sent. bDisconnectSecond is set when its OK arrives,
        /// which moves the next OK or ERROR to the hang-up branch.
        /// </summary>
        private bool bDisconnectFirst;
        private bool bDisconnectSecond;

        /// <summary>
        /// Set by the reply handler and by error paths, then read and cleared by tmView_Tick, which
        /// does the control updates.
        /// </summary>
        private bool bTimerStart;

        /// <summary>
        /// Number of filled entries in typeBluetooth. It is raised together with the Array.Resize
        /// below, so it stays equal to the array length.
        /// </summary>
        private int nBluetoothCount;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView lvPortList;
        private DevExpress.XtraEditors.SimpleButton btnApply;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge2;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge3;
        private DevExpress.XtraGauges.Win.GaugeControl gagControl;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge4;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorComponent2;
        private System.Windows.Forms.Timer tmView;
        private DevExpress.XtraEditors.SimpleButton btnDisconnect;
        private DevExpress.XtraWaitForm.ProgressPanel pnlProgress;
        /// <summary>
        /// One-shot 60 s guard armed by search and fast connect. tmView stops it when results
        /// arrive; otherwise it shows the timeout warning.
        /// </summary>
        private System.Windows.Forms.Timer tmLimit;
        private DevExpress.XtraEditors.LabelControl lblState;
        private System.Windows.Forms.Timer tmClose;
        private DevExpress.XtraEditors.TextEdit txtManualConnect;

        /// <summary>
        /// One inquiry result, taken from the first three comma-separated fields of a reply frame.
        /// </summary>
        private struct Bluetooth_Device
        {
            public string sDeviceAddress;
            public string sDeviceName;
            public string sDeviceType;
        }

        /// <summary>
        /// Builds the serial settings from the COM1 values in m_UCOM, with no parity, 2048-byte
        /// buffers and 500 ms timeouts. It then creates the link and subscribes the reply handler
        /// before the controls exist.
        /// </summary>
        public frmDxPortBluetooth(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempDevice)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_DEVICE = m_TempDevice;

            Serial_Info sInfo = new Serial_Info();
            // This is only the starting port. Every successful probe overwrites gnu_SYS_Com1_Port
            // with the port that answered.
            sInfo.PortTempNo      = m_UCOM.gnu_SYS_Com1_Port;
            sInfo.BaudRate        = m_UCOM.gnu_SYS_Com1_Baudrate;
            sInfo.Parity          = System.IO.Ports.Parity.None;
            sInfo.DataBit         = m_UCOM.gnu_SYS_Com1_Databit;
            sInfo.StopBit         = m_UCOM.gnu_SYS_Com1_Stopbit;
            sInfo.ReadBufferSize  = 2048;
            sInfo.WriteBufferSize = 2048;
            sInfo.ReadTimeOut     = 500;
            sInfo.WriteTimeOut    = 500;
            sInfo.TimerInterval   = 1000;

            m_BLUETOOTH = new uBLUETOOTH(m_UCOM, sInfo);
            // Subscribed once here, so every reply during the form's life is routed through
            // OnResultDataReady.
            m_BLUETOOTH.DataReadyEvent += new uSERIAL.SerialEventHandler(OnResultDataReady);
            
            // Set again in InitializeComponent. With None, neither the designer pixel layout nor
            // the size arithmetic in SetComponent is rescaled.
            this.AutoScaleMode = AutoScaleMode.None;
            InitializeComponent();
        }

        // bConnectFirst
        // 연결시도
        //
        // bSearchFirst bSearchSecond bSearchThird
        // 검색시
        //
        // bDisconnectFirst bDisconnectSecond
        // 연결해제 시

        private void OnResultDataReady(byte[] asReceiveData, int nProgress)
        {
            //////////////////////////////////////////
            if (bDisconnectFirst && !bDisconnectSecond)
            {
                // OK 응답
                //13
                //10
                //79
                //75
                //13
                //10
                if (asReceiveData[0] == 13 &&
                    asReceiveData[1] == 10 &&
                    asReceiveData[2] == 79 &&
                    asReceiveData[3] == 75 &&
                    asReceiveData[4] == 13 &&
                    asReceiveData[5] == 10)
                {
                    // First OK after the +++ escape marks this port as answering, so
                    // fuBluetoothDisconnect stops scanning and sends ATH. The disconnect flags are
                    // tested before the connect and search flags, so while bDisconnectFirst is set
                    // no other branch sees replies.
                    bDisconnectSecond = true;
                }
            }
            else if (bDisconnectFirst && bDisconnectSecond)
            {
                // OK 응답
                //13
                //10
                //79
                //75
                //13
                //10
                if (asReceiveData[0] == 13 &&
                    asReceiveData[1] == 10 &&
                    asReceiveData[2] == 79 &&
                    asReceiveData[3] == 75 &&
                    asReceiveData[4] == 13 &&
                    asReceiveData[5] == 10)
                {
                    // An OK to ATH ends the hang-up. Clearing both flags hands later replies back
                    // to the connect and search branches, and the connection indicator goes to
                    // state index 1.
                    bDisconnectFirst = false;
                    bDisconnectSecond = false;
                    fuDrawPortConnLed2(false);
                }

                // ERROR 
                //13
                //10
                //69
                //82
                //82
                //79
                //82
                else if (asReceiveData[0] == 13 &&
                    asReceiveData[1] == 10 &&
                    asReceiveData[2] == 69 &&
                    asReceiveData[3] == 82 &&
                    asReceiveData[4] == 82 &&
                    asReceiveData[5] == 79 &&
                    asReceiveData[6] == 82)
                {
                    // An ERROR to ATH also ends the hang-up, but the connection indicator is left
                    // as it was.
                    bDisconnectFirst = false;
                    bDisconnectSecond = false;
                }
            }


            //////////////////////////////////////////
            else if (bConnectFirst)
            {
                // ERROR 
                //13
                //10
                //69
                //82
                //82
                //79
                //82
                if (asReceiveData[0] == 13 &&
                    asReceiveData[1] == 10 &&
                    asReceiveData[2] == 69 &&
                    asReceiveData[3] == 82 &&
                    asReceiveData[4] == 82 &&
                    asReceiveData[5] == 79 &&
                    asReceiveData[6] == 82)
                {
                        // An ERROR to ATD clears bConnectFirst, which ends
                        // fuBluetoothFastConnect's wait with false. It also drops the connection
                        // indicator and asks tmView to restore the controls.
                        bIsConnectOk = false;
                        bConnectFirst = false;

                        fuDrawPortConnLed2(false);
                        bTimerStart = true;
                }
                // CONNECT 
                //13
                //10
                //67
                //79
                //78
                //78
                //69
                //67
                //84
                else if (asReceiveData[0] == 13 &&
                    asReceiveData[1] == 10 &&
                    asReceiveData[2] == 67 &&
                    asReceiveData[3] == 79 &&
                    asReceiveData[4] == 78 &&
                    asReceiveData[5] == 78 &&
                    asReceiveData[6] == 69 &&
                    asReceiveData[7] == 67 &&
                    asReceiveData[8] == 84)
                {
                    // A CONNECT reply makes tmView set gbu_Bluetooth_Mode and DialogResult OK.
                    // bIsCloseOk then lets tmClose close the form within a second.
                    bIsConnectOk = true;
                    bConnectFirst = false;

                    fuDrawPortConnLed2(true);
                    bTimerStart = true;
                    bIsCloseOk = true;
                }
            }
            else if (bSearchFirst && !bSearchSecond)
            {
                // OK 응답
                //13
                //10
                //79
                //75
                //13
                //10
                if (asReceiveData[0] == 13 &&
                    asReceiveData[1] == 10 &&
                    asReceiveData[2] == 79 &&
                    asReceiveData[3] == 75 &&
                    asReceiveData[4] == 13 &&
                    asReceiveData[5] == 10)
                {
                    // An OK to the AT probe marks this port as the one that answers. The scan loop
                    // sees the flag within its 1 s wait and keeps the port.
                    bIsSearchOk = true;
                }
                // ERROR 
                //13
                //10
                //69
                //82
                //82
                //79
                //82
                else if (asReceiveData[0] == 13 &&
                    asReceiveData[1] == 10 &&
                    asReceiveData[2] == 69 &&
                    asReceiveData[3] == 82 &&
                    asReceiveData[4] == 82 &&
                    asReceiveData[5] == 79 &&
                    asReceiveData[6] == 82)
                {
                    // An ERROR to the probe also counts as an answering port, and it also asks
                    // tmView for a refresh.
                    bIsSearchOk = true;

                    bTimerStart = true;
                }
            }
            else if (bSearchFirst && bSearchSecond)
            {
                // OK 응답
                //13
                //10
                //79
                //75
                //13
                //10
                if (asReceiveData[0] == 13 &&
                    asReceiveData[1] == 10 &&
                    asReceiveData[2] == 79 &&
                    asReceiveData[3] == 75 &&
                    asReceiveData[4] == 13 &&
                    asReceiveData[5] == 10)
                {
                    // This branch runs only with bSearchSecond set. Trace: the inquiry is sent,
                    // device frames are parsed below, the first OK sets bSearchThird, and the next
                    // OK clears every search flag.
                    if (!bSearchSecond && !bSearchThird)
                    {
                        bSearchSecond = true;
                    }
                    else if (bSearchSecond && !bSearchThird)
                    {
                        bSearchThird = true;
                    }
                    else if (bSearchSecond && bSearchThird)
                    {
                        bSearchThird = false;
                        bSearchSecond = false;
                        bSearchFirst = false;
                        bIsSearchOk = false;

                        // Both OKs have been seen, so the search is over and tmView lists whatever
                        // typeBluetooth now holds.
                        bTimerStart = true;
                    }
                }
                else
                {
                    // Any frame in the inquiry phase that is not the plain OK reply is treated as
                    // one discovered device when it has three fields. The bytes are rewritten in place to spaces (32)
                    // before the text is split.
                    for (int i = 0; i < asReceiveData.Length; i++)
                    {
                        // Line breaks become spaces so that they end up as outer whitespace, which
                        // Trim removes from the first and last fields.
                        if (asReceiveData[i] == 13)
                        {
                            asReceiveData[i] = 32;
                        }
                        else if (asReceiveData[i] == 10)
                        {
                            asReceiveData[i] = 32;
                        }
                    }

                    // Example: if the text reads "  AA,BB,CC  ", Split gives three fields, and
                    // after Trim the address is AA, the name BB and the type CC.
                    string[] sTempSplitData = m_UCOM.fuMeasureDataHexToString(asReceiveData).Split(',');
                    // Frames with fewer than three fields are dropped without touching the list or
                    // the count.
                    if (sTempSplitData.Length < 3) return;

                    nBluetoothCount = nBluetoothCount + 1;

                    // Resize keeps the existing entries and adds one empty slot, which the next
                    // three lines fill.
                    Array.Resize(ref typeBluetooth, nBluetoothCount);
                    typeBluetooth[nBluetoothCount - 1].sDeviceAddress = sTempSplitData[0].Trim();
                    typeBluetooth[nBluetoothCount - 1].sDeviceName = sTempSplitData[1].Trim();
                    typeBluetooth[nBluetoothCount - 1].sDeviceType = sTempSplitData[2].Trim();
                }
            }
        }

        /// <summary>
        /// Applies the localized title and the icon file, then runs SetComponent before Init so the
        /// list columns and fonts exist before the timers start ticking.
        /// </summary>
        private void frmDxPortBluetooth_Load(object sender, EventArgs e)
        {
            this.Text = m_LANG.GetFormValue(this.Name, "lblTitle");
            this.Icon = new System.Drawing.Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);
            this.KeyPreview = true;

            SetComponent();
            Init();
        }

        /// <summary>
        /// Resets to the idle state. tmView polls bTimerStart every 100 ms, tmClose checks
        /// bIsCloseOk every second, tmLimit is armed only by the search paths, and Apply stays
        /// disabled until a search has listed devices.
        /// </summary>
        public void Init()
        {
            bIsSearchOk = false;
            pnlProgress.Visible = false;

            tmView.Interval = 100;
            tmView.Enabled  = true;

            tmLimit.Interval = 60000;
            tmLimit.Enabled  = false;

            tmClose.Interval = 1000;
            tmClose.Enabled  = true;

            this.btnDisconnect.Enabled = true;
            this.btnSearch.Enabled     = true;
            this.btnApply.Enabled      = false;
        }

        /// <summary>
        /// Clears the list, including its columns, and rebuilds it, so each call empties the device
        /// rows. tmView calls it before refilling, and search, fast connect and disconnect call it
        /// before they start.
        /// </summary>
        private void SetComponent()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // Column reset.
            lvPortList.Clear();
            lvPortList.View = View.Details;
            lvPortList.LabelEdit = false;
            lvPortList.AllowColumnReorder = true;
            lvPortList.CheckBoxes = false;
            lvPortList.FullRowSelect = true;
            lvPortList.GridLines = true;
            lvPortList.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            // OwnerDraw hands header and cell painting to the DrawColumnHeader and DrawSubItem
            // handlers below.
            lvPortList.OwnerDraw = true;
            // Sized 40 px narrower and 120 px shorter than the form's outer size, which leaves
            // room for the label, gauges and buttons underneath.
            lvPortList.Size = new Size(this.Width - 40, this.Height - 120);
            lvPortList.Location = new System.Drawing.Point(12, 12);

            m_LANG.fuSetComponentLang(this);

            string sTempFontName = m_UCOM.g_sDefaultFontName;

            // Chinese uses the China font and localized column titles from the message table.
            // Every other language gets the default font and fixed English titles. The three
            // columns match the address, name and type that tmView adds.
            if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHN)
            {
                sTempFontName = m_UCOM.g_sChinaFontName;

                lvPortList.Columns.Add(m_LANG.GetMsgValue("MSGBOX", "ChinaFormDeviceAddress"), 150, HorizontalAlignment.Left);
                lvPortList.Columns.Add(m_LANG.GetMsgValue("MSGBOX", "ChinaFormDeviceName"), 150, HorizontalAlignment.Left);
                lvPortList.Columns.Add(m_LANG.GetMsgValue("MSGBOX", "ChinaFormDeviceType"), 120, HorizontalAlignment.Left);
            }
            else
            {
                sTempFontName = m_UCOM.g_sDefaultFontName;

                lvPortList.Columns.Add("Device Address", 150, HorizontalAlignment.Left);
                lvPortList.Columns.Add("Device Name", 150, HorizontalAlignment.Left);
                lvPortList.Columns.Add("Device Type", 120, HorizontalAlignment.Left);
            }

            // Fonts are rebuilt from the chosen name at their current sizes, and lblState stays
            // bold.
            this.Font = new Font(sTempFontName, this.Font.Size);
            this.lblState.Font = new Font(sTempFontName, this.lblState.Font.Size, FontStyle.Bold);
        }

        /// <summary>
        /// Returns 1 if the port can be opened and 0 if CreateFile returns -1. Access 0 opens the
        /// device without read or write rights, and the handle is closed at once so the port is
        /// free for the link.
        /// </summary>
        private int COM_Available(int nTempPortNo)
        {
            string sSerial = "\\\\.\\COM";
            int hnd = 0;
            int i = 0;
            int nAvailable;

            // Port names above COM9 need the \\.\ device prefix, while COM1 to COM9 open by their
            // plain name.
            if (nTempPortNo > 9)
            {
                hnd = CreateFile(sSerial + nTempPortNo, 0, 3, i, 3, 0x80, 0);
            }
            else
            {
                hnd = CreateFile("COM" + nTempPortNo, 0, 3, i, 3, 0x80, 0);
            }

            if (hnd == -1)
            {
                nAvailable = 0;
            }
            else
            {
                CloseHandle(hnd);
                nAvailable = 1;
            }

            return nAvailable;
        }

        /// <summary>
        /// Works in two stages. First it probes each openable port with AT until one replies. Then
        /// it re-opens that port and sends the inquiry; the device list arrives later through
        /// OnResultDataReady and is shown by tmView, which also re-enables the controls.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Param
            int nPortCont = 0;
            bool IsPortComplete;

            byte[] bCR = { 0x0D };
            byte[] bData = { 0x3F };
            byte[] bCmd;

            byte[] sendData;

            int[] nPortList = new int[20];
            
            this.txtManualConnect.Enabled = false;
            btnApply.Enabled              = false;
            btnSearch.Enabled             = false;
            btnDisconnect.Enabled         = false;

            pnlProgress.Visible = true;
            tmLimit.Enabled     = true;

            SetComponent();

            // If the link cannot be closed, the search stops here; the buttons stay disabled and
            // tmLimit's warning follows after 60 s.
            IsPortComplete = m_BLUETOOTH.fuSerialClose();
            if (!IsPortComplete)
            {
                return;
            }

            // Scans COM1 to COM39 and keeps the openable ports in ascending order, so lower
            // numbers are probed first.
            for (int nTempPortNo = 1; nTempPortNo < 40; nTempPortNo++)
            {
                if (COM_Available(nTempPortNo) > 0)
                {
                    nPortList[nPortCont] = nTempPortNo;
                    nPortCont = nPortCont + 1;
                }
            }

            lblState.Text = m_LANG.GetMsgValue("MSGBOX", "bluetooth_search_port");
            // A connect tried before leaves the flag set; each probe starts without it.
            bIsSearchOk = false;

            for (int i = 0; i < nPortCont; i++)
            {
                m_BLUETOOTH.fuSerialClose();
                m_BLUETOOTH.fuSetPortNo(nPortList[i]);
                m_BLUETOOTH.fuSerialOpen();

                // Reset for each port so that a disconnect state left from earlier cannot capture
                // the probe's reply.
                bDisconnectFirst = false;
                bDisconnectSecond = false;

                // Set before sending so the reply lands in the probe branch.
                bSearchFirst = true;
                bCmd = m_UCOM.fuCharArrToByteArr("AT".ToCharArray());
                sendData = m_UCOM.fuByteArrAddByteArr(bCmd, bCR);

                m_BLUETOOTH.fuDataSend(sendData, false, false);

                // Waits at most 5 × 200 ms = 1 s per port. On success the port number is saved
                // into gnu_SYS_Com1_Port for the next stage.
                for (int j = 0; j < 5; j++)
                {
                    if (bIsSearchOk)
                    {
                        Application.DoEvents();
                        m_UCOM.gnu_SYS_Com1_Port = nPortList[i];
                        break;
                    }
                    else
                    {
                        m_UCOM.fuDelay(200);
                    }
                }

                // A port that stays silent is closed before the next one is tried. The first
                // answering port ends the scan with the link still open on it.
                if (!bIsSearchOk)
                {
                    m_BLUETOOTH.fuSerialClose();
                }
                else
                {
                    break;
                }
            }

            lblState.Text = m_LANG.GetMsgValue("MSGBOX", "bluetooth_search");

            if (bIsSearchOk)
            {
                this.fuDrawPortConnLed(bIsSearchOk);

                // Re-opened on the saved port number so the inquiry goes to the port that
                // answered.
                m_BLUETOOTH.fuSerialClose();
                m_BLUETOOTH.fuSetPortNo(m_UCOM.gnu_SYS_Com1_Port);
                m_BLUETOOTH.fuSerialOpen();

                bCmd = m_UCOM.fuCharArrToByteArr("AT+BTINQ".ToCharArray());
                sendData = m_UCOM.fuByteArrAddByteArr(bCmd, bData, bCR);

                // Set before the send so the inquiry replies reach the device-parsing branch
                // rather than the probe branch.
                bSearchSecond = true;
                m_BLUETOOTH.fuDataSend(sendData, false, false);
            }
            else
            {
                MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "bluetooth_no_search"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // No port answered. bTimerStart lets tmView restore the controls and stop tmLimit.
                bTimerStart = true;

                return;
            }
        }

        /// <summary>
        /// Connects to the selected device. The address is the first column of the last selected
        /// row, and with nothing selected nothing is sent.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            string sSearchAddress = string.Empty;
            byte[] bCR = { 0x0D };
            byte[] bCmd;
            byte[] sendData;

            foreach (ListViewItem item in lvPortList.SelectedItems)
            {
                sSearchAddress = item.SubItems[0].Text;
            }

            if (!sSearchAddress.Equals(string.Empty))
            {
                lblState.Text = m_LANG.GetMsgValue("MSGBOX", "bluetooth_try_connect");

                // ATD followed by the address and a carriage return. The result arrives later as
                // CONNECT or ERROR through the reply handler.
                bCmd = m_UCOM.fuCharArrToByteArr(("ATD" + sSearchAddress).ToCharArray());
                sendData = m_UCOM.fuByteArrAddByteArr(bCmd, bCR);

                // Set before sending so the reply is routed to the connect branch.
                bConnectFirst = true;

                m_BLUETOOTH.fuDataSend(sendData, false, false);

                // Stored as soon as the command is sent, before any reply has arrived.
                m_UCOM.gsu_SYS_Bluetooth_Name = sSearchAddress;
            }
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            fuBluetoothDisconnect();
        }

        /// <summary>
        /// A double-click on a row connects the same way as the Apply button.
        /// </summary>
        private void lvPortList_DoubleClick(object sender, EventArgs e)
        {
            btnApply_Click(this, e);
        }

        /// <summary>
        /// Left-aligned headers, which SetComponent creates for all three columns, are drawn
        /// centered; right alignment maps to Far. Text is drawn in black, 9 pt, 5 px below the
        /// header top.
        /// </summary>
        private void lvPortList_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            using (StringFormat sf = new StringFormat())
            {
                switch (e.Header.TextAlign)
                {
                    case HorizontalAlignment.Center:
                        sf.Alignment = StringAlignment.Center;
                        break;

                    case HorizontalAlignment.Right:
                        sf.Alignment = StringAlignment.Far;
                        break;

                    case HorizontalAlignment.Left:
                        sf.Alignment = StringAlignment.Center;
                        break;
                }

                e.DrawBackground();
                using (Font headerFont = new Font(m_UCOM.gs_FontName, 9))
                {
                    Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 5, e.Bounds.Width, e.Bounds.Height);
                    e.Graphics.DrawString(e.Header.Text, headerFont, new SolidBrush(m_UCOM.CC_BLACK_COLOR), r, sf);
                }
            }
        }

        /// <summary>
        /// Paints each cell itself. A selected row gets the form's background and bold 9 pt text;
        /// other rows get the list's background and regular text. Both are drawn 2 px below the
        /// cell top, and the StringFormat is disposed in finally even if drawing throws.
        /// </summary>
        private void lvPortList_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            StringFormat sf = null;
            sf = new StringFormat();
            try
            {
                if (e.Item.Selected)
                {
                    e.Graphics.FillRectangle(new SolidBrush(this.BackColor), e.Bounds);
                    using (Font headerFont = new Font(m_UCOM.gs_FontName, 9, FontStyle.Bold))
                    {
                        Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 2, e.Bounds.Width, e.Bounds.Height);

                        e.Graphics.DrawString(e.SubItem.Text, headerFont, new SolidBrush(m_UCOM.CC_BLACK_COLOR), r, sf);
                    }
                }
                else
                {
                    e.Graphics.FillRectangle(new SolidBrush(lvPortList.BackColor), e.Bounds);
                    using (Font headerFont = new Font(m_UCOM.gs_FontName, 9))
                    {
                        Rectangle r = new Rectangle(e.Bounds.Left, e.Bounds.Top + 2, e.Bounds.Width, e.Bounds.Height);

                        e.Graphics.DrawString(e.SubItem.Text, headerFont, new SolidBrush(m_UCOM.CC_BLACK_COLOR), r, sf);
                    }
                }
            }
            finally
            {
                sf.Dispose();
            }
        }

        /// <summary>
        /// Probe indicator: state index 3 for true and 1 for false.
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

        /// <summary>
        /// Connection indicator, driven by the connect and hang-up replies: state index 3 for true
        /// and 1 for false.
        /// </summary>
        private void fuDrawPortConnLed2(bool bOn)
        {
            if (bOn)
            {
                this.stateIndicatorComponent2.StateIndex = 3;
            }
            else
            {
                this.stateIndicatorComponent2.StateIndex = 1;
            }
        }

        /// <summary>
        /// Runs every 100 ms and acts only when the reply handler or an error path has set
        /// bTimerStart. Clearing the flag first gives one refresh per request.
        /// </summary>
        private void tmView_Tick(object sender, EventArgs e)
        {
            if (bTimerStart)
            {
                bTimerStart = false;

                tmLimit.Enabled = false;
                // Stops the timeout warning and empties the list before refilling it from
                // typeBluetooth.
                SetComponent();

                // With devices found, only Apply stays enabled. With none, Search, Disconnect and
                // the text box are enabled again and the progress panel is hidden.
                if (typeBluetooth.Length != 0)
                {
                    // Painting is suspended while the rows are added and resumed by EndUpdate.
                    lvPortList.BeginUpdate();

                    for (int i = 0; i < typeBluetooth.Length; i++)
                    {
                        ListViewItem loadList = new ListViewItem(typeBluetooth[i].sDeviceAddress, 0);
                        loadList.SubItems.Add(typeBluetooth[i].sDeviceName);
                        loadList.SubItems.Add(typeBluetooth[i].sDeviceType);

                        lvPortList.Items.AddRange(new ListViewItem[] { loadList });
                    }

                    lvPortList.EndUpdate();

                    lblState.Text = m_LANG.GetMsgValue("MSGBOX", "bluetooth_search_complete");

                    this.txtManualConnect.Enabled = false;
                    btnSearch.Enabled = false;
                    btnApply.Enabled = true;
                    btnDisconnect.Enabled = false;

                    pnlProgress.Visible = false;
                }
                else
                {
                    lblState.Text = m_LANG.GetMsgValue("MSGBOX", "bluetooth_no_search");

                    this.txtManualConnect.Enabled = true;
                    btnSearch.Enabled = true;
                    btnApply.Enabled = false;
                    btnDisconnect.Enabled = true;

                    pnlProgress.Visible = false;
                }

                // After a CONNECT reply the mode flag is set and DialogResult becomes OK. tmClose
                // closes the form separately through bIsCloseOk.
                if (bIsConnectOk)
                {
                    m_UCOM.gbu_Bluetooth_Mode = true;
                    this.DialogResult = DialogResult.OK;
                    lblState.Text = m_LANG.GetMsgValue("MSGBOX", "bluetooth_connect");
                }
            }
        }

        /// <summary>
        /// Fires once, 60 s after a search or fast connect began, unless tmView stopped it first.
        /// It hides the progress panel and shows the warning, with each "|" in the message turned
        /// into a line break; the buttons are not re-enabled here.
        /// </summary>
        private void tmLimit_Tick(object sender, EventArgs e)
        {
            tmLimit.Enabled = false;

            pnlProgress.Visible = false;

            MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "bluetooth_time_error").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Polled every second. Once CONNECT has set bIsCloseOk, it stops all three timers so none
        /// fires on a closing form, then closes with DialogResult OK.
        /// </summary>
        private void tmClose_Tick(object sender, EventArgs e)
        {
            if (bIsCloseOk)
            {
                tmClose.Enabled = false;
                tmLimit.Enabled = false;
                tmView.Enabled = false;

                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Closing the form releases the serial port, whatever stage a search or connect has
        /// reached.
        /// </summary>
        private void frmDxPortBluetooth_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_BLUETOOTH.fuSerialClose();
        }

        /// <summary>
        /// Pressing Enter in the text box runs a fast connect to the typed, trimmed address, with
        /// error popups on.
        /// </summary>
        private void txtManualConnect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                fuBluetoothFastConnect(this.txtManualConnect.Text.Trim(), true);
            }
        }

        /// <summary>
        /// Hangs up. Each openable port gets +++ with no carriage return, and the first port whose
        /// OK sets bDisconnectSecond is re-opened and sent ATH. The stored address is cleared and
        /// the controls are re-enabled whether or not any port answered.
        /// </summary>
        public void fuBluetoothDisconnect()
        {
            int nPortCont = 0;
            int[] nPortList = new int[20];
            byte[] bCR = { 0x0D };
            byte[] bCmd;

            byte[] sendData;
            
            SetComponent();

            txtManualConnect.Enabled = false;
            btnApply.Enabled = false;
            btnSearch.Enabled = false;
            btnDisconnect.Enabled = false;

            // If the link will not close, the method returns here with all four controls disabled.
            if (!m_BLUETOOTH.fuSerialClose())
            {
                return;
            }

            for (int nTempPortNo = 1; nTempPortNo < 40; nTempPortNo++)
            {
                if (COM_Available(nTempPortNo) > 0)
                {
                    nPortList[nPortCont] = nTempPortNo;
                    nPortCont = nPortCont + 1;
                }
            }

            for (int i = 0; i < nPortCont; i++)
            {
                m_BLUETOOTH.fuSetPortNo(nPortList[i]);
                m_BLUETOOTH.fuSerialOpen();

                // Set before sending +++ so that its OK goes to the first disconnect branch.
                bDisconnectFirst = true;
                bCmd = m_UCOM.fuCharArrToByteArr("+++".ToCharArray());
                m_BLUETOOTH.fuDataSend(bCmd, false, false);

                for (int j = 0; j < 5; j++)
                {
                    if (bDisconnectSecond)
                    {
                        Application.DoEvents();
                        m_UCOM.gnu_SYS_Com1_Port = nPortList[i];
                        break;
                    }
                    else
                    {
                        m_UCOM.fuDelay(200);
                    }
                }

                if (!bDisconnectSecond)
                {
                    m_BLUETOOTH.fuSerialClose();
                }
                else
                {
                    break;
                }
            }

            if (bDisconnectSecond)
            {
                m_BLUETOOTH.fuSerialClose();

                m_BLUETOOTH.fuSetPortNo(m_UCOM.gnu_SYS_Com1_Port);
                m_BLUETOOTH.fuSerialOpen();

                bCmd = m_UCOM.fuCharArrToByteArr("ATH".ToCharArray());
                sendData = m_UCOM.fuByteArrAddByteArr(bCmd, bCR);
                m_BLUETOOTH.fuDataSend(sendData, false, false);

                // Waits a fixed 5 × 200 ms = 1 s for the ATH reply. The outcome shows only through
                // the handler clearing the flags and the indicator.
                for (int i = 0; i < 5; i++)
                {
                    m_UCOM.fuDelay(200);
                }
            }

            m_UCOM.gsu_SYS_Bluetooth_Name = string.Empty;
            
            txtManualConnect.Enabled = true;
            btnApply.Enabled = false;
            btnSearch.Enabled = true;
            btnDisconnect.Enabled = true;
        }

        /// <summary>
        /// Connects straight to a known address without an inquiry. It probes ports as btnSearch
        /// does, then sends ATD to the answering port and waits up to 200 × 200 ms. It returns true
        /// only if a CONNECT reply arrived in time, and false if the link would not close, no port
        /// answered, or the reply was ERROR or never came.
        /// </summary>
        public bool fuBluetoothFastConnect(string sDeviceAddress, bool IsShowErrorPopup)
        {
            // Param
            bool bReturn;
            int nPortCont = 0;

            txtManualConnect.Enabled = false;
            btnApply.Enabled = false;
            btnSearch.Enabled = false;
            btnDisconnect.Enabled = false;

            pnlProgress.Visible = true;
            tmLimit.Enabled = true;

            byte[] bCR = { 0x0D };
            byte[] bCmd;

            byte[] sendData;

            int[] nPortList = new int[20];

            SetComponent();

            bReturn = m_BLUETOOTH.fuSerialClose();
            if (!bReturn)
            {
                return false;
            }

            for (int nTempPortNo = 1; nTempPortNo < 40; nTempPortNo++)
            {
                if (COM_Available(nTempPortNo) > 0)
                {
                    nPortList[nPortCont] = nTempPortNo;
                    nPortCont = nPortCont + 1;
                }
            }

            lblState.Text = m_LANG.GetMsgValue("MSGBOX", "bluetooth_search_port");
            bIsSearchOk = false;

            for (int i = 0; i < nPortCont; i++)
            {
                bReturn = m_BLUETOOTH.fuSerialClose();
                m_BLUETOOTH.fuSetPortNo(nPortList[i]);
                bReturn = m_BLUETOOTH.fuSerialOpen();

                bDisconnectFirst = false;
                bDisconnectSecond = false;

                bSearchFirst = true;
                bCmd = m_UCOM.fuCharArrToByteArr("AT".ToCharArray());
                sendData = m_UCOM.fuByteArrAddByteArr(bCmd, bCR);

                m_BLUETOOTH.fuDataSend(sendData, false, false);

                for (int j = 0; j < 5; j++)
                {
                    if (bIsSearchOk)
                    {
                        Application.DoEvents();
                        m_UCOM.gnu_SYS_Com1_Port = nPortList[i];
                        break;
                    }
                    else
                    {
                        m_UCOM.fuDelay(200);
                    }
                }

                if (!bIsSearchOk)
                {
                    bReturn = m_BLUETOOTH.fuSerialClose();
                }
                else
                {
                    break;
                }
            }

            lblState.Text = m_LANG.GetMsgValue("MSGBOX", "bluetooth_search");

            if (bIsSearchOk)
            {
                this.fuDrawPortConnLed(bIsSearchOk);

                // Closed and re-opened without fuSetPortNo: the scan loop broke right after
                // setting the answering port, so the link still points at it.
                bReturn = m_BLUETOOTH.fuSerialClose();
                bReturn = m_BLUETOOTH.fuSerialOpen();

                bCmd = m_UCOM.fuCharArrToByteArr(("ATD" + sDeviceAddress ).ToCharArray());
                sendData = m_UCOM.fuByteArrAddByteArr(bCmd, bCR);

                bConnectFirst = true;

                m_BLUETOOTH.fuDataSend(sendData, false, false);

                // bConnectFirst is cleared only by a CONNECT or ERROR reply. If neither comes
                // within the 40 s, bReturn stays false.
                bReturn = false;
                for (int i = 0; i < 200; i++)
                {
                    if (!bConnectFirst)
                    {
                        // The handler has cleared bConnectFirst, so bIsConnectOk holds the
                        // outcome. The address is kept on success and cleared on ERROR.
                        bReturn = bIsConnectOk;
                        if (bIsConnectOk)
                        {
                            m_UCOM.gsu_SYS_Bluetooth_Name = sDeviceAddress;
                            break;
                        }
                        else
                        {
                            m_UCOM.gsu_SYS_Bluetooth_Name = string.Empty;
                            break;
                        }
                    }
                    else
                    {
                        m_UCOM.fuDelay(200);
                    }
                }
            }
            else
            {
                // With IsShowErrorPopup false, the failure is reported only through the false
                // return value.
                if (IsShowErrorPopup)
                {
                    MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "bluetooth_no_search"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                m_UCOM.gsu_SYS_Bluetooth_Name = string.Empty;

                // bTimerStart lets tmView re-enable the controls and stop tmLimit.
                bTimerStart = true;
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Closes the link without touching the flags or the controls.
        /// </summary>
        public void fuBluetoothClose()
        {
            m_BLUETOOTH.fuSerialClose();
        }

        /// <summary>
        /// Disposes the designer container, which owns the three timers, and then the base form.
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
        /// Designer layout. Two gauge controls each hold one four-state indicator:
        /// stateIndicatorComponent1 for the probe result and stateIndicatorComponent2 for the
        /// connection, both starting at state index 1. It also wires the list, button, timer, text
        /// box and form events used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState7 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState8 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            this.lvPortList = new System.Windows.Forms.ListView();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.stateIndicatorGauge2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorGauge3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.gagControl = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge4 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorComponent2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.tmView = new System.Windows.Forms.Timer(this.components);
            this.btnDisconnect = new DevExpress.XtraEditors.SimpleButton();
            this.pnlProgress = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tmLimit = new System.Windows.Forms.Timer(this.components);
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.tmClose = new System.Windows.Forms.Timer(this.components);
            this.txtManualConnect = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualConnect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lvPortList
            // 
            this.lvPortList.Location = new System.Drawing.Point(10, 12);
            this.lvPortList.Name = "lvPortList";
            this.lvPortList.Size = new System.Drawing.Size(452, 146);
            this.lvPortList.TabIndex = 16;
            this.lvPortList.UseCompatibleStateImageBehavior = false;
            this.lvPortList.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.lvPortList_DrawColumnHeader);
            this.lvPortList.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.lvPortList_DrawSubItem);
            this.lvPortList.DoubleClick += new System.EventHandler(this.lvPortList_DoubleClick);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(362, 195);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(100, 23);
            this.btnApply.TabIndex = 15;
            this.btnApply.Tag = "1";
            this.btnApply.Text = "btnApply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(256, 195);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 23);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Tag = "1";
            this.btnSearch.Text = "btnSearch";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // stateIndicatorGauge2
            // 
            this.stateIndicatorGauge2.Bounds = new System.Drawing.Rectangle(6, 6, 34, 28);
            this.stateIndicatorGauge2.Name = "stateIndicatorGauge2";
            // 
            // stateIndicatorGauge3
            // 
            this.stateIndicatorGauge3.Bounds = new System.Drawing.Rectangle(12, 5, 34, 28);
            this.stateIndicatorGauge3.Name = "stateIndicatorGauge3";
            // 
            // gagControl
            // 
            this.gagControl.BackColor = System.Drawing.Color.Transparent;
            this.gagControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gagControl.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge1});
            this.gagControl.Location = new System.Drawing.Point(10, 185);
            this.gagControl.Name = "gagControl";
            this.gagControl.Size = new System.Drawing.Size(46, 40);
            this.gagControl.TabIndex = 17;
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
            // gaugeControl1
            // 
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge4});
            this.gaugeControl1.Location = new System.Drawing.Point(55, 185);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(46, 40);
            this.gaugeControl1.TabIndex = 18;
            // 
            // stateIndicatorGauge4
            // 
            this.stateIndicatorGauge4.Bounds = new System.Drawing.Rectangle(6, 6, 34, 28);
            this.stateIndicatorGauge4.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorComponent2});
            this.stateIndicatorGauge4.Name = "stateIndicatorGauge4";
            // 
            // stateIndicatorComponent2
            // 
            this.stateIndicatorComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorComponent2.Name = "stateIndicatorComponent1";
            this.stateIndicatorComponent2.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorComponent2.StateIndex = 1;
            indicatorState5.Name = "State1";
            indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState6.Name = "State2";
            indicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight2;
            indicatorState7.Name = "State3";
            indicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight3;
            indicatorState8.Name = "State4";
            indicatorState8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorComponent2.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState5,
            indicatorState6,
            indicatorState7,
            indicatorState8});
            // 
            // tmView
            // 
            this.tmView.Tick += new System.EventHandler(this.tmView_Tick);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(150, 195);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(100, 23);
            this.btnDisconnect.TabIndex = 19;
            this.btnDisconnect.Tag = "1";
            this.btnDisconnect.Text = "btnDisconnect";
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // pnlProgress
            // 
            this.pnlProgress.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlProgress.Appearance.Options.UseBackColor = true;
            this.pnlProgress.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pnlProgress.AppearanceCaption.Options.UseFont = true;
            this.pnlProgress.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pnlProgress.AppearanceDescription.Options.UseFont = true;
            this.pnlProgress.Location = new System.Drawing.Point(166, 58);
            this.pnlProgress.Name = "pnlProgress";
            this.pnlProgress.Size = new System.Drawing.Size(145, 66);
            this.pnlProgress.TabIndex = 20;
            this.pnlProgress.Text = "progressPanel1";
            // 
            // tmLimit
            // 
            this.tmLimit.Tick += new System.EventHandler(this.tmLimit_Tick);
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 164);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(70, 14);
            this.lblState.TabIndex = 21;
            this.lblState.Text = "labelControl1";
            // 
            // tmClose
            // 
            this.tmClose.Interval = 1000;
            this.tmClose.Tick += new System.EventHandler(this.tmClose_Tick);
            // 
            // txtManualConnect
            // 
            this.txtManualConnect.Location = new System.Drawing.Point(368, 164);
            this.txtManualConnect.Name = "txtManualConnect";
            this.txtManualConnect.Size = new System.Drawing.Size(94, 20);
            this.txtManualConnect.TabIndex = 22;
            this.txtManualConnect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtManualConnect_KeyDown);
            // 
            // frmDxPortBluetooth
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(477, 230);
            this.Controls.Add(this.txtManualConnect);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.pnlProgress);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.gaugeControl1);
            this.Controls.Add(this.gagControl);
            this.Controls.Add(this.lvPortList);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnSearch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDxPortBluetooth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxPortBluetooth";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDxPortBluetooth_FormClosed);
            this.Load += new System.EventHandler(this.frmDxPortBluetooth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualConnect.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
