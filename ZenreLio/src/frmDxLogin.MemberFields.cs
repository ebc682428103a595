/*
 * Member-editing helpers for the login form: they reset the entry controls and their input masks,
 * copy the controls into a Member_Info record and back, validate a record before insert or update,
 * and list the differences between a stored record and the controls for the user to confirm. The
 * shared login record typeMemberInfo_Login and global settings on m_UCOM (unit mode, weight use,
 * ID character rules, age and height limits) steer every step. Validation reads age, height and
 * weight from the record, so the controls have to be copied into it first. The comparison reads
 * the earlier record against the live controls, so the record passed to it must not yet hold the
 * new values.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TALVITEC;
using CPLU_SQLER;
using PRIRENOR;
using ZENNENIX;

namespace ZenreLio
{
    public partial class frmDxLogin : DevExpress.XtraEditors.XtraForm
    {
        #region 함수+프로시저(일반)
        /// <summary>컨트롤 값 초기화</summary>
        private void fuSetControlMemberClear()
        {
            // Exceptions are logged and swallowed, so if one step throws, the controls after it
            // keep their old values or masks.
            try
            {
                txtIDNumber.Text = string.Empty;
                txtMemberName.Text = string.Empty;
                // Gender always resets to the male option.
                rdGenderType.EditValue = sGenderTypeMale;

                mskMemberBirthDate.Text = string.Empty;
                // Height and weight take numbers with one decimal ("f1"), feet takes whole numbers
                // ("f0"), and inches take one decimal.
                txtMemberHeight.Properties.Mask.UseMaskAsDisplayFormat = true;
                txtMemberHeight.Properties.Mask.EditMask = "f1";
                txtMemberHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

                txtMemberWeight.Properties.Mask.UseMaskAsDisplayFormat = true;
                txtMemberWeight.Properties.Mask.EditMask = "f1";
                txtMemberWeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

                txtFt.Properties.Mask.UseMaskAsDisplayFormat = true;
                txtFt.Properties.Mask.EditMask = "f0";
                txtFt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;

                txtInch.Properties.Mask.UseMaskAsDisplayFormat = true;
                txtInch.Properties.Mask.EditMask = "f1";
                txtInch.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;


                mskMemberBirthDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
                // The date format becomes a simple mask by turning each y, M and d into 0, the
                // simple-mask placeholder for a required digit. For example, "yyyy-MM-dd" becomes
                // "0000-00-00".
                mskMemberBirthDate.Properties.Mask.EditMask = m_UCOM.gs_DATETIME_DATE_FORMAT.Replace("y", "0").Replace("M", "0").Replace("d", "0");

                // Once the mask is set, the field is prefilled with today's date in the same
                // format. The birth date is therefore never blank after a clear.
                mskMemberBirthDate.Text = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", DateTime.Now);

                txtMebmerTel.Properties.Mask.UseMaskAsDisplayFormat = false;
                // The phone field has no display mask and holds at most 20 characters.
                txtMebmerTel.Properties.MaxLength = 20;

                txtMebmerTel.Text = string.Empty;

                txtMemberHeight.Text = string.Empty;
                txtMemberWeight.Text = string.Empty;
                // This sits in its own try, so a list with fewer than three items only skips this
                // step and the rest of the clear still runs.
                try
                {
                    cmbActivity.SelectedIndex = 2;
                }
                catch { };
                txtAddress.Text = string.Empty;
                txtEmail.Text = string.Empty;
                txtEmailComp.Text = string.Empty;
                txtFt.Text = string.Empty;
                txtInch.Text = string.Empty;
                // Both combos are set only when they have items, because setting index 0 on an
                // empty list would fail.
                if (cmbTargetPbf.Properties.Items.Count > 0)
                {
                    cmbTargetPbf.SelectedIndex = 0;
                }
                if (cmbWrestlerMode.Properties.Items.Count > 0)
                {
                    cmbWrestlerMode.SelectedIndex = 0;
                }

                // The shared login record is reset as well, so the form and the record start out
                // empty together.
                m_UCOM.fuSetMemberInfoClear(ref typeMemberInfo_Login);
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuSetMemberClear", ex);
            }
        }
        /// <summary>컨트롤 값을 타입 데이터에 입력</summary>
        private void fuSetControlToTypeData(ref Member_Info typeTempMemberInfo)
        {
            // The passed record is rebuilt from scratch: it is cleared, then filled from the
            // controls. Any field not set below keeps the cleared value.
            try
            {
                // pindex is saved before the clear and put back afterwards, so the record keeps
                // its identity across an update.
                string sPIndex = typeTempMemberInfo.pindex;
                m_UCOM.fuSetMemberInfoClear(ref typeTempMemberInfo);
                typeTempMemberInfo.pindex = sPIndex;
                // The ID is stored upper-cased and trimmed. fuComparePreMemberData uses the same
                // form when it compares the ID.
                typeTempMemberInfo.id_num = txtIDNumber.Text.ToUpper().Trim();
                typeTempMemberInfo.pname = txtMemberName.Text.Trim();

                // Gender is coded "1" for male and "0" for any other choice.
                // fuSetTypeDataToControl reads it back the same way.
                if (rdGenderType.EditValue.Equals(sGenderTypeMale))
                {
                    typeTempMemberInfo.sungbyul = "1";
                }
                else
                {
                    typeTempMemberInfo.sungbyul = "0";
                }

                // The masked text plus " 00:00:00" is parsed and rewritten in the database date
                // format. The age is then worked out from that stored string, with
                // gnu_SYS_KorAgeApply passed along.
                typeTempMemberInfo.birthday = string.Format("{0:" + m_UCOM.gs_DATETIME_DB_DATE_FORMAT + "}", m_UCOM.CDate(mskMemberBirthDate.Text + " 00:00:00"));
                typeTempMemberInfo.age = m_UCOM.fuGetMemberAge(typeTempMemberInfo.birthday, m_UCOM.gnu_SYS_KorAgeApply).ToString();

                typeTempMemberInfo.tel_num = txtMebmerTel.Text;
                typeTempMemberInfo.height = txtMemberHeight.Text;
                typeTempMemberInfo.address = txtAddress.Text;
                // calory holds the activity combo's selected index as text, not a calorie figure.
                // fuSetTypeDataToControl turns it back into SelectedIndex.
                typeTempMemberInfo.calory = m_UCOM.CStr(cmbActivity.SelectedIndex);
                
                // The address is stored as "local@domain" only when the local part is filled in.
                // Otherwise email keeps the cleared value.
                if(m_UCOM.fuIsAssigned(txtEmail.Text))
                {
                    typeTempMemberInfo.email = txtEmail.Text + "@" + txtEmailComp.Text;
                }

                typeTempMemberInfo.lifecorder_cpuno = string.Empty;
                typeTempMemberInfo.lifecorder_data_exist_state = "0";

                // Unit mode, target PBF and wrestler mode are taken from the global settings, not
                // from cmbTargetPbf or cmbWrestlerMode.
                typeTempMemberInfo.IsKgLb = m_UCOM.CStr(m_UCOM.gnu_SYS_UnitMode);
                typeTempMemberInfo.target_pbf = m_UCOM.CStr(m_UCOM.gnu_XM350_GoalSetType);
                typeTempMemberInfo.Wrestler_Mode = m_UCOM.CStr(m_UCOM.gnu_XM350_WrestlerType);

                // Weight is copied only when weight use is on. Otherwise it stays at the cleared
                // value.
                if (m_UCOM.gnu_SYS_UsedWeight == 1)
                {
                    typeTempMemberInfo.weight = txtMemberWeight.Text;
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuSetControlToTypeData", ex);
            }
        }
        /// <summary>타입 데이터 값을 컨트롤에 입력</summary>
        private void fuSetTypeDataToControl(Member_Info typeTempMemberInfo)
        {
            // Exceptions are logged and swallowed, so the controls after a failing step keep their
            // earlier contents.
            try
            {
                txtIDNumber.Text = typeTempMemberInfo.id_num.ToUpper();
                txtMemberName.Text = typeTempMemberInfo.pname;

                if (typeTempMemberInfo.sungbyul.Equals("1"))
                {
                    rdGenderType.EditValue = sGenderTypeMale;
                }
                else
                {
                    rdGenderType.EditValue = sGenderTypeFemale;
                }

                // The stored birthday goes through fuGetCommaTimeTypeCheck before DateTime.Parse.
                // It is then shown in the display format, with any '.' replaced by ':'.
                DateTime dtBirthDay = DateTime.Parse(m_UCOM.fuGetCommaTimeTypeCheck(typeTempMemberInfo.birthday));
                mskMemberBirthDate.Text = string.Format("{0:" + m_UCOM.gs_DATETIME_DATE_FORMAT + "}", dtBirthDay).Replace(".", ":");
                // The literal "___-____-____" is removed from the stored number, so an unfilled
                // phone pattern shows as an empty field.
                txtMebmerTel.Text = typeTempMemberInfo.tel_num.Replace("___-____-____", string.Empty);
                txtMemberHeight.Text = typeTempMemberInfo.height;
                txtAddress.Text = typeTempMemberInfo.address;
                // Height is read as inches and split into feet and inches. For 65, feet is CInt(65
                // / 12), which is 5, and the next line gives 65 - 5 * 12 = 5.0 inches. That line
                // reads txtFt back, so the two lines must stay in this order.
                txtFt.Text = m_UCOM.CStr(m_UCOM.CInt(m_UCOM.CSng(typeTempMemberInfo.height) / 12));
                txtInch.Text = string.Format("{0:#0.0}", (m_UCOM.CSng(typeTempMemberInfo.height) - (m_UCOM.CInt(txtFt.Text) * 12)));

                // The stored activity index is applied directly, so it must be a valid index in
                // cmbActivity.
                cmbActivity.SelectedIndex = m_UCOM.CInt(typeTempMemberInfo.calory);
                // The address is split at '@'. With fewer than two parts both email fields are
                // left as they were, and anything after a second '@' is ignored.
                string[] arrEmail = typeTempMemberInfo.email.Split('@');

                if (arrEmail.Length >= 2)
                {
                    txtEmail.Text = arrEmail[0];
                    txtEmailComp.Text = arrEmail[1];
                }
                if (cmbTargetPbf.Properties.Items.Count > 0)
                {
                    // A stored target of 0 selects the first item. Any other value selects the
                    // item whose text equals the stored string, and IndexOf gives -1 when there is
                    // no match.
                    if (m_UCOM.CInt(typeTempMemberInfo.target_pbf) == 0)
                    {
                        cmbTargetPbf.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbTargetPbf.SelectedIndex = cmbTargetPbf.Properties.Items.IndexOf(typeTempMemberInfo.target_pbf);
                    }
                }
                if (cmbWrestlerMode.Properties.Items.Count > 0)
                {
                    // The stored wrestler value is mapped to a combo position by
                    // GetWrestlerModeValueToIndex, not used as an index directly.
                    cmbWrestlerMode.SelectedIndex = GetWrestlerModeValueToIndex(m_UCOM.CInt(typeTempMemberInfo.Wrestler_Mode));

                }
                if (m_UCOM.gnu_SYS_UsedWeight == 1)
                {
                    txtMemberWeight.Text = typeTempMemberInfo.weight;
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuSetTypeDataToControl", ex);
            }
        }
        /// <summary>회원 등록/수정 이전 데이터 확인</summary>
        private bool fuCheckMemberData(Member_Info typeTempMemberInfo, bool bInsert)
        {
            // The checks run in a fixed order and the first failure wins. It sets the message,
            // selects and focuses the offending control, and skips the later checks. A single
            // error box is shown at the end.
            bool bReturn = true;

            string sMsg = string.Empty;
            MessageBoxButtons btn = MessageBoxButtons.OK;

            // An insert checks the ID with an empty second argument and false. An update also
            // passes the login record's ID and true. A false result from either call means the ID
            // is rejected as a duplicate.
            if (bInsert == true)
            {
                if (m_SQLER.GetCheckDouplicateID(typeTempMemberInfo.id_num, string.Empty, false) == false)
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_id_douplicate_error").Replace("|", "\r\n");
                    txtIDNumber.SelectAll();
                    txtIDNumber.Focus();
                    bReturn = false;
                }
            }
            else
            {
                if (m_SQLER.GetCheckDouplicateID(typeTempMemberInfo.id_num, typeMemberInfo_Login.id_num, true) == false)
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_id_douplicate_error").Replace("|", "\r\n");
                    txtIDNumber.SelectAll();
                    txtIDNumber.Focus();
                    bReturn = false;
                }
            }

            if (bReturn == true)
            {
                // With gnu_SYS_Char_ID_USED at 0 or 1, fuCheckDigitAndChar is called with a
                // different third argument, and each failure has its own message. Other setting
                // values skip both character checks.
                if (m_UCOM.gnu_SYS_Char_ID_USED == 0 && !m_UCOM.fuCheckDigitAndChar(typeTempMemberInfo.id_num, true, false))
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_id_char_error").Replace("|", "\r\n");
                    txtIDNumber.SelectAll();
                    txtIDNumber.Focus();
                    bReturn = false;
                }
                else if (m_UCOM.gnu_SYS_Char_ID_USED == 1 && !m_UCOM.fuCheckDigitAndChar(typeTempMemberInfo.id_num, true, true))
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_id_char_error_2").Replace("|", "\r\n");
                    txtIDNumber.SelectAll();
                    txtIDNumber.Focus();
                    bReturn = false;
                }
                else if (typeTempMemberInfo.id_num.Trim().Equals(string.Empty))
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_id_digit_error").Replace("|", "\r\n");
                    txtIDNumber.SelectAll();
                    txtIDNumber.Focus();
                    bReturn = false;
                }
                else if (typeTempMemberInfo.pname.Trim().Equals(string.Empty))
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_name_error").Replace("|", "\r\n");
                    txtMemberName.SelectAll();
                    txtMemberName.Focus();
                    bReturn = false;
                }
                else if (m_UCOM.CDate(mskMemberBirthDate.Text) == m_UCOM.CDate(m_UCOM.gs_DATE_FIRST_DATE))
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_age_error").Replace("|", "\r\n").Replace("%min%", m_UCOM.CStr(m_UCOM.gnu_SYS_Min_Age)).Replace("%max%", m_UCOM.CStr(m_UCOM.gnu_SYS_Max_Age));
                    mskMemberBirthDate.SelectAll();
                    mskMemberBirthDate.Focus();
                    bReturn = false;
                }
                else if (m_UCOM.CInt(typeTempMemberInfo.age) < m_UCOM.gnu_SYS_Min_Age || m_UCOM.CInt(typeTempMemberInfo.age) > m_UCOM.gnu_SYS_Max_Age)
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_age_error").Replace("|", "\r\n").Replace("%min%", m_UCOM.CStr(m_UCOM.gnu_SYS_Min_Age)).Replace("%max%", m_UCOM.CStr(m_UCOM.gnu_SYS_Max_Age));
                    mskMemberBirthDate.SelectAll();
                    mskMemberBirthDate.Focus();
                    bReturn = false;
                }
                else
                {
                    // Unit mode 0 compares the stored height directly with the system height
                    // limits. Any other mode uses the inch checks below.
                    if (m_UCOM.gnu_SYS_UnitMode == 0)
                    {
                        if (m_UCOM.CSng(typeTempMemberInfo.height) < m_UCOM.gnu_SYS_Min_Height || m_UCOM.CSng(typeTempMemberInfo.height) > m_UCOM.gnu_SYS_Max_Height)
                        {
                            sMsg = m_LANG.GetMsgValue("MSGBOX", "member_height_error").Replace("|", "\r\n").Replace("%min%", m_UCOM.CStr(m_UCOM.gnu_SYS_Min_Height)).Replace("%max%", m_UCOM.CStr(m_UCOM.gnu_SYS_Max_Height));
                            txtMemberHeight.SelectAll();
                            txtMemberHeight.Focus();
                            bReturn = false;
                        }
                    }
                    else
                    {
                        // In inch mode the bounds are 19.7 and 86.6 inches, the inch values of 50
                        // cm and 220 cm (50 / 2.54 ≈ 19.7, 220 / 2.54 ≈ 86.6).
                        float fMin = 19.7f;// 50cm
                        float fMax = 86.6f;//220cm
                        if (m_UCOM.gnu_SYS_Min_Height == 50)
                            fMin = 19.7f;
                        if (m_UCOM.gnu_SYS_Max_Height == 220)
                            fMax = 86.6f;

                        // The bounds are turned into feet-and-inches text only for use in the
                        // error message.
                        string sMinUnit = m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.CStr(fMin));
                        string sMaxUnit = m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.CStr(fMax));
                        // The inch part must lie from 0 to 11.9. This is checked before the total
                        // height, and both failures show the same message and focus the height
                        // field.
                        if (!(m_UCOM.CSng(txtInch.Text) >= 0f) || !(m_UCOM.CSng(txtInch.Text) <= 11.9))
                        {
                            sMsg = m_LANG.GetMsgValue("MSGBOX", "member_height_error_inch").Replace("|", "\r\n").Replace("%min%", sMinUnit).Replace("%max%", sMaxUnit);
                            txtMemberHeight.SelectAll();
                            txtMemberHeight.Focus();
                            bReturn = false;
                        }
                        else if (m_UCOM.CSng(typeTempMemberInfo.height) < fMin || m_UCOM.CSng(typeTempMemberInfo.height) > fMax)
                        {
                            sMsg = m_LANG.GetMsgValue("MSGBOX", "member_height_error_inch").Replace("|", "\r\n").Replace("%min%", sMinUnit).Replace("%max%", sMaxUnit);
                            txtMemberHeight.SelectAll();
                            txtMemberHeight.Focus();
                            bReturn = false;
                        }
                    }

                    // Weight is checked only if everything before it passed and weight use is on.
                    if (bReturn == true && m_UCOM.gnu_SYS_UsedWeight == 1)
                    {
                        if (m_UCOM.CSng(typeTempMemberInfo.weight) < m_UCOM.gnu_SYS_Min_Weight || m_UCOM.CSng(typeTempMemberInfo.weight) > m_UCOM.gnu_SYS_Max_Weight)
                        {
                            sMsg = m_LANG.GetMsgValue("MSGBOX", "member_weight_error").Replace("|", "\r\n").Replace("%min%", m_UCOM.CStr(m_UCOM.gnu_SYS_Min_Weight)).Replace("%max%", m_UCOM.CStr(m_UCOM.gnu_SYS_Max_Weight));
                            txtMemberWeight.SelectAll();
                            txtMemberWeight.Focus();
                            bReturn = false;
                        }
                    }
                }
            }

            // Only failures show a box. A passing record returns true silently.
            if (bReturn == false)
            {
                MessageBox.Show(sMsg, "CONTACT PLUS", btn, MessageBoxIcon.Error);
            }
            return bReturn;
        }
        /// <summary>이전 데이터에서 현재 데이터가 변경된 내역 확인</summary>
        private bool fuComparePreMemberData(Member_Info typeTempMemberInfo)
        {
            // Builds one "label : old -> new" line for each field where the record and the
            // controls differ. If there are any, it asks Yes/No and returns true only on Yes. With
            // no differences, or on an exception, it returns false without asking.
            string sMsg;
            MessageBoxButtons btn;
            bool bReturn = false;

            try
            {
                string sUpdateField = string.Empty;
                

                // The ID comparison ignores case and trims the control text, matching how
                // fuSetControlToTypeData stores the ID.
                if (typeTempMemberInfo.id_num.ToUpper() != txtIDNumber.Text.ToUpper().Trim())
                {
                    sUpdateField = m_LANG.GetFormValue("frmDxLogin", "lblIDNumber") + " : " + typeTempMemberInfo.id_num.ToUpper() + " -> " + txtIDNumber.Text.ToUpper().Trim() + "\r\n";
                }
                if (typeTempMemberInfo.pname != txtMemberName.Text.Trim())
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblMemberName") + " : " + typeTempMemberInfo.pname + " -> " + txtMemberName.Text.Trim() + "\r\n";
                }
                // A gender line is added only when the choice crosses between the stored "0" or
                // "1" and the other option. Other stored codes add nothing.
                if (rdGenderType.EditValue.Equals(sGenderTypeMale) && typeTempMemberInfo.sungbyul == "0")
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblGender") + " : " + m_LANG.GetFormValue("frmDxLogin", "rdGenderFemale") + " -> " + m_LANG.GetFormValue("frmDxLogin", "rdGenderMale") + "\r\n";
                }
                else if (rdGenderType.EditValue.Equals(sGenderTypeFemale) && typeTempMemberInfo.sungbyul == "1")
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblGender") + " : " + m_LANG.GetFormValue("frmDxLogin", "rdGenderMale") + " -> " + m_LANG.GetFormValue("frmDxLogin", "rdGenderFemale") + "\r\n";
                }

                // Birthdays are compared as dates. The old value is shown as the first 10
                // characters of the stored string, so it must be at least that long.
                if (m_UCOM.CDate(typeTempMemberInfo.birthday) != m_UCOM.CDate(mskMemberBirthDate.Text + " 00:00:00"))
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblBirthdate") + " : " + typeTempMemberInfo.birthday.Substring(0, 10) + " -> " + mskMemberBirthDate.Text + "\r\n";
                }
                if (typeTempMemberInfo.tel_num != txtMebmerTel.Text)
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblMemerTel") + " : " + typeTempMemberInfo.tel_num + " -> " + txtMebmerTel.Text.Trim() + "\r\n";
                }

                // Both unit modes compare the raw height text. Inch mode only changes how the two
                // values are shown, through fuGetUnitForInchToFtIn.
                if (m_UCOM.gnu_SYS_UnitMode == 0)
                {
                    if (typeTempMemberInfo.height != txtMemberHeight.Text)
                    {
                        sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblMemberHeight") + " : " + typeTempMemberInfo.height + " -> " + txtMemberHeight.Text.Trim() + "\r\n";
                    }
                }
                else
                {
                    if (typeTempMemberInfo.height != txtMemberHeight.Text)
                    {
                        sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblMemberHeight") + " : " + m_UCOM.fuGetUnitForInchToFtIn(typeTempMemberInfo.height) + " -> " + m_UCOM.fuGetUnitForInchToFtIn(txtMemberHeight.Text.Trim()) + "\r\n";
                    }

                }
                if (typeTempMemberInfo.address != txtAddress.Text)
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblAddress") + " : " + typeTempMemberInfo.address + " -> " + txtAddress.Text.Trim() + "\r\n";
                }
                // Activity is compared by index, and each side is shown through its combo item
                // text. A stored index outside the list throws, and the exception is logged.
                if (m_UCOM.CInt(typeTempMemberInfo.calory) != cmbActivity.SelectedIndex)
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblActivity") + " : \r\n" + cmbActivity.Properties.Items[m_UCOM.CInt(typeTempMemberInfo.calory)] + " -> \r\n" + cmbActivity.Properties.Items[cmbActivity.SelectedIndex] + "\r\n";
                }
                // Email is compared only when the local part is filled in, so clearing it never
                // shows up as a change.
                if (m_UCOM.fuIsAssigned(txtEmail.Text) && m_UCOM.fuIsAssigned(txtEmail.Text))
                {
                    if (typeTempMemberInfo.email != txtEmail.Text + "@" + txtEmailComp.Text)
                    {
                        sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblEmail") + " : " + typeTempMemberInfo.email + " -> " + txtEmail.Text.Trim() + "@" + txtEmailComp.Text.Trim() + "\r\n";
                    }
                }
                
                
                // Target PBF and wrestler mode are compared with the global settings, not with the
                // combos. Wrestler values are shown through m_aryWrestlerMode at their mapped
                // positions.
                if (m_UCOM.CInt(typeTempMemberInfo.target_pbf) != m_UCOM.gnu_XM350_GoalSetType)
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblTargetPbf") + " : " + typeTempMemberInfo.target_pbf + " -> " + m_UCOM.CStr(m_UCOM.gnu_XM350_GoalSetType) + "\r\n";
                }
                if (m_UCOM.CInt(typeTempMemberInfo.Wrestler_Mode) != m_UCOM.gnu_XM350_WrestlerType)
                {
                    sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblWrestlerMode") + " : " + m_aryWrestlerMode[GetWrestlerModeValueToIndex(m_UCOM.CInt(typeTempMemberInfo.Wrestler_Mode))] + " -> " + m_aryWrestlerMode[GetWrestlerModeValueToIndex(m_UCOM.gnu_XM350_WrestlerType)] + "\r\n";
                    
                }
                // Weight counts as a change only when weight use is on, matching the copy and
                // validation steps.
                if (m_UCOM.gnu_SYS_UsedWeight == 1)
                {
                    if (typeTempMemberInfo.weight != txtMemberWeight.Text)
                    {
                        sUpdateField += m_LANG.GetFormValue("frmDxLogin", "lblMemberWeight") + " : " + typeTempMemberInfo.weight + " -> " + txtMemberWeight.Text.Trim() + "\r\n";
                    }

                }

                // The difference lines come first, followed by the localized update question. The
                // result is true only if the user answers Yes.
                if (m_UCOM.fuIsAssigned(sUpdateField.Trim()))
                {
                    sMsg = m_LANG.GetMsgValue("MSGBOX", "member_update").Replace("|", "\r\n");
                    btn = MessageBoxButtons.YesNo;

                    if (MessageBox.Show(sUpdateField + "\r\n" + sMsg, "CONTACT PLUS", btn, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        bReturn = true;
                    }
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuSetControlToTypeData", ex);
            }
            return bReturn;
        }
        #endregion
    }
}
