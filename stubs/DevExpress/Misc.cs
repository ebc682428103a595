// Stand-in for the DevExpress WinForms suite: XtraSplashScreen, XtraWaitForm, Data, Export, XtraPrinting.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Base of splash forms; the manager hands it the commands sent to it.</summary>
    public class SplashScreen : Form
    {
        public SplashScreen() { FormBorderStyle = FormBorderStyle.None; StartPosition = FormStartPosition.CenterScreen; ShowInTaskbar = false; }
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
    /// <summary>Shows the splash form it is handed until CloseForm.</summary>
    public class SplashScreenManager
    {
        readonly Form form;
        SplashScreenManager(Form f) { form = f; }
        public static SplashScreenManager Default { get; private set; }
        public static void ShowForm(Type splashFormType)
        {
            CloseForm();
            var f = (Form)Activator.CreateInstance(splashFormType);
            Default = new SplashScreenManager(f);
            f.Show(); f.Refresh();
        }
        public static void CloseForm() { var d = Default; Default = null; if (d != null) { d.form.Close(); d.form.Dispose(); } }
        public void SendCommand(Enum cmd, object arg) { (form as SplashScreen)?.ProcessCommand(cmd, arg); form.Refresh(); }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A wait panel: caption and description beside a running marquee bar.</summary>
    public class ProgressPanel : Panel
    {
        readonly Label cap = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18 }, desc = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 18 };
        readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom, Height = 10, Style = ProgressBarStyle.Marquee };
        public ProgressPanel() { Controls.Add(desc); Controls.Add(cap); Controls.Add(bar); Appearance = new Utils.AppearanceObject(this); }
        public Utils.AppearanceObject Appearance { get; }
        public Utils.AppearanceObject AppearanceCaption => Appearance;
        public Utils.AppearanceObject AppearanceDescription => Appearance;
        public string Caption { get => cap.Text; set => cap.Text = value; }
        public string Description { get => desc.Text; set => desc.Text = value; }
    }
}
