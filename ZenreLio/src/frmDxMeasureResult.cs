using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using TALVITEC;
using PRIRENOR;
using CPLI_DEVICE;
using CPLU_SQLER;
using ZENNENIX;

namespace ZenreLio
{
    /// <summary>
    /// The measurement result view frmDxMain puts into its panel (fuCreatePanel 0 and 1): the
    /// measurements of the last gnu_Option_User_SearchDate days in a grid with the user's columns
    /// (GRID_USER_COLUMN). IsMeasureData (the data button) lists the logged-in member's
    /// measurements; otherwise (received data) those of the members whose ID matches
    /// sSearchMemberList (an id_number LIKE pattern; empty for every member). A chosen row opens its
    /// result sheet (frmDxPreview), two chosen rows open the comparison (frmDxPreviewCompare), and
    /// chosen rows can be deleted (SetMeasureDelete). FA48 lists its received records instead, with
    /// the chosen record's readings below (GRID_DETAIL_COLUMN).
    /// </summary>
    public class frmDxMeasureResult : DevExpress.XtraEditors.XtraForm
    {
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private iDEVICE m_DEVICE;
        private uDB_SQLER m_SQLER;
        private string sSearchID;
        private bool m_bFA48;

        // The grid's row count (TOP n), as the graph view reads a member's measurements.
        private const int cnMeasureRowCount = 9999;

        private Panel pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnCompare;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DataGridView dgvMeasure;
        private DataGridView dgvDetail;

        public frmDxMeasureResult(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempDevice, uDB_SQLER m_TempSQLER, bool IsMeasureData, string sSearchMemberList)
        {
            m_UCOM = m_TempCOM;
            m_LANG = m_TempLang;
            m_DEVICE = m_TempDevice;
            m_SQLER = m_TempSQLER;
            m_bFA48 = m_UCOM.gnu_SYS_MachineType == enm_MachineType.FA48;
            sSearchID = IsMeasureData ? (m_UCOM.typeMemberInfo.id_num ?? string.Empty) : sSearchMemberList;

            this.Name = "frmDxMeasureResult";
            this.Text = "CONTACT PLUS";
            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;

            dgvMeasure = new DataGridView();
            dgvMeasure.Name = "dgvMeasure";
            dgvMeasure.Dock = DockStyle.Fill;
            dgvMeasure.AllowUserToAddRows = false;
            dgvMeasure.DoubleClick += new EventHandler(dgvMeasure_DoubleClick);
            dgvMeasure.SelectionChanged += new EventHandler(dgvMeasure_SelectionChanged);

            dgvDetail = new DataGridView();
            dgvDetail.Name = "dgvDetail";
            dgvDetail.Dock = DockStyle.Bottom;
            dgvDetail.AllowUserToAddRows = false;
            dgvDetail.Visible = m_bFA48;

            pnlTop = new Panel();
            pnlTop.Name = "pnlTop";
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 35;
            btnPreview = fuCreateButton("btnPreview", "Result", 0);
            btnCompare = fuCreateButton("btnCompare", "Compare", 1);
            btnDelete = fuCreateButton("btnDelete", "Delete", 2);
            // FA48 records have no result sheet and no delete.
            pnlTop.Visible = !m_bFA48;

            this.Controls.Add(dgvMeasure);
            this.Controls.Add(dgvDetail);
            this.Controls.Add(pnlTop);

            m_LANG.fuSetComponentLang(this);
            this.Load += new EventHandler(frmDxMeasureResult_Load);
        }

        private DevExpress.XtraEditors.SimpleButton fuCreateButton(string sName, string sText, int nTag)
        {
            DevExpress.XtraEditors.SimpleButton btnTemp = new DevExpress.XtraEditors.SimpleButton();
            btnTemp.Name = sName;
            btnTemp.Text = sText;
            btnTemp.Tag = nTag;
            btnTemp.Size = new Size(100, 25);
            btnTemp.Location = new Point(5 + 105 * nTag, 5);
            btnTemp.Click += new EventHandler(btnFunc_Click);
            pnlTop.Controls.Add(btnTemp);
            return btnTemp;
        }

