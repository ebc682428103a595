using TALVITEC;
using PRIRENOR;
using CPLI_DEVICE;
using CPLU_SQLER;

namespace ZenreLio
{
    /// <summary>
    /// The result-sheet section view frmDxMain puts into its panel (fuCreatePanel 2), sized to the
    /// width and height it is given.
    /// </summary>
    public class frmSectionPanel : DevExpress.XtraEditors.XtraForm
    {
        public frmSectionPanel(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempDevice, uDB_SQLER m_TempSQLER, MODULE.uMainUnit m_TempMainUnit, int nWidth, int nHeight)
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Size = new System.Drawing.Size(nWidth, nHeight);
        }
    }
}
