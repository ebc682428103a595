/*
 * Lets the user choose and order grid columns by dragging them between two lists, then saves that
 * order. Load fills the left list with the visible columns of m_UCOM.GRID_TOTAL_COLUMN and the
 * right list with the visible entries of GRID_USER_COLUMN. A mouse press records the press point
 * and which list it came from, taken from that list's Tag. A move past the system drag threshold
 * starts the drag, and the drop handlers on the right list and the delete picture read that shared
 * state to copy, reorder or remove items. Save joins the right list's names into one string,
 * writes it to the MDB option store and reloads m_UCOM's user columns.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using TALVITEC;
using PRIRENOR;
using CPLI_DEVICE;
using CPLU_SQLER;
using CPLU_SQLER_MDB;
using DevExpress.XtraEditors;

namespace ZenreLio
{
    public partial class frmDxGridManager : DevExpress.XtraEditors.XtraForm
    {
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private iDEVICE m_DEVICE;
        private uDB_SQLER m_SQLER;
        private uDB_SQLER_MDB m_SQLER_MDB;

        /// <summary>
        /// Which list the current drag began in: 0 for lstSource, 1 for lstTarget. It is set from
        /// the list's Tag on mouse press, and every drop handler branches on it.
        /// </summary>
        private int nListboxTag = 0;
        /// <summary>
        /// Client point of the last press that landed on an item, or Point.Empty when the press
        /// missed every item. The drop handlers hit-test this point again to find the dragged item.
        /// </summary>
        private Point p = Point.Empty;

        #region "CREATE OR CLOSE EVENT"

        public frmDxGridManager(uUCOM m_TempCOM, uLANG m_TempLang, iDEVICE m_TempData, uDB_SQLER m_TempDatabase)
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.FormBorderStyle = FormBorderStyle.None;

            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;
            this.m_DEVICE = m_TempData;
            this.m_SQLER = m_TempDatabase;
            // Opens sysinfo.mdb in the application folder as Admin, with the password decrypted
            // through m_UCOM.DESDecrypt. Only the Save branch uses this connection.
            this.m_SQLER_MDB = new uDB_SQLER_MDB(this.m_UCOM, "Admin", m_UCOM.DESDecrypt("<ENCRYPTED_DB_PASSWORD>", "<DES_KEY>"), this.m_UCOM.gsu_App_Path + "sysinfo.mdb");

            this.DoubleBuffered = false;
            this.KeyPreview = true;

            // The fields are assigned above first because SetComponent calls m_LANG to translate
            // the controls that InitializeComponent creates.
            InitializeComponent();
            this.SetComponent();
        }

        private void frmDxGridManager_Load(object sender, EventArgs e)
        {
            this.Icon = new Icon(this.m_UCOM.gsu_Img_Path + this.m_UCOM.gsu_IconFile);

            this.Text = this.m_LANG.GetFormValue(this.Name.ToString(), "lblTitle");

            #region "# Get Source Column Information #"

            lstSource.Items.Clear();
            for (int iRx = 0; iRx < m_UCOM.GRID_TOTAL_COLUMN.Length; iRx++)
            {
                try
                {
                    // Only visible columns are listed. An entry that throws is logged and skipped,
                    // so the remaining columns still load.
                    if (m_UCOM.GRID_TOTAL_COLUMN[iRx].bVisible == true)
                        lstSource.Items.Add(m_UCOM.GRID_TOTAL_COLUMN[iRx]);
                }
                catch (Exception vEx)
                {
	                m_UCOM.fuSaveLog("frmGridManager_Load", vEx);
                }
            }

            lstTarget.Items.Clear();
            for (int iRx = 0; iRx < m_UCOM.GRID_USER_COLUMN.Length; iRx++)
            {
                try
                {
                    if (m_UCOM.GRID_USER_COLUMN[iRx].bVisible == true)
                        lstTarget.Items.Add(m_UCOM.GRID_USER_COLUMN[iRx]);
                }
                catch (Exception vEx)
                {
	                m_UCOM.fuSaveLog("frmGridManager_Load", vEx);
                }
            }

            #endregion
        }

        #endregion

        #region "COMPONENT SETTING"

        private void SetComponent()
        {
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            
            m_LANG.fuSetComponentLang(this);
        }

        #endregion

        #region "FUNCTION BUTTON EVENT"

        private void btnFunc_Click(object sender, EventArgs e)
        {
            string sIndex = string.Empty;
            // The button Tag picks the action: "0" for Save, "1" for Cancel.
            int nIndex = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Tag.ToString());
            switch (nIndex)
            {
                case 0:     // [저장] 버튼
                    sIndex = "simple_index@";
                    for (int iRx = 0; iRx < lstTarget.Items.Count; iRx ++)
                    {
                        // The cast needs each target item to be a Column_Info. Items reach this
                        // list only from the two column arrays.
                        sIndex  += ((Column_Info)lstTarget.Items[iRx]).sName + "@";
                    }
                    // Drops the trailing separator. With target items A and B the string grows to
                    // simple_index@A@B@ and is saved as simple_index@A@B; with an empty list it
                    // becomes simple_index.
                    sIndex = sIndex.Substring(0, sIndex.Length - 1);

                    bool bResult = m_SQLER_MDB.SetSystemOption("option_user_set", "op_ColumnList", sIndex);
                    if (bResult == true)
                    {
                        // On success the same string is applied in memory, so m_UCOM's user
                        // columns match what was stored. The form stays open afterwards.
                        this.m_UCOM.GetGridUserColumn(sIndex);

                        MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "save_successed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "save_failed").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
                case 1:     // [닫기] 버튼
                    // Setting DialogResult closes the form when it is shown modally.
                    this.DialogResult = System.Windows.Forms.DialogResult.No;
                    break;
            }
        }

        #endregion

        #region "DRAG AND DROP EVENT"

        private void lstSource_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.ListBoxControl lstSelectItems = sender as DevExpress.XtraEditors.ListBoxControl;
            this.p = new Point(e.X, e.Y);
            // A press that hits no item clears p, so MouseMove starts no drag.
            if (lstSelectItems.IndexFromPoint(this.p) == -1)
            {
                this.p = Point.Empty;
                return;
            }

            this.nListboxTag = this.m_UCOM.CInt(lstSelectItems.Tag);
        }

        private void lstSource_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && this.p != Point.Empty)
            {
                // A drag starts only once the pointer leaves the system drag rectangle. With a 4
                // by 4 size, moving from (10,20) to (15,20) gives a distance of 5, which exceeds 4
                // and starts the drag.
                if (Math.Abs(e.X - this.p.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - this.p.Y) > SystemInformation.DragSize.Height)
                    this.lstSource.DoDragDrop(sender, DragDropEffects.Move);
            }
        }

        private void lstTarget_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void lstTarget_DragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraEditors.ListBoxControl lstSelectItems = sender as DevExpress.XtraEditors.ListBoxControl;
            Point point = new Point(e.X, e.Y);
            bool bEqual = false;

            // Drag coordinates are in screen space, so they are converted to the list's client
            // space before hit testing. A result of -1 means the drop fell below the last item,
            // and the item is appended.
            point = lstSelectItems.PointToClient(point);
            int nIndex = lstSelectItems.IndexFromPoint(point);

            // nListboxTag tells which list the drag started from. 0 copies an item from the source
            // list, and 1 moves an item within the target list.
            switch (this.nListboxTag)
            {
                case 0:
                    object vItem = this.lstSource.Items[this.lstSource.IndexFromPoint(this.p)];
                    for (int iRx = 0; iRx < lstSelectItems.Items.Count; iRx++)
                    {
                        // Duplicates are judged by ToString, so two columns with the same display
                        // text count as one. A duplicate copy is refused with a warning.
                        if (lstSelectItems.Items[iRx].ToString().Equals(vItem.ToString()) == true)
                        {
                            bEqual = true;
                            break;
                        }
                    }
                    if (bEqual == false)
                    {
                        if (nIndex == -1)
                        {
                            lstSelectItems.Items.Add(vItem);
                        }
                        else
                        {
                            lstSelectItems.Items.Insert(nIndex, vItem);
                        }
                    }
                    else
                    {
                        MessageBox.Show(this.m_LANG.GetMsgValue("MSGBOX", "column_duplicate").Replace("|", "\r\n"), "CONTACT PLUS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    break;
                case 1:
                    object vItem2 = this.lstTarget.Items[this.lstTarget.IndexFromPoint(this.p)];
                    // Both the dragged item's index and nIndex are taken before the removal. With
                    // items A B C D, dragging A onto C removes A and inserts at 2, giving B C A D.
                    this.lstTarget.Items.Remove(this.lstTarget.Items[this.lstTarget.IndexFromPoint(this.p)]);
                    if (nIndex== -1)
                    {
                        lstSelectItems.Items.Add(vItem2);
                    }
                    else
                    {
                        lstSelectItems.Items.Insert(nIndex, vItem2);
                    }
                    break;
            }
        }

        private void pictureEdit1_DragOver(object sender, DragEventArgs e)
        {
            // Only items dragged from lstTarget may be dropped on the delete picture; items
            // dragged from the source list show the no-drop cursor.
            if (this.nListboxTag == 1)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void pictureEdit1_DragDrop(object sender, DragEventArgs e)
        {
            if (this.nListboxTag == 1)
            {
                object vItem = this.lstTarget.Items[this.lstTarget.IndexFromPoint(this.p)];
                // Removes the target item under the original press point. The stored column list
                // changes only when Save is pressed.
                this.lstTarget.Items.Remove(this.lstTarget.Items[this.lstTarget.IndexFromPoint(this.p)]);
            }
        }

        #endregion
    }
}
