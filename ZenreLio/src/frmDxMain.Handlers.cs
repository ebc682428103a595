using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using TALVITEC;
using PRIRENOR;
using GALVATRO;
using CPLI_DEVICE;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using ZENNENIX;
using ZenreLio.MODULE;

namespace ZenreLio
{
    /// <summary>
    /// The main form's objects, state and start, which the other frmDxMain files use.
    /// </summary>
    public sealed partial class frmDxMain : DevExpress.XtraEditors.XtraForm
    {
        #region [ FIELD AREA ]
        private const int cnMainWidth = 1280;  // 주화면 크기
        private const int cnMainHeight = 1024;

        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private iDEVICE m_DEVICE;
        private uDB_SQLER m_SQLER;
        private uDB_SQLER_MDB m_SQLER_MDB;
        private uSERIAL m_SERIAL;
        private uMainUnit m_MainUnit;

        private frmDxLogin m_Login;
        private frmDxPortScan m_PortScan;
        private frmDxSendMember m_SendMember;
        private frmDxMeasureResult m_MeasureResult;
        private frmSectionPanel m_SectionPanel;
        private frmDxGraphic m_Graphic;

        private BarButtonItem btnTempFirstButton;   // 처음 보여줄 상단 버튼
        private string sSearchMemberList = string.Empty;

        // 라이선스 파일(기종명 -> 첫 줄), 기종별 인증 여부(BCA, BPM, EX1300, FA48)
        private Dictionary<string, string> m_sLicenseFileList = new Dictionary<string, string>();
        private bool[] m_bLICENSE = new bool[4];
        private string sEncLicense = string.Empty;
        private bool m_bInstallAfterFirstExecute = false;
        private bool m_ResultSerialBCA_Certify = false;

        // 수신 데이터
        private byte[] m_byteReceiveData = new byte[0];
        private BPMReceiveData[] m_typeReceiveData_BPM = new BPMReceiveData[0];
        private bool m_ResultSerialDataCall = false;
        private bool bResultSerialDataTimerCall = false;
        private int nSearchMemberListSerialIndex = 1;

        // 회원정보 전송 재시도
        private const int nSendMemberMaxCount = 3;
        private int nSendMemberCount = 0;
        private int nSendMemberPoint = 0;

        // 타이머 동작 표시
        private bool bInterfaceTimer = false;
        private bool bBCADataReceiveTimer = false;
        private bool bFormReloadTimer = false;
        private bool bAutoSendMemberTimer = false;
        #endregion

        public frmDxMain()
        {
            m_UCOM = new uUCOM();
            m_UCOM.m_enmCompanyType = m_UCOM.fuGetCompanyType();

            InitializeComponent();
            SetComponent();
        }

        /// <summary>
        /// Clears the blood-pressure parts and the last part received, before a new reading.
        /// </summary>
        private void fuReceiveDataInit()
        {
            m_typeReceiveData_BPM = new BPMReceiveData[0];
            m_byteReceiveData = new byte[0];
        }

        /// <summary>
        /// Arguments for the auto-upgrader: the program version and the company type.
        /// </summary>
        private string fuGetUpdateVersionCheck(string sProgramVersion, enum_Company_Type enmCompanyType)
        {
            return sProgramVersion + " " + enmCompanyType.ToString();
        }

        /// <summary>
        /// Shows the member search position in the auto-send counter of the status bar.
        /// </summary>
        private void fuCheckAutoSendMemberSerialCount()
        {
            SetThreadProcAutoAddText(lblAutoCount, m_UCOM.CStr(nSearchMemberListSerialIndex));
        }

        /// <summary>
        /// The device menus are shown only in admin mode ("1").
        /// </summary>
        private void SetAdminModeMenu(string sAdminMode, string sRegion)
        {
            BarItemVisibility vis = sAdminMode.Equals("1") ? BarItemVisibility.Always : BarItemVisibility.Never;
            mnuDeviceDelete.Visibility = vis;
            mnuDeviceSetting.Visibility = vis;
        }

        /// <summary>
        /// Top buttons by Tag: 0 member (login dialog), 1 section, 2 send the member to the device, 3 graph,
        /// 4 data, 5 search the data by member, 6 received data, 7 ask the device for the last data again.
        /// </summary>
        private void btnTop_Click(object sender, ItemClickEventArgs e)
        {
            switch (m_UCOM.CInt(e.Item.Tag == null ? "-1" : e.Item.Tag.ToString()))
            {
                case 0:
                    if (m_Login.ShowDialog() == DialogResult.OK) SetMemberInfoLabel(true);
                    break;
                case 1: fuCreatePanel(2); break;
                case 2:
                    // OnResultDataReady drives the dialog with the device's replies while it is open.
                    m_SendMember = new frmDxSendMember(m_UCOM, m_LANG, m_DEVICE, m_SQLER, m_SERIAL, m_UCOM.typeMemberInfo);
                    m_SendMember.ShowDialog();
                    m_SendMember.Dispose();
                    m_SendMember = null;
                    break;
                case 3: fuCreatePanel(3); break;
                case 4: fuCreatePanel(0); break;
                case 5:
                    using (frmDxInputMessage frmSearch = new frmDxInputMessage(m_UCOM, m_LANG, btnTopSearch.Caption, lblTitleID.Caption, sSearchMemberList))
                    {
                        if (frmSearch.ShowDialog() != DialogResult.OK) break;
                    }
                    sSearchMemberList = m_UCOM.gsu_MessageValue;
                    fuCreatePanel(1);
                    break;
                case 6: fuCreatePanel(1); break;
                case 7: m_SERIAL.fuDataSend(m_DEVICE.fuGetReceiveDataCall(), true, true); break;
            }
        }

