using System.Drawing;

namespace TALVITEC
{
    /// <summary>
    /// One grid column: key name, language description, position and whether it is shown.
    /// Lists show the description.
    /// </summary>
    public class Column_Info
    {
        public string sName;
        public string sDescript;
        public int nIndex;
        public bool bVisible;

        public Column_Info(string sTempName, string sTempDescript, int nTempIndex, bool bTempVisible)
        {
            sName = sTempName;
            sDescript = sTempDescript;
            nIndex = nTempIndex;
            bVisible = bTempVisible;
        }

        public override string ToString()
        {
            return sDescript;
        }
    }

    /// <summary>
    /// One wrapped line of text and where it is drawn (fuDrawTxtData_Area).
    /// </summary>
    public struct TextData
    {
        public string sTempData;
        public PointF fResPos;
    }
}
