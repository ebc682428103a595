/*
 * Runs the main window's lifecycle and the setup of its ribbon and panel. When the form is shown
 * its polling timers start, and each activation closes the splash screen and refills the member
 * labels. On close it stops those timers, saves the user's options, releases the port and
 * databases, and ends the process. SetComponent sizes the window, SetComponent_load sets localized
 * captions and fonts, and fuCheckCertificationButton picks which buttons show. fuCreatePanel swaps
 * child forms into pnlMain, the SetThreadProc helpers let worker threads update bar items, and
 * fuGetMeasureReceiveData joins received byte chunks with commas.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TALVITEC;
using ZENNENIX;
using PRIRENOR;
using CPLI_DEVICE;
using GALVATRO;
using CPLC_BLUETOOTH;
using CPLU_SQLER;
using CPLU_SQLER_MDB;

using ZenreLio.MODULE;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZenreLio
{
    public sealed partial class frmDxMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// form_Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDxMain_Shown(object sender, EventArgs e)
        {
            // The form waits 500 ms through m_UCOM before SetFormIsEnabled(true) starts the
            // receive, interface, BCA and auto-send timers.
            m_UCOM.fuDelay(500);
            SetFormIsEnabled(true);
        }

        /// <summary>
        /// form_Activated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDxMain_Activated(object sender, EventArgs e)
        {
            // Activated fires each time the window regains focus, so the splash is closed only
            // while SplashScreenManager.Default is still assigned. The member labels are refilled
            // from the current m_UCOM.typeMemberInfo.
            if (m_UCOM.fuIsAssigned(SplashScreenManager.Default)) SplashScreenManager.CloseForm();
            SetMemberInfoLabel(true);
        }

        private void frmDxMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Every timer is stopped and its busy flag cleared before the serial port and
                // database objects further down are released.
                tmDataReceive.Stop();
                tmDataReceive.Enabled = false;
                tmInterface.Stop();
                tmInterface.Enabled = false;
                bInterfaceTimer = false;
                tmBCADataReceive.Stop();
                tmBCADataReceive.Enabled = false;
                bBCADataReceiveTimer = false;
                bFormReloadTimer = false;
                tmAutoSendMember.Enabled = false;
                tmAutoSendMember.Stop();
                bAutoSendMemberTimer = false;

                // The GALBETRO patch executable under the application path is deleted only for
                // that company type, and only if it exists.
                if (m_UCOM.m_enmCompanyType == enum_Company_Type.GALBETRO)
                {
                    string sPath = m_UCOM.gsu_App_Path + @"patch_galbetro.exe";
                    if (System.IO.File.Exists(sPath)) System.IO.File.Delete(sPath);
                }


                if (m_UCOM.gsu_DATABASE_REMOTE_NAME.ToUpper().Equals(@"LOCALHOST")
                || m_UCOM.gsu_DATABASE_REMOTE_NAME.ToUpper().Equals(@"127.0.0.1"))
                {
                    m_SQLER.fuDatabaseOpen(true);
                    m_SQLER.SetDeviceCertDelete(m_UCOM.gnu_SYS_MachineType.ToString(), sEncLicense);
                    m_SQLER.fuDatabaseOpen(false);
                }

                // The skin name, the search-date option and any matrix panel options are written
                // through m_SQLER_MDB here, so this must happen before that object is disposed
                // below. The matrix options are skipped when the array's first dimension is empty.
                m_UCOM.gsu_skin_name = defLookAndFeel.LookAndFeel.SkinName;
                m_SQLER_MDB.SetSystemOption(@"option_user_set", @"op_skin_name", m_UCOM.gsu_skin_name);
                m_SQLER_MDB.SetSystemOption(@"option_user_set", @"op_SearchDate", m_UCOM.gnu_Option_User_SearchDate);
                if (m_UCOM.gsu_Option_Matrix_Panel.GetLength(0) > 0) m_SQLER_MDB.fuSetOptionForMatrix(m_UCOM.gsu_Option_Matrix_Panel);

                if (m_UCOM.fuIsAssigned(m_SERIAL)){
                    // The serial object's timer is switched off and 500 ms pass before the port is
                    // closed and disposed, and the field is set to null afterwards.
                    m_SERIAL.EnableTimer( false );
                    m_UCOM.fuDelay(500);
                    m_SERIAL.fuSerialClose();
                    // Dispose
                    m_SERIAL.Dispose();
                    m_SERIAL = null;
                }

                if (m_UCOM.fuIsAssigned(m_SQLER_MDB)){
                    m_SQLER_MDB.fuDatabaseOpen(false);
                    m_SQLER_MDB.Dispose();
                    m_SQLER_MDB = null;
                }

                // m_UCOM is released last because every step above calls fuIsAssigned, fuDelay or
                // the option fields through it.
                if (m_UCOM.fuIsAssigned(m_UCOM)){
                    m_UCOM.Dispose();
                    m_UCOM = null;
                }
            }
            catch (System.Exception ex)
            {
                if (m_UCOM.fuIsAssigned(m_UCOM)) m_UCOM.fuSaveLog("frmMain Close()", ex);
            }
            finally
            {
                // The process is ended with exit code 0 in the finally block, so it exits even
                // when a step above threw and was only logged.
                Environment.Exit( 0 );
            }
        }

        /// <summary>
        /// component 초기설정
        /// </summary>
        private void SetComponent()
        {
            // KeyPreview lets the form see key events before the focused control does.
            this.Text = @"CONTACT PLUS";
            this.Width = cnMainWidth;
            this.Height = cnMainHeight;
            this.Left = 100;
            this.Top = 100;
            this.KeyPreview = true; // true 키이벤트발생

            int nMenu = 125;
            // The panel sits below a 125-pixel top strip and fills the rest of the height, less
            // the status ribbon and 42 more pixels. For example, an 800-pixel form with a 30-pixel
            // status bar gets a panel 800 - 125 - 30 - 42 = 603 pixels high.
            pnlMain.Size = new System.Drawing.Size(this.Width, this.Height - nMenu - rbbStatus.Height - 42);
            pnlMain.Location = new System.Drawing.Point(0, nMenu);
            pnlMain.BorderStyle = BorderStyles.NoBorder;
        }

        /// <summary>
        /// 언어설정에따른 컨트롤명칭설정
        /// </summary>
        /// <returns></returns>
        private bool SetComponent_load()
        {
            // Returns true only if every step below succeeds. Any exception, such as a missing
            // icon file, is logged and returns false, leaving the later captions and fonts unset.
            bool bRtn = false;
            try
            {
                // The image path and icon file name are joined without adding a separator, so
                // gsu_Img_Path must already end with one.
                this.Icon = new System.Drawing.Icon(m_UCOM.gsu_Img_Path + m_UCOM.gsu_IconFile);

                m_LANG.fuSetComponentLang(this);

                // Menu captions come from the "MENU_STRIP" section of the language data.
                mnuDeviceDelete.Caption = m_LANG.GetMsgValue("MENU_STRIP", "mnuDeviceDelete");
                mnuDeviceSetting.Caption = m_LANG.GetMsgValue("MENU_STRIP", "mnuDeviceSetting");
                mnuDeviceVersion.Caption = m_LANG.GetMsgValue("MENU_STRIP", "mnuDeviceVersion");
                mnuVersion.Caption = m_LANG.GetMsgValue("MENU_STRIP", "mnuVersion");
                mnuHelp.Caption = m_LANG.GetMsgValue("MENU_STRIP", "mnuHelp");
                mnuMain.Caption = string.Empty;

                // Button and label captions are looked up by the form's Name and the control's
                // Name, so renaming a control changes the key it reads.
                btnTopMember.Caption = m_LANG.GetFormValue(Name, btnTopMember.Name);
                btnTopSearch.Caption = m_LANG.GetFormValue(Name, btnTopSearch.Name);
                btnReData.Caption = m_LANG.GetFormValue(Name, btnReData.Name);
                btnTopSend.Caption = m_LANG.GetFormValue(Name, btnTopSend.Name);
                btnTopReceivedData.Caption = m_LANG.GetFormValue(Name, btnTopReceivedData.Name);
                btnTopSection.Caption = m_LANG.GetFormValue(Name, btnTopSection.Name);
                btnTopData.Caption = m_LANG.GetFormValue(Name, btnTopData.Name);
                btnTopGraphic.Caption = m_LANG.GetFormValue(Name, btnTopGraphic.Name);

                lblTitleName.Caption = m_LANG.GetFormValue(Name, lblTitleName.Name);
                lblTitleID.Caption = m_LANG.GetFormValue(Name, lblTitleID.Name);
                lblTitleGender.Caption = m_LANG.GetFormValue(Name, lblTitleGender.Name);
                lblTitleAge.Caption = m_LANG.GetFormValue(Name, lblTitleAge.Name);
                lblTitleHeight.Caption = m_LANG.GetFormValue(Name, lblTitleHeight.Name);
                lblTitleNeis.Caption = m_LANG.GetFormValue(Name, lblTitleNeis.Name);
                // The value labels start empty and are filled later by SetMemberInfoLabel.
                lblName.Caption = string.Empty;
                lblID.Caption = string.Empty;
                lblGender.Caption = string.Empty;
                lblAge.Caption = string.Empty;
                lblHeight.Caption = string.Empty;
                lblNeis.Caption = string.Empty;

                frmDxLogin.fuSetStatusCaption(m_UCOM, lblDBName, lblPortNum, lblMachineName);

                string sfontname = m_UCOM.g_sDefaultFontName;
                // Chinese uses the China font and every other language uses the default font.
                if (m_UCOM.gnu_SYS_Language == enm_LANGuage.CHN)
                {
                    sfontname = m_UCOM.g_sChinaFontName;
                }
                else
                {
                    sfontname = m_UCOM.g_sDefaultFontName;
                }
                // Only the font family changes: the form and each bar item keep the size they
                // already had.
                this.Font = new Font(sfontname, this.Font.Size);
                btnTopMember.ItemAppearance.SetFont(new Font(sfontname, btnTopMember.ItemAppearance.Normal.Font.Size));
                btnTopSearch.ItemAppearance.SetFont(new Font(sfontname, btnTopSearch.ItemAppearance.Normal.Font.Size));
                btnReData.ItemAppearance.SetFont(new Font(sfontname, btnReData.ItemAppearance.Normal.Font.Size));
                btnTopSend.ItemAppearance.SetFont(new Font(sfontname, btnTopSend.ItemAppearance.Normal.Font.Size));
                btnTopReceivedData.ItemAppearance.SetFont(new Font(sfontname, btnTopReceivedData.ItemAppearance.Normal.Font.Size));
                btnTopSection.ItemAppearance.SetFont(new Font(sfontname, btnTopSection.ItemAppearance.Normal.Font.Size));
                btnTopData.ItemAppearance.SetFont(new Font(sfontname, btnTopData.ItemAppearance.Normal.Font.Size));
                btnTopGraphic.ItemAppearance.SetFont(new Font(sfontname, btnTopGraphic.ItemAppearance.Normal.Font.Size));

                lblTitleName.ItemAppearance.SetFont(new Font(sfontname, lblTitleName.ItemAppearance.Normal.Font.Size));
                lblTitleID.ItemAppearance.SetFont(new Font(sfontname, lblTitleID.ItemAppearance.Normal.Font.Size));
                lblTitleGender.ItemAppearance.SetFont(new Font(sfontname, lblTitleGender.ItemAppearance.Normal.Font.Size));
                lblTitleAge.ItemAppearance.SetFont(new Font(sfontname, lblTitleAge.ItemAppearance.Normal.Font.Size));
                lblTitleHeight.ItemAppearance.SetFont(new Font(sfontname, lblTitleHeight.ItemAppearance.Normal.Font.Size));
                lblTitleNeis.ItemAppearance.SetFont(new Font(sfontname, lblTitleNeis.ItemAppearance.Normal.Font.Size));
                lblName.ItemAppearance.SetFont(new Font(sfontname, lblName.ItemAppearance.Normal.Font.Size));
                lblID.ItemAppearance.SetFont(new Font(sfontname, lblID.ItemAppearance.Normal.Font.Size));
                lblGender.ItemAppearance.SetFont(new Font(sfontname, lblGender.ItemAppearance.Normal.Font.Size));
                lblAge.ItemAppearance.SetFont(new Font(sfontname, lblAge.ItemAppearance.Normal.Font.Size));
                lblHeight.ItemAppearance.SetFont(new Font(sfontname, lblHeight.ItemAppearance.Normal.Font.Size));
                lblNeis.ItemAppearance.SetFont(new Font(sfontname, lblNeis.ItemAppearance.Normal.Font.Size));

                bRtn = true;
            }
            catch (System.Exception ex)
            {
                bRtn = false;
                m_UCOM.fuSaveLog("SetComponent_load", ex);
            }

            return bRtn;
        }

        /// <summary>
        /// 인증에 따른 section 버튼 표시
        /// </summary>
        private void fuCheckCertificationButton()
        {
            // The section button shows only when m_AtomSection has entries. btnTempFirstButton
            // records the section button in that case, or the data button otherwise.
            if( m_UCOM.m_AtomSection.Length > 0) 
            {
                btnTopSection.Visibility = BarItemVisibility.Always;
                btnTempFirstButton = btnTopSection;
            }
            else	//구간시스템에 보이지 않기
            {
                btnTopSection.Visibility = BarItemVisibility.Never;
                btnTempFirstButton = btnTopData;
            }

            if (m_DEVICE.IsMachineCertification)
            {
                // The certification label shows the localized success or failure text in square
                // brackets, chosen by m_DEVICE.IsMachineCertification.
                lblCertStatus.Caption = "[" + m_LANG.GetMsgValue("INI_XMe_XYou_STATE_BODYPASSFRM", "strPortCertifySuccess") + "]";
            }
            else
            {
            	lblCertStatus.Caption = "[" + m_LANG.GetMsgValue("INI_XMe_XYou_STATE_BODYPASSFRM", "strPortCertifyFailed") + "]";
            }
           
            // A skin type of 0 hides the skin gallery, and any other value shows it.
            if (m_UCOM.gnu_SYS_Skin_Type == 0)
            {
                skinRibbonGalleryBarItem1.Visibility = BarItemVisibility.Never;
            }
            else
            {
                skinRibbonGalleryBarItem1.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// A section's save request (the comment section sends "SAVE_BODY_COMMENT" through
        /// uCOM.fuUserSendMessage) stores the changed comments of the measurement shown.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // The message id is checked first, so thanks to && the lParam is read as
            // COPYDATASTRUCT only for WM_UNITY_SECTION_SAVEDATA. Only the payload
            // "SAVE_BODY_COMMENT" triggers the save.
            if (m.Msg == uCOM.WM_UNITY_SECTION_SAVEDATA && ((uCOM.COPYDATASTRUCT)m.GetLParam(typeof(uCOM.COPYDATASTRUCT))).lpData == "SAVE_BODY_COMMENT")
            {
                m_SQLER.fuDatabaseOpen(true);
                // The changed-comment flag is passed by ref so the save routine can update it in
                // m_UCOM.
                m_SQLER.fuSaveCommentChangedForSection(ref m_UCOM.m_bCcomment_Changed);
                m_SQLER.fuDatabaseOpen(false);
            }
            // The base handler runs for every message, including the save request, so normal
            // window processing is not interrupted.
            base.WndProc(ref m);
        }

        /// <summary>
        /// 측정결과, 측정리스트, Graph 화면
        /// </summary>
        /// <param name="nType"></param>
        private void fuCreatePanel(int nType)
        {
            for (int i = 0; i < pnlMain.Controls.Count; i++)
            {
                pnlMain.Controls.RemoveAt(i);
            }
            // Any previous result, section or graphic form is closed and disposed before the new
            // one is built.
            if (m_MeasureResult != null)
            {
                m_MeasureResult.Close();
                m_MeasureResult.Dispose();
            }
            if (m_SectionPanel != null)
            {
                m_SectionPanel.Close();
                m_SectionPanel.Dispose();
            }
            if (m_Graphic != null)
            {
                m_Graphic.Close();
                m_Graphic.Dispose();
            }

            // Cases 0 and 1 build the same measure result form and differ only in the bool passed:
            // true for 0 and false for 1. An nType outside 0 to 3 creates nothing.
            switch (nType)
            {
                case 0:
                    m_MeasureResult = new frmDxMeasureResult(m_UCOM, m_LANG, m_DEVICE, m_SQLER, true, sSearchMemberList);
                    m_MeasureResult.Hide();
                    // TopLevel must be false before a form can be added to pnlMain.Controls;
                    // WinForms rejects adding a top-level form to a container. The form is hidden
                    // while it is re-parented and anchored, then shown.
                    m_MeasureResult.TopLevel = false;
                    pnlMain.Controls.Add(m_MeasureResult);
                    m_MeasureResult.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

                    m_MeasureResult.Show();
                    break;

                case 1:
                    m_MeasureResult = new frmDxMeasureResult(m_UCOM, m_LANG, m_DEVICE, m_SQLER, false, sSearchMemberList);
                    m_MeasureResult.Hide();
                    m_MeasureResult.TopLevel = false;
                    pnlMain.Controls.Add(m_MeasureResult);
                    m_MeasureResult.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

                    m_MeasureResult.Show();
                    break;

                case 2:
                    // Only the section panel is wrapped in try. A failure there is logged and
                    // leaves pnlMain without a section panel, while failures in the other cases
                    // propagate.
                    try
                    {
                        // The section panel is sized 80 pixels smaller than the main form in each
                        // direction. A 1280 x 800 form gives 1200 x 720.
                        m_SectionPanel = new frmSectionPanel(m_UCOM, m_LANG, m_DEVICE, m_SQLER, m_MainUnit, this.Width - 80, this.Height - 80);
                        m_SectionPanel.Hide();
                        m_SectionPanel.TopLevel = false;
                        pnlMain.Controls.Add(m_SectionPanel);
                        m_SectionPanel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                        m_SectionPanel.Show();
                    }
                    catch (Exception ex)
                    {
                        m_UCOM.fuSaveLog("fuCreatePanel", ex);
                    }

                    break;

                case 3:
                    m_Graphic = new frmDxGraphic(m_UCOM, m_LANG, m_DEVICE, m_SQLER);
                    m_Graphic.Hide();
                    m_Graphic.TopLevel = false;
                    pnlMain.Controls.Add(m_Graphic);
                    m_Graphic.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);

                    m_Graphic.Show();
                    break;
            }
        }

        /// <summary>
        /// 멤버정보 초기설정
        /// </summary>
        private void SetMemberInfoLabel(bool IsView)
        {
            // True fills the labels from m_UCOM.typeMemberInfo, and false blanks every value label
            // along with the NEIS title.
            if (IsView)
            {
                lblName.Caption = m_UCOM.typeMemberInfo.pname;
                lblID.Caption = m_UCOM.typeMemberInfo.id_num;

                // The age number comes from the birthday, with gnu_SYS_KorAgeApply passed so the
                // count follows the same flag that picks the wording below.
                lblAge.Caption = m_UCOM.fuGetMemberAge(m_UCOM.typeMemberInfo.birthday, m_UCOM.gnu_SYS_KorAgeApply).ToString();
                // The Korean-age flag is checked before the language, so with the flag at 1 even
                // Russian gets both the prefix and the suffix. Russian without the flag shows the
                // bare number, and every other case appends only the suffix.
                if (m_UCOM.gnu_SYS_KorAgeApply == 1)    //한국나이
                {
                    lblAge.Caption = m_LANG.GetMsgValue("MSGBOX", "strResultManAge") + lblAge.Caption + m_LANG.GetMsgValue("MSGBOX", "strResultAge");
                }
                else if (m_UCOM.gnu_SYS_Language == enm_LANGuage.RUS)
                {
                    lblAge.Caption = lblAge.Caption;
                }
                else //만나이
                {
                    lblAge.Caption += m_LANG.GetMsgValue("MSGBOX", "strResultAge");
                }

                // The stored gender value is converted with CInt before GetMemberGender turns it
                // into localized text.
                lblGender.Caption = m_UCOM.GetMemberGender(m_LANG, m_UCOM.CInt(m_UCOM.typeMemberInfo.sungbyul));
                // The height shown is whatever fuGetUnitForInchToFtIn returns for the stored
                // height.
                lblHeight.Caption = m_UCOM.fuGetUnitForInchToFtIn(m_UCOM.typeMemberInfo.height);

                // The school line appears only when gnu_neis_school is above 0 and the member has
                // a neis_hakyun value. School types 1 and 2 show three slash-separated fields, and
                // type 3 adds two leading fields for five. A type above 3 restores the title but
                // leaves lblNeis as it was.
                if (m_UCOM.gnu_neis_school > 0 && m_UCOM.typeMemberInfo.neis_hakyun != string.Empty)
                {
                    lblTitleNeis.Caption = m_LANG.GetFormValue(Name, lblTitleNeis.Name);
                    if (m_UCOM.gnu_neis_school == 1)
                    {
                        lblNeis.Caption = m_UCOM.typeMemberInfo.neis_hakyun + "/" + m_UCOM.typeMemberInfo.neis_bancode + "/" + m_UCOM.typeMemberInfo.neis_hakbunnumber;
                    }
                    else if (m_UCOM.gnu_neis_school == 2)
                    {
                        lblNeis.Caption = m_UCOM.typeMemberInfo.neis_hakyun + "/" + m_UCOM.typeMemberInfo.neis_bancode + "/" + m_UCOM.typeMemberInfo.neis_hakbunnumber;
                    }
                    else if (m_UCOM.gnu_neis_school == 3)
                    {
                        lblNeis.Caption = m_UCOM.typeMemberInfo.neis_gyeyualname + "/" + m_UCOM.typeMemberInfo.neis_hakgwaname + "/" + m_UCOM.typeMemberInfo.neis_hakyun + "/" + m_UCOM.typeMemberInfo.neis_bancode + "/" + m_UCOM.typeMemberInfo.neis_hakbunnumber;
                    }
                }
                else
                {
                    lblNeis.Caption = string.Empty;
                    lblTitleNeis.Caption = string.Empty;
                }
            }
            else
            {
                lblName.Caption = string.Empty;
                lblID.Caption = string.Empty;
                lblAge.Caption = string.Empty;
                lblGender.Caption = string.Empty;
                lblHeight.Caption = string.Empty;
                lblTitleNeis.Caption = string.Empty;
                lblNeis.Caption = string.Empty;
            }
        }

        private void SetThreadProcAddText(DevExpress.XtraBars.BarStaticItem lblTemp, string sValue)
        {
            try
            {
                // When called from a worker thread, Invoke runs this same method on the UI thread
                // and blocks the caller until it finishes. On that second pass InvokeRequired is
                // false, so the caption is set directly. Errors are logged, not rethrown.
                if (this.InvokeRequired)
                {
                    SetThreadProcCallback thread = new SetThreadProcCallback(SetThreadProcAddText);
                    this.Invoke(thread, new object[] { lblTemp, sValue });
                }
                else
                {
                    lblTemp.Caption = sValue;
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("SetThreadProcAddText", ex);
            }
        }

        private void SetThreadProcAutoAddText(DevExpress.XtraBars.BarEditItem lblTemp, string sValue)
        {
            try
            {
                // Same marshalling pattern as SetThreadProcAddText, but it sets EditValue on an
                // edit item instead of a caption.
                if (this.InvokeRequired)
                {
                    SetThreadProcAutoCallback thread = new SetThreadProcAutoCallback(SetThreadProcAutoAddText);
                    this.Invoke(thread, new object[] { lblTemp, sValue });
                }
                else
                {
                    lblTemp.EditValue = sValue;
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("SetThreadProcAutoAddText", ex);
            }
        }

        private void SetThreadProcReDataAddText(DevExpress.XtraBars.BarButtonItem lblButton, bool IsEnabled)
        {
            try
            {
                // Same marshalling pattern, used to enable or disable a bar button from a worker
                // thread.
                if (this.InvokeRequired)
                {
                    SetThreadProcReDataCallback thread = new SetThreadProcReDataCallback(SetThreadProcReDataAddText);
                    this.Invoke(thread, new object[] { lblButton, IsEnabled });
                }
                else
                {
                    lblButton.Enabled = IsEnabled;
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("SetThreadProcReDataAddText", ex);
            }
        }

        private void SetFormIsEnabled(bool IsEnabled)
        {
            if (IsEnabled)
            {
                // On enabling, data receive polls every 100 ms, and the interface, BCA receive and
                // auto-send timers tick every 2000 ms. Their busy flags are reset so the first
                // tick is not treated as still running, except bInterfaceTimer, which is set to
                // true.
                tmDataReceive.Interval = 100;
                tmDataReceive.Enabled = true;
                tmDataReceive.Start();

                tmInterface.Interval = 2000;
                tmInterface.Enabled = true;
                tmInterface.Start();

                bInterfaceTimer = true;

                tmBCADataReceive.Interval = 2000;
                tmBCADataReceive.Enabled = true;
                tmBCADataReceive.Start();
                bBCADataReceiveTimer = false;
                bFormReloadTimer = false;

                tmAutoSendMember.Interval = 2000;
                tmAutoSendMember.Enabled = true;
                tmAutoSendMember.Start();
                bAutoSendMemberTimer = false;
            }
            else
            {
                tmDataReceive.Interval = 100;
                tmDataReceive.Enabled = true;
                tmDataReceive.Start();

                tmInterface.Interval = 2000;
                tmInterface.Enabled = true;
                tmInterface.Start();

                bInterfaceTimer = true;

                tmBCADataReceive.Interval = 2000;
                tmBCADataReceive.Enabled = false;
                tmBCADataReceive.Start();
                bBCADataReceiveTimer = false;
                bFormReloadTimer = false;

                tmAutoSendMember.Enabled = false;
                tmAutoSendMember.Start();
                bAutoSendMemberTimer = false;
            }
        }

        private byte[] fuGetMeasureReceiveData()
        {
            //	측정값 이외값들
            byte[] bytMeasureData = new byte[0];
            // The loop joins each BPM entry's bytes, putting a comma before an entry only when
            // something has already been collected. For entries "A" and "B" the result is "A,B".
            // An empty first chunk therefore produces no leading comma.
            byte[] bytComma = new byte[1] { Convert.ToByte(',') };
            for (int i = 0; i < m_typeReceiveData_BPM.Length; i++)
            {
                if (m_typeReceiveData_BPM.Length != 0 && bytMeasureData.Length != 0)
                    bytMeasureData = m_UCOM.fuByteArrAddByteArr(bytMeasureData, bytComma);

                bytMeasureData = m_UCOM.fuByteArrAddByteArr(bytMeasureData, m_typeReceiveData_BPM[i].byteReceiveData);
            }

            //	측정값
            if (m_typeReceiveData_BPM.Length != 0)
                bytMeasureData = m_UCOM.fuByteArrAddByteArr(bytMeasureData, bytComma, m_byteReceiveData);
            else
                bytMeasureData = m_UCOM.fuByteArrAddByteArr(bytMeasureData, m_byteReceiveData);

            return bytMeasureData;
        }
    }
}
