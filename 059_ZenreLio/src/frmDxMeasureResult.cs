using TALVITEC;
using PRIRENOR;
using CPLI_DEVICE;
using CPLU_SQLER;

namespace ZenreLio
{
    /// <summary>
    /// The measurement result view frmDxMain puts into its panel (fuCreatePanel 0 and 1).
    /// </summary>
    public class frmDxMeasureResult : DevExpress.XtraEditors.XtraForm
    {
        public frmDxMeasureResult(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempDevice, uDB_SQLER m_TempSQLER, bool IsMeasureData, string sSearchMemberList)
        {
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        }
    }
}
