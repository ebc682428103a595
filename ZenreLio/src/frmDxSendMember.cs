/*
 * Shows a small progress window while the chosen member's record is sent to the device over
 * serial, then reports success or failure. The constructor stores the shared helpers, fills the
 * labels and pauses the serial timer. Load sends the member packet and starts a one-second timer.
 * Each tick polls the public flags bTrueCose and bIsSuccess, which nothing in this class assigns,
 * and gives up after a fixed number of ticks. The two public pre-data methods send follow-up
 * packets, and closing the form turns the serial timer back on.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using TALVITEC;
using CPLI_DEVICE;
using CPLU_SQLER;
using GALVATRO;
using PRIRENOR;
using CPLC_MSSQL;
using RALLERO;
using ZENNENIX;

namespace ZenreLio
{
    public partial class frmDxSendMember : DevExpress.XtraEditors.XtraForm
    {
        private uUCOM           m_UCOM;
        private uLANG           m_LANG;
        private iDEVICE         m_DEVICE;
        private uDB_SQLER       m_SQLER;
        private uSERIAL         m_SERIAL;
        private Member_Info     typeSendMemberInfo;

        /// <summary>
        /// When this is seen true on a tick, the timer stops and the title shows success or failure
        /// according to bIsSuccess before the form closes.
        /// </summary>
        public bool bTrueCose;
        public bool bIsSuccess;
        /// <summary>
        /// Counts ticks that passed without bTrueCose; it starts at 0 and drives the timeout check.
        /// </summary>
        private int nSerialReload;

        //Constructors
        public frmDxSendMember(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempData, uDB_SQLER m_TempDatabase, uSERIAL m_TempSerial, Member_Info typeTempSendMemberInfo)
        {            
            m_UCOM              = m_TempCOM;
            m_LANG              = m_TempLang;
            m_DEVICE            = m_TempData;
            m_SQLER             = m_TempDatabase;
            m_SERIAL            = m_TempSerial;
            typeSendMemberInfo  = typeTempSendMemberInfo;

            this.Width = 638;
            this.Height = 180;

            //Default.
            this.DoubleBuffered         = false;
            KeyPreview                  = true;            
            this.AutoScaleMode          = AutoScaleMode.None;
            this.ShowInTaskbar          = false;
            this.MaximizeBox            = false;
            this.MinimizeBox            = false;
            // The icon path is the image folder and file name joined as they are, with no
            // separator added.
            this.Icon                   = new System.Drawing.Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);
            
            InitializeComponent();
            // SetComponent writes to labels, so it must run after InitializeComponent creates
            // them.
            SetComponent();
            // The serial timer stays off while this form is open; FormClosed turns it back on.
            m_SERIAL.EnableTimer(false);
        }

        #region [Method.User]
        private void SetComponent()
        {
            this.Text = "CONTACT PLUS";
            m_LANG.fuSetComponentLang(this);

            // The member ID and name are written after the language pass, so they are the final
            // label text. They come from the constructor's member, while SendMemberInfo reads
            // m_UCOM.typeMemberInfo.
            lblMemberID.Text = typeSendMemberInfo.id_num;
            lblMemberName.Text = typeSendMemberInfo.pname;
        }

        private void SendMemberInfo()
        {
            byte[] bTemp;

            try
            {
                m_SQLER.fuDatabaseOpen(true);
                // Stores the member's previous measure dates, newest first, in dtPrevData for
                // SendMemberPreData to send later.
                m_UCOM.dtPrevData = m_SQLER.GetMeasureDate(enum_Enml_DBMeasureDateType.PersonalMeasureDate, m_UCOM.typeMemberInfo.id_num, String.Empty, m_UCOM.CDate(m_UCOM.gs_DATE_FIRST_DATE), DateTime.Now, enm_DBOrderBy.Descending);
                DataTable dtTempCount = m_SQLER.GetMeasureDate(enum_Enml_DBMeasureDateType.KidsMeasureDate, m_UCOM.typeMemberInfo.id_num, String.Empty, m_UCOM.CDate(m_UCOM.gs_DATE_FIRST_DATE), DateTime.Now, enm_DBOrderBy.Descending, true);
                m_SQLER.fuDatabaseOpen(false);
                // The kids-data flag is true when at least one kids measure row exists.
                if (dtTempCount.Rows.Count > 0)
                {
                    m_UCOM.gbu_kid_data_used = true;
                }
                else
                {
                    m_UCOM.gbu_kid_data_used = false;
                }

                m_SQLER.fuDatabaseOpen(true);
                m_UCOM.typeMemberInfo.nMeasureDataCount  = m_SQLER.GetMemberMeasureCount(m_UCOM.typeMemberInfo.id_num);
                m_SQLER.fuDatabaseOpen(false);

                // Builds the packet from member fields converted by CInt, CSng and CDate. The
                // birthday supplies both a computed age and its year.
                bTemp = m_DEVICE.fuGetSendMember(
                    m_UCOM.typeMemberInfo.id_num,
                    m_UCOM.typeMemberInfo.pname,
                    m_UCOM.CInt(m_UCOM.typeMemberInfo.sungbyul),
                    m_UCOM.CInt(m_UCOM.typeMemberInfo.age),
                    m_UCOM.fuGetMemberAge(m_UCOM.typeMemberInfo.birthday, 1),
                    m_UCOM.CDate(m_UCOM.typeMemberInfo.birthday).Year,
                    m_UCOM.CSng(m_UCOM.typeMemberInfo.height),
                    m_UCOM.CSng(m_UCOM.typeMemberInfo.weight));

                // The serial status is set before the packet goes out.
                m_UCOM.gn_SerialStatus = enm_Serial_Status.Empty_SendMemberInfo;
                m_SERIAL.EnableTimer(false);
                m_SERIAL.fuDataSend(bTemp, true, true);
            }
            catch (Exception ex)
            {
                // A failure is only logged. No packet is sent, so the form waits until the tick
                // timeout.
                m_UCOM.fuSaveLog("SendMemberInfo", ex);
            }
        }

        public void SendMemberPreData()
        {
            byte[] bTemp;

            try
            {
                // Reads dtPrevData, so it relies on SendMemberInfo having filled it first.
                bTemp = m_DEVICE.GetSendMember_SendPreData(m_UCOM.dtPrevData);
                m_UCOM.gn_SerialStatus = enm_Serial_Status.SendPreUserMeasure;
                m_SERIAL.fuDataSend(bTemp, true, true);
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("SendMemberPreData", ex);
            }
        }

        public void SendMemberPreKikoData()
        {
            byte[] bTemp;
            DataTable dtTemp;
            try
            {
                m_SQLER.fuDatabaseOpen(true);
                // Queries the kids measure dates again instead of reusing the table from
                // SendMemberInfo.
                dtTemp = m_SQLER.GetMeasureDate(enum_Enml_DBMeasureDateType.KidsMeasureDate, m_UCOM.typeMemberInfo.id_num, String.Empty, m_UCOM.CDate(m_UCOM.gs_DATE_FIRST_DATE), DateTime.Now, enm_DBOrderBy.Descending, true);
                m_SQLER.fuDatabaseOpen(false);

                bTemp = m_DEVICE.GetSendMember_SendPreData_kid(dtTemp);
                m_UCOM.gn_SerialStatus = enm_Serial_Status.SendPreKikoMeasure;
                m_SERIAL.fuDataSend(bTemp, true, true);
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("SendMemberPreKikoData", ex);
            }
        }
        #endregion

        #region [Event.Form]

        private void frmDxSendMember_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SERIAL.EnableTimer(true);
            // Pauses 500 ms after the serial timer is re-enabled.
            m_UCOM.fuDelay(500);
        }

        //delegate.
        private delegate void SendMemberDelegate(int nPos);

        private void frmDxSendMember_Load(object sender, EventArgs e)
        {
            SendMemberInfo();

            tmClose.Interval = 1000;
            tmClose.Start();
        }

        private void tmClose_Tick(object sender, EventArgs e)
        {
            // Lets pending UI messages run before the flags are checked.
            Application.DoEvents();

            if (bTrueCose)
            {
                tmClose.Stop();
                m_UCOM.fuSaveLog("frmSendMember", "Graceful Close()");

                if (bIsSuccess)
                {
                    lblTitle.Text = m_LANG.GetMsgValue("MSGBOX", "serial_sendmember_success");
                }
                else
                {
                    lblTitle.Text = m_LANG.GetMsgValue("MSGBOX", "serial_sendmember_failed");
                }
                // Keeps the result text on screen for one second before closing.
                m_UCOM.fuDelay(1000);
                Close();
                return;
            }

            // A tick checks the count before adding to it. For example, the 12th tick sees 11, and
            // 11000 > 10000, so the timeout fires about 12 seconds after Load. The form then stays
            // open with its progress bar disabled.
            if ((1000 * nSerialReload) > 10000)
            {
                tmClose.Stop();
                m_UCOM.fuSaveLog("frmSendMember", "CN_SERIAL_LIMIT_COUNT : OVER");
                lblTitle.Text = m_LANG.GetMsgValue("MSGBOX", "serial_sendmember_failed");
                marqueeProgressBarControl1.Enabled = false;
                return;
            }
            nSerialReload++;
        }
        #endregion
    }
}
