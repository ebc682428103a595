using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenreLio.MODULE
{
    /// <summary>
    /// NAVIGATOR Popup Form: shown by uMainUnit.fuIsShowNavigator at the given screen position,
    /// beside the section view. It lists the loaded sections (m_AtomSection); an item dragged onto
    /// the section grid is placed there as a new section (its tag carries no create index). With
    /// the magnet on, the navigator snaps to its owner's right edge when moved near it.
    /// </summary>
    public class frmDxNavigator : DevExpress.XtraEditors.XtraForm
    {
        public bool IsMagnetForm; // 네비게이터창 자석 효과

        private TALVITEC.uUCOM m_UCOM;
        // The navigator is as large as its shadow (uMainUnit.fuIsShowMagnetShadow).
        private const int cnNaviWidth = 150;
        private const int cnNaviHeight = 520;
        private const int cnItemHeight = 24;
        // The magnet pulls the navigator onto the owner's edge within this distance.
        private const int cnMagnetDistance = 20;

        public frmDxNavigator(int nX, int nY, TALVITEC.uUCOM m_TempCOM, PRIRENOR.uLANG m_TempLang, CPLI_DEVICE.iDEVICE m_TempDevice, CPLU_SQLER.uDB_SQLER m_TempSQLER, bool IsMDIForm)
        {
            m_UCOM = m_TempCOM;

            this.Name = "frmDxNavigator";
            this.Text = "CONTACT PLUS";
            this.AutoScaleMode = AutoScaleMode.None;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new Point(nX, nY);
            this.Size = new Size(cnNaviWidth, cnNaviHeight);
            this.AutoScroll = true;

            // Listed from the bottom up, so the first section ends at the top.
            for (int i = m_UCOM.m_AtomSection.Length - 1; i >= 0; i--)
            {
                Label lblItem = new Label();
                lblItem.Name = "lblItem_" + m_UCOM.CStr(i);
                lblItem.Text = m_UCOM.m_AtomSection[i].ds_name;
                lblItem.Tag = m_UCOM.fuGetAtomTagData(m_UCOM.m_AtomSection[i].ds_index);
                lblItem.Dock = DockStyle.Top;
                lblItem.Height = cnItemHeight;
                lblItem.BorderStyle = BorderStyle.FixedSingle;
                lblItem.TextAlign = ContentAlignment.MiddleLeft;
                lblItem.Cursor = Cursors.Hand;
                lblItem.MouseDown += new MouseEventHandler(lblItem_MouseDown);
                this.Controls.Add(lblItem);
            }

            this.LocationChanged += new EventHandler(frmDxNavigator_LocationChanged);
        }

        private void lblItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                DoDragDrop(((Label)sender).Tag.ToString(), DragDropEffects.Move | DragDropEffects.Copy);
            }
        }

        private void frmDxNavigator_LocationChanged(object sender, EventArgs e)
        {
            if (IsMagnetForm && this.Owner != null && Math.Abs(this.Left - this.Owner.Right) < cnMagnetDistance)
            {
                this.Left = this.Owner.Right;
            }
        }
    }
}
