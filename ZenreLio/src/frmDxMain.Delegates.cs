/*
 * Declares, for the main form, a struct wrapping received bytes and three delegate types, each
 * taking a DevExpress bar item plus a string or bool value.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace ZenreLio
{
    public sealed partial class frmDxMain : DevExpress.XtraEditors.XtraForm
    {
          #region [ FIELD AREA ]
            
           private struct BPMReceiveData
            {
                
                /// <summary>
                /// An array reference, so copying the struct shares the same array rather than
                /// duplicating the bytes.
                /// </summary>
                public byte[] byteReceiveData;
                
            } 
              
           #region [ DELEGATE ]
            private delegate void SetThreadProcAutoCallback(DevExpress.XtraBars.BarEditItem lblTemp, string sValue);
            private delegate void SetThreadProcCallback(DevExpress.XtraBars.BarStaticItem lblTemp, string sValue);
            /// <summary>
            /// Unlike the two delegates above, it carries an enabled flag instead of text.
            /// </summary>
            private delegate void SetThreadProcReDataCallback(DevExpress.XtraBars.BarButtonItem lblButton, bool IsEnabled);
           #endregion

        #endregion
    }
}
