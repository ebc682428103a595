using System;
using System.Windows.Forms;

namespace ZenreLio
{
    /// <summary>
    /// Start splash: a progress bar and a text line, set by SplashScreenManager.SendCommand.
    /// </summary>
    public class frmSplashCylarix : DevExpress.XtraSplashScreen.SplashScreen
    {
        public enum SplashScreenCommand { SetProgress, SetText }

        private readonly ProgressBar prgStart = new ProgressBar { Dock = DockStyle.Bottom };
        private readonly Label lblStart = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.BottomLeft };

        public frmSplashCylarix()
        {
            this.Size = new System.Drawing.Size(450, 120);
            Controls.Add(lblStart);
            Controls.Add(prgStart);
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            if (cmd.Equals(SplashScreenCommand.SetProgress)) prgStart.Value = (int)arg;
            else if (cmd.Equals(SplashScreenCommand.SetText)) lblStart.Text = (string)arg;
        }
    }

    /// <summary>The same splash for the Galbetro company type.</summary>
    public class frmSplashGalbetro : frmSplashCylarix
    {
    }
}
