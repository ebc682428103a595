// Stand-in for the DevExpress WinForms suite: DevExpress.XtraBars and XtraBars.Ribbon (a ribbon of tab pages with buttons for its item links).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarStaticItemSize { None, Content }
    public enum BarButtonStyle { Default, Check }

    /// <summary>
    /// The link argument is dropped in this stub and no Link property is kept, unlike DevExpress,
    /// whose ItemClickEventArgs also exposes the clicked link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { public ItemClickEventArgs(BarItem item, object link) { Item = item; } public BarItem Item { get; } }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearances { readonly BarItem o; internal BarItemAppearances(BarItem owner) { o = owner; } public AppearanceObject Normal { get; } = new AppearanceObject(); public void SetFont(Font f) { Normal.Font = f; Normal.Options.UseFont = true; o.Sync(); } }

    /// <summary>A command shown by a control for each of its links; the controls follow its caption, image, state and visibility.</summary>
    public class BarItem : Component
    {
        internal readonly List<Control> views = new List<Control>();
        string cap = ""; Image gl, lgl; BarItemVisibility vis; bool en = true;
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemAppearances ItemAppearance { get; }
        public BarItem() { ItemAppearance = new BarItemAppearances(this); }
        public event ItemClickEventHandler ItemClick, ItemDoubleClick;
        public string Caption { get => cap; set { cap = value; Sync(); } }
        public Image Glyph { get => gl; set { gl = value; Sync(); } }
        public Image LargeGlyph { get => lgl; set { lgl = value; Sync(); } }
        public BarItemVisibility Visibility { get => vis; set { vis = value; Sync(); } }
        public bool Enabled { get => en; set { en = value; Sync(); } }
        internal void PerformClick() { if (en) OnClick(); }
        protected virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this, null));
        internal void Sync() { foreach (var v in views) Show(v); }
        protected virtual void Show(Control v)
        {
            if (!(v is TextBox || v is ComboBox)) v.Text = cap;
            if (v is ButtonBase b) b.Image = lgl ?? gl;
            v.Enabled = en; v.Visible = vis != BarItemVisibility.Never;
            if (ItemAppearance.Normal.Options.UseFont) v.Font = ItemAppearance.Normal.Font;
        }
        protected virtual Control NewView() { var b = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = Padding.Empty, TextImageRelation = TextImageRelation.ImageAboveText, FlatStyle = FlatStyle.Flat }; b.FlatAppearance.BorderSize = 0; b.Click += (s, e) => PerformClick(); return b; }
        internal Control CreateView() { var v = NewView(); views.Add(v); v.DoubleClick += (s, e) => ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, null)); Show(v); return v; }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public int LargeWidth { get; set; }
        public bool Down { get => down; set { down = value; foreach (var v in views) if (v is Button b) b.FlatStyle = down ? FlatStyle.Standard : FlatStyle.Flat; } }
        protected override void OnClick() { if (ButtonStyle == BarButtonStyle.Check) Down = !Down; base.OnClick(); }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        protected override Control NewView() => new Label { AutoSize = AutoSize != BarStaticItemSize.None, Width = Math.Max(Width, 20), TextAlign = ContentAlignment.MiddleLeft };
    }

    public class LinkPersistInfo { public LinkPersistInfo(BarItem item) { Item = item; } public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; } public BarItem Item { get; } public bool BeginGroup { get; } }

    /// <summary>A menu button dropping down the items of its links.</summary>
    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        protected override void OnClick()
        {
            base.OnClick();
            var m = new ContextMenuStrip();
            foreach (var l in LinksPersistInfo.Where(l => l.Item.Visibility != BarItemVisibility.Never))
            {
                if (l.BeginGroup) m.Items.Add(new ToolStripSeparator());
                var it = l.Item; m.Items.Add(it.Caption, it.Glyph, (s, e) => it.PerformClick()).Enabled = it.Enabled;
            }
            var v = views.FirstOrDefault(c => c.Visible);
            if (v != null) m.Show(v, new Point(0, v.Height));
        }
    }

    /// <summary>An editor on the bar, built from its repository item; EditValue is the editor's value.</summary>
    public class BarEditItem : BarItem
    {
        object val;
        public RepositoryItem Edit { get; set; }
        public int EditHeight { get; set; }
        public bool CanOpenEdit { get; set; } = true;
        public object EditValue { get => val; set { val = value; foreach (var v in views) v.Text = Convert.ToString(value); } }
        protected override Control NewView()
        {
            Control c;
            if (Edit is RepositoryItemComboBox rc) { var cb = new ComboBox { DropDownStyle = rc.TextEditStyle == XtraEditors.Controls.TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList }; foreach (var o in rc.Items) cb.Items.Add(o); c = cb; }
            else c = new TextBox { ReadOnly = Edit?.ReadOnly ?? false, BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center };
            c.Width = Width > 0 ? Width : 100; if (EditHeight > 0 && c is TextBox t) { t.Multiline = true; t.Height = EditHeight; }
            if (Edit != null && Edit.Appearance.Options.UseFont) c.Font = Edit.Appearance.Font;
            if (Edit != null && Edit.Appearance.Options.UseForeColor) c.ForeColor = Edit.Appearance.ForeColor;
            c.Text = Convert.ToString(val); c.TextChanged += (s, e) => val = c.Text;
            return c;
        }
    }

    /// <summary>
    /// This stub shows a plain button with the item's caption, unlike DevExpress, where this item
    /// shows a gallery of skins to pick from.
    /// </summary>
    public class SkinRibbonGalleryBarItem : BarItem { }
    /// <summary>
    /// This stub shows a plain button with no Checked state, unlike DevExpress, where this item
    /// draws an on/off toggle switch.
    /// </summary>
    public class BarToggleSwitchItem : BarItem { }

    public class BarItemLinkCollection : List<BarItem>
    {
        internal Action<BarItem> added;
        public new BarItem Add(BarItem item) { base.Add(item); added?.Invoke(item); return item; }
        /// <summary>
        /// The beginGroup flag is ignored in this stub, so no separator appears, unlike DevExpress,
        /// where it starts a new group with a separator before the link.
        /// </summary>
        public BarItem Add(BarItem item, bool beginGroup) { return Add(item); }
    }
    public class BarItems : List<BarItem> { }
    public class BarDockControl : Panel { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonPageGroup : GroupBox
    {
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
        public RibbonPageGroup() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; Controls.Add(flow); ItemLinks.added = i => flow.Controls.Add(i.CreateView()); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public Image Glyph { get; set; }
        public bool AllowMinimize { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
    }

    public class RibbonPage : TabPage
    {
        readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        public RibbonPage() { Controls.Add(flow); }
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        internal void Build() { flow.Controls.Clear(); foreach (var g in Groups) flow.Controls.Add(g); }
    }

    public class RibbonStatusBar : FlowLayoutPanel
    {
        public RibbonStatusBar() { Dock = DockStyle.Bottom; Height = 24; WrapContents = false; ItemLinks.added = i => Controls.Add(i.CreateView()); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>Tab pages of groups of buttons, with the page-header links (image beside caption) at the top right.</summary>
    public class RibbonControl : Panel, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
        public RibbonControl() { Dock = DockStyle.Top; Controls.Add(tabs); Controls.Add(header); PageHeaderItemLinks.added = i => { var v = i.CreateView(); if (v is ButtonBase b) b.TextImageRelation = TextImageRelation.ImageBeforeText; header.Controls.Add(v); }; }
        public BarItems Items { get; } = new BarItems();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// Pages and their groups are put on screen only here in this stub, so a page added after
        /// EndInit is not shown, unlike DevExpress, where adding to Pages shows the page at once.
        /// </summary>
        public void EndInit() { tabs.TabPages.Clear(); foreach (var p in Pages) { p.Build(); tabs.TabPages.Add(p); } }
    }
}
