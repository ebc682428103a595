using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using TALVITEC;
using PRIRENOR;
using CPLI_DEVICE;
using CPLU_SQLER;
using GALVATRO;
using ZenreLio.MODULE;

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

            rdGenderType.Properties.Items.Add(new RadioGroupItem(sGenderTypeMale, m_LANG.GetFormValue("frmDxLogin", "rdGenderMale")));
            rdGenderType.Properties.Items.Add(new RadioGroupItem(sGenderTypeFemale, m_LANG.GetFormValue("frmDxLogin", "rdGenderFemale")));
            cmbWrestlerMode.Properties.Items.AddRange(m_aryWrestlerMode);
            cmbSearchCnt.Properties.Items.AddRange(new object[] { "10", "50", "100", "1000" });
            cmbSearchCnt.SelectedIndex = 1;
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
            fuSetControlToTypeData(ref typeTempMemberInfo);
            m_SQLER.fuDatabaseOpen(true);
            if (fuCheckMemberData(typeTempMemberInfo, true)) m_SQLER.SetMemberInsert(ref typeTempMemberInfo);
            m_SQLER.fuDatabaseOpen(false);
            fuSearchMember();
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

        #region Handlers the first commit wires in the designer but does not write; they do nothing yet
        private void frmDxLogin_Activated(object sender, EventArgs e) { }
        private void rbbMain_Click(object sender, EventArgs e) { }
        private void mnuItem_Click(object sender, ItemClickEventArgs e) { }
        private void lblMachineName_ItemDoubleClick(object sender, ItemClickEventArgs e) { }
        private void gridView1_KeyDown(object sender, KeyEventArgs e) { }
        private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) { }
        private void mnuGrid_Click(object sender, EventArgs e) { }
        private void btnWebIDSearch_Click(object sender, EventArgs e) { }
        private void btnGalbetroLogin_Click(object sender, EventArgs e) { }
        private void txtGalbetroID_KeyDown(object sender, KeyEventArgs e) { }
        private void txtGalbetroPWD_KeyDown(object sender, KeyEventArgs e) { }
        private void txtMebmerTel_KeyPress(object sender, KeyPressEventArgs e) { }
        private void txtIDNumber_EditValueChanged(object sender, EventArgs e) { }
        #endregion
    }
}
