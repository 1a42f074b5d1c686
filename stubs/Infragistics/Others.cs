// Stand-in for the Infragistics library: status bar, tab control, explorer bar, tree, tabbed MDI, progress bar and grid exporters.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Fixed, Automatic, Spring, Adjustable }
    public enum PanelStyle { Text, AutoStatusText, Date, Time, KeyState, Progress, ControlContainer, Button, Marquee }

    public class UltraStatusPanel : IKeyedSubObject
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { AutoSize = false, Width = 100, TextAlign = ContentAlignment.MiddleLeft, BorderSides = ToolStripStatusLabelBorderSides.Right };
        PanelStyle style;
        public string Key { get; set; }
        public string Text { get => Label.Text; set => Label.Text = value; }
        public int Width { get => Label.Width; set => Label.Width = value; }
        public bool Visible { get => Label.Visible; set => Label.Visible = value; }
        /// <summary>
        /// Only Spring is applied; Fixed, Automatic and Adjustable read back as Default here,
        /// unlike Infragistics, which keeps and applies each sizing mode.
        /// </summary>
        public PanelSizingMode SizingMode { get => Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Default; set => Label.Spring = value == PanelSizingMode.Spring; }
        /// <summary>
        /// Only Time and Date panels get text of their own here, refreshed by the bar's one-second
        /// timer; KeyState, Progress, Button and the other styles show just Text, unlike
        /// Infragistics, which draws key states, a progress bar and so on.
        /// </summary>
        public PanelStyle Style { get => style; set { style = value; Tick(); } }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        internal void Tick()
        {
            if (style == PanelStyle.Time) Label.Text = DateTime.Now.ToShortTimeString();
            else if (style == PanelStyle.Date) Label.Text = DateTime.Now.ToShortDateString();
        }
    }

    public class StatusPanelsCollection : KeyedItems<UltraStatusPanel> { }

    /// <summary>A status strip with one label per panel; time and date panels keep themselves current.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        readonly Timer clock = new Timer { Interval = 1000 };
        public UltraStatusBar()
        {
            SizingGrip = false;
            Font = Control.DefaultFont;   // the status bar draws in the default font, not the menu font
            Panels.Changed += (s, e) => { Items.Clear(); Items.AddRange(Panels.Select(p => (ToolStripItem)p.Label).ToArray()); };
            clock.Tick += (s, e) => { foreach (var p in Panels) p.Tick(); };
        }
        public StatusPanelsCollection Panels { get; } = new StatusPanelsCollection();
        public UIElementBorderStyle BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); clock.Start(); }
        protected override void Dispose(bool disposing) { if (disposing) clock.Dispose(); base.Dispose(disposing); }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabScrollButtons { Default, None, Always, Automatic }
    public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, SingleRowCompressed, MultiRowAutoSize, MultiRowFixed, MultiRowSizeToFit }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Office2003, Office2007Ribbon, Office2010Ribbon, Flat, PropertyPage, VisualStudio2005 }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    /// <summary>Controls shown on every tab; they move onto the selected tab's page.</summary>
    public class UltraTabSharedControlsPage : UltraTabPageControl { }

    public class UltraTab : IKeyedSubObject
    {
        internal UltraTabControl Owner;
        UltraTabPageControl page; string text; bool visible = true, enabled = true;
        public UltraTab() { }
        public UltraTab(bool createTabPage) { if (createTabPage) TabPage = new UltraTabPageControl(); }
        public string Key { get; set; }
        public string Text { get => text; set { text = value; Owner?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.Rebuild(); } }
        public bool Enabled { get => enabled; set { enabled = value; Owner?.Rebuild(); } }
        public object Tag { get; set; }
        /// <summary>
        /// Stored only and never shown as a tooltip in this stub, unlike Infragistics.
        /// </summary>
        public string ToolTipText { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public int Index => Owner?.Tabs.IndexOf(this) ?? -1;
        public UltraTabPageControl TabPage { get => page; set { page = value; if (page != null) page.Tab = this; Owner?.Rebuild(); } }
        public bool Selected { get => Owner?.SelectedTab == this; set { if (value && Owner != null) Owner.SelectedTab = this; } }
        public bool Active => Selected;
    }

    public class UltraTabsCollection : KeyedItems<UltraTab>
    {
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; Changed += (s, e) => owner.Rebuild(); }
        protected override void OnAdding(UltraTab item) { item.Owner = owner; }
        public UltraTab Add(string key, string text) { var t = new UltraTab(true) { Key = key }; Add(t); t.Text = text; return t; }
        public new TabEnumerator GetEnumerator() => new TabEnumerator(List);
        public sealed class TabEnumerator : ItemEnumerator<UltraTab> { internal TabEnumerator(IEnumerable<UltraTab> l) : base(l) { } }
    }

    public class SelectedTabChangedEventArgs : EventArgs
    {
        public SelectedTabChangedEventArgs(UltraTab previous, UltraTab tab) { PreviousSelectedTab = previous; Tab = tab; }
        public UltraTab PreviousSelectedTab { get; }
        public UltraTab Tab { get; }
    }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

    /// <summary>Tab headers (a standard tab strip) above the selected tab's page.</summary>
    public class UltraTabControl : Control, ISupportInitialize
    {
        readonly TabControl header = new TabControl { Dock = DockStyle.Top, Height = 24 };
        UltraTab selected; bool initializing, rebuilding;
        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(header);
            header.Selecting += (s, e) => { if (e.TabPage != null && !((UltraTab)e.TabPage.Tag).Enabled) e.Cancel = true; };
            header.SelectedIndexChanged += (s, e) => { if (!rebuilding && header.SelectedTab != null) SelectedTab = (UltraTab)header.SelectedTab.Tag; };
            Size = new Size(200, 100);
        }
        public UltraTabsCollection Tabs { get; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        /// <summary>
        /// Style, TabsPerRow, ScrollButtons, TabLayoutStyle and the appearances below are stored
        /// only; the header is always a standard WinForms tab strip, unlike Infragistics, which
        /// lays out and draws the tabs by these settings.
        /// </summary>
        public UltraTabControlStyle Style { get; set; }
        public int TabsPerRow { get; set; }
        public UltraWinTabs.TabScrollButtons ScrollButtons { get; set; }
        public UltraWinTabs.TabLayoutStyle TabLayoutStyle { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance ClientAreaAppearance { get; set; } = new Infragistics.Win.Appearance();
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public UltraTab ActiveTab { get => selected; set => SelectedTab = value; }
        public UltraTab SelectedTab
        {
            get => selected;
            set
            {
                if (value == selected || value != null && !value.Visible) return;
                var previous = selected;
                selected = value;
                Show();
                SelectedTabChanged?.Invoke(this, new SelectedTabChangedEventArgs(previous, value));
            }
        }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        internal void Rebuild()
        {
            if (initializing) return;
            rebuilding = true;
            try
            {
                header.TabPages.Clear();
                foreach (var t in Tabs.Where(t => t.Visible)) header.TabPages.Add(new TabPage(t.Text ?? "") { Tag = t });
                foreach (var t in Tabs) if (t.TabPage != null && t.TabPage.Parent != this) Controls.Add(t.TabPage);
                if (selected == null || !selected.Visible || !Tabs.Contains(selected)) selected = Tabs.FirstOrDefault(t => t.Visible);
            }
            finally { rebuilding = false; }
            Show();
        }
        void Show()
        {
            rebuilding = true;
            try
            {
                var hp = header.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == selected);
                if (hp != null) header.SelectedTab = hp;
            }
            finally { rebuilding = false; }
            if (SharedControlsPage != null) SharedControlsPage.Visible = false;
            foreach (var t in Tabs)
            {
                if (t.TabPage == null) continue;
                t.TabPage.Dock = DockStyle.Fill;
                t.TabPage.Visible = t == selected;
            }
            if (selected?.TabPage == null) return;
            selected.TabPage.BringToFront();
            if (SharedControlsPage != null) shared.AddRange(SharedControlsPage.Controls.Cast<Control>().Where(c => !shared.Contains(c)));
            foreach (var c in shared) { selected.TabPage.Controls.Add(c); c.BringToFront(); }
        }
        readonly List<Control> shared = new List<Control>();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
    }
}

namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle { Default, SmallImagesWithText, LargeImagesWithText, ControlContainer, ListView }
    public enum UltraExplorerBarStyle { Listbar, ExplorerBar, Toolbox, OutlookNavigationPane, VisualStudio2005Toolbox }
    public enum UltraExplorerBarViewStyle { Default, Standard, XP, Office2003, Office2007, VisualStudio2005 }
    public enum NavigationPaneExpansionMode { Default, OnButtonClick, OnSizeChanged, AllowPopup, OnButtonClickOrSizeChanged }

    public class UltraExplorerBarContainerControl : Panel { public UltraExplorerBarContainerControl() { Dock = DockStyle.Fill; } }

    public class UltraExplorerBarItem : IKeyedSubObject
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
    }
    public class ItemsCollection : KeyedItems<UltraExplorerBarItem>
    {
        public UltraExplorerBarItem Add(string key, string text) { var i = new UltraExplorerBarItem { Key = key, Text = text }; Add(i); return i; }
    }

    public class GroupAppearances { public Infragistics.Win.Appearance HeaderAppearance { get; set; } = new Infragistics.Win.Appearance(); }
    public class GroupSettings
    {
        public GroupStyle Style { get; set; }
        public string NavigationPaneCollapsedGroupAreaText { get; set; }
        public GroupAppearances AppearancesSmall { get; } = new GroupAppearances();
        public GroupAppearances AppearancesLarge { get; } = new GroupAppearances();
    }

    public class UltraExplorerBarGroup : IKeyedSubObject
    {
        internal UltraExplorerBar Owner;
        string text; bool visible = true; UltraExplorerBarContainerControl container;
        public UltraExplorerBarGroup() { }
        public UltraExplorerBarGroup(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get => text ?? Key; set { text = value; Owner?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Owner?.Rebuild(); } }
        public object Tag { get; set; }
        /// <summary>
        /// Items are kept but never shown in this stub, unlike Infragistics, which lists them in
        /// groups whose style shows items.
        /// </summary>
        public ItemsCollection Items { get; } = new ItemsCollection();
        public GroupSettings Settings { get; } = new GroupSettings();
        public UltraExplorerBarContainerControl Container { get => container; set { container = value; Owner?.Rebuild(); } }
        public bool Selected { get => Owner?.SelectedGroup == this; set { if (value && Owner != null) Owner.SelectedGroup = this; } }
    }

    public class GroupsCollection : KeyedItems<UltraExplorerBarGroup>
    {
        readonly UltraExplorerBar owner;
        internal GroupsCollection(UltraExplorerBar owner) { this.owner = owner; Changed += (s, e) => owner.Rebuild(); }
        protected override void OnAdding(UltraExplorerBarGroup item) { item.Owner = owner; }
        public UltraExplorerBarGroup Add(string key) { var g = new UltraExplorerBarGroup(key); Add(g); return g; }
        public UltraExplorerBarGroup Add(string key, string text) { var g = Add(key); g.Text = text; return g; }
    }

    /// <summary>An Outlook-style pane: the selected group's container above one button per group.</summary>
    public class UltraExplorerBar : Control, ISupportInitialize
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true };
        UltraExplorerBarGroup selected; bool initializing;
        public UltraExplorerBar() { Groups = new GroupsCollection(this); Controls.Add(title); Controls.Add(buttons); }
        public GroupsCollection Groups { get; }
        /// <summary>
        /// Style, ViewStyle, NavigationPaneExpansionMode, NavigationOverflowButtonAreaVisible and
        /// ShowDefaultContextMenu are stored only; the bar always shows a title, the selected
        /// group's container and one stacked button per visible group, unlike Infragistics, which
        /// changes its layout by these settings.
        /// </summary>
        public UltraExplorerBarStyle Style { get; set; }
        public UltraExplorerBarViewStyle ViewStyle { get; set; }
        public NavigationPaneExpansionMode NavigationPaneExpansionMode { get; set; }
        public bool NavigationOverflowButtonAreaVisible { get; set; }
        public bool ShowDefaultContextMenu { get; set; }
        public event EventHandler SelectedGroupChanged;
        public UltraExplorerBarGroup SelectedGroup
        {
            get => selected;
            set { if (selected == value) return; selected = value; Rebuild(); SelectedGroupChanged?.Invoke(this, EventArgs.Empty); }
        }
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }
        internal void Rebuild()
        {
            if (initializing) return;
            if (selected == null || !selected.Visible || !Groups.Contains(selected)) selected = Groups.FirstOrDefault(g => g.Visible);
            buttons.Controls.Clear();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                var grp = g;
                var b = new Button { Text = g.Text, Width = Math.Max(50, Width - 6), Height = 26, TextAlign = ContentAlignment.MiddleLeft, Image = g.Settings.AppearancesSmall.HeaderAppearance.GetImage(), ImageAlign = ContentAlignment.MiddleRight };
                b.Click += (s, e) => SelectedGroup = grp;
                buttons.Controls.Add(b);
            }
            title.Text = selected?.Text ?? "";
            foreach (var g in Groups) if (g.Container != null)
                {
                    if (g.Container.Parent != this) Controls.Add(g.Container);
                    g.Container.Visible = g == selected;
                    if (g == selected) g.Container.BringToFront();
                }
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); foreach (Control b in buttons.Controls) b.Width = Math.Max(50, Width - 6); }
    }
}

