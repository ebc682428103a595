/*
 * Manages the main window's navigator popup and its shadow form, and runs a quick database backup,
 * using the shared helpers passed in at construction. The navigator and the shadow follow the same
 * cycle: a show call creates the form only when none is held, and a hide call closes it and clears
 * the field so the next show builds a new one. Magnet calls go to the live navigator. They do
 * nothing, or return false, when none exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;


namespace ZenreLio.MODULE
{
    public class uMainUnit
    {
        TALVITEC.uUCOM m_UCOM;
        PRIRENOR.uLANG m_LANG;
        CPLI_DEVICE.iDEVICE m_DEVICE;
        CPLU_SQLER.uDB_SQLER m_SQLER;

        public frmDxNavigator m_Navigator; // NAVIGATOR Popup Form
        public Form m_MagnetShadow; // NavigatorForm MagnetShadow : 네비게이터창 그림자 효과

        public uMainUnit(TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang, CPLI_DEVICE.iDEVICE m_TempDevice, CPLU_SQLER.uDB_SQLER m_TempSQLER)
        {
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;
            this.m_DEVICE = m_TempDevice;
            this.m_SQLER = m_TempSQLER;
        }

        /// <summary>
        /// A show request while a navigator already exists does nothing, so the existing popup
        /// keeps its first position and owner. A hide request goes to the single-argument overload.
        /// </summary>
        public void fuIsShowNavigator(Form frmOwner, bool IsShow, Point pos, bool IsMDIForm)
        {
            if (IsShow)
            {
                if (this.m_UCOM.fuIsAssigned(m_Navigator) == false)
                {
                    m_Navigator = new ZenreLio.MODULE.frmDxNavigator(pos.X, pos.Y, this.m_UCOM, this.m_LANG, this.m_DEVICE, this.m_SQLER, IsMDIForm);
                    m_Navigator.Owner = frmOwner;
                    m_Navigator.Show();
                }
            }
            else
            {
                fuIsShowNavigator(false);
            }
        }

        /// <summary>
        /// Closes only when asked to hide and a navigator is held. Clearing the field afterward
        /// makes the next show call create a fresh form instead of reusing a closed one.
        /// </summary>
        public void fuIsShowNavigator(bool IsShow) // 네비게이터 강제 닫기
        {
            if (IsShow == false && this.m_UCOM.fuIsAssigned(m_Navigator))
            {
                m_Navigator.Close();
                m_Navigator = null;
            }
        }

        public void fuSetNaviMagnet(bool IsMagnet)
        {
            if (this.m_UCOM.fuIsAssigned(m_Navigator))
            {
                m_Navigator.IsMagnetForm = IsMagnet;
            }
        }

        /// <summary>
        /// Returns false when no navigator exists, which matches a navigator that exists with
        /// magnet turned off.
        /// </summary>
        public bool fuGetNaviMagnet()
        {
            bool IsMagnet = false;

            if (this.m_UCOM.fuIsAssigned(m_Navigator))
            {
                IsMagnet = m_Navigator.IsMagnetForm;
            }

            return IsMagnet;
        }

        /// <summary>
        /// The shadow is a borderless form, kept out of the taskbar, that displays a fixed 150 by
        /// 520 image at pos. Like the navigator, it is created only when none is held.
        /// </summary>
        public void fuIsShowMagnetShadow(Form frmOwner, bool IsShow, Point pos) // 네비게이터 그림자 효과
        {
            if (IsShow)
            {
                if (this.m_UCOM.fuIsAssigned(m_MagnetShadow) == false)
                {
                    m_MagnetShadow = new Form();

                    m_MagnetShadow.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    m_MagnetShadow.ShowInTaskbar = false;
                    m_MagnetShadow.BackgroundImageLayout = ImageLayout.None;
                    m_MagnetShadow.BackgroundImage = global::ZenreLio.Properties.Resources.frmNavigator_Shadow;
                    // Two thirds of the shared form opacity. For example, 0.9 gives 0.6, so the
                    // shadow stays lighter than the forms it sits beside.
                    m_MagnetShadow.Opacity = m_UCOM.gdu_Form_Opacity * 2.0 / 3.0;

                    m_MagnetShadow.Owner = frmOwner;
                    m_MagnetShadow.Show();

                    m_MagnetShadow.Size = new Size(150, 520);
                    m_MagnetShadow.Location = pos;
                }
            }
            else
            {
                fuIsShowMagnetShadow(false);
            }
        }

        public void fuIsShowMagnetShadow(bool IsShow) // NAVI그림자 효과 강제 닫기
        {
            if (IsShow == false && this.m_UCOM.fuIsAssigned(m_MagnetShadow))
            {
                m_MagnetShadow.Close();
                m_MagnetShadow = null;
            }
        }

        /// <summary>
        /// Backs up the database into a folder named by the current time. It returns the result of
        /// fuBackupDatabase, or false after logging any exception.
        /// </summary>
        public bool fuSimpleDatabaseBackup() // 간단 데이터베이스 백업
        {
            bool IsRunningSuccess = false;

            try
            {
                string sDataBaseFileName = null;
                string sDataBaseFileDirectory = null;

                // Formats the current time with the shared pattern, then turns spaces into
                // underscores and strips the listed separators so the text can be used in folder
                // and file names. For example, a time shown as 12:30:45 becomes 123045.
                string sFormat1 = String.Format("{0:" + this.m_UCOM.gs_DATETIME_DATETIME_FORMAT + "}", DateTime.Now);
                sFormat1 = sFormat1.Replace(" ", "_"); // SPACE
                sFormat1 = sFormat1.Replace("-", String.Empty);
                sFormat1 = sFormat1.Replace("/", String.Empty);
                sFormat1 = sFormat1.Replace(".", String.Empty);
                sFormat1 = sFormat1.Replace(",", String.Empty);
                sFormat1 = sFormat1.Replace(":", String.Empty); // Colon

                // The company type selects the base folder. Types not matched below keep this
                // first value.
                String sBaseFolderDrive = "C:\\CompanyA_Data\\";

                if (this.m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.CYLARIX)
                {
                    sBaseFolderDrive = "C:\\CompanyA_Data\\";
                }
                else if (this.m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.EVDEREL)
                {
                    sBaseFolderDrive = "C:\\CompanyB_Data\\";
                }
                else if (this.m_UCOM.m_enmCompanyType == TALVITEC.enum_Company_Type.GALBETRO)
                {
                    sBaseFolderDrive = "C:\\CompanyC_Data\\";
                }

                // The result is base, then database_backup, then the database name, then the
                // timestamp folder, holding a file named from the database name, an underscore,
                // the timestamp and .bak.
                String sFolder = sBaseFolderDrive + "database_backup\\" + this.m_UCOM.gsu_DATABASE_DATABASE_NAME + "\\";
                sDataBaseFileName = this.m_UCOM.gsu_DATABASE_DATABASE_NAME + "_" + sFormat1 + ".bak";
                sDataBaseFileDirectory = sFolder + sFormat1 + "\\";

                IsRunningSuccess = this.m_SQLER.fuBackupDatabase(sDataBaseFileDirectory, sDataBaseFileName);
            }
            catch (Exception ex)
            {
                IsRunningSuccess = false;

                this.m_UCOM.fuSaveLog("fuSimpleDatabaseBackup", ex);
            }

            return IsRunningSuccess;
        }
    }
}