        private void frmDxMeasureResult_Load(object sender, EventArgs e)
        {
            // Fills the host panel, as the other views do.
            if (this.Parent != null)
            {
                this.Size = this.Parent.ClientSize;
            }
            dgvDetail.Height = this.ClientSize.Height / 2;
            fuSearchMeasure();
        }

        /// <summary>
        /// Lists the measurements of the search period, one grid row each (the row's Tag holds the
        /// measurement's simple_index, or for FA48 the record's one-row table).
        /// </summary>
        private void fuSearchMeasure()
        {
            DataTable dtMeasure = null;

            dgvMeasure.Rows.Clear();
            m_UCOM.fuSetMeasureGrid(dgvMeasure, m_UCOM.GRID_USER_COLUMN);
            try
            {
                m_SQLER.fuDatabaseOpen(true);
                if (m_bFA48)
                {
                    dtMeasure = m_SQLER.GetMeasureDate_FA48(cnMeasureRowCount, sSearchID, DateTime.Now.AddDays(-m_UCOM.gnu_Option_User_SearchDate), DateTime.Now, enm_DBOrderBy.Desc);
                }
                else
                {
                    dtMeasure = m_SQLER.GetMeasureDateGrid(cnMeasureRowCount, sSearchID, string.Empty, string.Empty, DateTime.Now.AddDays(-m_UCOM.gnu_Option_User_SearchDate), DateTime.Now, enm_DBOrderBy.Desc);
                }
                m_SQLER.fuDatabaseOpen(false);

                for (int i = 0; m_UCOM.fuIsAssigned(dtMeasure) && i < dtMeasure.Rows.Count; i++)
                {
                    DataTable dtRow = dtMeasure.Clone();
                    dtRow.ImportRow(dtMeasure.Rows[i]);
                    int nRow;
                    if (m_bFA48)
                    {
                        nRow = dgvMeasure.Rows.Add(m_UCOM.GetMemberGridData_FA48(dtRow, m_UCOM.GRID_USER_COLUMN));
                        dgvMeasure.Rows[nRow].Tag = dtRow;
                    }
                    else
                    {
                        // The grid's texts are read from the interface values of the row.
                        m_UCOM.fuGetMemberDbToReceiveData(m_DEVICE, dtRow, m_UCOM.typeMemberInfo);
                        nRow = dgvMeasure.Rows.Add(m_UCOM.GetMemberGridData(m_UCOM.GRID_USER_COLUMN, m_LANG));
                        dgvMeasure.Rows[nRow].Tag = m_UCOM.typeMeasureInfo.simple_index;
                    }
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("fuSearchMeasure", ex);
            }
            finally
            {
                m_SQLER.fuDatabaseOpen(false);
                m_UCOM.fuSetMeasureInfoClear(ref m_UCOM.typeMeasureInfo);
            }
            dgvMeasure.ClearSelection();
        }

        /// <summary>
        /// Loads one stored measurement into m_UCOM (its values, and the member's earlier results in
        /// dtPrevData), as the result sheets read it.
        /// </summary>
        public static void fuLoadMeasure(uUCOM m_UCOM, uDB_SQLER m_SQLER, iDEVICE m_DEVICE, int nSimpleIndex)
        {
            try
            {
                m_SQLER.fuDatabaseOpen(true);
                DataTable dtMeasureInfo = m_SQLER.GetOneMeasure(nSimpleIndex, string.Empty);
                string sMemberID = m_SQLER.GetMemberIdFromMeasure(nSimpleIndex).Trim();
                // The earlier results end one second before this measurement.
                m_UCOM.dtPrevData = m_SQLER.GetMeasureDateTime(6, sMemberID, string.Empty, m_UCOM.CDate(m_UCOM.gs_DATE_FIRST_DATE), m_UCOM.CDate(dtMeasureInfo.Rows[0]["received_date"].ToString()).AddSeconds(-1), enm_DBOrderBy.enm_OrderBy_DESC);
                m_UCOM.fuSetMeasureInfoClear(ref m_UCOM.typeMeasureInfo);
                m_UCOM.fuGetMemberDbToReceiveData(m_DEVICE, dtMeasureInfo, m_UCOM.typeMemberInfo);
            }
            finally
            {
                m_SQLER.fuDatabaseOpen(false);
            }
        }

        /// <summary>
        /// The chosen rows in the grid's order (the newest first).
        /// </summary>
        private DataGridViewRow[] fuGetSelectedRows()
        {
            DataGridViewRow[] arRows = new DataGridViewRow[dgvMeasure.SelectedRows.Count];
            dgvMeasure.SelectedRows.CopyTo(arRows, 0);
            Array.Sort(arRows, (a, b) => a.Index.CompareTo(b.Index));
            return arRows;
        }

        /// <summary>
        /// Tag 0 opens the chosen measurement's result sheet (two chosen: the comparison), 1 the
        /// comparison of two chosen measurements, the older on the left, 2 deletes the chosen ones.
        /// </summary>
        private void btnFunc_Click(object sender, EventArgs e)
        {
            DataGridViewRow[] arRows = fuGetSelectedRows();
            int nTag = m_UCOM.CInt(((Control)sender).Tag);

            if (nTag == 0 && arRows.Length == 1)
            {
                fuShowPreview((int)arRows[0].Tag);
            }
            else if (nTag <= 1 && arRows.Length == 2)
            {
                using (frmDxPreviewCompare frmCompare = new frmDxPreviewCompare(m_UCOM, m_LANG, m_DEVICE, m_SQLER, (int)arRows[1].Tag, (int)arRows[0].Tag))
                {
                    frmCompare.ShowDialog(this);
                }
            }
            else if (nTag == 2 && arRows.Length > 0)
            {
                if (MessageBox.Show(m_LANG.GetMsgValue("MSGBOX", "measure_delete").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    fuDeleteMeasure(arRows);
                }
            }
        }

        /// <summary>
        /// Marks the rows' measurements deleted and lists again.
        /// </summary>
        private void fuDeleteMeasure(DataGridViewRow[] arRows)
        {
            m_SQLER.fuDatabaseOpen(true);
            foreach (DataGridViewRow row in arRows)
            {
                m_SQLER.SetMeasureDelete(m_UCOM.CStr((int)row.Tag));
            }
            m_SQLER.fuDatabaseOpen(false);
            fuSearchMeasure();
        }

        private void fuShowPreview(int nSimpleIndex)
        {
            fuLoadMeasure(m_UCOM, m_SQLER, m_DEVICE, nSimpleIndex);
            using (frmDxPreview frmPreview = new frmDxPreview(m_UCOM, m_LANG, m_DEVICE, 0, null, null))
            {
                frmPreview.ShowDialog(this);
            }
        }

        private void dgvMeasure_DoubleClick(object sender, EventArgs e)
        {
            if (dgvMeasure.CurrentRow != null && dgvMeasure.CurrentRow.Tag is int)
            {
                fuShowPreview((int)dgvMeasure.CurrentRow.Tag);
            }
        }

        /// <summary>
        /// FA48: the chosen record's readings, in the detail columns.
        /// </summary>
        private void dgvMeasure_SelectionChanged(object sender, EventArgs e)
        {
            if (!m_bFA48) return;

            dgvDetail.Rows.Clear();
            m_UCOM.fuSetMeasureGrid(dgvDetail, m_UCOM.GRID_DETAIL_COLUMN);
            DataGridViewRow[] arRows = fuGetSelectedRows();
            if (arRows.Length != 1) return;

            try
            {
                DataRow drRecord = ((DataTable)arRows[0].Tag).Rows[0];
                m_SQLER.fuDatabaseOpen(true);
                DataTable dtDetail = m_SQLER.GetMeasureDetailDate_FA48(cnMeasureRowCount, drRecord["MD_ID"].ToString(), m_UCOM.CDate(drRecord["MD_ReceiveDate"].ToString()), enm_DBOrderBy.Asc);
                m_SQLER.fuDatabaseOpen(false);
                for (int i = 0; m_UCOM.fuIsAssigned(dtDetail) && i < dtDetail.Rows.Count; i++)
                {
                    DataTable dtRow = dtDetail.Clone();
                    dtRow.ImportRow(dtDetail.Rows[i]);
                    dgvDetail.Rows.Add(m_UCOM.GetMemberGridData_FA48(dtRow, m_UCOM.GRID_DETAIL_COLUMN));
                }
            }
            catch (Exception ex)
            {
                m_UCOM.fuSaveLog("dgvMeasure_SelectionChanged", ex);
            }
        }
    }
}
