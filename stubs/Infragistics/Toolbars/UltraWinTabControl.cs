// Stand-in for the control library's Infragistics.Win.UltraWinTabControl (UltraTabControl and its pages):
// a header strip of tab buttons over the designer's UltraTabPageControl panels; Wizard style hides the headers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle { Default, Flat, Office2003, Office2007Ribbon, VisualStudio2005, Wizard }

    public delegate void ActiveTabChangedEventHandler(object sender, ActiveTabChangedEventArgs e);
    public class ActiveTabChangedEventArgs : EventArgs
    {
        public ActiveTabChangedEventArgs(UltraTab tab) { Tab = tab; }
        public UltraTab Tab { get; }
    }

    public class UltraTabPageControl : Panel
    {
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : Panel { }

    public class UltraTab
    {
        string text; bool visible = true; UltraTabPageControl page;
        internal UltraTabControl Control;
        internal ToolStripButton Header;
        public string Key { get; set; }
        public string Text { get { return text; } set { text = value; if (Header != null) Header.Text = value; } }
        public UltraTabPageControl TabPage { get { return page; } set { page = value; if (value != null) value.Tab = this; } }
        public bool Visible { get { return visible; } set { visible = value; Control?.RefreshTabs(); } }
        public bool Active => Control != null && Control.ActiveTab == this;
        public bool Selected => Active;
        public int Index => Control?.Tabs.IndexOf(this) ?? -1;
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        readonly List<UltraTab> list = new List<UltraTab>();
        readonly UltraTabControl owner;
        internal UltraTabsCollection(UltraTabControl owner) { this.owner = owner; }
        public void AddRange(UltraTab[] tabs) { foreach (var t in tabs) { t.Control = owner; list.Add(t); } owner.RefreshTabs(); }
        public UltraTab Add(string key, string text) { var t = new UltraTab { Key = key, Text = text }; AddRange(new[] { t }); return t; }
        public UltraTab this[string key] => list.FirstOrDefault(t => t.Key == key);
        public UltraTab this[int index] => list[index];
        public int Count => list.Count;
        public int IndexOf(UltraTab tab) => list.IndexOf(tab);
        public IEnumerator<UltraTab> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class UltraTabControl : Control, System.ComponentModel.ISupportInitialize
    {
        readonly ToolStrip header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, CanOverflow = true, RenderMode = ToolStripRenderMode.System };
        UltraTab active; UltraTabControlStyle style;

        public UltraTabControl()
        {
            Tabs = new UltraTabsCollection(this);
            Controls.Add(header);
        }

        public UltraTabsCollection Tabs { get; }
        /// <summary>
        /// Appearance, CloseButtonLocation, ShowTabListButton, TabSize and UseAppStyling are only
        /// stored in this stub and change nothing on screen, unlike the library, where they shape
        /// how the tabs are drawn.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public event ActiveTabChangedEventHandler ActiveTabChanged;
        public AppearanceBase Appearance { get; set; }
        public Infragistics.Win.UltraWinTabs.TabCloseButtonLocation CloseButtonLocation { get; set; }
        public DefaultableBoolean ShowTabListButton { get; set; }
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }
        public Size TabSize { get; set; }
        public bool UseAppStyling { get; set; }
        /// <summary>
        /// Any Style other than Wizard gives the same plain ToolStrip headers here, while in the
        /// library each style draws the tabs differently.
        /// </summary>
        public UltraTabControlStyle Style { get { return style; } set { style = value; RefreshTabs(); } }

        public UltraTab ActiveTab
        {
            get { return active; }
            set
            {
                if (value == active || value == null) return;
                active = value;
                ShowActive();
                ActiveTabChanged?.Invoke(this, new ActiveTabChangedEventArgs(value));
            }
        }
        public UltraTab SelectedTab { get { return active; } set { ActiveTab = value; } }

        // Rebuilds the header buttons; the first visible tab becomes active when none is.
        internal void RefreshTabs()
        {
            header.Items.Clear();
            foreach (var t in Tabs)
            {
                var tab = t;
                var b = new ToolStripButton(tab.Text ?? tab.Key) { Name = tab.Key, Available = tab.Visible };
                b.Click += (s, e) => ActiveTab = tab;
                tab.Header = b;
                header.Items.Add(b);
            }
            header.Visible = style != UltraTabControlStyle.Wizard;
            if (active == null || !Tabs.Contains(active) || !active.Visible) active = Tabs.FirstOrDefault(x => x.Visible);
            ShowActive();
        }

        void ShowActive()
        {
            foreach (var t in Tabs)
            {
                if (t.Header != null) t.Header.Checked = t == active;
                if (t.TabPage != null) t.TabPage.Visible = t == active;
            }
            // The shared controls page is always hidden in this stub, whereas the library shows
            // its controls on every tab page.
            if (SharedControlsPage != null) SharedControlsPage.Visible = false;
            PerformLayout();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is UltraTabPageControl p) p.Visible = p.Tab != null && p.Tab == active;
            else if (e.Control is UltraTabSharedControlsPage sp) sp.Visible = false;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int top = 0;
            if (style != UltraTabControlStyle.Wizard)
            {
                header.SetBounds(0, 0, Width, header.GetPreferredSize(Size.Empty).Height);
                top = header.Height;
            }
            var r = new Rectangle(0, top, Width, Math.Max(0, Height - top));
            foreach (var t in Tabs) if (t.TabPage != null && t.TabPage.Parent == this) t.TabPage.Bounds = r;
        }
    }
}
