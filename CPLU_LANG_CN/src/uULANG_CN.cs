/*
 * Sets up Chinese-language settings: the constructor runs the base Init with the shared uUCOM,
 * pushes this class's font, code page and database collation into it, installs empty height and
 * weight tables, then calls SetLanguage.
 */
using System;
using TALVITEC;
namespace CPLU_LANG_CN
{
    public sealed partial class uULANG_CN : PRIRENOR.uLANG
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const string sFontName = @"Microsoft YaHei";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const string sBtnFontName = @"Microsoft YaHei";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const string sSysFontName = @"Webdings";
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const int nEcodeCode = 51936;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const string sDBCollate = @"Chinese_PRC_90_CI_AS";
        private bool Disposed;

        private uUCOM m_UCOM;

        /// <summary>
        /// Zero length in every dimension, so the tables handed to the base class hold no entries.
        /// </summary>
        private readonly int[,,] HEIGHT_TABLE = new int[0, 0, 0];
        private readonly int[,,] WEIGHT_TABLE = new int[0, 0, 0];

        public uULANG_CN(uUCOM m_TempCOM)
        {
            Init(m_TempCOM);
            m_UCOM = m_TempCOM;
            // This reads m_UCOM, so the field must be set on the line above first.
            ls_ImageIconPath = m_UCOM.gsu_Img_Icon_Path;
            m_UCOM.gs_FontName = sFontName;
            m_UCOM.gn_EcodeCode = nEcodeCode;
            m_UCOM.gs_DBCollate = sDBCollate;
            KIKO_HEIGHT_TABLE = HEIGHT_TABLE;
            KIKO_WEIGHT_TABLE = WEIGHT_TABLE;

            // Runs last, once the shared object holds this class's font, encoding and collation.
            SetLanguage();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose(bool bManage)
        {
            // A repeat call returns here with no effect. bManage is not read.
            if (Disposed)
            {
                return;
            }
            Disposed = true;
        }
    }
}
