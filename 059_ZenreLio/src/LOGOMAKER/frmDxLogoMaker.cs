namespace ZenreLio.LOGOMAKER
{
    /// <summary>
    /// The logo maker form that owns the move boxes (uHSMoveBox) of uHSShape.cs.
    /// </summary>
    public class frmDxLogoMaker : DevExpress.XtraEditors.XtraForm
    {
    }
}
