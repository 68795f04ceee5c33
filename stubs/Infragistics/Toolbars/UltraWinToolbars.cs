// Stand-in for the control library's Infragistics.Win.UltraWinToolbars (UltraToolbarsManager, ribbon, tools):
// the designer-built tool structure is turned into standard ToolStrips/menus inside the top dock area.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Bottom, Left, Right }
    public enum RibbonToolSize { Default, ImageOnly, Normal, Large }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars, TextOnlyAlways, TextOnlyInMenus, ImageAndText }
    public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, Office2010, Office2013 }
    public enum FileMenuStyle { Default, ApplicationMenu, ApplicationMenu2010 }
    public enum ApplicationMenu2010DisplayStyle { Default, Standard, Office2013 }
    [Flags] public enum RuntimeCustomizationOptions { None = 0, AllowCustomizeDialog = 1, AllowToolbarCustomizing = 2, Default = 3 }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public class AppearancesSmallLarge
    {
        internal readonly ToolPropsBase Owner;
        AppearanceBase appearance;
        internal AppearancesSmallLarge(ToolPropsBase owner) { Owner = owner; }
        public AppearanceBase Appearance
        {
            get { if (appearance == null) Appearance = new Infragistics.Win.Appearance(); return appearance; }
            set
            {
                if (appearance != null) appearance.Changed -= OnAppearanceChanged;
                appearance = value;
                if (value != null) value.Changed += OnAppearanceChanged;
                Owner.Changed();
            }
        }
        void OnAppearanceChanged(object sender, EventArgs e) => Owner.Changed();
        /// <summary>
        /// Only the appearance's image reaches the shown items in this stub; colors, fonts and the
        /// other appearance settings are ignored, unlike the library, which applies them to the
        /// tool.
        /// </summary>
        internal Image Image => appearance?.ImageAsImage;
    }

    public class ToolPropsBase
    {
        string caption; ToolDisplayStyle displayStyle;
        internal ToolPropsBase() { AppearancesLarge = new AppearancesSmallLarge(this); AppearancesSmall = new AppearancesSmallLarge(this); }
        public AppearancesSmallLarge AppearancesLarge { get; }
        public AppearancesSmallLarge AppearancesSmall { get; }
        public string Caption { get { return caption; } set { caption = value; Changed(); } }
        public ToolDisplayStyle DisplayStyle { get { return displayStyle; } set { displayStyle = value; Changed(); } }
        public bool IsFirstInGroup { get; set; }
        /// <summary>
        /// PreferredSizeOnRibbon is stored but never read: every tool in a ribbon group is drawn
        /// large here, while the library sizes ribbon tools from this setting.
        /// </summary>
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
        internal virtual void Changed() { }
    }

    public class InstanceProps : ToolPropsBase { }

    public class SharedProps : ToolPropsBase
    {
        bool enabled = true, visible = true; string toolTip;
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public string DescriptionOnMenu { get; set; }
        /// <summary>
        /// KeyTip is kept but never shown in this stub, unlike the library, which shows key tips
        /// over the ribbon when Alt is pressed.
        /// </summary>
        public string KeyTip { get; set; }
        public Shortcut Shortcut { get; set; }
        public string ToolTipText { get { return toolTip; } set { toolTip = value; Changed(); } }
        internal override void Changed() { foreach (var item in Items.ToArray()) Apply(item); }

        // Brings one shown item in line with these properties (only what differs, so it is cheap to repeat).
        internal void Apply(ToolStripItem item)
        {
            var b = item.Tag as ItemBinding;
            if (item.IsDisposed) { Items.Remove(item); return; }
            if (!(item is ToolStripTextBox))
            {
                string text = Caption ?? b?.Tool.Key ?? "";
                if (item.Text != text) item.Text = text;
                if (item.ToolTipText != (ToolTipText ?? text)) item.ToolTipText = ToolTipText ?? text;
                Image img = b != null && b.Large ? (AppearancesLarge.Image ?? AppearancesSmall.Image) : (AppearancesSmall.Image ?? AppearancesLarge.Image);
                if (item.Image != img) item.Image = img;
                var ds = DisplayStyle == ToolDisplayStyle.TextOnlyAlways || img == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                if (item.DisplayStyle != ds) item.DisplayStyle = ds;
            }
            if (item.Enabled != enabled) item.Enabled = enabled;
            bool show = visible;
            if (item.Available != show) item.Available = show;
            if (b?.Separator != null && b.Separator.Available != show) b.Separator.Available = show;
        }
    }

    // What a shown ToolStripItem stands for (kept in its Tag).
    internal class ItemBinding
    {
        public ToolBase Tool; public bool Large; public ToolStripSeparator Separator;
    }

    public abstract class ToolBase
    {
        SharedProps shared; InstanceProps instance;
        internal UltraToolbarsManager Manager;
        protected ToolBase(string key) { Key = key; }
        public string Key { get; }
        public SharedProps SharedPropsInternal => shared ?? (shared = new SharedProps());
        public SharedProps SharedProps => Root.SharedPropsInternal;
        public InstanceProps InstanceProps => instance ?? (instance = new InstanceProps());
        internal bool HasInstanceProps => instance != null;
        // The root tool of the same key in the manager's Tools (the instance itself when there is none).
        internal ToolBase Root => Manager?.RootOf(Key) ?? this;
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }

    /// <summary>
    /// UseLargeImages is ignored here, because menu items are always bound with small images,
    /// whereas the library shows large images in the popup when it is True.
    /// </summary>
    public class PopupMenuSettings { public DefaultableBoolean UseLargeImages { get; set; } }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public ToolsCollection Tools { get; } = new ToolsCollection(null);
        public PopupMenuSettings Settings { get; } = new PopupMenuSettings();
    }

    public class TextBoxTool : ToolBase
    {
        string text = "";
        internal readonly List<ToolStripTextBox> Boxes = new List<ToolStripTextBox>();
        public TextBoxTool(string key) : base(key) { }
        public string Text
        {
            get { var r = Root as TextBoxTool; return r != null && r != this ? r.Text : text; }
            set
            {
                var r = Root as TextBoxTool;
                if (r != null && r != this) { r.Text = value; return; }
                text = value ?? "";
                foreach (var b in Boxes) if (b.Text != text) b.Text = text;
            }
        }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        readonly List<ToolBase> list = new List<ToolBase>();
        readonly UltraToolbarsManager manager;
        internal ToolsCollection(UltraToolbarsManager manager) { this.manager = manager; }
        public void AddRange(ToolBase[] tools) { foreach (var t in tools) Add(t); }
        public void Add(ToolBase tool) { list.Add(tool); if (manager != null) tool.Manager = manager; }
        public ToolBase this[string key] => list.FirstOrDefault(t => t.Key == key);
        public ToolBase this[int index] => list[index];
        public int Count => list.Count;
        public IEnumerator<ToolBase> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class ToolAreaBase
    {
        bool visible = true;
        internal Action VisibleChanged;
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(null);
        public bool Visible { get { return visible; } set { visible = value; VisibleChanged?.Invoke(); } }
    }
    public class QuickAccessToolbar : ToolAreaBase { }
    public class TabItemToolbar : ToolAreaBase { }
    public class NavigationMenu : ToolAreaBase { }
    public class ApplicationMenu2010
    {
        public ApplicationMenu2010DisplayStyle DisplayStyle { get; set; }
        public NavigationMenu NavigationMenu { get; } = new NavigationMenu();
    }

    public class RibbonGroup
    {
        bool visible = true;
        internal Control Shown;
        public RibbonGroup(string key) { Key = key; }
        public string Key { get; }
        public string Caption { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection(null);
        public bool Visible { get { return visible; } set { visible = value; if (Shown != null) Shown.Visible = value; } }
    }

    public class RibbonGroupCollection : IEnumerable<RibbonGroup>
    {
        readonly List<RibbonGroup> list = new List<RibbonGroup>();
        public void AddRange(RibbonGroup[] groups) => list.AddRange(groups);
        public RibbonGroup this[string key] => list.FirstOrDefault(g => g.Key == key);
        public RibbonGroup this[int index] => list[index];
        public int Count => list.Count;
        public IEnumerator<RibbonGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class RibbonTab
    {
        public RibbonTab(string key) { Key = key; }
        public string Key { get; }
        public string Caption { get; set; }
        public RibbonGroupCollection Groups { get; } = new RibbonGroupCollection();
    }

    public class RibbonTabCollection : IEnumerable<RibbonTab>
    {
        readonly List<RibbonTab> list = new List<RibbonTab>();
        public void AddRange(RibbonTab[] tabs) => list.AddRange(tabs);
        public RibbonTab this[int index] => list[index];
        public RibbonTab this[string key] => list.FirstOrDefault(t => t.Key == key);
        public int Count => list.Count;
        public IEnumerator<RibbonTab> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class Ribbon
    {
        bool visible;
        internal Action VisibleChanged;
        public ApplicationMenu2010 ApplicationMenu2010 { get; } = new ApplicationMenu2010();
        public string Caption { get; set; }
        public string FileMenuButtonCaption { get; set; }
        public FileMenuStyle FileMenuStyle { get; set; }
        public UIElementBorderStyle GroupBorderStyle { get; set; }
        public RibbonTabCollection NonInheritedRibbonTabs { get; } = new RibbonTabCollection();
        public RibbonTabCollection Tabs => NonInheritedRibbonTabs;
        public QuickAccessToolbar QuickAccessToolbar { get; } = new QuickAccessToolbar();
        public TabItemToolbar TabItemToolbar { get; } = new TabItemToolbar();
        public bool Visible { get { return visible; } set { visible = value; VisibleChanged?.Invoke(); } }
    }

    public class UltraToolbarSettings { public DefaultableBoolean UseLargeImages { get; set; } }

    public class UltraToolbar
    {
        bool visible = true;
        internal Action VisibleChanged;
        public UltraToolbar(string key) { Key = key; }
        public string Key { get; }
        /// <summary>
        /// DockedColumn and DockedRow are not read in this stub: each toolbar gets a full-width row
        /// of its own in the top area, unlike the library, which places toolbars side by side by
        /// row and column.
        /// </summary>
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection(null);
        public UltraToolbarSettings Settings { get; } = new UltraToolbarSettings();
        public string Text { get; set; }
        public bool Visible { get { return visible; } set { visible = value; VisibleChanged?.Invoke(); } }
    }

    public class UltraToolbarsCollection : IEnumerable<UltraToolbar>
    {
        readonly List<UltraToolbar> list = new List<UltraToolbar>();
        public void AddRange(UltraToolbar[] toolbars) => list.AddRange(toolbars);
        public UltraToolbar this[int index] => list[index];
        public UltraToolbar this[string key] => list.FirstOrDefault(t => t.Key == key);
        public int Count => list.Count;
        public IEnumerator<UltraToolbar> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    // The areas the designer puts on the form; the top one shows the ribbon and toolbars.
    public class UltraToolbarsDockArea : Control
    {
        DockedPosition position; UltraToolbarsManager manager;
        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                     : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }
        public int InitialResizeAreaExtent { get; set; }
        public bool UseAppStyling { get; set; }
        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set { manager = value; value?.AddDockArea(this); }
        }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        readonly List<UltraToolbarsDockArea> areas = new List<UltraToolbarsDockArea>();
        ContainerControl container;
        UltraToolbarsDockArea top;
        Control header, qatStrip; TabControl ribbonTabs;
        readonly List<KeyValuePair<UltraToolbar, ToolStrip>> toolbarStrips = new List<KeyValuePair<UltraToolbar, ToolStrip>>();
        bool initializing, built, relayout;

        public UltraToolbarsManager() { Tools = new ToolsCollection(this); Ribbon.VisibleChanged = Relayout; Ribbon.QuickAccessToolbar.VisibleChanged = Relayout; }
        public UltraToolbarsManager(IContainer container) : this() { container?.Add(this); }

        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }
        /// <summary>
        /// Style and UseAppStyling are only stored; every style here is drawn as plain system
        /// ToolStrips, while the library changes the look of toolbars and ribbon with them.
        /// </summary>
        public ToolbarStyle Style { get; set; }
        public bool UseAppStyling { get; set; }
        public Ribbon Ribbon { get; } = new Ribbon();
        public ToolsCollection Tools { get; }
        public UltraToolbarsCollection Toolbars { get; } = new UltraToolbarsCollection();
        public event ToolClickEventHandler ToolClick;

        public ContainerControl DockWithinContainer
        {
            get { return container; }
            set
            {
                container = value;
                if (value == null) return;
                value.HandleCreated += (s, e) => Build();
                if (value is Form f) f.KeyDown += Form_KeyDown;
            }
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        internal ToolBase RootOf(string key) => Tools[key];
        ToolBase R(ToolBase inst) => RootOf(inst.Key) ?? inst;
        internal void AddDockArea(UltraToolbarsDockArea area) { if (!areas.Contains(area)) areas.Add(area); }

        internal void OnToolClick(ToolBase tool)
        {
            var root = R(tool);
            if (!root.SharedPropsInternal.Enabled) return;
            PushFocusedEditor();
            ToolClick?.Invoke(this, new ToolClickEventArgs(root));
        }

        /// <summary>A tool click takes no focus, so the editor being typed in has not written its value yet; the forms then
        /// call BindingSource.EndEdit, which on .NET pulls every binding's value but on Mono does not: written here.</summary>
        void PushFocusedEditor()
        {
            Control c = DockWithinContainer;
            while (c is ContainerControl cc && cc.ActiveControl != null && cc.ActiveControl != c) c = cc.ActiveControl;
            for (; c != null && c != DockWithinContainer; c = c.Parent)
                foreach (Binding b in c.DataBindings)
                    if (b.DataSourceUpdateMode != DataSourceUpdateMode.Never && b.IsBinding) b.WriteValue();
        }

        // A right-click menu on the control, built from the PopupMenuTool of that key each time it opens.
        public void SetContextMenuUltra(Control control, string key)
        {
            var menu = new ContextMenuStrip();
            menu.Opening += (s, e) =>
            {
                foreach (ToolStripItem old in menu.Items.Cast<ToolStripItem>().ToArray()) { old.Dispose(); }
                menu.Items.Clear();
                var popup = RootOf(key) as PopupMenuTool;
                if (popup != null) AddMenuItems(menu.Items, popup);
                e.Cancel = menu.Items.Count == 0;
            };
            SetMenu(control, menu);
        }

        static void SetMenu(Control control, ContextMenuStrip menu)
        {
            control.ContextMenuStrip = menu;
            foreach (Control c in control.Controls) SetMenu(c, menu);
            control.ControlAdded += (s, e) => SetMenu(e.Control, menu);
        }

        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            foreach (var tool in Tools)
            {
                var sp = tool.SharedPropsInternal;
                if (sp.Shortcut == Shortcut.None || (Keys)sp.Shortcut != e.KeyData || !sp.Enabled || !sp.Visible) continue;
                e.Handled = true; e.SuppressKeyPress = true;
                OnToolClick(tool);
                return;
            }
        }

        // Builds the visible controls from the designer structure, once.
        void Build()
        {
            // The controls are built once, at EndInit or when the container's handle is created,
            // so tools, toolbars or ribbon tabs added afterwards never appear in this stub,
            // whereas the library shows tools added at run time.
            if (built || initializing || container == null) return;
            built = true;
            if (Tools.Any(t => t.SharedPropsInternal.Shortcut != Shortcut.None) && container is Form form) form.KeyPreview = true;
            top = areas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (top == null)
            {
                top = new UltraToolbarsDockArea { DockedPosition = DockedPosition.Top, ToolbarsManager = this };
                container.Controls.Add(top);
            }
            // Bottom, left and right dock areas are shrunk to nothing, so only the top area shows
            // tools here, while the library can dock toolbars on any side of the form.
            foreach (var a in areas) if (a != top) a.Size = a.Dock == DockStyle.Bottom ? new Size(a.Width, 0) : new Size(0, a.Height);
            top.SuspendLayout();

            // Classic toolbars (below the ribbon).
            foreach (var tb in Toolbars.Reverse())
            {
                bool large = tb.Settings.UseLargeImages == DefaultableBoolean.True;
                var strip = NewStrip(large);
                strip.Dock = DockStyle.Top;
                AddStripItems(strip.Items, tb.NonInheritedTools, large);
                var t = tb;
                tb.VisibleChanged = Relayout;
                toolbarStrips.Add(new KeyValuePair<UltraToolbar, ToolStrip>(t, strip));
                top.Controls.Add(strip);
            }

            // Ribbon tabs: a tab per RibbonTab, each a row of groups (a ToolStrip over the group's caption).
            if (Ribbon.Tabs.Count > 0)
            {
                ribbonTabs = new TabControl { Dock = DockStyle.Top, Height = 118 };
                foreach (var rt in Ribbon.Tabs)
                {
                    var page = new TabPage(rt.Caption ?? rt.Key) { Name = rt.Key };
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Margin = Padding.Empty };
                    foreach (var g in rt.Groups) flow.Controls.Add(BuildGroup(g));
                    page.Controls.Add(flow);
                    ribbonTabs.TabPages.Add(page);
                }
                top.Controls.Add(ribbonTabs);
            }

            // Quick access toolbar: a row of its own that wraps when it is wider than the form.
            var qat = Ribbon.QuickAccessToolbar;
            if (qat.NonInheritedTools.Count > 0)
            {
                var strip = NewStrip(false);
                strip.Dock = DockStyle.Top;
                strip.LayoutStyle = ToolStripLayoutStyle.Flow;
                AddStripItems(strip.Items, qat.NonInheritedTools, false);
                qatStrip = strip;
                top.Controls.Add(strip);
            }

            // Header row: the application menu, and the tab item toolbar on the right.
            var nav = Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools;
            var tabItems = Ribbon.TabItemToolbar.NonInheritedTools;
            if (nav.Count + tabItems.Count > 0)
            {
                var strip = NewStrip(false);
                strip.Dock = DockStyle.Top;
                if (nav.Count > 0)
                {
                    // The application menu is a plain drop-down button listing the navigation
                    // menu's tools, while the library's 2010-style application menu opens a full
                    // backstage view instead.
                    var menu = new ToolStripDropDownButton(Ribbon.FileMenuButtonCaption ?? "File") { Name = "applicationMenu" };
                    foreach (var t in nav) AddMenuItem(menu.DropDownItems, t);
                    strip.Items.Add(menu);
                }
                var right = new List<ToolStripItem>();
                AddStripItems(right, tabItems, false);
                right.Reverse();
                foreach (var item in right) { item.Alignment = ToolStripItemAlignment.Right; strip.Items.Add(item); }
                header = strip;
                top.Controls.Add(strip);
            }
            foreach (Control c in top.Controls) c.SizeChanged += (s, e) => Relayout();
            top.Layout += (s, e) => Relayout();
            top.ResumeLayout();
            Relayout();
            ApplyAll();
        }

        Control BuildGroup(RibbonGroup g)
        {
            var panel = new Panel { Height = 92, Margin = new Padding(0, 0, 4, 0), Name = g.Key };
            var caption = new Label { Text = g.Caption ?? g.Key, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
            var strip = NewStrip(true);
            strip.AutoSize = false;
            strip.Dock = DockStyle.Fill;
            AddStripItems(strip.Items, g.Tools, true);
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            // Mono sizes horizontal strips to one small row; the group is sized from its items instead.
            Action fit = () =>
            {
                int w = strip.Padding.Horizontal + 6;
                foreach (ToolStripItem i in strip.Items) if (i.Available) w += i.GetPreferredSize(Size.Empty).Width + i.Margin.Horizontal;
                w = Math.Max(w, caption.PreferredWidth + 4);
                if (panel.Width != w) panel.Width = w;
            };
            strip.Layout += (s, e) => fit();
            fit();
            panel.Visible = g.Visible;
            g.Shown = panel;
            return panel;
        }

        static ToolStrip NewStrip(bool large)
        {
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true };
            if (large) strip.ImageScalingSize = new Size(32, 32);
            return strip;
        }

        void AddStripItems(IList items, ToolsCollection tools, bool large)
        {
            foreach (var inst in tools)
            {
                ToolStripSeparator sep = null;
                if (inst.HasInstanceProps && inst.InstanceProps.IsFirstInGroup && items.Count > 0) { sep = new ToolStripSeparator(); items.Add(sep); }
                var root = R(inst);
                ToolStripItem item;
                if (root is PopupMenuTool pm)
                {
                    var dd = new ToolStripDropDownButton();
                    AddMenuItems(dd.DropDownItems, pm);
                    item = dd;
                }
                else if (root is TextBoxTool tb) item = NewTextBox(tb);
                else
                {
                    var btn = new ToolStripButton();
                    btn.Click += (s, e) => OnToolClick(root);
                    item = btn;
                }
                if (large && !(item is ToolStripTextBox)) { item.TextImageRelation = TextImageRelation.ImageAboveText; item.ImageScaling = ToolStripItemImageScaling.SizeToFit; }
                Bind(item, root, large, sep);
                items.Add(item);
            }
        }

        void AddMenuItems(ToolStripItemCollection items, PopupMenuTool popup, int depth = 0)
        {
            foreach (var inst in popup.Tools)
            {
                if (inst.HasInstanceProps && inst.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                AddMenuItem(items, inst, depth);
            }
        }

        void AddMenuItem(ToolStripItemCollection items, ToolBase inst, int depth = 0)
        {
            var root = R(inst);
            ToolStripItem item;
            if (root is TextBoxTool tb) item = NewTextBox(tb);
            else
            {
                var mi = new ToolStripMenuItem();
                if (root is PopupMenuTool pm) { if (depth < 8) AddMenuItems(mi.DropDownItems, pm, depth + 1); }
                else mi.Click += (s, e) => OnToolClick(root);
                if (root.SharedPropsInternal.Shortcut != Shortcut.None) mi.ShortcutKeyDisplayString = ((Keys)root.SharedPropsInternal.Shortcut).ToString();
                item = mi;
            }
            Bind(item, root, false, null);
            items.Add(item);
        }

        ToolStripTextBox NewTextBox(TextBoxTool root)
        {
            var box = new ToolStripTextBox { Text = root.Text, AutoSize = false, Width = 150 };
            box.TextChanged += (s, e) => root.Text = box.Text;
            root.Boxes.Add(box);
            return box;
        }

        static void Bind(ToolStripItem item, ToolBase root, bool large, ToolStripSeparator sep)
        {
            item.Name = root.Key;
            item.Tag = new ItemBinding { Tool = root, Large = large, Separator = sep };
            root.SharedPropsInternal.Items.Add(item);
            root.SharedPropsInternal.Apply(item);
        }

        void ApplyAll() { foreach (var t in Tools) t.SharedPropsInternal.Changed(); }

        // Shows or hides the ribbon parts and toolbars and sizes the top area to what is shown.
        void Relayout()
        {
            if (!built || relayout) return;
            relayout = true;
            int h = 0;
            bool ribbon = Ribbon.Visible;
            if (header != null) { header.Visible = ribbon; if (ribbon) h += header.Height; }
            bool qat = ribbon && Ribbon.QuickAccessToolbar.Visible;
            if (qatStrip != null) { qatStrip.Visible = qat; if (qat) h += qatStrip.Height; }
            if (ribbonTabs != null) { ribbonTabs.Visible = ribbon; if (ribbon) h += ribbonTabs.Height; }
            foreach (var kv in toolbarStrips) { kv.Value.Visible = kv.Key.Visible; if (kv.Key.Visible) h += kv.Value.Height; }
            if (top.Height != h) top.Height = h;
            relayout = false;
        }
    }
}
