using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TALVITEC;
using TALVITEC.MODULE;
using PRIRENOR;
using CPLI_DEVICE;
using CPLU_SQLER;

namespace ZenreLio
{
    /// <summary>
    /// The result-sheet section view frmDxMain puts into its panel (fuCreatePanel 2), sized to the
    /// width and height it is given. It holds the section grid (uGridPanel) in an outer panel, as
    /// the grid's parent chain expects (grid, outer panel, this form, the main panel, the main form),
    /// with the logged-in member's latest measurement loaded for the sections to draw.
    /// </summary>
    public class frmSectionPanel : DevExpress.XtraEditors.XtraForm
    {
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private iDEVICE m_DEVICE;
        private uDB_SQLER m_SQLER;
        private MODULE.uMainUnit m_MainUnit;

        // Every machine's matrix (CAU_*_MATRIX_PANEL) has one tab, so the view shows the first.
        private const int cnMatrixIndex = 0;
        // The grid holds 6 rows of 255-pixel cells with a 1-pixel gap, from a 1-pixel margin.
        private const int cnGridHeight = 1 + 6 * (255 + 1);

        private Panel pnlOuter;
        private uGridPanel m_GridPanel;

        public frmSectionPanel(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempDevice, uDB_SQLER m_TempSQLER, MODULE.uMainUnit m_TempMainUnit, int nWidth, int nHeight)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_DEVICE = m_TempDevice;
            m_SQLER = m_TempSQLER;
            m_MainUnit = m_TempMainUnit;

            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Size = new System.Drawing.Size(nWidth, nHeight);
            this.Text = "CONTACT PLUS";

            // The sections draw the values held in m_UCOM when the grid places them, so the
            // measurement is loaded first.
            fuLoadLastMeasure();

            pnlOuter = new Panel();
            pnlOuter.Dock = DockStyle.Fill;
            this.Controls.Add(pnlOuter);

            string sMatrix = string.Empty;
            if (m_UCOM.gsu_Option_Matrix_Panel.GetLength(0) > cnMatrixIndex)
            {
                sMatrix = m_UCOM.gsu_Option_Matrix_Panel[cnMatrixIndex, 1];
            }
            m_GridPanel = new uGridPanel(m_UCOM, m_LANG, sMatrix, nWidth, cnGridHeight);
            // The grid raises both events without a null check, so they are attached before it
            // can scroll or save.
            m_GridPanel.DataPositionEvent += new uGridPanel.PositionEventHandler(GridPanel_DataPosition);
            m_GridPanel.DataSaveEvent += new uGridPanel.SectionSaveEventHandler(GridPanel_DataSave);
            pnlOuter.Controls.Add(m_GridPanel);

            this.Load += new EventHandler(frmSectionPanel_Load);
            this.FormClosed += new FormClosedEventHandler(frmSectionPanel_FormClosed);
        }

        /// <summary>
        /// Loads the logged-in member's latest measurement into m_UCOM as frmDxPreviewCompare loads
        /// one (with the member's earlier results in dtPrevData). With no member or no measurement
        /// the values are cleared, so the sections draw empty.
        /// </summary>
        private void fuLoadLastMeasure()
        {
            m_UCOM.fuSetMeasureInfoClear(ref m_UCOM.typeMeasureInfo);
            string sMemberID = m_UCOM.typeMemberInfo.id_num ?? string.Empty;
            if (sMemberID.Equals(string.Empty)) return;

            try
            {
                m_SQLER.fuDatabaseOpen(true);
                DataTable dtLast = m_SQLER.GetMeasureDate(1, sMemberID, string.Empty, m_UCOM.CDate(m_UCOM.gs_DATE_FIRST_DATE), DateTime.Now, ZENNENIX.enm_DBOrderBy.Desc);
                m_SQLER.fuDatabaseOpen(false);
                if (m_UCOM.fuIsAssigned(dtLast) && dtLast.Rows.Count > 0)
                {
                    frmDxMeasureResult.fuLoadMeasure(m_UCOM, m_SQLER, m_DEVICE, m_UCOM.CInt(dtLast.Rows[0]["simple_index"].ToString()));
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuLoadLastMeasure", ex);
            }
        }

        /// <summary>
        /// Shows the section palette (the navigator) beside the main window, with its shadow.
        /// </summary>
        private void frmSectionPanel_Load(object sender, EventArgs e)
        {
            Form frmMain = this.ParentForm;
            if (m_UCOM.fuIsAssigned(m_MainUnit) && m_UCOM.fuIsAssigned(frmMain))
            {
                Point pos = new Point(frmMain.Right, frmMain.Top + (frmMain.Height - frmMain.ClientSize.Height));
                m_MainUnit.fuIsShowMagnetShadow(frmMain, true, new Point(pos.X + 4, pos.Y + 4));
                m_MainUnit.fuIsShowNavigator(frmMain, true, pos, false);
                m_MainUnit.fuSetNaviMagnet(true);
            }
        }

        /// <summary>
        /// The layout goes back into the matrix settings (saved to sysinfo.mdb when the program
        /// closes), and the navigator and its shadow close with the view.
        /// </summary>
        private void frmSectionPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_GridPanel.fuSetSectionMatrix(cnMatrixIndex);
            if (m_UCOM.fuIsAssigned(m_MainUnit))
            {
                m_MainUnit.fuIsShowNavigator(false);
                m_MainUnit.fuIsShowMagnetShadow(false);
            }
        }

        /// <summary>
        /// Scrolls the grid inside the outer panel by nCount pixels (positive shows the upper part),
        /// within the grid's height.
        /// </summary>
        private void GridPanel_DataPosition(int nCount)
        {
            int nTop = Math.Min(0, m_GridPanel.Top + nCount);
            m_GridPanel.Top = Math.Max(Math.Min(0, pnlOuter.Height - m_GridPanel.Height), nTop);
        }

        private void GridPanel_DataSave(int nMatrixIndex, string sMatrixValue)
        {
            if (nMatrixIndex < m_UCOM.gsu_Option_Matrix_Panel.GetLength(0) && !sMatrixValue.Equals(string.Empty))
            {
                m_UCOM.gsu_Option_Matrix_Panel[nMatrixIndex, 1] = sMatrixValue;
            }
        }
    }
}
