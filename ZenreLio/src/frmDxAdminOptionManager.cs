// +-+-+-+-+-+-+-+-+-+-+-+-+-
// 관리자 옵션 선택
// +-+-+-+-+-+-+-+-+-+-+-+-+-
using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using TALVITEC;
using ZENNENIX;
using PRIRENOR;

using CPLU_SQLER;
using CPLU_SQLER_MDB;

using CPLI_DEVICE;

namespace ZenreLio
{
    /// <summary>
    /// Shows an administrator options dialog and saves it back: logging flags, the detail
    /// result-paper option, the endless-measure flag and the database type. The constructor stores
    /// the shared settings objects, opens a handle on sysinfo.mdb, builds the controls and then
    /// loads each control's state from m_UCOM. On save, btnFunc_Click writes each choice into
    /// m_UCOM first and then persists it to the "option_user_set" table through m_SQLER_MDB. The
    /// database type also goes to a registry key chosen by company type. Both buttons share one
    /// handler and tell themselves apart by their Tag.
    /// </summary>
    public class frmDxAdminOptionManager : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// Settings object read when the form opens and written back on save; every saved option is
		/// assigned here before it is stored in the MDB, so both hold the same value.
		/// </summary>
		private uUCOM		m_UCOM;
        /// <summary>
        /// Supplies the form title and the captions that replace the designer placeholder texts.
        /// </summary>
        private uLANG       m_LANG;
        private iDEVICE     m_DEVICE;
        private uDB_SQLER
                            m_SQLER;
        /// <summary>
        /// Built in the constructor for sysinfo.mdb; every SetSystemOption call on save goes
        /// through it.
        /// </summary>
        private uDB_SQLER_MDB
                            m_SQLER_MDB;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl gbLogSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit chkDetailLog;
        private DevExpress.XtraEditors.CheckEdit chkQueryLog;
        private DevExpress.XtraEditors.CheckEdit chkSerialLog;
        private DevExpress.XtraEditors.GroupControl gbPaperOption;
        private DevExpress.XtraEditors.CheckEdit chkDetailResultPaper;
        private DevExpress.XtraEditors.GroupControl gbSelectDB;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSelectDB;
        private DevExpress.XtraEditors.LabelControl lblSelectDB;
        private DevExpress.XtraEditors.CheckEdit chkKidResultPaper;
        private DevExpress.XtraEditors.GroupControl gbEndlessMeasure;
        private DevExpress.XtraEditors.CheckEdit chkEndlessMeasure;