        /// <summary>
        /// Menu by Tag: 50/51/52 send the device's data delete, setting and version frames, 98 shows the versions.
        /// </summary>
        private void mnuItem_Click(object sender, ItemClickEventArgs e)
        {
            switch (m_UCOM.CInt(e.Item.Tag == null ? "-1" : e.Item.Tag.ToString()))
            {
                case 50:
                    m_UCOM.gn_SerialStatus = enm_Serial_Status.DEVICE_DATA_DELETE_STATE;
                    m_SERIAL.fuDataSend(m_DEVICE.fuGetDeviceDeleteData(), true, true);
                    break;
                case 51:
                    m_UCOM.gn_SerialStatus = enm_Serial_Status.DEVICE_SETTING_STATE;
                    m_SERIAL.fuDataSend(m_DEVICE.fuGetDeviceSystemSet(), true, true);
                    break;
                case 52:
                    m_UCOM.gn_SerialStatus = enm_Serial_Status.DEVICE_VERSION_STATE;
                    m_SERIAL.fuDataSend(m_DEVICE.fuGetVersion(), true, true);
                    break;
                case 98:
                    MessageBox.Show(m_UCOM.fuGetUnityFileVersion(), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// A finished measurement (receiveDataAssayComplete) arms the data call, which is sent once; the data that
        /// the device then sends (bpmLastDataOKState) is read, stored for the logged-in member and shown.
        /// </summary>
        private void tmDataReceive_Tick(object sender, EventArgs e)
        {
            if (bResultSerialDataTimerCall)
            {
                bResultSerialDataTimerCall = false;
                m_SERIAL.fuDataSend(m_DEVICE.fuGetReceiveDataCall(), true, true);
            }

            if (m_byteReceiveData.Length == 0) return;

            tmDataReceive.Stop();
            try
            {
                fuSaveMeasureData(fuGetMeasureReceiveData());
                fuCreatePanel(0);
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("tmDataReceive_Tick", ex);
            }
            fuReceiveDataInit();
            tmDataReceive.Start();
        }

        /// <summary>
        /// Reads the received data into the interface table against the device's protocol, stores it in one
        /// transaction and writes the interface files.
        /// </summary>
        private void fuSaveMeasureData(byte[] byteData)
        {
            DateTime dtMeasure;
            bool bSaved;

            m_SQLER.fuBeginTransaction();
            if (m_UCOM.gnu_SYS_MachineType == enm_MachineType.FA48)
            {
                dtMeasure = m_UCOM.fuProtocol_Data_Analyze_FA48(m_DEVICE, byteData, m_UCOM.typeMemberInfo.pname, "CONTACT PLUS");
                bSaved = m_SQLER.SetMeasureDataIncludeInterfaceInsert_FA48(dtMeasure);
            }
            else
            {
                dtMeasure = m_UCOM.fuProtocol_Data_Analyze(m_DEVICE, m_UCOM.MACHINE_PROTOCOL, byteData, m_UCOM.typeMemberInfo.pname, "CONTACT PLUS", ref m_UCOM.typeMemberInfo);
                bSaved = m_SQLER.SetMeasureDataIncludeInterfaceInsert(dtMeasure, m_UCOM.GetInterData("id_number"));
            }
            if (bSaved)
            {
                m_SQLER.fuCommitTransaction();
                // The interface settings decide which files (text, csv, jpg, dcm) are written, if any.
                m_UCOM.fuSaveInterfaceFile(m_DEVICE, m_LANG, m_UCOM.fuMeasureDataHexToString(byteData));
            }
            else
            {
                m_SQLER.fuRollbackTransaction();
            }
        }

        #region Handlers the designer wires and nothing in the code describes; they do nothing
        // tmAutoSendMember: nothing turns the automatic send on (its "Waiting" group, ribbonPageGroup4, is hidden
        // at start and never shown) and nothing fills a member list for nSearchMemberListSerialIndex.
        // tmBCADataReceive: fuGetBCADataDrive and GetMeasureDataToMemberData read the analyser's USB file, but
        // nothing says what becomes of the file, so each 2 s tick would store its measurements again.
        private void tmBCADataReceive_Tick(object sender, EventArgs e) { }
        private void tmInterface_Tick(object sender, EventArgs e) { }
        private void tmAutoSendMember_Tick(object sender, EventArgs e) { }
        private void frmDxMain_KeyDown(object sender, KeyEventArgs e) { }
        private void frmDxMain_Move(object sender, EventArgs e) { }
        private void frmDxMain_SizeChanged(object sender, EventArgs e) { }
        private void opnDlg_FileOk(object sender, System.ComponentModel.CancelEventArgs e) { }
        private void pnlMain_Paint(object sender, PaintEventArgs e) { }
        #endregion
    }
}
