using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using ZENNENIX;
using PRIRENOR;

namespace TALVITEC
{
    /// <summary>
    /// Functions of uUCOM that the main program, the devices and the sections call.
    /// </summary>
    public sealed partial class uUCOM : uCOM
    {
        #region 지역 코드 (gsu_SYS_Region과 비교)
        public string GetCode_English_BCA_BC310_EN_1_0_00() { return CSU_REGION_BC310_EN_1_0_00; }
        public string GetCode_English_BCA_BC310_RL_1_0_00() { return CSU_REGION_BC310_RL_1_0_00; }
        public string GetCode_English_BCA_XC350_CN_5_0_00() { return CSU_REGION_XC350_CN_5_0_00; }
        public string GetCode_English_BCA_XC350_EN_1_0_00() { return CSU_REGION_XC350_EN_1_0_00; }
        public string GetCode_English_BCA_XC350_EN_2_0_00() { return CSU_REGION_XC350_EN_2_0_00; }
        public string GetCode_English_BCA_XC350_EN_3_0_00() { return CSU_REGION_XC350_EN_3_0_00; }
        public string GetCode_English_BCA_XC350_RL_1_0_00() { return CSU_REGION_XC350_RL_1_0_00; }
        public string GetCode_English_BCA_XC350_RL_1_1_00() { return CSU_REGION_XC350_RL_1_1_00; }
        public string GetCode_English_BCA_XC350_RL_2_0_00() { return CSU_REGION_XC350_RL_2_0_00; }
        #endregion

        #region 회사별 이름
        /// <summary>
        /// Prefix of the database and instance names: the main program adds "_BODY"/"_DB" (and "_HC"
        /// for Cylarix), e.g. CYLARIX_HC_DB.
        /// </summary>
        public string GetDatabaseName_English()
        {
            switch (m_enmCompanyType)
            {
                case enum_Company_Type.Cylarix: return "CYLARIX";
                case enum_Company_Type.Galbetro: return "GALBETRO";
                default: return "EVDEREL";
            }
        }

        /// <summary>
        /// Folder of the company under SOFTWARE in the registry and on the data drive.
        /// </summary>
        public string GetCompanyFolderName_English()
        {
            switch (m_enmCompanyType)
            {
                case enum_Company_Type.Cylarix: return "CYLARIX_Healthcare";
                case enum_Company_Type.Galbetro: return "GALBETRO";
                default: return "EVDEREL_MEDICAL";
            }
        }

        public string GetSsystemName_English()
        {
            return CSU_PROGRAM_NAME + " (" + GetCompanyFolderName_English() + ")";
        }
        #endregion

        /// <summary>
        /// Text of a serial status for the status bar, from the language file (section MACHINE_STATUS,
        /// key the status name); the status name itself when the file has none.
        /// </summary>
        public void fuGetMachineState(uLANG m_LANG, enm_Serial_Status enStatus, ref string sMachineState)
        {
            sMachineState = m_LANG.GetMsgValue("MACHINE_STATUS", enStatus.ToString());
            if (sMachineState.Equals(string.Empty))
            {
                sMachineState = enStatus.ToString();
            }
        }

        /// <summary>
        /// Deletes the member files left in the interface read folder.
        /// </summary>
        public void fuInterfaceMemberDeleteFile(string sPath)
        {
            foreach (string sFile in Directory.GetFiles(sPath))
            {
                try
                {
                    File.Delete(sFile);
                }
                catch (Exception ex)
                {
                    fuSaveLog("fuInterfaceMemberDeleteFile", ex);
                }
            }
        }

        /// <summary>
        /// One alignment across (LC, RC ...; left when none is given), centred down.
        /// </summary>
        public void fuDrawTxtData(Graphics drawGraph, PointF drawPoint, Font drawFont, SolidBrush drawBrush, String sData, enm_Align nAlignHor = enm_Align.Left)
        {
            fuDrawTxtData(drawGraph, drawPoint, drawFont, drawBrush, sData, nAlignHor, enm_Align.Middle);
        }

