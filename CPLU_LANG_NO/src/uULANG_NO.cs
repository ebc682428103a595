/*
 * Sets up one language for the program: the constructor calls the base Init, then writes fixed
 * font, encoding-code and collation values into the shared uUCOM object, installs empty height and
 * weight tables and finally calls SetLanguage. Dispose releases nothing and only marks the object
 * as disposed.
 */
using System.Diagnostics;
using System;
using PRIRENOR;
using ZENNENIX;
using TALVITEC;

namespace CPLU_LANG_NO
{
    public sealed partial class uULANG_NO : uLANG
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private const string sFontName = "Arial";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private const string sBtnFontName = "Arial";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private const string sSysFontName = "Webdings";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private const int nEcodeCode = 51949;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private const string sDBCollate = "Latin1_General_CI_AS";

        private bool Disposed = false;
        #region 基本

        private uUCOM m_UCOM = null;

        /// <summary>
        /// Every dimension has length zero, so any index into these tables through the base fields
        /// would be out of range.
        /// </summary>
        private readonly int[,,] HEIGHT_TABLE = new int[0, 0, 0];
        private readonly int[,,] WEIGHT_TABLE = new int[0, 0, 0];

        public uULANG_NO(uUCOM m_TempCOM)
        {
            Init(m_TempCOM);

            // The passed object must not be null, because the next line reads its icon path.
            m_UCOM = m_TempCOM;
            ls_ImageIconPath = m_UCOM.gsu_Img_Icon_Path;
            m_UCOM.gs_FontName = sFontName;
            m_UCOM.gn_EcodeCode = nEcodeCode;
            m_UCOM.gs_DBCollate = sDBCollate;

            KIKO_HEIGHT_TABLE = HEIGHT_TABLE;
            KIKO_WEIGHT_TABLE = WEIGHT_TABLE;

            // Runs after the shared settings and tables are assigned.
            SetLanguage();
        }


        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only flips the flag once; later calls do nothing, and bManage is never read.
        /// </summary>
        public void Dispose(bool bManage)
        {
            if (!Disposed)
            {
                Disposed = true;
            }
        }

        #endregion
    }
}