namespace Infragistics.Win.UltraWinTree
{
    public class NodeOverride
    {
        public Infragistics.Win.Appearance NodeAppearance { get; set; } = new Infragistics.Win.Appearance();
        public int NodeSpacingBefore { get; set; }
        public int NodeSpacingAfter { get; set; }
        public DefaultableBoolean HotTracking { get; set; }
    }

    public class UltraTreeNode : TreeNode
    {
        public UltraTreeNode() { Nodes = new TreeNodesCollection(base.Nodes); }
        public UltraTreeNode(string key, string text) : this() { Name = key; Text = text; }
        public string Key { get => Name; set => Name = value; }
        public new TreeNodesCollection Nodes { get; private set; }
        public bool HasNodes => base.Nodes.Count > 0;
        public NodeOverride Override { get; } = new NodeOverride();
        public new UltraTreeNode Parent => base.Parent as UltraTreeNode;
    }

    public sealed class NodeEnumerator : ItemEnumerator<UltraTreeNode> { internal NodeEnumerator(IEnumerable<UltraTreeNode> l) : base(l) { } }

    public class TreeNodesCollection : IEnumerable<UltraTreeNode>
    {
        readonly TreeNodeCollection nodes;
        internal TreeNodesCollection(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count => nodes.Count;
        public UltraTreeNode this[int index] => (UltraTreeNode)nodes[index];
        public UltraTreeNode this[string key] => (UltraTreeNode)nodes[key] ?? throw new KeyNotFoundException("Key not found: " + key);
        public bool Exists(string key) => nodes.ContainsKey(key);
        public void Add(UltraTreeNode node) => nodes.Add(node);
        public UltraTreeNode Add(string key, string text) { var n = new UltraTreeNode(key, text); nodes.Add(n); return n; }
        public UltraTreeNode Add(string key) => Add(key, key);
        public void Remove(UltraTreeNode node) => nodes.Remove(node);
        public void Clear() => nodes.Clear();
        public NodeEnumerator GetEnumerator() => new NodeEnumerator(nodes.Cast<UltraTreeNode>());
        IEnumerator<UltraTreeNode> IEnumerable<UltraTreeNode>.GetEnumerator() => GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A tree view whose nodes take their image (index or key into ImageList) from NodeAppearance.</summary>
    public class UltraTree : TreeView
    {
        public UltraTree() { Nodes = new TreeNodesCollection(base.Nodes); }
        public new TreeNodesCollection Nodes { get; }
        /// <summary>
        /// This tree-level Override is never read here; only each node's own Override image is
        /// used, unlike Infragistics, where the tree's Override sets defaults for all nodes.
        /// </summary>
        public NodeOverride Override { get; } = new NodeOverride();
        /// <summary>
        /// Only None versus any other value is kept: every non-None style becomes FixedSingle and
        /// reads back as Solid, unlike Infragistics, which draws each border style.
        /// </summary>
        public new UIElementBorderStyle BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? UIElementBorderStyle.None : UIElementBorderStyle.Solid;
            set => base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public UltraTreeNode ActiveNode { get => SelectedNode as UltraTreeNode; set => SelectedNode = value; }
        public UltraTreeNode GetNodeFromPoint(Point point) => GetNodeAt(point) as UltraTreeNode;
        public UltraTreeNode GetNodeFromPoint(int x, int y) => GetNodeAt(x, y) as UltraTreeNode;
        void SyncImages(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                var img = (n as UltraTreeNode)?.Override.NodeAppearance.Image;
                if (img is int i) n.ImageIndex = n.SelectedImageIndex = i;
                else if (img is string k) n.ImageKey = n.SelectedImageKey = k;
                SyncImages(n.Nodes);
            }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); SyncImages(base.Nodes); }
        /// <summary>
        /// Node images are copied from NodeAppearance only when the handle is created and when a
        /// node expands, so an image set later on a node already shown has no effect until then,
        /// unlike Infragistics, which updates it at once.
        /// </summary>
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e) { SyncImages(e.Node.Nodes); base.OnBeforeExpand(e); }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    /// <summary>Tabbed MDI look of a form's children; the stand-in leaves them as standard MDI windows.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
        public bool AllowHorizontalTabGroups { get; set; }
        public bool AllowVerticalTabGroups { get; set; }
        public UltraWinTabs.TabScrollButtons ScrollButtons { get; set; }
    }
}

