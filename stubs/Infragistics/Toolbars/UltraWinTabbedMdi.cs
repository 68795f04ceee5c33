// Stand-in for the control library's Infragistics.Win.UltraWinTabbedMdi and Infragistics.Win.UltraWinTabs:
// a tab strip on the MDI parent with one tab per open child (click activates it, x closes it).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabCloseButtonLocation { Default, None, Tab, HeaderArea }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    using Infragistics.Win.UltraWinTabs;

    public class TabGroupSettings
    {
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
    }

    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        Form parent;
        readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Visible = false, Name = "mdiTabs" };
        readonly Dictionary<Form, ToolStripItem[]> tabs = new Dictionary<Form, ToolStripItem[]>();

        public UltraTabbedMdiManager() { }
        public UltraTabbedMdiManager(IContainer container) { container?.Add(this); }

        public bool AllowMaximize { get; set; }
        public TabGroupSettings TabGroupSettings { get; } = new TabGroupSettings();

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                parent = value;
                if (value == null) return;
                value.MdiChildActivate += (s, e) => Sync();
                value.Controls.Add(strip);
                // Docked just inside the toolbars' top area, above the MDI client area.
                value.ControlAdded += (s, e) => { if (e.Control != strip) PlaceStrip(); };
                value.Load += (s, e) => PlaceStrip();
            }
        }

        public void BeginInit() { }
        public void EndInit() { PlaceStrip(); }

        // Docking lays out from the last control to the first (the MDI client fills what is left): at the front,
        // the strip sits under every other docked control such as the ribbon's top area.
        void PlaceStrip()
        {
            if (parent != null && strip.Parent == parent && parent.Controls.GetChildIndex(strip) != 0) parent.Controls.SetChildIndex(strip, 0);
        }

        // Adds tabs for new children, drops closed ones and marks the active one.
        void Sync()
        {
            if (parent == null) return;
            foreach (var child in parent.MdiChildren)
            {
                if (tabs.ContainsKey(child)) continue;
                var f = child;
                var tab = new ToolStripButton(f.Text) { Name = f.Name, Tag = f };
                tab.Click += (s, e) => { f.Activate(); f.BringToFront(); };
                var items = new List<ToolStripItem> { tab };
                if (TabGroupSettings.CloseButtonLocation != TabCloseButtonLocation.None)
                {
                    var close = new ToolStripButton("x") { ToolTipText = "Close", Tag = f, Padding = Padding.Empty, Margin = new Padding(0, 1, 6, 2) };
                    close.Click += (s, e) => f.Close();
                    items.Add(close);
                }
                tabs[f] = items.ToArray();
                strip.Items.AddRange(tabs[f]);
                f.TextChanged += (s, e) => tab.Text = f.Text;
                f.FormClosed += (s, e) => Remove(f);
                f.Disposed += (s, e) => Remove(f);
            }
            var active = parent.ActiveMdiChild;
            foreach (var kv in tabs) ((ToolStripButton)kv.Value[0]).Checked = kv.Key == active;
            UpdateVisible();
        }

        void Remove(Form f)
        {
            ToolStripItem[] items;
            if (!tabs.TryGetValue(f, out items)) return;
            tabs.Remove(f);
            foreach (var i in items) { strip.Items.Remove(i); i.Dispose(); }
            UpdateVisible();
        }

        void UpdateVisible() { strip.Visible = tabs.Count > 0; }
    }
}
