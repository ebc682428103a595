/*
 * Shows a small modal prompt with a title, a caption and one text box, and hands the entered value
 * back through m_UCOM.gsu_MessageValue instead of a property. The constructor clears that shared
 * value, so a caller reading it after the dialog closes gets an empty string unless Save, or Enter
 * in the text box, stored the trimmed text and set DialogResult.OK. Cancel and Escape set
 * DialogResult.No. SetTextBoxPasswordType can be called before the dialog is shown to mask the
 * input.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using TALVITEC;
using PRIRENOR;
using DevExpress.XtraEditors;

namespace ZenreLio
{
    public partial class frmDxInputMessage : DevExpress.XtraEditors.XtraForm
    {
        private uUCOM m_UCOM;
        private uLANG m_LANG;
        private string sTitle;
        private string sSubTitle;
        private string sDefValue;

        #region "CREATE OR CLOSE EVENT"

        public frmDxInputMessage(uUCOM m_TempCOM, uLANG m_TempLang, string sTempTitle, string sTempSubTitle, string sTempDefValue)
        {
            this.m_UCOM = m_TempCOM;
            this.m_LANG = m_TempLang;
            this.sTitle = sTempTitle;
            this.sSubTitle = sTempSubTitle;
            this.sDefValue = sTempDefValue;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;

            // The icon is set before InitializeComponent, from the image folder and icon file name
            // held in m_UCOM.
            this.Icon = new Icon(this.m_UCOM.gsu_Img_Path + this.m_UCOM.gsu_IconFile);

            this.DoubleBuffered = false;
            this.KeyPreview = true;

            this.m_UCOM.gsu_MessageValue = string.Empty;

            InitializeComponent();

            string sFontName = this.m_UCOM.g_sDefaultFontName;

            // A Chinese interface uses a separate font and every other language uses the default.
            // Only the face changes; each control keeps its designer font size.
            if (this.m_UCOM.gnu_SYS_Language == ZENNENIX.enm_LANGuage.CHN)
            {
                sFontName = this.m_UCOM.g_sChinaFontName;                
            }
            else
            {
                sFontName = this.m_UCOM.g_sDefaultFontName;
            }

            this.Font = new Font(sFontName, this.Font.Size);
            this.lblTitle.Font = new Font(sFontName, this.lblTitle.Font.Size);
            this.lblSubTitle.Font = new Font(sFontName, this.lblSubTitle.Font.Size);

            this.ShowInTaskbar = false;
        }

        private void frmDxInputMessage_Load(object sender, EventArgs e)
        {
            this.Text = "CONTACT PLUS";
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            m_LANG.fuSetComponentLang(this);

            // A | in the title or caption is shown as a line break.
            lblTitle.Text = sTitle.Replace("|", "\r\n");
            lblSubTitle.Text = sSubTitle.Replace("|", "\r\n");
            txtValue.Text = sDefValue;
            // Typed input is limited to 12 characters.
            txtValue.Properties.MaxLength = 12;
        }

        #endregion

        #region "BUTTON CONTROL EVENT"

        private void btnClick(object sender, EventArgs e)
        {
            int nIndex = int.Parse((sender as DevExpress.XtraEditors.SimpleButton).Tag.ToString());
            switch (nIndex)
            {
                case 0:     //< ... btnSave Click
                    m_UCOM.gsu_MessageValue = txtValue.Text.Trim();
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    break;
                case 1:     //< ... btnCancel Click
                    this.DialogResult = System.Windows.Forms.DialogResult.No;
                    break;
            }
        }

        #endregion
        #region FUNCTION

        public void SetTextBoxPasswordType()
        {
            txtValue.Properties.PasswordChar = '●';
        }

        #endregion

        private void frmDxInputMessage_Activated(object sender, EventArgs e)
        {
            // Focus moves to the text box each time the form is activated, so the user can type at
            // once.
            txtValue.Focus();
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                // Enter runs the Save branch by passing btnSave, whose Tag is 0.
                btnClick(btnSave, e);
            }
        }

        private void frmDxInputMessage_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview, set in the constructor, lets the form see Escape even while the text box
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.No;
            }
        }
    }
}
