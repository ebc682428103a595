// Stand-in for the DevExpress WinForms suite: DevExpress.Utils, LookAndFeel, Skins, BonusSkins, Data, Export.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap }
    public enum DefaultBoolean { True, False, Default }
    public class AppearanceOptions { public bool UseFont { get; set; } public bool UseForeColor { get; set; } public bool UseBackColor { get; set; } public bool UseTextOptions { get; set; } }
    /// <summary>How a text is placed; on a label the horizontal alignment places its text (at the top).</summary>
    public class TextOptions
    {
        readonly Control c; HorzAlignment h;
        public TextOptions() { }
        internal TextOptions(Control owner) { c = owner; }
        public HorzAlignment HAlignment { get => h; set { h = value; if (c is Label l) l.TextAlign = value == HorzAlignment.Far ? ContentAlignment.TopRight : value == HorzAlignment.Center ? ContentAlignment.TopCenter : ContentAlignment.TopLeft; } }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }
    /// <summary>Colours and font of a control; on a control they are applied to it.</summary>
    public class AppearanceObject
    {
        readonly Control c; Font f; Color fc, bc;
        public AppearanceObject() { }
        public AppearanceObject(Control owner) { c = owner; TextOptions = new TextOptions(owner); }
        public Font Font { get => f ?? c?.Font ?? Control.DefaultFont; set { f = value; if (c != null) c.Font = value; } }
        public Color ForeColor { get => fc; set { fc = value; if (c != null) c.ForeColor = value; } }
        public Color BackColor { get => bc; set { bc = value; if (c != null) c.BackColor = value; } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Skin settings are kept and change nothing on screen.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string SkinName { get; set; } = "DevExpress Style";
        public void SetSkinStyle(string skin) { SkinName = skin; }
    }
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer c) { c?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
