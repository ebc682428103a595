// Stand-in for the DevExpress WinForms suite: DevExpress.XtraEditors (editors and containers on WinForms controls).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors by subclassing the matching WinForms controls. Each editor's
    /// Properties object is built with the control as its owner and pushes settings such as
    /// ReadOnly, MaxLength, combo style and radio columns straight onto that control. Item
    /// collections call back into their control to refresh it when they change.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageLocation { Default, TopCenter, TopLeft, MiddleCenter, MiddleLeft }
    public enum ImageAlignToText { None, RightCenter }

    public static class WindowsFormsSettings { public static Font DefaultFont { get; set; } = Control.DefaultFont; }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance = new AppearanceObject(this); AutoSize = true; }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        LabelAutoSizeMode asm = LabelAutoSizeMode.Default;
        public LabelAutoSizeMode AutoSizeMode { get => asm; set { asm = value; AutoSize = value == LabelAutoSizeMode.Horizontal || value == LabelAutoSizeMode.Default; } }
        /// <summary>
        /// Only stored: the label draws no border here, unlike DevExpress, which draws the chosen
        /// border style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        // Mono draws a button's text in the button less 4 px a side and leaves out a line taller
        // than that (a 20 px button): the text is drawn here across the whole button instead, and
        // left out where an image sits in the middle (DevExpress shows that image alone).
        bool paint;
        public override string Text { get => paint ? "" : base.Text; set => base.Text = value; }
        protected override void OnPaint(PaintEventArgs e)
        {
            paint = true; base.OnPaint(e); paint = false;
            if (Image == null || ImageLocation != ImageLocation.MiddleCenter)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A button that stays down until clicked again.</summary>
    public class CheckButton : SimpleButton
    {
        bool chk;
        public event EventHandler CheckedChanged;
        public bool Checked
        {
            get => chk;
            set
            {
                if (chk == value) return;
                chk = value; FlatStyle = chk ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; }
        public AppearanceObject Appearance => Properties.Appearance;
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// Reads back as the text string whatever was assigned, whereas DevExpress keeps the
        /// assigned object as the edit value.
        /// </summary>
        public object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue { get => SelectedItem ?? Text; set { int i = value == null ? -1 : Items.IndexOf(value); if (i >= 0) SelectedIndex = i; else Text = value?.ToString() ?? ""; } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    /// <summary>A read-only box listing the checked items; a click drops down their check list.</summary>
    public class CheckedComboBoxEdit : TextBox
    {
        public CheckedComboBoxEdit() { ReadOnly = true; Properties = new RepositoryItemCheckedComboBoxEdit(this); }
        public RepositoryItemCheckedComboBoxEdit Properties { get; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// Read-only here, whereas DevExpress lets EditValue be set, which checks the matching
        /// items.
        /// </summary>
        public object EditValue => Text;
        internal void Sync()
        {
            var t = string.Join(", ", Properties.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
            if (t != Text) { Text = t; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var l = new CheckedListBox { CheckOnClick = true, Width = Width, Height = Math.Min(200, 18 * Properties.Items.Count + 6) };
            foreach (CheckedListBoxItem i in Properties.Items) l.Items.Add(i.Value, i.CheckState);
            l.ItemCheck += (s, a) => Properties.Items[a.Index].CheckState = a.NewValue;
            var d = new ToolStripDropDown(); d.Items.Add(new ToolStripControlHost(l)); d.Show(this, 0, Height);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; }
        public event EventHandler EditValueChanged;
        public object EditValue { get => Checked; set => Checked = value is bool b ? b : Convert.ToBoolean(value ?? false); }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public class DateEdit : DateTimePicker, ISupportInitialize
    {
        public DateEdit() { Properties = new RepositoryItemDateEdit(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public RepositoryItemDateEdit Properties { get; }
        public DateTime DateTime { get => Value; set => Value = value; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// Null is ignored and the old date stays, whereas DevExpress clears the editor on a null
        /// edit value.
        /// </summary>
        public object EditValue { get => Value; set { if (value != null) Value = Convert.ToDateTime(value); } }
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); EditValueChanged?.Invoke(this, e); }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public GroupControl() { Appearance = new AppearanceObject(this); AppearanceCaption = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceCaption { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance = new AppearanceObject(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get; set; }
        public Image ContentImage { get => BackgroundImage; set => BackgroundImage = value; }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance = new AppearanceObject(this); }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar(this); }
        public RepositoryItemProgressBar Properties { get; }
        public int Position { get => Value; set => Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        public object EditValue { get => Value; set => Position = Convert.ToInt32(value); }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object EditValue { get; set; }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new RepositoryItemPictureEdit(this); }
        public RepositoryItemPictureEdit Properties { get; }
        public object EditValue { get => Image; set => Image = value as Image; }
    }

    /// <summary>A set of option buttons built from Properties.Items, laid out in Properties.Columns columns.</summary>
    public class RadioGroup : Panel
    {
        int sel = -1;
        public RadioGroup() { Properties = new RepositoryItemRadioGroup(this); }
        public RepositoryItemRadioGroup Properties { get; }
        public event EventHandler SelectedIndexChanged, EditValueChanged;
        public int SelectedIndex
        {
            get => sel;
            set
            {
                if (sel == value) return;
                sel = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == sel;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty); EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public object EditValue
        {
            get => sel >= 0 && sel < Properties.Items.Count ? Properties.Items[sel].Value : null;
            set { int n = -1; for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value)) { n = i; break; } SelectedIndex = n; }
        }
        internal void Rebuild()
        {
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int n = i;
                var r = new RadioButton { Text = Properties.Items[i].Description, Checked = i == sel, Enabled = Properties.Items[i].Enabled };
                r.CheckedChanged += (s, e) => { if (r.Checked) SelectedIndex = n; };
                Controls.Add(r);
            }
            PerformLayout();
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = Controls.Count; if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : n, rows = (n + cols - 1) / cols;
            // The last button of a row runs to the right edge, so a text that the free columns leave
            // room for is not cut.
            for (int i = 0; i < n; i++) Controls[i].SetBounds(i % cols * Width / cols, i / cols * Height / rows, i % cols == cols - 1 || i == n - 1 ? Width - i % cols * Width / cols : Width / cols, Height / rows);
        }
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, HotFlat, UltraFlat, Style3D }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum ButtonPredefines { Glyph, Combo }
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int i] => (EditorButton)List[i];
        public void Add(EditorButton b) => List.Add(b);
        public void AddRange(EditorButton[] bs) { foreach (var b in bs) List.Add(b); }
    }
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description) { Enabled = enabled; Tag = tag; }
        public object Tag { get; set; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }
    public class CheckedListBoxItem
    {
        CheckState st; internal Action changed;
        public CheckedListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public CheckState CheckState { get => st; set { st = value; changed?.Invoke(); } }
    }
    public class CheckedListBoxItemCollection : CollectionBase
    {
        internal Action changed;
        public CheckedListBoxItem this[int i] => (CheckedListBoxItem)List[i];
        public int Add(object value) { var it = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); it.changed = changed; return List.Add(it); }
        protected override void OnClearComplete() => changed?.Invoke();
    }
    public class RadioGroupItemCollection : CollectionBase
    {
        internal Action changed;
        public RadioGroupItem this[int i] => (RadioGroupItem)List[i];
        public void Add(RadioGroupItem it) => List.Add(it);
        public void AddRange(RadioGroupItem[] items) { foreach (var it in items) List.Add(it); }
        protected override void OnClearComplete() => changed?.Invoke();
        protected override void OnInsertComplete(int i, object v) => changed?.Invoke();
        protected override void OnRemoveComplete(int i, object v) => changed?.Invoke();
    }
    /// <summary>Items of a combo box: the control's own list, or a list of its own for a repository item.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        readonly IList l;
        public ComboBoxItemCollection(IList list) { l = list; }
        public int Count => l.Count;
        public object this[int i] { get => l[i]; set => l[i] = value; }
        public int Add(object o) => l.Add(o);
        public void AddRange(object[] items) { foreach (var o in items) l.Add(o); }
        public void Insert(int i, object o) => l.Insert(i, o);
        public void Remove(object o) => l.Remove(o);
        public void RemoveAt(int i) => l.RemoveAt(i);
        public void Clear() => l.Clear();
        public int IndexOf(object o) => l.IndexOf(o);
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public IEnumerator GetEnumerator() => l.GetEnumerator();
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, Simple }
    public class MaskProperties { public string EditMask { get; set; } = ""; public MaskType MaskType { get; set; } public bool UseMaskAsDisplayFormat { get; set; } }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; for an editor on a form they are applied to that editor's control.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        protected readonly Control c;
        public RepositoryItem() { Appearance = new AppearanceObject(); }
        public RepositoryItem(Control owner) { c = owner; Appearance = new AppearanceObject(owner); }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        bool ro;
        /// <summary>
        /// Controls that are not text boxes are disabled here, greyed and unfocusable, whereas
        /// DevExpress keeps a read-only editor enabled and only blocks edits.
        /// </summary>
        public bool ReadOnly { get => ro; set { ro = value; if (c is TextBoxBase t) t.ReadOnly = value; else if (c != null) c.Enabled = !value; } }
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { }
        public RepositoryItemTextEdit(Control owner) : base(owner) { }
        TextBox T => c as TextBox;
        int max; char pc;
        public int MaxLength { get => max; set { max = value; if (T != null) T.MaxLength = value <= 0 ? 32767 : value; } }
        public char PasswordChar { get => pc; set { pc = value; if (T != null) T.PasswordChar = value; } }
        /// <summary>
        /// Mask settings are only stored, so the text box takes any input here, unlike DevExpress,
        /// which applies the mask.
        /// </summary>
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }
    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(new ArrayList()); }
        public RepositoryItemComboBox(ComboBox owner) : base(owner) { Items = new ComboBoxItemCollection(owner.Items); }
        public ComboBoxItemCollection Items { get; }
        TextEditStyles st;
        public new TextEditStyles TextEditStyle { get => st; set { st = value; if (c is ComboBox b) b.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; } }
    }
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemTextEdit
    {
        public RepositoryItemCheckedComboBoxEdit(CheckedComboBoxEdit owner) : base(owner) { Items.changed = owner.Sync; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
    }
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit() { }
        public RepositoryItemCheckEdit(Control owner) : base(owner) { }
        public string Caption { get => c?.Text; set { if (c != null) c.Text = value; } }
    }
    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemDateEdit() { }
        public RepositoryItemDateEdit(Control owner) : base(owner) { }
        public RepositoryItemDateEdit CalendarTimeProperties => this;
    }
    public class RepositoryItemProgressBar : RepositoryItem
    {
        public RepositoryItemProgressBar() { }
        public RepositoryItemProgressBar(Control owner) : base(owner) { }
        ProgressBar P => c as ProgressBar;
        public int Maximum { get => P?.Maximum ?? 100; set { if (P != null) P.Maximum = value; } }
        public int Minimum { get => P?.Minimum ?? 0; set { if (P != null) P.Minimum = value; } }
    }
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public RepositoryItemPictureEdit() { }
        public RepositoryItemPictureEdit(Control owner) : base(owner) { }
    }
    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(RadioGroup owner) : base(owner) { Items.changed = owner.Rebuild; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        int cols;
        public int Columns { get => cols; set { cols = value; c.PerformLayout(); } }
    }
}