namespace Infragistics.Win.UltraWinProgressBar
{
    public class UltraProgressBar : ProgressBar { }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>Writes the grid's shown columns and the rows its filter keeps as an Excel XML spreadsheet.</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Writes an XML spreadsheet with one sheet named Sheet1, whatever the file's extension,
        /// unlike Infragistics, which saves an Excel workbook; a cell is typed Number only for a
        /// plain numeric value in a column without a value list, and is otherwise written as its
        /// display text.
        /// </summary>
        public void Export(UltraGrid grid, string fileName)
        {
            string X(string s) => System.Security.SecurityElement.Escape(s ?? "");
            var cols = grid.VisibleColumns().ToList();
            var sb = new StringBuilder("<?xml version=\"1.0\"?>\n<?mso-application progid=\"Excel.Sheet\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">\n<Worksheet ss:Name=\"Sheet1\"><Table>\n");
            sb.Append("<Row>").Append(string.Concat(cols.Select(c => $"<Cell><Data ss:Type=\"String\">{X(c.Header.Caption)}</Data></Cell>"))).Append("</Row>\n");
            foreach (var row in grid.Rows.Where(r => !r.IsFilteredOut))
            {
                sb.Append("<Row>");
                foreach (var c in cols)
                {
                    var v = row.Cells[c].Value;
                    bool num = c.ValueList == null && (v is int || v is long || v is short || v is decimal || v is double || v is float);
                    sb.Append(num ? $"<Cell><Data ss:Type=\"Number\">{Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)}</Data></Cell>"
                                  : $"<Cell><Data ss:Type=\"String\">{X(row.Cells[c].Text)}</Data></Cell>");
                }
                sb.Append("</Row>\n");
            }
            sb.Append("</Table></Worksheet>\n</Workbook>\n");
            File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
        }
    }
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    public enum GridExportFileFormat { PDF, XPS }

    /// <summary>Writes the grid's shown columns and the rows its filter keeps as a plain PDF table (Helvetica, one line per row).</summary>
    public class UltraGridDocumentExporter : Component
    {
        public UltraGridDocumentExporter() { }
        public UltraGridDocumentExporter(IContainer container) { container?.Add(this); }
        public Infragistics.Documents.Reports.Report.PageOrientation TargetPaperOrientation { get; set; }
        public void Export(UltraGrid grid, string fileName, GridExportFileFormat format)
        {
            // Only PDF is written; XPS throws NotSupportedException here, unlike Infragistics,
            // which exports both formats.
            if (format != GridExportFileFormat.PDF) throw new NotSupportedException(format + " export");
            bool land = TargetPaperOrientation == Infragistics.Documents.Reports.Report.PageOrientation.Landscape;
            int pw = land ? 842 : 595, ph = land ? 595 : 842, lh = 12, per = (ph - 72) / lh - 1;
            var cols = grid.VisibleColumns().ToList();
            float cw = cols.Count == 0 ? 0 : (pw - 72f) / cols.Count;
            // Cell text is cut to one character per 5 points of column width, unlike Infragistics,
            // which lays out and wraps cells; for example, 4 columns on a portrait page give (595
            // - 72) / 4 = 130.75 points, so at most 26 characters.
            string E(string s) { s = (s ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)"); int max = (int)(cw / 5); return s.Length > max ? s.Substring(0, Math.Max(0, max)) : s; }
            string Line(IEnumerable<string> cells, int y) => string.Concat(cells.Select((t, i) => $"BT /F1 8 Tf {36 + i * cw:0.##} {y} Td ({E(t)}) Tj ET\n"));
            var header = cols.Select(c => c.Header.Caption).ToList();
            var rows = grid.Rows.Where(r => !r.IsFilteredOut).Select(r => cols.Select(c => r.Cells[c].Text).ToList()).ToList();
            var pages = new List<string>();
            for (int start = 0; start == 0 || start < rows.Count; start += per)
            {
                var sb = new StringBuilder(Line(header, ph - 36 - lh));
                int y = ph - 36 - 2 * lh;
                foreach (var r in rows.Skip(start).Take(per)) { sb.Append(Line(r, y)); y -= lh; }
                pages.Add(sb.ToString());
                if (rows.Count == 0) break;
            }
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<string>();
            foreach (var p in pages)
            {
                objs.Add($"<< /Length {Encoding.GetEncoding(1252).GetByteCount(p)} >>\nstream\n{p}endstream");
                objs.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {pw} {ph}] /Resources << /Font << /F1 3 0 R >> >> /Contents {objs.Count} 0 R >>");
                kids.Add($"{objs.Count} 0 R");
            }
            objs[1] = $"<< /Type /Pages /Kids [{string.Join(" ", kids)}] /Count {kids.Count} >>";
            var enc = Encoding.GetEncoding(1252);
            using (var ms = new MemoryStream())
            {
                void W(string s) { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); }
                W("%PDF-1.4\n");
                var offs = new List<long>();
                for (int i = 0; i < objs.Count; i++) { offs.Add(ms.Position); W($"{i + 1} 0 obj\n{objs[i]}\nendobj\n"); }
                long xref = ms.Position;
                W($"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n");
                foreach (var o in offs) W($"{o:D10} 00000 n \n");
                W($"trailer\n<< /Size {objs.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
                File.WriteAllBytes(fileName, ms.ToArray());
            }
        }
    }
}
