// Stand-in for the Infragistics library: Infragistics.Win.UltraWinToolbars, toolbars and menus drawn with ToolStrips.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }
    [Flags] public enum RuntimeCustomizationOptions { None = 0, AllowCustomizeDialog = 1, AllowToolbarCustomization = 2, AllowAltClickToolDragging = 4 }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, Office2010 }
    public enum ToolDisplayStyle { DefaultForToolType, ImageOnlyOnToolbars, TextOnlyInMenus, TextOnlyAlways, ImageAndText }

    public class ToolAppearances
    {
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance HeaderAppearance { get; set; } = new Infragistics.Win.Appearance();
    }

    /// <summary>Properties a tool shares with every instance of it (same key) on toolbars and menus.</summary>
    public class SharedProps
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        string caption; bool enabled = true, visible = true;
        public string Caption { get => caption; set { caption = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public bool Visible { get => visible; set { visible = value; Update(); } }
        public string Category { get; set; }
        public string CustomizerCaption { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public int MergeOrder { get; set; }
        public int Priority { get; set; }
        public Shortcut Shortcut { get; set; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();
        public ToolAppearances AppearancesLarge { get; } = new ToolAppearances();
        void Update()
        {
            foreach (var i in Items) { i.Text = caption; i.Enabled = enabled; i.Visible = visible; }
        }
    }

    /// <summary>
    /// Caption and Visible here are stored but never read: items take their caption and visibility
    /// from SharedProps only, whereas the library lets an instance's own caption and visibility
    /// override the shared ones.
    /// </summary>
    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public abstract class ToolBase : IKeyedSubObject
    {
        internal ToolsCollection Owner;
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public object Tag { get; set; }
        /// <summary>The tool's own properties (the designer sets those of the manager's root tools).</summary>
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        /// <summary>The properties shared with the manager's tool of the same key.</summary>
        public SharedProps SharedProps => Root.SharedPropsInternal;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        internal UltraToolbarsManager Manager => Owner?.Manager;
        internal ToolBase Root
        {
            get
            {
                var m = Manager;
                return m == null || ReferenceEquals(Owner, m.Tools) || !m.Tools.Exists(Key) ? this : m.Tools[Key];
            }
        }
        public override string ToString() => Key;
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }

    /// <summary>
    /// Shown as a plain button. A click raises only ToolClick and never toggles Checked, and
    /// OptionSetKey is not enforced. The library flips Checked on a click and keeps the buttons of
    /// one option set exclusive.
    /// </summary>
    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key) : base(key) { }
        public bool Checked { get; set; }
        public string OptionSetKey { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(() => Manager); }
        public ToolsCollection Tools { get; }
    }

    public sealed class ToolEnumerator : ItemEnumerator<ToolBase> { internal ToolEnumerator(IEnumerable<ToolBase> l) : base(l) { } }

    public class ToolsCollection : KeyedItems<ToolBase>
    {
        readonly Func<UltraToolbarsManager> manager;
        internal ToolsCollection(Func<UltraToolbarsManager> manager) { this.manager = manager; Changed += (s, e) => Manager?.Rebuild(); }
        internal UltraToolbarsManager Manager => manager();
        protected override void OnAdding(ToolBase item) { item.Owner = this; }
        public new ToolEnumerator GetEnumerator() => new ToolEnumerator(List);
        /// <summary>Adds an instance of the manager's tool with this key.</summary>
        public ToolBase AddTool(string key) { var t = Instance(key); Add(t); return t; }
        public ToolBase InsertTool(int index, string key) { var t = Instance(key); Insert(Math.Min(index, Count), t); return t; }
        ToolBase Instance(string key)
        {
            var root = Manager?.Tools[key] ?? throw new InvalidOperationException("No tool with key " + key);
            return root is PopupMenuTool ? new PopupMenuTool(key) : root is StateButtonTool ? (ToolBase)new StateButtonTool(key) : new ButtonTool(key);
        }
    }

    public class UltraToolbar : IKeyedSubObject
    {
        internal UltraToolbarsManager Owner;
        bool visible = true;
        public UltraToolbar(string key) { Key = key; Tools = new ToolsCollection(() => Owner); }
        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public bool IsMainMenuBar { get; set; }
        public bool Visible { get => visible; set { visible = value; Owner?.Rebuild(); } }
        public ToolsCollection Tools { get; }
        public ToolsCollection NonInheritedTools => Tools;
    }

    public class ToolbarsCollection : KeyedItems<UltraToolbar>
    {
        readonly UltraToolbarsManager manager;
        internal ToolbarsCollection(UltraToolbarsManager m) { manager = m; Changed += (s, e) => manager.Rebuild(); }
        protected override void OnAdding(UltraToolbar item) { item.Owner = manager; }
    }

    /// <summary>
    /// These settings are only stored: none of them enables docking, floating, hiding or
    /// customizing in this stub, while the library offers that UI according to them.
    /// </summary>
    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowHiding { get; set; }
    }

    public class OptionSet : IKeyedSubObject
    {
        public OptionSet(string key) { Key = key; }
        public string Key { get; }
        public bool AllowAllUp { get; set; } = true;
    }
    public class OptionSetCollection : KeyedItems<OptionSet> { }

    /// <summary>
    /// The list item argument is dropped here, unlike the library's arguments, which expose it to
    /// the handler.
    /// </summary>
    public class ToolClickEventArgs : EventArgs { public ToolClickEventArgs(ToolBase tool, ListToolItem item) { Tool = tool; } public ToolBase Tool { get; } }
    public class ListToolItem { }
    public class ToolEventArgs : EventArgs { public ToolEventArgs(ToolBase tool) { Tool = tool; } public ToolBase Tool { get; } }
    public class BeforeToolDropdownEventArgs : CancelEventArgs { public BeforeToolDropdownEventArgs(ToolBase tool) { Tool = tool; } public ToolBase Tool { get; } }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

    /// <summary>The strip at one edge of a form that shows the manager's toolbars docked there.</summary>
    public class UltraToolbarsDockArea : Control
    {
        DockedPosition position; UltraToolbarsManager manager;
        public UltraToolbarsDockArea() { Dock = DockStyle.Top; Height = 0; }
        public DockedPosition DockedPosition
        {
            get => position;
            set { position = value; Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top; }
        }
        public UltraToolbarsManager ToolbarsManager
        {
            get => manager;
            set { manager = value; manager?.Areas.Add(this); manager?.Rebuild(); }
        }
    }

    /// <summary>Shows its toolbars as a menu bar and tool strips in its dock areas (or the form) and raises ToolClick.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> Areas = new List<UltraToolbarsDockArea>();
        readonly List<Control> shown = new List<Control>();
        bool initializing; Control container;
        public UltraToolbarsManager() { Tools = new ToolsCollection(() => this); Toolbars = new ToolbarsCollection(this); }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }
        public ToolsCollection Tools { get; }
        public ToolbarsCollection Toolbars { get; }
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public OptionSetCollection OptionSets { get; } = new OptionSetCollection();
        public Control DockWithinContainer { get => container; set { container = value; Rebuild(); } }
        public Type DockWithinContainerBaseType { get; set; }
        public uint DesignerFlags { get; set; }
        public bool LockToolbars { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        /// <summary>
        /// Style is kept but not applied: every strip draws in the standard WinForms ToolStrip
        /// look, while the library draws its toolbars in the chosen style.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        public ImageList ImageListSmall { get; set; }
        /// <summary>
        /// Setting Visible does not redraw in this stub. It takes effect only at the next Rebuild,
        /// whereas the library hides or shows the toolbars at once.
        /// </summary>
        public bool Visible { get; set; } = true;
        public event ToolClickEventHandler ToolClick;
        public event ToolEventHandler ToolValueChanged;
        public event BeforeToolDropdownEventHandler BeforeToolDropdown;

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        /// <summary>Gives the control a context menu made of the popup menu tool with this key.</summary>
        public void SetContextMenuUltra(Control control, string popupKey)
        {
            var popup = Tools[popupKey] as PopupMenuTool ?? throw new ArgumentException("Not a popup menu tool: " + popupKey);
            var menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                var args = new BeforeToolDropdownEventArgs(popup);
                BeforeToolDropdown?.Invoke(this, args);
                e.Cancel = args.Cancel;
                if (args.Cancel) return;
                menu.Items.Clear();
                menu.Items.AddRange(Items(popup.Tools, true).ToArray());
                e.Cancel = menu.Items.Count == 0;
            };
            menu.Items.Add(new ToolStripSeparator());
            control.ContextMenuStrip = menu;
        }

        /// <summary>Redraws all toolbars: a menu strip for the main menu bar, a tool strip for the others.</summary>
        internal void Rebuild()
        {
            if (initializing) return;
            foreach (var t in AllTools()) t.SharedPropsInternal.Items.Clear();
            foreach (var c in shown) { c.Parent?.Controls.Remove(c); c.Dispose(); }
            shown.Clear();
            // Only the top dock area is used: every visible toolbar is stacked there whatever its
            // DockedPosition, DockedRow or DockedColumn. The library docks each toolbar at its own
            // edge, row and column.
            var area = Areas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            Control host = area ?? container;
            if (host == null || !Visible) return;
            foreach (var bar in Toolbars.Reverse())
            {
                if (!bar.Visible) continue;
                ToolStrip strip = bar.IsMainMenuBar ? new MenuStrip() : new ToolStrip { GripStyle = LockToolbars ? ToolStripGripStyle.Hidden : ToolStripGripStyle.Visible };
                strip.Text = bar.Text ?? bar.Key; strip.Dock = DockStyle.Top;
                strip.Items.AddRange(Items(bar.Tools, bar.IsMainMenuBar).ToArray());
                host.Controls.Add(strip);
                shown.Add(strip);
                if (area == null && container is Form f && bar.IsMainMenuBar) f.MainMenuStrip = (MenuStrip)strip;
            }
            if (area != null) area.Height = shown.Sum(s => s.Height);
        }

        IEnumerable<ToolBase> AllTools()
        {
            IEnumerable<ToolBase> Walk(ToolsCollection c) => c.SelectMany(t => new[] { t }.Concat(t is PopupMenuTool p ? Walk(p.Tools) : Enumerable.Empty<ToolBase>()));
            return Walk(Tools).Concat(Toolbars.SelectMany(b => Walk(b.Tools)));
        }

        IEnumerable<ToolStripItem> Items(ToolsCollection tools, bool menu)
        {
            bool first = true;
            foreach (var tool in tools)
            {
                var root = tool.Root;
                if (tool.InstanceProps.IsFirstInGroup && !first) yield return new ToolStripSeparator();
                first = false;
                var sp = tool.SharedProps;
                var img = sp.AppearancesSmall.Appearance?.GetImage(ImageListSmall) ?? sp.AppearancesLarge.Appearance?.GetImage(ImageListSmall);
                ToolStripItem item;
                if (root is PopupMenuTool popup)
                {
                    var drop = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                    drop.DropDownItems.Add(new ToolStripSeparator());
                    drop.DropDown.Opening += (s, e) =>
                    {
                        var args = new BeforeToolDropdownEventArgs(root);
                        BeforeToolDropdown?.Invoke(this, args);
                        if (args.Cancel) { e.Cancel = true; return; }
                        drop.DropDownItems.Clear();
                        drop.DropDownItems.AddRange(Items(popup.Tools, true).ToArray());
                        e.Cancel = drop.DropDownItems.Count == 0;
                    };
                    item = drop;
                }
                else
                {
                    item = menu ? (ToolStripItem)new ToolStripMenuItem { ShortcutKeys = (Keys)sp.Shortcut } : new ToolStripButton();
                    var t = tool;
                    item.Click += (s, e) => Forms.KeepFocus(((ToolStripItem)s).Owner, () => ToolClick?.Invoke(this, new ToolClickEventArgs(t, null)));
                }
                item.Name = tool.Key;
                item.Text = sp.Caption ?? tool.Key;
                item.Image = img;
                item.ToolTipText = sp.ToolTipText ?? (sp.Caption ?? "").Replace("&", "");
                item.Enabled = sp.Enabled;
                item.Visible = sp.Visible;
                item.DisplayStyle = menu || sp.DisplayStyle == ToolDisplayStyle.ImageAndText ? ToolStripItemDisplayStyle.ImageAndText
                    : sp.DisplayStyle == ToolDisplayStyle.TextOnlyAlways || img == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
                sp.Items.Add(item);
                yield return item;
            }
        }
        protected override void Dispose(bool disposing) { if (disposing) foreach (var c in shown) c.Dispose(); base.Dispose(disposing); }
    }
}
