/*
 * Builds a small wait window entirely in code. The constructor sizes it, centres it on the main
 * form's rectangle, and lays out a bold title, a message and an optional progress bar. The three
 * fu methods then update the texts and the bar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TALVITEC
{
    /// <summary>
    /// Wait window of uUCOM.fuStartMessage: a title, a message and an optional progress bar, shown
    /// centred over the main form. _pause tells whether the window has already been held open once.
    /// </summary>
    public class frmDxMessage : Form
    {
        public bool _pause;
        private Label lblTitle = new Label();
        private Label lblMessage = new Label();
        private ProgressBar pgbProgress = new ProgressBar();

        public frmDxMessage(uUCOM m_TempCOM, Point pMainLocation, Size zMainSize, bool bTempShowInTaskbar, bool bProgress)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = bTempShowInTaskbar;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(360, bProgress ? 110 : 80);
            // Width and Height include the border around the 360-wide client area. For example, a
            // 1000-wide main form at X 100 and a 370-wide window give X = 100 + 315 = 415.
            Location = new Point(pMainLocation.X + (zMainSize.Width - Width) / 2, pMainLocation.Y + (zMainSize.Height - Height) / 2);

            lblTitle.SetBounds(10, 10, 340, 20);
            lblTitle.Font = new Font(m_TempCOM.gs_FontName, 9F, FontStyle.Bold);
            lblMessage.SetBounds(10, 40, 340, 30);
            pgbProgress.SetBounds(10, 80, 340, 20);
            pgbProgress.Visible = bProgress;
            Controls.AddRange(new Control[] { lblTitle, lblMessage, pgbProgress });
        }

        public void fuStartMessageMsg(string sTitle, string sMessage)
        {
            lblTitle.Text = sTitle;
            lblMessage.Text = sMessage;
        }

        public void fuSetMaxProgress(int nMax)
        {
            pgbProgress.Maximum = nMax;
        }

        public void fuSetValueProgress(int nValue)
        {
            // ProgressBar throws ArgumentOutOfRangeException for a value outside Minimum..Maximum,
            // so call fuSetMaxProgress first whenever values can pass the default maximum of 100.
            pgbProgress.Value = nValue;
        }
    }
}
