using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using TALVITEC;
using PRIRENOR;
using ZENNENIX;
using CPLI_DEVICE;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using GALVATRO;
using ZenreLio.MODULE;
using ZenreLio.LOGOMAKER;

namespace ZenreLio
{
    /// <summary>
    /// The login dialog's objects and handlers: a member is searched, chosen (or registered,
    /// changed, deleted) and the dialog closes with OK, the chosen member in m_UCOM.typeMemberInfo.
    /// </summary>
    public partial class frmDxLogin : DevExpress.XtraEditors.XtraForm
    {
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private iDEVICE m_DEVICE;
        private uDB_SQLER m_SQLER;
        private uSERIAL m_SERIAL;
        private uMainUnit m_MainUnit;

        // rdGenderType 값 (Member_Info.sungbyul 과 같다)
        private const string sGenderTypeMale = "1";
        private const string sGenderTypeFemale = "0";
        // 레슬러 모드 (0 : not scientific, 1 : scientific)
        private string[] m_aryWrestlerMode = new string[] { "Normal", "Scientific" };
        // 활동 수준 0 ~ 4 (uUCOM.GetActionValue), 목표 체지방률 0(없음) ~ 98 (장비는 0 을 99 로 보낸다)
        private const int nActivityCount = 5;
        private const int nTargetPbfMax = 98;
        // 회원 목록의 높이 (대화상자가 이만큼 커진다)
        private const int nMemberListHeight = 180;
        // uUCOM.DEF_GRID_MEMBER 의 행마다 그 컬럼이 보여 주는 member_info 의 필드
        private string[] m_aryMemberGridField = new string[] { "id_num", "pname", "sungbyul", "age", "tel_num", "email", "address" };

        private Member_Info typeMemberInfo_Login;   // 목록에서 선택한 회원

        public frmDxLogin(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempDevice, uDB_SQLER m_TempSQLER, uSERIAL m_TempSerial, uMainUnit m_TempMainUnit)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_DEVICE = m_TempDevice;
            m_SQLER = m_TempSQLER;
            m_SERIAL = m_TempSerial;
            m_MainUnit = m_TempMainUnit;

            InitializeComponent();
            m_LANG.fuSetComponentLang(this);

            rdGenderType.Properties.Items.Add(new RadioGroupItem(sGenderTypeMale, m_LANG.GetFormValue("frmDxLogin", "rdGenderMale")));
            rdGenderType.Properties.Items.Add(new RadioGroupItem(sGenderTypeFemale, m_LANG.GetFormValue("frmDxLogin", "rdGenderFemale")));
            cmbWrestlerMode.Properties.Items.AddRange(m_aryWrestlerMode);
            for (int i = 0; i < nActivityCount; i++) cmbActivity.Properties.Items.Add(m_LANG.GetFormValue("frmDxLogin", "cmbActivity" + i));
            for (int i = 0; i <= nTargetPbfMax; i++) cmbTargetPbf.Properties.Items.Add(m_UCOM.CStr(i));
            cmbSearchCnt.Properties.Items.AddRange(new object[] { "10", "50", "100", "1000" });
            cmbSearchCnt.SelectedIndex = 1;

            // The ribbon's items, its page and the title take their texts as the main window's do.
            foreach (BarItem item in rbbMain.Items) if (item.Name != null && (item is BarButtonItem || item is BarSubItem)) item.Caption = m_LANG.GetFormValue(Name, item.Name);
            ribbonPage1.Text = m_LANG.GetFormValue(Name, ribbonPage1.Name);
            Text = m_LANG.GetFormValue(Name, Name);
            fuSetStatusCaption(m_UCOM, lblDBName, lblPortNum, lblMachineName);
            lblCertStatus.Caption = "[" + m_LANG.GetMsgValue("INI_XMe_XYou_STATE_BODYPASSFRM", m_DEVICE.IsMachineCertification ? "strPortCertifySuccess" : "strPortCertifyFailed") + "]";