        // ▶▶ 폼(개체) 초기화 함수 -----------------------------------
        public frmDxAdminOptionManager(uUCOM          m_TempCOM,
                                       uLANG          m_TempLang, 
                                       iDEVICE        m_TempData, 
                                       uDB_SQLER      m_TempDatabase)
        {
            // Fields are assigned before SetComponent runs, because SetComponent reads m_UCOM and
            // m_LANG.
            m_UCOM                          = m_TempCOM;
            m_LANG                          = m_TempLang;
            m_DEVICE                        = m_TempData;
            m_SQLER                         = m_TempDatabase;
            // Opens the MDB as user "Admin" with a password decrypted at runtime. The path is a
            // plain concatenation, so gsu_App_Path must already end with a directory separator.
            m_SQLER_MDB                     = new uDB_SQLER_MDB(m_UCOM, "Admin", m_UCOM.DESDecrypt("ENCRYPTED_MDB_PASSWORD", "#$&*#$&*"), m_UCOM.gsu_App_Path + @"sysinfo.mdb");
            
            // ▶ 실행 화면 전체 좌표 / 위치 셋팅 ------------------------
            this.AutoScaleMode              = AutoScaleMode.None;

            // Loads the window icon from disk; if the file is missing, the Icon constructor throws
            // and the form is never created.
            this.Icon                       = new Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);
            // Controls must exist before SetComponent, which sets their captions and checked
            // states.
            InitializeComponent();
            SetComponent();
        }
        // ◀◀ 폼(개체) 초기화 함수 -----------------------------------


        // ▶▶ 화면 컴포넌트 바인딩 -----------------------------------
        private void SetComponent()
        {
            // 타이틀 바인딩
            this.Text = m_LANG.GetFormValue("frmDxAdminOptionManager", "lblTitle");
            // COMPONENT 공통으로 바인딩 하기
            m_LANG.fuSetComponentLang(this);

            // DEBUG LOG COMPONENT 바인딩 
            if (m_UCOM.gs_SYS_DebugLog_General.Equals(m_UCOM.DESDecrypt("VNp/V9XgPDJcoVChQyYalA==", "#$&*#$&*"))) chkDetailLog.Checked = true;
            else chkDetailLog.Checked = false;

            // Each log box is checked only when the stored flag equals the same decrypted marker.
            // Save stores gsu_SYS_Admin_Mode for a checked box, so the box reappears checked next
            // time only if that value equals the marker.
            if (m_UCOM.gs_SYS_DebugLog_Serial.Equals(m_UCOM.DESDecrypt("VNp/V9XgPDJcoVChQyYalA==", "#$&*#$&*"))) chkSerialLog.Checked = true;
            else chkSerialLog.Checked = false;

            if (m_UCOM.gs_SYS_DebugLog_DB.Equals(m_UCOM.DESDecrypt("VNp/V9XgPDJcoVChQyYalA==", "#$&*#$&*"))) chkQueryLog.Checked = true;
            else chkQueryLog.Checked = false;

            // RESULT 인쇄 Detail 바인딩 
            if (m_UCOM.gsu_Admin_Kid_Paper.IndexOf(m_UCOM.gsu_SYS_Region) > -1) chkKidResultPaper.Checked = true;            
            else chkKidResultPaper.Checked = false;

            // The paper option is a "|"-separated list of regions, matched by substring search.
            // With "|KR|US" and region "US", IndexOf returns 4 and the box is checked. An empty
            // region gives index 0, so it also counts as checked.
            if (m_UCOM.gsu_Admin_Detail_Paper.IndexOf(m_UCOM.gsu_SYS_Region) > -1) chkDetailResultPaper.Checked = true;            
            else chkDetailResultPaper.Checked = false;

            // KID Paper는 사용하지 않음            
            chkKidResultPaper.Visible = false;
            // QUERY LOG는 사용하지 않음
            chkQueryLog.Enabled = false;


            // DB TYPE 선택
            cmbSelectDB.Properties.BeginUpdate();
            // Item texts are the enum names, which the save step maps back to enm_DBType by string
            // comparison.
            cmbSelectDB.Properties.Items.Add(enm_DBType.MSSQL.ToString());                      // MSSQL 서버 모드
            cmbSelectDB.Properties.Items.Add(enm_DBType.MDB.ToString());                        // MDB 모드
            cmbSelectDB.Properties.Items.Add(enm_DBType.INI.ToString());                        // File 모드
            cmbSelectDB.Properties.EndUpdate();

            // Selects the current type by name. If it matches no item, the index is -1; on save
            // the item lookup then throws into the inner catch, and neither the registry nor the
            // type changes.
            cmbSelectDB.SelectedIndex = cmbSelectDB.Properties.Items.IndexOf(m_UCOM.gnu_SYS_DatabaseType.ToString());


            // ENDLESS MEASURE  설정
            if (m_UCOM.gbu_Admin_EndlessMeasure == true)
            {
                chkEndlessMeasure.Checked = true;
            }
            else
            {
                chkEndlessMeasure.Checked = false;
            }
        }


		/// <summary>
		/// Shared click handler: btnSave has Tag "0" (save) and btnCancel has Tag "1" (close). The
		/// Tag is parsed as an int, so a button without a numeric Tag would throw here.
		/// </summary>
		private void btnFunc_Click(object sender, EventArgs e)
        {
            switch (int.Parse(((SimpleButton)sender).Tag.ToString()))
            {
                // 기타 화면에 셋팅하기
                case 0:                    
                    // If any write throws, the message is shown and DialogResult stays unset, so
                    // the dialog remains open. Options written before the failure stay stored.
                    try
                    {
                        // DebugLog - General
                        if (chkDetailLog.Checked == true)
                        {
                            // A checked box stores the admin-mode value and an unchecked one
                            // stores an empty string; SetComponent tests that stored value when
                            // the form is next opened.
                            m_UCOM.gs_SYS_DebugLog_General = m_UCOM.gsu_SYS_Admin_Mode;                           
                        }
                        else
                        {
                            m_UCOM.gs_SYS_DebugLog_General = string.Empty;
                        }
                        m_SQLER_MDB.SetSystemOption("option_user_set", "op_log_detail", m_UCOM.gs_SYS_DebugLog_General);


                        // DebugLog - Serial
                        if (chkSerialLog.Checked == true)
                        {
                            m_UCOM.gs_SYS_DebugLog_Serial = m_UCOM.gsu_SYS_Admin_Mode;
                        }
                        else
                        {
                            m_UCOM.gs_SYS_DebugLog_Serial = string.Empty;
                        }
                        m_SQLER_MDB.SetSystemOption("option_user_set", "op_log_serial", m_UCOM.gs_SYS_DebugLog_Serial);


                        // DebugLog - Query
                        if (chkQueryLog.Checked == true)
                        {
                            m_UCOM.gs_SYS_DebugLog_DB = m_UCOM.gsu_SYS_Admin_Mode;
                        }
                        else
                        {
                            m_UCOM.gs_SYS_DebugLog_DB = string.Empty;
                        }
                        m_SQLER_MDB.SetSystemOption("option_user_set", "op_log_query", m_UCOM.gs_SYS_DebugLog_DB);


                        // ADMIN Result Paper
                        if (chkDetailResultPaper.Checked == true)
                        {
                            // The region is appended only when absent, which keeps it from being
                            // added twice. For example, "" becomes "|KR".
                            if (m_UCOM.gsu_Admin_Detail_Paper.IndexOf(m_UCOM.gsu_SYS_Region) < 0)
                            {
                                m_UCOM.gsu_Admin_Detail_Paper = m_UCOM.gsu_Admin_Detail_Paper + "|" + m_UCOM.gsu_SYS_Region; 
                            }
                        }
                        else
                        {
                            // Removes the region, then collapses the double separators this
                            // leaves. For example, "|KR|US|JP" without "US" becomes "|KR||JP",
                            // then "|KR|JP". Each Replace pass works left to right without
                            // overlap, so "|||" needs two passes to become "|".
                            m_UCOM.gsu_Admin_Detail_Paper = m_UCOM.gsu_Admin_Detail_Paper.Replace(m_UCOM.gsu_SYS_Region, string.Empty);
                            m_UCOM.gsu_Admin_Detail_Paper = m_UCOM.gsu_Admin_Detail_Paper.Replace("||", "|");
                            m_UCOM.gsu_Admin_Detail_Paper = m_UCOM.gsu_Admin_Detail_Paper.Replace("||", "|");
                            m_UCOM.gsu_Admin_Detail_Paper = m_UCOM.gsu_Admin_Detail_Paper.Replace("||", "|");

                            // Turning the detail paper off also clears the second-print and
                            // reprint flags, and both are persisted right away.
                            m_UCOM.gbu_result_second_print = false;                             // ADMIN - ROW Paper
                            m_UCOM.gbu_result_lifecorder_print = false;                         // Lifecorder - 재인쇄 출력
                            
                            // The bool goes through ToString, CBool and CInt, so the option is
                            // stored as the number CInt returns, not as text.
                            m_SQLER_MDB.SetSystemOption("option_user_set", "op_result_second_print", m_UCOM.CInt(m_UCOM.CBool(m_UCOM.gbu_result_second_print.ToString())));
                            m_SQLER_MDB.SetSystemOption("option_user_set", "op_result_lifecorder_print", m_UCOM.CInt(m_UCOM.CBool(m_UCOM.gbu_result_lifecorder_print.ToString())));
                        }

                        // The list is written in both branches, so an unchanged list is simply
                        // saved again.
                        m_SQLER_MDB.SetSystemOption("option_user_set", "op_admin_detail_paper", m_UCOM.gsu_Admin_Detail_Paper);

                        // KID Result Paper
                        if (chkKidResultPaper.Checked == true)
                        {
                            // This box is hidden, and SetComponent checked it from the stored
                            // list. A region already in the list therefore stays and is never
                            // appended twice.
                            if (m_UCOM.gsu_Admin_Kid_Paper.IndexOf(m_UCOM.gsu_SYS_Region) < 0)
                            {
                                m_UCOM.gsu_Admin_Kid_Paper = m_UCOM.gsu_Admin_Kid_Paper + "|" + m_UCOM.gsu_SYS_Region;
                            }
                        }
                        else if (chkKidResultPaper.Visible == true)
                        {
                            m_UCOM.gsu_Admin_Kid_Paper = m_UCOM.gsu_Admin_Kid_Paper.Replace(m_UCOM.gsu_SYS_Region, string.Empty);
                            m_UCOM.gsu_Admin_Kid_Paper = m_UCOM.gsu_Admin_Kid_Paper.Replace("||", "|");
                            m_UCOM.gsu_Admin_Kid_Paper = m_UCOM.gsu_Admin_Kid_Paper.Replace("||", "|");
                            m_UCOM.gsu_Admin_Kid_Paper = m_UCOM.gsu_Admin_Kid_Paper.Replace("||", "|");

                            m_UCOM.gbu_result_third_print = false;                              // KID - ROW Paper
                            m_UCOM.gbu_result_lifecorder_print = false;                         // Lifecorder - 재인쇄 출력
                            
                            m_SQLER_MDB.SetSystemOption("option_user_set", "op_result_third_print", m_UCOM.CInt(m_UCOM.CBool(m_UCOM.gbu_result_third_print.ToString())));
                            m_SQLER_MDB.SetSystemOption("option_user_set", "op_result_lifecorder_print", m_UCOM.CInt(m_UCOM.CBool(m_UCOM.gbu_result_lifecorder_print.ToString())));
                        }
                        m_SQLER_MDB.SetSystemOption("option_user_set", "op_admin_kid_paper", m_UCOM.gsu_Admin_Kid_Paper);


                        // ENDLESS MEASURE  설정
                        if (chkEndlessMeasure.Checked == true)
                        {
                            m_UCOM.gbu_Admin_EndlessMeasure = true;
                        }
                        else
                        {
                            m_UCOM.gbu_Admin_EndlessMeasure = false;
                        }
                        // Stored through the same bool-to-number conversion as the print flags.
                        m_SQLER_MDB.SetSystemOption("option_user_set", "op_Admin_EndlessMeasure", m_UCOM.CInt(m_UCOM.CBool(m_UCOM.gbu_Admin_EndlessMeasure.ToString())));


                        // DB TYPE 설정
                        try
                        {
                            // Throws when nothing is selected (index -1); the inner catch then
                            // shows the error and skips the registry write and the type update.
                            string  strTempValue        = cmbSelectDB.Properties.Items[cmbSelectDB.SelectedIndex].ToString();

                            // The registry key depends on the company type. Other company types
                            // write no registry value, but the in-memory type below is still
                            // updated.
                            if (m_UCOM.m_enmCompanyType == enum_Company_Type.CYLARIX)
                            {
                                m_UCOM.fuWriteRegistry(Registry.LocalMachine, @"SOFTWARE\CYLARIX_Healthcare\DATABASE", @"DatabseType", strTempValue);
                            }
                            else if (m_UCOM.m_enmCompanyType == enum_Company_Type.EVDEREL)
                            {
                                m_UCOM.fuWriteRegistry(Registry.LocalMachine, @"SOFTWARE\EVDEREL_MEDICAL\DATABASE", @"DatabseType", strTempValue);
                            }
                            else if (m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
                            {
                                m_UCOM.fuWriteRegistry(Registry.LocalMachine, @"SOFTWARE\GALBETRO\DATABASE", @"DatabseType", strTempValue);
                            }                            

                            // Maps the chosen text back to enm_DBType. Only the three names added
                            // in SetComponent can appear here, so exactly one branch matches.
                            if (strTempValue == enm_DBType.MSSQL.ToString())
                            {
                                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MSSQL;
                            }
                            else if (strTempValue == enm_DBType.MDB.ToString())
                            {
                                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.MDB;
                            }
                            else if (strTempValue == enm_DBType.INI.ToString())
                            {
                                m_UCOM.gnu_SYS_DatabaseType = enm_DBType.INI; 
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in the database-type step is only reported; the method
                            // still continues to DialogResult OK, so the other options count as
                            // saved.
                            MessageBox.Show(ex.ToString());
                        }

                        // Setting DialogResult closes a dialog shown modally. This line is reached
                        // only when every option write above succeeded.
                        this.DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                    break;

                // 기타 화면 닫기
                case 1:
                    // Cancel writes nothing and returns No rather than Cancel; callers testing for
                    // DialogResult.Cancel will not match it.
                    this.DialogResult = DialogResult.No;
                    break;
            }
		}

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose; the base class
            // then releases the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. Captions here are placeholders that fuSetComponentLang replaces,
        /// and the button Tags set here drive the switch in btnFunc_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbLogSave = new DevExpress.XtraEditors.GroupControl();
            this.chkQueryLog = new DevExpress.XtraEditors.CheckEdit();
            this.chkSerialLog = new DevExpress.XtraEditors.CheckEdit();
            this.chkDetailLog = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gbPaperOption = new DevExpress.XtraEditors.GroupControl();
            this.chkKidResultPaper = new DevExpress.XtraEditors.CheckEdit();
            this.chkDetailResultPaper = new DevExpress.XtraEditors.CheckEdit();
            this.gbSelectDB = new DevExpress.XtraEditors.GroupControl();
            this.cmbSelectDB = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectDB = new DevExpress.XtraEditors.LabelControl();
            this.gbEndlessMeasure = new DevExpress.XtraEditors.GroupControl();
            this.chkEndlessMeasure = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gbLogSave)).BeginInit();
            this.gbLogSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkQueryLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSerialLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPaperOption)).BeginInit();
            this.gbPaperOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKidResultPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailResultPaper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSelectDB)).BeginInit();
            this.gbSelectDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelectDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbEndlessMeasure)).BeginInit();
            this.gbEndlessMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEndlessMeasure.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbLogSave
            // 
            this.gbLogSave.Controls.Add(this.chkQueryLog);
            this.gbLogSave.Controls.Add(this.chkSerialLog);
            this.gbLogSave.Controls.Add(this.chkDetailLog);
            this.gbLogSave.Location = new System.Drawing.Point(12, 12);
            this.gbLogSave.Name = "gbLogSave";
            this.gbLogSave.Size = new System.Drawing.Size(375, 75);
            this.gbLogSave.TabIndex = 7;
            this.gbLogSave.Text = "gbLogSave";
            // 
            // chkQueryLog
            // 
            this.chkQueryLog.Location = new System.Drawing.Point(241, 37);
            this.chkQueryLog.Name = "chkQueryLog";
            this.chkQueryLog.Properties.Caption = "chkQueryLog";
            this.chkQueryLog.Size = new System.Drawing.Size(100, 19);
            this.chkQueryLog.TabIndex = 10;
            // 
            // chkSerialLog
            // 
            this.chkSerialLog.Location = new System.Drawing.Point(135, 37);
            this.chkSerialLog.Name = "chkSerialLog";
            this.chkSerialLog.Properties.Caption = "chkSerialLog";
            this.chkSerialLog.Size = new System.Drawing.Size(100, 19);
            this.chkSerialLog.TabIndex = 1;
            // 
            // chkDetailLog
            // 
            this.chkDetailLog.Location = new System.Drawing.Point(29, 37);
            this.chkDetailLog.Name = "chkDetailLog";
            this.chkDetailLog.Properties.Caption = "chkDetailLog";
            this.chkDetailLog.Size = new System.Drawing.Size(100, 19);
            this.chkDetailLog.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(287, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Tag = "1";
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnFunc_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(181, 327);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "0";
            this.btnSave.Text = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnFunc_Click);
            // 
            // gbPaperOption
            // 
            this.gbPaperOption.Controls.Add(this.chkKidResultPaper);
            this.gbPaperOption.Controls.Add(this.chkDetailResultPaper);
            this.gbPaperOption.Location = new System.Drawing.Point(12, 93);
            this.gbPaperOption.Name = "gbPaperOption";
            this.gbPaperOption.Size = new System.Drawing.Size(375, 75);
            this.gbPaperOption.TabIndex = 10;
            this.gbPaperOption.Text = "gbPaperOption";
            // 
            // chkKidResultPaper
            // 
            this.chkKidResultPaper.Location = new System.Drawing.Point(187, 37);
            this.chkKidResultPaper.Name = "chkKidResultPaper";
            this.chkKidResultPaper.Properties.Caption = "chkKidResultPaper";
            this.chkKidResultPaper.Size = new System.Drawing.Size(139, 19);
            this.chkKidResultPaper.TabIndex = 1;
            // 
            // chkDetailResultPaper
            // 
            this.chkDetailResultPaper.Location = new System.Drawing.Point(29, 37);
            this.chkDetailResultPaper.Name = "chkDetailResultPaper";
            this.chkDetailResultPaper.Properties.Caption = "chkDetailResultPaper";
            this.chkDetailResultPaper.Size = new System.Drawing.Size(139, 19);
            this.chkDetailResultPaper.TabIndex = 0;
            // 
            // gbSelectDB
            // 
            this.gbSelectDB.Controls.Add(this.cmbSelectDB);
            this.gbSelectDB.Controls.Add(this.lblSelectDB);
            this.gbSelectDB.Location = new System.Drawing.Point(12, 174);
            this.gbSelectDB.Name = "gbSelectDB";
            this.gbSelectDB.Size = new System.Drawing.Size(375, 56);
            this.gbSelectDB.TabIndex = 11;
            this.gbSelectDB.Text = "gbSelectDB";
            // 
            // cmbSelectDB
            // 
            this.cmbSelectDB.Location = new System.Drawing.Point(134, 27);
            this.cmbSelectDB.Name = "cmbSelectDB";
            this.cmbSelectDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSelectDB.Size = new System.Drawing.Size(167, 20);
            this.cmbSelectDB.TabIndex = 1;
            // 
            // lblSelectDB
            // 
            this.lblSelectDB.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSelectDB.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSelectDB.Location = new System.Drawing.Point(6, 30);
            this.lblSelectDB.Name = "lblSelectDB";
            this.lblSelectDB.Size = new System.Drawing.Size(122, 15);
            this.lblSelectDB.TabIndex = 0;
            this.lblSelectDB.Text = "lblSelectDB";
            // 
            // gbEndlessMeasure
            // 
            this.gbEndlessMeasure.Controls.Add(this.chkEndlessMeasure);
            this.gbEndlessMeasure.Location = new System.Drawing.Point(12, 236);
            this.gbEndlessMeasure.Name = "gbEndlessMeasure";
            this.gbEndlessMeasure.Size = new System.Drawing.Size(375, 75);
            this.gbEndlessMeasure.TabIndex = 12;
            this.gbEndlessMeasure.Text = "gbEndlessMeasure";
            // 
            // chkEndlessMeasure
            // 
            this.chkEndlessMeasure.Location = new System.Drawing.Point(29, 37);
            this.chkEndlessMeasure.Name = "chkEndlessMeasure";
            this.chkEndlessMeasure.Properties.Caption = "chkEndlessMeasure";
            this.chkEndlessMeasure.Size = new System.Drawing.Size(139, 19);
            this.chkEndlessMeasure.TabIndex = 0;
            // 
            // frmDxAdminOptionManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(399, 369);
            this.Controls.Add(this.gbEndlessMeasure);
            this.Controls.Add(this.gbSelectDB);
            this.Controls.Add(this.gbPaperOption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbLogSave);
            this.Name = "frmDxAdminOptionManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmDxAdminOptionManager";
            ((System.ComponentModel.ISupportInitialize)(this.gbLogSave)).EndInit();
            this.gbLogSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkQueryLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSerialLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbPaperOption)).EndInit();
            this.gbPaperOption.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkKidResultPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDetailResultPaper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSelectDB)).EndInit();
            this.gbSelectDB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelectDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbEndlessMeasure)).EndInit();
            this.gbEndlessMeasure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkEndlessMeasure.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