        public void fuDrawTxtData_Area(Graphics drawGraph, PointF drawPoint, Font drawFont, SolidBrush drawBrush, String sData, Single sngMaxWidth, enm_Align nAlignHor)
        {
            fuDrawTxtData_Area(drawGraph, drawPoint, drawFont, drawBrush, sData, sngMaxWidth, nAlignHor, enm_Align.Align_Center_TCT0);
        }

        /// <summary>
        /// Places the tile buttons from the top right corner leftwards, 22 apart, visible ones only, in
        /// the order close, help, zoom, save (the sections' designer layout: 254 wide, close at 227,10).
        /// </summary>
        public void SetBtnArrange(int nWidth, int nHeight, bool bClose, bool bHelp, bool bZoom, bool bSave,
                                  ref Point close_pos, ref Point help_pos, ref Point zoom_pos, ref Point save_pos)
        {
            int nX = nWidth - 27;

            if (bClose) { close_pos = new Point(nX, 10); nX -= 22; }
            if (bHelp) { help_pos = new Point(nX, 10); nX -= 22; }
            if (bZoom) { zoom_pos = new Point(nX, 10); nX -= 22; }
            if (bSave) { save_pos = new Point(nX, 10); }
        }

        /// <summary>
        /// Shows a section's help picture in a window of its size until closed.
        /// </summary>
        public void fuSectionHelpForm(string sHelpImageFullPath)
        {
            try
            {
                using (Image imgHelp = Image.FromFile(sHelpImageFullPath))
                using (Form frmHelp = new Form())
                {
                    frmHelp.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                    frmHelp.StartPosition = FormStartPosition.CenterScreen;
                    frmHelp.ClientSize = imgHelp.Size;
                    frmHelp.BackgroundImage = imgHelp;
                    frmHelp.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                fuSaveLog("fuSectionHelpForm", ex);
            }
        }

        /// <summary>
        /// Fits the trend chart's axes to the data gathered so far: values from min to max with a tenth
        /// of the span (at least 1) to spare either side, dates from the first to the last measurement.
        /// </summary>
        public void fuSetSeriesType(ChartControl chartTemp, Series seriesTemp, float sngMaxValue, float sngMinValue, DateTime dtMaxArg, DateTime dtMinArg)
        {
            try
            {
                float sngMargin = Math.Max((sngMaxValue - sngMinValue) / 10, 1);
                ((XYDiagram)chartTemp.Diagram).AxisY.WholeRange.SetMinMaxValues(sngMinValue - sngMargin, sngMaxValue + sngMargin);
                ((XYDiagram)chartTemp.Diagram).AxisX.WholeRange.SetMinMaxValues(dtMinArg, dtMaxArg);
            }
            catch (Exception ex)
            {
                fuSaveLog("fuSetSeriesType", ex);
            }
        }

        public string fuGetBodyTypeComment_BRALEDOR(uLANG m_LANG, string sValue, string sEdemaJudge, bool bPBF3Less, ref string sTotalComment)
        {
            return fuGetBodyTypeComment_ACCUNIQ(m_LANG, sValue, sEdemaJudge, bPBF3Less, ref sTotalComment, "BRALEDOR");
        }

        public string fuGetBodyTypeComment_kiko_BRALEDOR(uLANG m_LANG, string sValue, string sKikoValue, string sEdemaJudge, ref string sTotalComment)
        {
            return fuGetBodyTypeComment_kiko_ACCUNIQ(m_LANG, sValue, sKikoValue, sEdemaJudge, ref sTotalComment, "BRALEDOR");
        }

        /// <summary>
        /// The main program calls this once the user settings (option_user_set) are read: they
        /// are written to the log, as the start logs the region and port.
        /// </summary>
        public void fuSetUserSettingValue()
        {
            fuSaveLog(" : USER SKIN      ", gsu_skin_name);
            fuSaveLog(" : USER SEARCHDATE", CStr(gnu_Option_User_SearchDate));
        }
    }
}