            // The member fields' panel reaches the status bar, holding its lowest field (weight)
            // whole; the member list lies under it, the dialog growing by the list's height; the
            // web login panel stays below the client area, where the designer put it.
            pnlMember.Height = rbbStatus.Top - pnlMember.Top;
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + nMemberListHeight);
            pnlGalbetroLogin.Top += nMemberListHeight;
            dgvMember.SetBounds(0, pnlMember.Bottom, ClientSize.Width, rbbStatus.Top - pnlMember.Bottom);
            // Nothing shows the wait panel. The height is typed in cm (txtMemberHeight) in unit mode
            // 0, otherwise in feet and inches in its place.
            proPanel.Visible = false;
            pnlFtIn.Location = txtMemberHeight.Location;
            pnlFtIn.Visible = m_UCOM.gnu_SYS_UnitMode != 0;
            txtMemberHeight.Visible = !pnlFtIn.Visible;
        }

        /// <summary>The status bar's database, port and machine, in the dialog and the main window.</summary>
        internal static void fuSetStatusCaption(uUCOM m_UCOM, BarItem lblDBName, BarItem lblPortNum, BarItem lblMachineName)
        {
            lblDBName.Caption = m_UCOM.gsu_DATABASE_DATABASE_NAME;
            lblPortNum.Caption = "COM" + m_UCOM.gnu_SYS_Com1_Port;
            lblMachineName.Caption = m_UCOM.gsu_SYS_Region;
        }

        /// <summary>The position of a wrestler mode value in m_aryWrestlerMode (0 for an unknown value).</summary>
        private int GetWrestlerModeValueToIndex(int nValue)
        {
            return (nValue >= 0 && nValue < m_aryWrestlerMode.Length) ? nValue : 0;
        }

        /// <summary>Lists the members whose ID or name (or phone) holds the search text.</summary>
        private void fuSearchMember()
        {
            m_SQLER.fuDatabaseOpen(true);
            dgvMember.DataSource = m_SQLER.GetMember(m_UCOM.CInt(cmbSearchCnt.Text), txtID.Text.Trim(), txtName.Text.Trim(), true);
            m_SQLER.fuDatabaseOpen(false);
            fuSetGridColumn();
        }

        /// <summary>
        /// Shows the list with the columns of uUCOM.DEF_GRID_MEMBER, in its order, captions from the
        /// GRID_COLUNM texts; a width of 0 hides the column, as do the list's other fields.
        /// </summary>
        private void fuSetGridColumn()
        {
            foreach (GridColumn colTemp in gridView1.Columns) colTemp.Visible = false;
            for (int i = 0; i < m_UCOM.DEF_GRID_MEMBER.GetLength(0); i++)
            {
                GridColumn colTemp = gridView1.Columns[m_aryMemberGridField[i]];
                if (colTemp == null) continue;
                colTemp.Caption = m_LANG.GetMsgValue("GRID_COLUNM", m_UCOM.DEF_GRID_MEMBER[i, 0]);
                colTemp.Width = m_UCOM.CInt(m_UCOM.DEF_GRID_MEMBER[i, 1]);
                colTemp.VisibleIndex = i;
                colTemp.Visible = m_UCOM.CInt(m_UCOM.DEF_GRID_MEMBER[i, 1]) > 0;
            }
        }

        /// <summary>Reads the focused member of the list into typeMemberInfo_Login and the controls.</summary>
        private bool fuSelectMember()
        {
            DataTable dtList = dgvMember.DataSource as DataTable;
            if (dtList == null || gridView1.FocusedRowHandle < 0 || gridView1.FocusedRowHandle >= dtList.Rows.Count) return false;

            m_SQLER.fuDatabaseOpen(true);
            DataTable dtMember = m_SQLER.GetMember(1, dtList.Rows[gridView1.FocusedRowHandle]["id_num"].ToString(), string.Empty, false);
            m_SQLER.fuDatabaseOpen(false);
            m_UCOM.fuSetMemberInfoClear(ref typeMemberInfo_Login);
            m_UCOM.fuGetDBMemberToType(dtMember, ref typeMemberInfo_Login);
            fuSetTypeDataToControl(typeMemberInfo_Login);
            return true;
        }

        private void frmDxLogin_Shown(object sender, EventArgs e)
        {
            fuSetControlMemberClear();
            fuSearchMember();
        }

        private void frmDxLogin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>Tag 0 search, 1 login with the chosen member, 2 cancel.</summary>
        private void btnFuncButton_Click(object sender, EventArgs e)
        {
            switch (m_UCOM.CInt(((Control)sender).Tag.ToString()))
            {
                case 0:
                    fuSearchMember();
                    break;
                case 1:
                    if (m_UCOM.fuIsAssigned(typeMemberInfo_Login.id_num))
                    {
                        m_UCOM.typeMemberInfo = typeMemberInfo_Login;
                        this.DialogResult = DialogResult.OK;
                    }
                    break;
                case 2:
                    this.DialogResult = DialogResult.Cancel;
                    break;
            }
        }

        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) fuSearchMember();
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) fuSearchMember();
        }

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            fuSelectMember();
        }

        private void gridView1_Click(object sender, EventArgs e)
        {
            fuSelectMember();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (fuSelectMember()) btnFuncButton_Click(btnLogin, e);
        }

        private void btnNewInput_ItemClick(object sender, ItemClickEventArgs e)
        {
            fuSetControlMemberClear();
        }

        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            Member_Info typeTempMemberInfo = new Member_Info();
            bool bSaved = false;
            fuSetControlToTypeData(ref typeTempMemberInfo);
            m_SQLER.fuDatabaseOpen(true);
            if (fuCheckMemberData(typeTempMemberInfo, true)) bSaved = m_SQLER.SetMemberInsert(ref typeTempMemberInfo);
            m_SQLER.fuDatabaseOpen(false);
            fuSearchMember();
            // 등록한 회원이 선택된 회원으로 남는다 (SetMemberInsert 가 저장된 값을 다시 읽어 준다)
            if (bSaved)
            {
                typeMemberInfo_Login = typeTempMemberInfo;
                fuSetTypeDataToControl(typeMemberInfo_Login);
            }
        }

        private void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!m_UCOM.fuIsAssigned(typeMemberInfo_Login.id_num)) return;
            Member_Info typeTempMemberInfo = typeMemberInfo_Login;
            m_SQLER.fuDatabaseOpen(true);
            if (fuComparePreMemberData(typeMemberInfo_Login))
            {
                fuSetControlToTypeData(ref typeTempMemberInfo);
                if (fuCheckMemberData(typeTempMemberInfo, false)) m_SQLER.SetMemberUpdate(typeTempMemberInfo);
            }
            m_SQLER.fuDatabaseOpen(false);
            fuSearchMember();
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!m_UCOM.fuIsAssigned(typeMemberInfo_Login.id_num)) return;
            if (MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "member_delete").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            m_SQLER.fuDatabaseOpen(true);
            m_SQLER.SetMemberDelete(typeMemberInfo_Login.id_num);
            m_SQLER.fuDatabaseOpen(false);
            fuSetControlMemberClear();
            fuSearchMember();
        }

        /// <summary>Feet and inches give the height in inches.</summary>
        private void txtFt_EditValueChanged(object sender, EventArgs e)
        {
            txtMemberHeight.Text = m_UCOM.CStr(m_UCOM.CInt(txtFt.Text) * 12 + m_UCOM.CSng(txtInch.Text));
        }

        private void txtInch_EditValueChanged(object sender, EventArgs e)
        {
            txtFt_EditValueChanged(sender, e);
        }

        // The member's goal and wrestler mode are taken from these settings (fuSetControlToTypeData).
        private void cmbTargetPbf_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_UCOM.gnu_XM350_GoalSetType = (cmbTargetPbf.SelectedIndex <= 0) ? 0 : m_UCOM.CInt(cmbTargetPbf.Text);
        }

        private void cmbWrestlerMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_UCOM.gnu_XM350_WrestlerType = cmbWrestlerMode.SelectedIndex;
        }

        /// <summary>
        /// The menu by Tag (frmDxLogin.cs). Each item opens its screen with the dialog's objects;
        /// where the database, device or port changed, gbu_EnvChange has frmDxMain rebuild its
        /// objects after the dialog (frmDxMain.Load.cs).
        /// </summary>
        private void mnuItem_Click(object sender, ItemClickEventArgs e)
        {
            switch (m_UCOM.CInt(e.Item.Tag == null ? "-1" : e.Item.Tag.ToString()))
            {
                case 1:     // 회사명 (ZenreLio.ini)
                    m_UCOM.fuCompanyMessage(e.Item.Caption, false, "CONTACT PLUS");
                    break;
                case 3:     // 데이터베이스 백업
                    MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", m_MainUnit.fuSimpleDatabaseBackup() ? "db_backup_success" : "db_backup_failed").Replace("|", "\r\n"), "CONTACT PLUS");
                    break;
                case 4:     // 데이터베이스 서버 (ZenreLio.ini 의 DB_COM_NAME)
                    if (m_UCOM.fuDBConnMessage(m_LANG.GetMsgValue("MSGBOX", "db_connection"), false, m_UCOM.gsu_DATABASE_REMOTE_NAME, m_UCOM.gsu_DATABASE_INSTANCE_NAME, "CONTACT PLUS")) m_UCOM.gbu_EnvChange = true;
                    break;
                case 5:     // 데이터베이스 삭제 : 설치 후 첫 실행 표시(sysinfo.txt)를 남겨 다시 만들게 한다
                    if (MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_delete_want").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) break;
                    File.WriteAllText(m_UCOM.gsu_App_Path + "sysinfo.mdb".Replace(".mdb", ".txt"), string.Empty, System.Text.Encoding.Default);
                    if (m_SQLER.fuDeleteDatabase(m_UCOM.DESDecrypt(@"VNa/J4JrELDauWDwAsYvrD==", "<DES_KEY>"))) m_UCOM.gbu_EnvChange = true;
                    else MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "db_delete_failed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                case 6:     // 로고 만들기, 장비로 보내기
                    using (frmDxLogoMaker frmLogo = new frmDxLogoMaker(m_UCOM, m_LANG, m_DEVICE, m_SERIAL)) frmLogo.ShowDialog();
                    break;
                case 7:     // 포트 찾기
                    using (frmDxPortScan frmPort = new frmDxPortScan(m_UCOM, m_LANG, m_DEVICE, m_SERIAL))
                    {
                        if (frmPort.ShowDialog() == DialogResult.OK) fuSavePortSetting();
                    }
                    break;
                case 11:    // 그리드 컬럼
                    using (frmDxGridManager frmGrid = new frmDxGridManager(m_UCOM, m_LANG, m_DEVICE, m_SQLER)) frmGrid.ShowDialog();
                    break;
                case 12:    // 관리자 옵션
                    using (frmDxAdminOptionManager frmOption = new frmDxAdminOptionManager(m_UCOM, m_LANG, m_DEVICE, m_SQLER))
                    {
                        if (frmOption.ShowDialog() == DialogResult.OK) m_UCOM.gbu_EnvChange = true;
                    }
                    break;
                case 13:    // 블루투스 연결
                    using (frmDxPortBluetooth frmBluetooth = new frmDxPortBluetooth(m_UCOM, m_LANG, m_DEVICE))
                    {
                        if (frmBluetooth.ShowDialog() == DialogResult.OK) fuSavePortSetting();
                    }
                    break;
                case 14:    // 관리자 모드 로그인
                    using (frmDxInputMessage frmInputMessage = new frmDxInputMessage(m_UCOM, m_LANG, m_LANG.GetMsgValue("MSGBOX", "admin_mode_login_comment"), m_LANG.GetMsgValue("MSGBOX", "admin_mode_login_pwd") + " :", string.Empty))
                    {
                        frmInputMessage.SetTextBoxPasswordType();
                        frmInputMessage.ShowDialog();
                        if (m_UCOM.gsu_MessageValue.Trim().Equals(m_UCOM.DESDecrypt(@"BMXNTUK4jgooGooUTOq62Q==", "<DES_KEY>"))) m_UCOM.gsu_SYS_Admin_Mode = m_UCOM.DESDecrypt(@"VNa/J4JrELDauWDwAsYvrD==", "<DES_KEY>");
                        else m_UCOM.gsu_SYS_Admin_Mode = string.Empty;
                    }
                    break;
                case 15:    // NEIS 학생 불러오기
                    using (frmDxNeisImport frmImport = new frmDxNeisImport(m_UCOM, m_LANG, m_SQLER)) frmImport.ShowDialog();
                    fuSearchMember();
                    break;
                case 16:    // NEIS 내보내기
                    using (frmDxNeisExport frmExport = new frmDxNeisExport(m_UCOM, m_LANG, m_SQLER)) frmExport.ShowDialog();
                    break;
                case 17:    // 데이터베이스 사용자
                    using (frmDxDatabaseUser frmUser = new frmDxDatabaseUser(m_UCOM, m_LANG, m_SQLER)) frmUser.ShowDialog();
                    break;
                case 94:    // 저장된 측정 데이터로 연동 파일을 다시 쓴다
                    fuInterfaceDataReSave();
                    break;
                case 95:    // 장비 선택
                    using (frmDxMachineSelect frmMachine = new frmDxMachineSelect(m_UCOM, m_LANG, m_SQLER))
                    {
                        if (frmMachine.ShowDialog() == DialogResult.OK) m_UCOM.gbu_EnvChange = true;
                    }
                    break;
                case 98:    // 버전
                    MessageBox.Show(m_UCOM.fuGetUnityFileVersion(), "CONTACT PLUS");
                    break;
            }
        }

        /// <summary>
        /// The port the port screens found, kept as the start keeps it (frmDxMain.Environment.cs): in the device
        /// and in sysinfo.mdb, and the objects are rebuilt after the dialog.
        /// </summary>
        private void fuSavePortSetting()
        {
            m_DEVICE.dn_opt_com1_port = m_UCOM.gnu_SYS_Com1_Port;
            m_UCOM.gbu_EnvChange = true;
            fuSetStatusCaption(m_UCOM, lblDBName, lblPortNum, lblMachineName);
            uDB_SQLER_MDB m_SQLER_MDB = new uDB_SQLER_MDB(m_UCOM, "Admin", m_UCOM.DESDecrypt("ENCRYPTED_DB_OPEN_PASSWORD_PLACEHOLDER", "DES_KEY_PLACEHOLDER"), m_UCOM.gsu_App_Path + "sysinfo.mdb");
            m_SQLER_MDB.SetSystemOption("member_device", "device_port_number", m_UCOM.gnu_SYS_Com1_Port);
            m_SQLER_MDB.SetSystemOption("member_device", "device_com1_baudrate", m_UCOM.gnu_SYS_Com1_Baudrate);
        }

        /// <summary>
        /// Writes the interface files again from every stored measurement, oldest first: each row is
        /// read into the interface data and written as a new measurement would be.
        /// </summary>
        private void fuInterfaceDataReSave()
        {
            m_SQLER.fuDatabaseOpen(true);
            DataTable dtData = m_SQLER.GetInterfaseDataReSave(m_UCOM.CDate(m_UCOM.gs_DATE_FIRST_DATE), DateTime.Now, enm_DBOrderBy.receivedateASC);
            m_SQLER.fuDatabaseOpen(false);
            foreach (DataRow drRow in dtData.Rows)
            {
                DataTable dtRow = dtData.Clone();
                dtRow.ImportRow(drRow);
                m_UCOM.fuGetMemberDbToReceiveData(m_DEVICE, dtRow, m_UCOM.typeMemberInfo);
                m_UCOM.fuSaveInterfaceFile(m_DEVICE, m_LANG, m_UCOM.fuGetMemberInterfaceData(m_DEVICE, m_LANG, m_UCOM.gsu_INTER_user_define_char));
            }
        }

        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            contextMenu.Show(Control.MousePosition);
        }

        /// <summary>
        /// Tag 0 writes the member list as an Excel sheet (as frmDxNeisExport writes), every field
        /// under its column name; Tag 1 adds the members of such a sheet, read as frmDxNeisImport
        /// reads one (uDB_SQLER.fuInsertMSSQLMemberInfo, a row per member).
        /// </summary>
        private void mnuGrid_Click(object sender, EventArgs e)
        {
            DataTable dtList = dgvMember.DataSource as DataTable;
            saveDlg.Filter = opnDlg.Filter = "Excel|*.xls";
            if (m_UCOM.CInt(((ToolStripItem)sender).Tag.ToString()) == 0)
            {
                if (saveDlg.ShowDialog() != DialogResult.OK) return;
                // 모든 필드를 필드 이름으로 보이게 하여 내보내고, 목록은 다시 DEF_GRID_MEMBER 대로 둔다
                foreach (GridColumn colTemp in gridView1.Columns)
                {
                    colTemp.Caption = colTemp.FieldName;
                    colTemp.Visible = true;
                }
                gridView1.ExportToXls(saveDlg.FileName, new XlsExportOptionsEx());
                fuSetGridColumn();
            }
            else
            {
                if (opnDlg.ShowDialog() != DialogResult.OK) return;
                DataSet dsSheet = new DataSet();
                OleDbConnection conExcel = new OleDbConnection(@"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + opnDlg.FileName + ";Extended Properties='Excel 8.0;HDR=Yes'");
                conExcel.Open();
                new OleDbDataAdapter(new OleDbCommand("SELECT * FROM [Sheet0$]", conExcel)).Fill(dsSheet);
                conExcel.Close();
                DataTable dtSheet = dsSheet.Tables[0];
                DataTable dtImport = dtList.Clone();
                m_SQLER.fuDatabaseOpen(true);
                foreach (DataRow drSheet in dtSheet.Rows)
                {
                    DataRow drRow = dtImport.NewRow();
                    foreach (DataColumn colSheet in dtSheet.Columns)
                    {
                        if (drSheet[colSheet].ToString().Length > 0) drRow[colSheet.ColumnName] = drSheet[colSheet];
                    }
                    m_SQLER.fuInsertMSSQLMemberInfo(drRow, dtImport.Columns);
                }
                m_SQLER.fuDatabaseOpen(false);
                fuSearchMember();
            }
        }

        /// <summary>Lists the members whose ID or name holds the search text, whatever their unit.</summary>
        private void btnWebIDSearch_Click(object sender, EventArgs e)
        {
            m_SQLER.fuDatabaseOpen(true);
            dgvMember.DataSource = m_SQLER.GetMemberForWeb(m_UCOM.CInt(cmbSearchCnt.Text), txtID.Text.Trim(), txtName.Text.Trim(), true);
            m_SQLER.fuDatabaseOpen(false);
            fuSetGridColumn();
        }

        /// <summary>
        /// Logs in the member whose ID and password the database certifies; otherwise the password
        /// is selected for another try.
        /// </summary>
        private void btnGalbetroLogin_Click(object sender, EventArgs e)
        {
            m_SQLER.fuDatabaseOpen(true);
            bool bCertified = m_SQLER.GetMemberCertification(txtGalbetroID.Text.Trim(), txtGalbetroPWD.Text);
            DataTable dtMember = m_SQLER.GetMemberForWeb(1, txtGalbetroID.Text.Trim(), string.Empty, false);
            m_SQLER.fuDatabaseOpen(false);
            if (bCertified)
            {
                m_UCOM.fuSetMemberInfoClear(ref typeMemberInfo_Login);
                m_UCOM.fuGetDBMemberToType(dtMember, ref typeMemberInfo_Login);
                m_UCOM.typeMemberInfo = typeMemberInfo_Login;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                txtGalbetroPWD.SelectAll();
                txtGalbetroPWD.Focus();
            }
        }

        private void txtGalbetroID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnGalbetroLogin_Click(sender, e);
        }

        private void txtGalbetroPWD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnGalbetroLogin_Click(sender, e);
        }

        #region Handlers the designer wires; they do nothing
        private void frmDxLogin_Activated(object sender, EventArgs e) { }
        private void rbbMain_Click(object sender, EventArgs e) { }
        private void lblMachineName_ItemDoubleClick(object sender, ItemClickEventArgs e) { }
        private void gridView1_KeyDown(object sender, KeyEventArgs e) { }
        private void txtMebmerTel_KeyPress(object sender, KeyPressEventArgs e) { }
        private void txtIDNumber_EditValueChanged(object sender, EventArgs e) { }
        #endregion
    }
}
