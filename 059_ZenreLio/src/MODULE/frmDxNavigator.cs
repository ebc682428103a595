using System.Drawing;
using System.Windows.Forms;

namespace ZenreLio.MODULE
{
    /// <summary>
    /// NAVIGATOR Popup Form: shown by uMainUnit.fuIsShowNavigator at the given screen position.
    /// </summary>
    public class frmDxNavigator : DevExpress.XtraEditors.XtraForm
    {
        public bool IsMagnetForm; // 네비게이터창 자석 효과

        public frmDxNavigator(int nX, int nY, TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang, CPLI_DEVICE.iDEVICE m_TempDevice, CPLU_SQLER.uDB_SQLER m_TempSQLER, bool IsMDIForm)
        {
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(nX, nY);
        }
    }
}
