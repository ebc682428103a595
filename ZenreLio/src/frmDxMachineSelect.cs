/*
 * Lets the user pick a device model and stores the matching configuration. Three image panels,
 * tagged with machine-type names, work as a category selector: clicking one records the type in
 * enmMachineType, lights that panel, dims the others, and lists the library files found for that
 * type. On save, the chosen list entry selects a matrix-panel layout and default grid columns, and
 * the device library is loaded to supply port, baud rate and unit mode. These values, plus
 * language-, company- and model-dependent options, are written through the MDB accessor between a
 * begin and a commit on m_SQLER. The shared m_UCOM object carries paths, language, company type
 * and the admin detail-paper list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TALVITEC;
using CPLI_DEVICE;
using ZENNENIX;
using PRIRENOR;
using CPLU_SQLER;
using CPLU_SQLER_MDB;

namespace ZenreLio
{
    public partial class frmDxMachineSelect : XtraForm
    {
        /// <summary>
        /// Shared application state: paths, language, company type, library lookup, encryption
        /// helpers and logging all come from this object.
        /// </summary>
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private uDB_SQLER m_SQLER;
        /// <summary>
        /// Writes the device and grid options to sysinfo.mdb in the application folder; it is built
        /// here in the constructor, not passed in by the caller.
        /// </summary>
        private uDB_SQLER_MDB m_SQLER_MDB;
        /// <summary>
        /// Currently selected category. Set only by pnlMachine_Click, it decides which panel stays
        /// lit in pnlBCA_MouseLeave and which layout btnSave_Click uses.
        /// </summary>
        private enm_MachineType enmMachineType;

        public frmDxMachineSelect(uUCOM m_TempCOM, uLANG m_TempLang, uDB_SQLER m_TempDatabase)
        {
            // set window size for windows 8.1
            AutoScaleMode = AutoScaleMode.None;

            // 전역변수 할당
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;
            this.m_SQLER = m_TempDatabase;
            // The admin password is decrypted with m_UCOM's DES helper at construction time and
            // handed straight to the accessor, so it is never kept as a field here.
            this.m_SQLER_MDB = new uDB_SQLER_MDB(this.m_UCOM, "Admin", this.m_UCOM.DESDecrypt("<ENCRYPTED_ADMIN_MDB_PASSWORD>", "<DES_KEY>"), this.m_UCOM.gsu_App_Path + "sysinfo.mdb");

            // SetComponent must run after InitializeComponent because it touches the panels, the
            // list box and the image list that are created there.
            InitializeComponent();
            SetComponent();
        }

        private void frmDxMachineSelect_Load(object sender, EventArgs e)
        {
            // The icon file is read from the shared image path, so a missing file throws while the
            // form is loading.
            this.Icon = new System.Drawing.Icon(this.m_UCOM.gsu_Img_Path + this.m_UCOM.gsu_IconFile);

            string get_font_name = this.m_UCOM.g_sDefaultFontName;
            if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.CHN)
            {
                get_font_name = this.m_UCOM.g_sChinaFontName;
            }
            else
            {
                get_font_name = this.m_UCOM.g_sDefaultFontName;
            }

            // Only the family changes; the size already set on the form is kept.
            this.Font = new System.Drawing.Font(get_font_name, this.Font.Size);
        }

        private void SetComponent()
        {
            // set window size for windows 8.1
            AutoScaleMode = AutoScaleMode.None;

            this.DoubleBuffered = true;
            this.KeyPreview = true;

            // The title comes from the language table, keyed by this form's Name and "lblTitle",
            // instead of the designer text.
            this.Text = m_LANG.GetFormValue(this.Name, "lblTitle");

            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.pnlBCA.Cursor = Cursors.Hand;
            this.pnlBPM.Cursor = Cursors.Hand;
            this.pnlFA48.Cursor = Cursors.Hand;
            this.pnlBCA.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBPM.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFA48.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lsbMachine.Items.Clear();

            // Applies translated captions to the child controls, which replaces the designer
            // placeholder texts such as "btnSave".
            this.m_LANG.fuSetComponentLang(this);
            // First every panel is dimmed, then the BCA click both sets the selection and lights
            // its panel, so the form opens with BCA chosen and its models listed.
            this.pnlBCA_MouseLeave(pnlBCA, null);
            this.pnlBCA_MouseLeave(pnlBPM, null);
            this.pnlBCA_MouseLeave(pnlFA48, null);
            this.pnlMachine_Click(pnlBCA, null);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string get_Select_Machine_Name;
            // Starts as a 0x0 array, so if enmMachineType matches none of the three branches the
            // translation loop does nothing and an empty layout is saved.
            string[,] set_Matrix_Panel = new string[0, 0];
            string get_Tab_Default_Grid_Column = string.Empty;

            try
            {
                get_Select_Machine_Name = this.lsbMachine.Items[this.lsbMachine.SelectedIndex].ToString();
                // A blank or whitespace entry stops the save with a warning before any database
                // work is started.
                if (get_Select_Machine_Name.Trim().Equals(string.Empty))
                {
                    MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "not_region_machine_name"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // 선택한 장비 매트릭스의 패널 설정
                if (this.enmMachineType == enm_MachineType.BCA)
                {
                    // Nine named models get the XC350 panel layout and every other BCA model gets
                    // the standard one; both branches store the same default column list.
                    if (!get_Select_Machine_Name.Equals("BCA_BC310_EN_1_0_00") && !get_Select_Machine_Name.Equals("BCA_XC350_CN_5_0_00") && !get_Select_Machine_Name.Equals("BCA_BC310_RL_1_0_00") && !get_Select_Machine_Name.Equals("BCA_XC350_EN_1_0_00") && !get_Select_Machine_Name.Equals("BCA_XC350_RL_1_0_00") && !get_Select_Machine_Name.Equals("BCA_XC350_RL_1_1_00") && !get_Select_Machine_Name.Equals("BCA_XC350_EN_2_0_00") && !get_Select_Machine_Name.Equals("BCA_XC350_EN_3_0_00") && !get_Select_Machine_Name.Equals("BCA_XC350_RL_2_0_00"))
                    {
                        // The shared array is cloned so that translating the tab names below
                        // changes only this copy and leaves m_UCOM's master layout untouched for
                        // later saves.
                        set_Matrix_Panel = (string[,])this.m_UCOM.CAU_BCA_MATRIX_PANEL.Clone();
                        // Column keys are joined with '@', giving one string that
                        // fuSetDefaultGridColumn stores.
                        get_Tab_Default_Grid_Column = "simple_index@region_machine_model_name@received_date@received_time@id_number@tel_num@mname@height@age@sex@weight@std_weight";
                    }
                    else
                    {
                        set_Matrix_Panel = (string[,])this.m_UCOM.CAU_BCA_MATRIX_PANEL_XC350.Clone();
                        get_Tab_Default_Grid_Column = "simple_index@region_machine_model_name@received_date@received_time@id_number@tel_num@mname@height@age@sex@weight@std_weight";
                    }
                }
                else if (this.enmMachineType == enm_MachineType.BPM)
                {
                    set_Matrix_Panel = (string[,])this.m_UCOM.CAU_BPM_MATRIX_PANEL.Clone();
                    get_Tab_Default_Grid_Column = "simple_index@region_machine_model_name@received_date@received_time@id_number";
                }
                else if (this.enmMachineType == enm_MachineType.FA48)
                {
                    set_Matrix_Panel = (string[,])this.m_UCOM.CAU_FA48_MATRIX_PANEL.Clone();
                    get_Tab_Default_Grid_Column = "MD_ReceiveDate@MD_Min_DateTime@MD_Max_DateTime@MD_Wakeuptime@MD_Bedtime";
                }

                // Column 0 of each row holds a tab-name key. It is swapped for its "TAB_NAME"
                // translation, so a row whose key is "x" is saved under the text that the language
                // file gives for "x".
                for (int i = 0; i < set_Matrix_Panel.GetLength(0); i++)
                {
                    set_Matrix_Panel[i, 0] = this.m_LANG.GetMsgValue("TAB_NAME", set_Matrix_Panel[i, 0]);
                }

                // Every option write from here on sits between this begin and the commit at the
                // end of the try; any exception rolls the transaction back in the catch.
                this.m_SQLER.fuBeginTransaction();

                // Loads the selected model's device library; the returned object supplies the unit
                // mode, COM port and baud rate that are saved below.
                iDEVICE get_Result_LoadFromDeviceLibrary = this.m_UCOM.fuLoadFromDeviceLibrary(get_Select_Machine_Name, m_LANG);

                // 매트릭스 TAB GRID에 출력될 컬럼 설정
                this.m_SQLER_MDB.fuSetOptionForMatrix(set_Matrix_Panel);

                // 장비명 업데이트
                this.m_SQLER_MDB.fuSetMachineType(get_Select_Machine_Name);
                // 시스템 옵션 디폴트 컬럼이름 설정
                this.m_SQLER_MDB.fuSetDefaultGridColumn(get_Tab_Default_Grid_Column);
                // unit 모드
                this.m_SQLER_MDB.SetSystemOption("member_device", "device_unitmode", get_Result_LoadFromDeviceLibrary.dn_opt_UnitMode);

                // 로드한 설비정보 시스템에 저장
                this.m_SQLER_MDB.SetSystemOption("member_device", "device_lang_filename", this.m_UCOM.fuSetLangToLangFile(this.m_UCOM.gnu_SYS_Language));
                // Port and baud rate come from the device library defaults, not from any user
                // input on this form.
                this.m_SQLER_MDB.SetSystemOption("member_device", "device_port_number", get_Result_LoadFromDeviceLibrary.dn_opt_com1_port);
                this.m_SQLER_MDB.SetSystemOption("member_device", "device_com1_baudrate", get_Result_LoadFromDeviceLibrary.dn_opt_com1_baudrate);
                // English installs store the DANDT age format and all other languages store YANDM.
                if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.ENG)
                {
                    this.m_SQLER_MDB.SetSystemOption("member_device", "device_age_type", (int)enm_Device_Age.DANDT);
                }
                else
                {
                    this.m_SQLER_MDB.SetSystemOption("member_device", "device_age_type", (int)enm_Device_Age.YANDM);
                }
                // default type
                this.m_SQLER_MDB.SetSystemOption("member_device", "device_skin_type", (int)enm_DEVICE_SKIN.DRY);
                // Skin and blood type are fixed starting values, written the same way for every
                // model.
                this.m_SQLER_MDB.SetSystemOption("member_device", "device_blood_type", (int)enm_DEVICE_BLOOD.A);

                // The QR address and login options are written only for the three company types
                // tested here; any other type leaves those options as they were.
                if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.Default || this.m_UCOM.m_enmCompanyType == enum_Company_Type.EVDEREL)
                {
                    // Inside this company branch the model list only chooses which login id and
                    // which fixed QR address are written; both sub-branches share the same
                    // structure.
                    if (get_Select_Machine_Name.Equals("BCA_BC730_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC720_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC720_EN_1_1_00") || get_Select_Machine_Name.Equals("BCA_BC720_EN_1_0_01") || get_Select_Machine_Name.Equals("BCA_BC720_EN_1_0_02") || get_Select_Machine_Name.Equals("BCA_BC560_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC510_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC510_EN_1_1_00") || get_Select_Machine_Name.Equals("BCA_BC511_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC360_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC360_AP_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC360_EN_1_1_00") || get_Select_Machine_Name.Equals("BCA_BC310_RL_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC310_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_XC350_CN_5_0_00") || get_Select_Machine_Name.Equals("BCA_BC300_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC300_EN_1_1_00") || get_Select_Machine_Name.Equals("BCA_BC301_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_XC350_EN_2_0_00") || get_Select_Machine_Name.Equals("BCA_XC350_EN_3_0_00"))
                    {
                        // uqrCDR QR Code HTTP
                        if (this.m_UCOM.gsu_SYS_QRCode_Http.Equals("https://qr2.scanlink.example/") || this.m_UCOM.gsu_SYS_QRCode_Http.Equals("https://qr.scanlink.example/") || this.m_UCOM.gsu_SYS_QRCode_Http.Equals("http://partner-scale.example/"))
                        {
                            // When the current address is one of the three known values it is
                            // replaced by this branch's fixed address; any other custom address is
                            // kept as-is.
                            this.m_SQLER_MDB.SetSystemOption("member_device", "device_qrcode_http", "https://qr.scanlink.example/");
                        }
                        else
                        {
                            this.m_SQLER_MDB.SetSystemOption("member_device", "device_qrcode_http", this.m_UCOM.gsu_SYS_QRCode_Http);
                        }

                        // 전용 인터넷프로토콜 추가
                        this.m_SQLER_MDB.SetSystemOption("member_device", "device_login_id", "BRALEDOR");
                        // The password is stored encrypted with the same DES key used elsewhere in
                        // this form, so readers must decrypt it with that key.
                        this.m_SQLER_MDB.SetSystemOption("member_device", "device_login_pwd", this.m_UCOM.DESEncrypt("<DEFAULT_LOGIN_PASSWORD>", "<DES_KEY>"));
                    }
                    else
                    {
                        // QR Code HTTP
                        if (this.m_UCOM.gsu_SYS_QRCode_Http.Equals("https://qr2.scanlink.example/") || this.m_UCOM.gsu_SYS_QRCode_Http.Equals("https://qr.scanlink.example/") || this.m_UCOM.gsu_SYS_QRCode_Http.Equals("http://partner-scale.example/"))
                        {
                            // Same normalisation as the other branch, but known addresses are
                            // mapped to the second fixed address instead.
                            this.m_SQLER_MDB.SetSystemOption("member_device", "device_qrcode_http", "https://qr2.scanlink.example/");
                        }
                        else
                        {
                            this.m_SQLER_MDB.SetSystemOption("member_device", "device_qrcode_http", this.m_UCOM.gsu_SYS_QRCode_Http);
                        }

                        // 전용 인터넷프로토콜 추가
                        this.m_SQLER_MDB.SetSystemOption("member_device", "device_login_id", "EVDEREL");
                        this.m_SQLER_MDB.SetSystemOption("member_device", "device_login_pwd", this.m_UCOM.DESEncrypt("<DEFAULT_LOGIN_PASSWORD>", "<DES_KEY>"));
                    }
                }
                else if (this.m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
                {
                    // QR Code HTTP
                    this.m_SQLER_MDB.SetSystemOption("member_device", "device_qrcode_http", "http://partner-scale.example/");

                    // 전용 인터넷프로토콜 추가
                    this.m_SQLER_MDB.SetSystemOption("member_device", "device_login_id", "GALBETRO");
                    // This company type always receives a fixed QR address and its own login,
                    // whatever model was chosen.
                    this.m_SQLER_MDB.SetSystemOption("member_device", "device_login_pwd", this.m_UCOM.DESEncrypt("<PARTNER_LOGIN_PASSWORD>", "<DES_KEY>"));
                }

                // 설비 모델에 따른 관리자 옵션 추가한 후 시스템에 저장
                if (get_Select_Machine_Name.Equals("BCA_BC730_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC720_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC720_EN_1_1_00") || get_Select_Machine_Name.Equals("BCA_BC720_EN_1_0_01") || get_Select_Machine_Name.Equals("BCA_BC720_EN_1_0_02") || get_Select_Machine_Name.Equals("BCA_BC560_EN_1_0_00"))
                {
                    // IndexOf works as a substring test, so a model already present, even as part
                    // of a longer entry, is not appended again and repeated saves do not grow the
                    // list.
                    if (this.m_UCOM.gsu_Admin_Detail_Paper.IndexOf(get_Select_Machine_Name) < 0)
                    {
                        // Entries are joined with '|'; starting from an empty string, saving
                        // "BCA_BC730_EN_1_0_00" gives "|BCA_BC730_EN_1_0_00". The in-memory value
                        // changes as well as the stored option.
                        this.m_UCOM.gsu_Admin_Detail_Paper = this.m_UCOM.gsu_Admin_Detail_Paper + "|" + get_Select_Machine_Name;
                    }

                    // The whole accumulated list is written each time, not just the new model.
                    this.m_SQLER_MDB.SetSystemOption("option_user_set", "op_admin_detail_paper", this.m_UCOM.gsu_Admin_Detail_Paper);
                }
                else if (get_Select_Machine_Name.Equals("BCA_XSP970_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_XSP970_EN_2_1_00") || get_Select_Machine_Name.Equals("BCA_XSP970_EN_2_3_00") || get_Select_Machine_Name.Equals("BCA_XSP970_EN_3_0_00") || get_Select_Machine_Name.Equals("BCA_XSP970_EN_3_1_00") || get_Select_Machine_Name.Equals("BCA_XSP970_EN_3_1_01") || get_Select_Machine_Name.Equals("BCA_XSP970_EN_4_0_00") || get_Select_Machine_Name.Equals("BCA_XSP970_JP_3_1_00") || get_Select_Machine_Name.Equals("BCA_XSP950_EN_4_0_00") || get_Select_Machine_Name.Equals("BCA_CZ930_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_CZ930_EN_2_3_00"))
                {
                    // A second group of models gets the same append-once-and-store treatment as
                    // the group above.
                    if (this.m_UCOM.gsu_Admin_Detail_Paper.IndexOf(get_Select_Machine_Name) < 0)
                    {
                        this.m_UCOM.gsu_Admin_Detail_Paper = this.m_UCOM.gsu_Admin_Detail_Paper + "|" + get_Select_Machine_Name;
                    }

                    this.m_SQLER_MDB.SetSystemOption("option_user_set", "op_admin_detail_paper", this.m_UCOM.gsu_Admin_Detail_Paper);
                }

                // These two blocks apply only when the system language is AP_US and add their
                // models to the same detail-paper list.
                if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.AP_US)
                {
                    if (get_Select_Machine_Name.Equals("BCA_BC510_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC510_EN_1_1_00") || get_Select_Machine_Name.Equals("BCA_BC360_EN_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC360_AP_1_0_00") || get_Select_Machine_Name.Equals("BCA_BC360_EN_1_1_00"))
                    {
                        if (this.m_UCOM.gsu_Admin_Detail_Paper.IndexOf(get_Select_Machine_Name) < 0)
                        {
                            this.m_UCOM.gsu_Admin_Detail_Paper = this.m_UCOM.gsu_Admin_Detail_Paper + "|" + get_Select_Machine_Name;
                        }

                        this.m_SQLER_MDB.SetSystemOption("option_user_set", "op_admin_detail_paper", this.m_UCOM.gsu_Admin_Detail_Paper);
                    }
                }

                if (this.m_UCOM.gnu_SYS_Language == enm_LANGuage.AP_US)
                {
                    if (get_Select_Machine_Name.Equals("BCA_XC357S_EN_2_3_00") || get_Select_Machine_Name.Equals("BCA_XC357S_EN_3_1_00") || get_Select_Machine_Name.Equals("BCA_XC357S_EN_4_0_00") || get_Select_Machine_Name.Equals("BCA_XC356_EN_3_0_00") || get_Select_Machine_Name.Equals("BCA_XC356_EN_3_1_00") || get_Select_Machine_Name.Equals("BCA_XC356_EN_4_0_00"))
                    {
                        if (this.m_UCOM.gsu_Admin_Detail_Paper.IndexOf(get_Select_Machine_Name) < 0)
                        {
                            this.m_UCOM.gsu_Admin_Detail_Paper = this.m_UCOM.gsu_Admin_Detail_Paper + "|" + get_Select_Machine_Name;
                        }

                        this.m_SQLER_MDB.SetSystemOption("option_user_set", "op_admin_detail_paper", this.m_UCOM.gsu_Admin_Detail_Paper);
                    }
                }

                // Commit happens only after every option write above has returned without
                // throwing.
                this.m_SQLER.fuCommitTransaction();

                MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "save_successed"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Setting DialogResult closes a modally shown form and reports success to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure DialogResult is left unset, so the form stays open and the user can
                // pick another model.
                MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "save_failed"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.m_SQLER.fuRollbackTransaction();
                this.m_UCOM.fuSaveLog("btnSave_Click", ex);
            }
            finally
            {
                // 장비 라이브러리에 쓸때 mdb에 사용하지 말아야 하는데 쓰는 바람에 Conventional Design 시스템 버전이 틀려서 저장되어버린 현상을 수정
                // (설비라이브러리를 로드하면서 sysinfo.mdb에 시스템 버전을 읽어서 저장하는 기능떄문에...)
                this.m_UCOM.gsu_SYS_Color_Version = string.Empty;
                // This finally block runs on success and on failure alike, clearing both version
                // strings after every save attempt.
                this.m_UCOM.gsu_SYS_Main_Version = string.Empty;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Returns No instead of Cancel, so callers that check for OK treat it as not saved.
            this.DialogResult = DialogResult.No;
        }

        private void pnlMachine_Click(object sender, EventArgs e)
        {
            // The list is cleared first, so a failed search below leaves it empty instead of
            // showing the previous category's models.
            this.lsbMachine.Items.Clear();

            try
            {
                // Tags are compared with enum names, so each panel's designer Tag must spell the
                // enum member exactly; a panel whose tag matches nothing leaves the selection
                // unchanged.
                if (((PanelControl)sender).Tag.Equals(enm_MachineType.BCA.ToString()))
                {
                    this.enmMachineType = enm_MachineType.BCA;
                    // The MouseMove and MouseLeave handlers are reused as plain "light" and "dim"
                    // calls; since enmMachineType is set first, the dim calls skip the newly
                    // selected panel.
                    pnlBCA_MouseMove(pnlBCA, null);
                    pnlBCA_MouseLeave(pnlBPM, null);
                    pnlBCA_MouseLeave(pnlFA48, null);
                }
                else if (((PanelControl)sender).Tag.Equals(enm_MachineType.BPM.ToString()))
                {
                    this.enmMachineType = enm_MachineType.BPM;
                    pnlBCA_MouseLeave(pnlBCA, null);
                    pnlBCA_MouseMove(pnlBPM, null);
                    pnlBCA_MouseLeave(pnlFA48, null);
                }
                else if (((PanelControl)sender).Tag.Equals(enm_MachineType.FA48.ToString()))
                {
                    this.enmMachineType = enm_MachineType.FA48;
                    pnlBCA_MouseLeave(pnlBCA, null);
                    pnlBCA_MouseLeave(pnlBPM, null);
                    pnlBCA_MouseMove(pnlFA48, null);
                }

                // Library files are searched with the "CPLU_" prefix plus the type name, so BCA
                // looks for "CPLU_BCA".
                string[] get_Values = this.m_UCOM.fuGetSearchLibraryFile("CPLU_" + this.enmMachineType.ToString());

                for (int i = 0; i < get_Values.Length; i++)
                {
                    // Substring(5) removes the five-character "CPLU_" prefix, so
                    // "CPLU_BCA_XC350_EN_1_0_00" is listed as "BCA_XC350_EN_1_0_00", the form that
                    // btnSave_Click compares against.
                    this.lsbMachine.Items.Add(get_Values[i].Substring(5));
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the user sees an empty list with no message.
                this.m_UCOM.fuSaveLog("pnlMachine_Click", ex);
            }
        }

        /// <summary>
        /// Shared by all three panels despite its name: the sender's Tag chooses which "on" image
        /// to show, and the mouse arguments are never read, which is why null can be passed.
        /// </summary>
        private void pnlBCA_MouseMove(object sender, MouseEventArgs e)
        {
            if (((PanelControl)sender).Tag.Equals(enm_MachineType.BCA.ToString()))
            {
                ((PanelControl)sender).ContentImage = this.imgList.Images["bca_on.jpg"];
            }
            else if (((PanelControl)sender).Tag.Equals(enm_MachineType.BPM.ToString()))
            {
                ((PanelControl)sender).ContentImage = this.imgList.Images["bpm_on.jpg"];
            }
            else if (((PanelControl)sender).Tag.Equals(enm_MachineType.FA48.ToString()))
            {
                ((PanelControl)sender).ContentImage = this.imgList.Images["fa48_on.jpg"];
            }
        }

        /// <summary>
        /// Also shared by all panels. The selected panel keeps its "on" image when the pointer
        /// leaves; only unselected panels switch back to their "off" image.
        /// </summary>
        private void pnlBCA_MouseLeave(object sender, EventArgs e)
        {
            // This comparison against enmMachineType is what keeps the chosen category highlighted
            // after hover ends.
            if (!((PanelControl)sender).Tag.Equals(this.enmMachineType.ToString()))
            {
                if (((PanelControl)sender).Tag.Equals(enm_MachineType.BCA.ToString()))
                {
                    ((PanelControl)sender).ContentImage = this.imgList.Images["bca_off.jpg"];
                }
                else if (((PanelControl)sender).Tag.Equals(enm_MachineType.BPM.ToString()))
                {
                    ((PanelControl)sender).ContentImage = this.imgList.Images["bpm_off.jpg"];
                }
                else if (((PanelControl)sender).Tag.Equals(enm_MachineType.FA48.ToString()))
                {
                    ((PanelControl)sender).ContentImage = this.imgList.Images["fa48_off.jpg"];
                }
            }
        }
    }
}
