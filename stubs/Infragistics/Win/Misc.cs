// Stand-in for the control library's misc controls (namespace Infragistics.Win.Misc) and flow-layout enum
// (Infragistics.Win.Layout): label, group box, panel with client area, button, flow layout manager, tile panel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.Layout
{
    public enum DefaultableFlowLayoutAlignment { Default, Near, Center, Far }
}

namespace Infragistics.Win.Misc
{
    using Infragistics.Win.Layout;

    public enum GroupBoxViewStyle { Default, Office2000, Office2003, Office2007, VisualStudio2005, XP }
    public enum LargeTilePosition { Default, Top, Bottom, Left, Right, Center }

    /// <summary>Keeps an Appearance on a control and applies it on every change.</summary>
    internal sealed class AppearanceHolder
    {
        readonly Control owner;
        AppearanceBase appearance;
        public AppearanceHolder(Control owner) { this.owner = owner; }
        public AppearanceBase Get(Func<AppearanceBase, AppearanceBase> set) { return appearance ?? set(new Appearance()); }
        public AppearanceBase Set(AppearanceBase value)
        {
            if (appearance != null) appearance.Changed -= Apply;
            appearance = value;
            if (value != null) { value.Changed += Apply; Apply(null, null); }
            return value;
        }
        void Apply(object sender, EventArgs e) { if (appearance != null) appearance.ApplyTo(owner); }
    }

    /// <summary>Label; transparent by default, Appearance applies colours, image and alignment.</summary>
    public class UltraLabel : Label, ISupportInitialize
    {
        readonly AppearanceHolder holder;
        public UltraLabel() { holder = new AppearanceHolder(this); BackColor = Color.Transparent; }
        public AppearanceBase Appearance { get { return holder.Get(holder.Set); } set { holder.Set(value); } }
        public bool UseAppStyling { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        readonly AppearanceHolder holder;
        public UltraGroupBox() { holder = new AppearanceHolder(this); }
        public AppearanceBase Appearance { get { return holder.Get(holder.Set); } set { holder.Set(value); } }
        public bool UseAppStyling { get; set; }
        /// <summary>
        /// ViewStyle is only stored in this stub; the library's group box draws its frame in the
        /// chosen style.
        /// </summary>
        public GroupBoxViewStyle ViewStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The area of an UltraPanel that holds its child controls.</summary>
    public class UltraPanelClientArea : Panel { }

    public class UltraPanel : Panel, ISupportInitialize
    {
        readonly AppearanceHolder holder;
        public UltraPanel()
        {
            holder = new AppearanceHolder(this);
            ClientArea = new UltraPanelClientArea { Dock = DockStyle.Fill };
            Controls.Add(ClientArea);
        }
        public UltraPanelClientArea ClientArea { get; private set; }
        public AppearanceBase Appearance { get { return holder.Get(holder.Set); } set { holder.Set(value); } }
        public bool UseAppStyling { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraButton : Button, ISupportInitialize
    {
        readonly AppearanceHolder holder;
        public UltraButton() { holder = new AppearanceHolder(this); }
        public AppearanceBase Appearance { get { return holder.Get(holder.Set); } set { holder.Set(value); } }
        public bool UseAppStyling { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class FlowMargins
    {
        internal event EventHandler Changed;
        int left, top, right, bottom;
        void Set(ref int f, int v) { f = v; var h = Changed; if (h != null) h(this, EventArgs.Empty); }
        public int Left { get { return left; } set { Set(ref left, value); } }
        public int Top { get { return top; } set { Set(ref top, value); } }
        public int Right { get { return right; } set { Set(ref right, value); } }
        public int Bottom { get { return bottom; } set { Set(ref bottom, value); } }
    }

    /// <summary>Stacks the visible children of ContainerControl (in Controls order) with the margins between them.</summary>
    public class UltraFlowLayoutManager : Component, ISupportInitialize
    {
        Control container;
        int suspended;

        public UltraFlowLayoutManager() { Margins = new FlowMargins(); Margins.Changed += (s, e) => DoLayout(); Orientation = Orientation.Horizontal; WrapItems = true; }
        public UltraFlowLayoutManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public FlowMargins Margins { get; private set; }
        public Orientation Orientation { get; set; }
        public DefaultableFlowLayoutAlignment HorizontalAlignment { get; set; }
        public DefaultableFlowLayoutAlignment VerticalAlignment { get; set; }
        public bool WrapItems { get; set; }

        public Control ContainerControl
        {
            get { return container; }
            set
            {
                if (container != null) { container.Layout -= OnContainerLayout; container.VisibleChanged -= OnContainerChanged; }
                container = value;
                if (container != null) { container.Layout += OnContainerLayout; container.VisibleChanged += OnContainerChanged; }
            }
        }

        public void SuspendLayout() { suspended++; }
        public void ResumeLayout() { if (suspended > 0) suspended--; DoLayout(); }
        public void BeginInit() { suspended++; }
        public void EndInit() { ResumeLayout(); }

        void OnContainerLayout(object sender, LayoutEventArgs e) { DoLayout(); }
        void OnContainerChanged(object sender, EventArgs e) { DoLayout(); }

        /// <summary>
        /// This stub places every visible child in one unbroken row or column and ignores
        /// WrapItems, HorizontalAlignment and VerticalAlignment, unlike the library's flow layout
        /// manager, which wraps items and aligns them by those settings.
        /// </summary>
        void DoLayout()
        {
            // Children report Visible = false while the container is hidden, so layout waits until it shows.
            if (suspended > 0 || container == null || !container.Visible) return;
            var area = container.DisplayRectangle;
            bool vertical = Orientation == Orientation.Vertical;
            int x = area.Left + Margins.Left, y = area.Top + Margins.Top;
            foreach (Control c in container.Controls)
            {
                if (!c.Visible) continue;
                c.Location = new Point(x, y);
                if (vertical) y += c.Height + Math.Max(Margins.Top, Margins.Bottom);
                else x += c.Width + Math.Max(Margins.Left, Margins.Right);
            }
        }
    }

    public class TileSettings
    {
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean ShowCloseButton { get; set; }
    }

    /// <summary>A tile: a captioned frame around one control.</summary>
    public class UltraTile : GroupBox
    {
        Control content;
        internal Control CloseButton;
        public string Caption { get { return Text; } set { Text = value; } }
        public Control Control
        {
            get { return content; }
            set
            {
                if (content != null) Controls.Remove(content);
                content = value;
                if (value != null) { value.Dock = DockStyle.Fill; Controls.Add(value); }
            }
        }
    }

    public class TilesCollection : IEnumerable<UltraTile>
    {
        readonly UltraTilePanel owner;
        readonly List<UltraTile> list = new List<UltraTile>();
        internal TilesCollection(UltraTilePanel owner) { this.owner = owner; }
        public int Count { get { return list.Count; } }
        public UltraTile this[int index] { get { return list[index]; } }
        public void Add(UltraTile tile) { list.Add(tile); owner.AddTile(tile); }
        public void Remove(UltraTile tile) { if (list.Remove(tile)) owner.RemoveTile(tile); }
        public void Clear() { foreach (var t in list.ToArray()) Remove(t); }
        public IEnumerator<UltraTile> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Lays its tiles out in an even grid (up to three columns); tiles may have a close button.</summary>
    public class UltraTilePanel : Control, ISupportInitialize
    {
        public UltraTilePanel() { Tiles = new TilesCollection(this); TileSettings = new TileSettings(); MaximumVisibleLargeTiles = 1; }
        public TilesCollection Tiles { get; private set; }
        public TileSettings TileSettings { get; private set; }
        /// <summary>
        /// Appearance and EmptyTileAreaAppearance are only stored here and never applied to the
        /// panel, unlike the library, which draws with them.
        /// </summary>
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase EmptyTileAreaAppearance { get; set; }
        public LargeTilePosition LargeTilePosition { get; set; }
        public int MaximumVisibleLargeTiles { get; set; }
        public Size NormalModeDimensions { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal void AddTile(UltraTile tile)
        {
            if (TileSettings.ShowCloseButton == DefaultableBoolean.True && tile.CloseButton == null)
            {
                tile.CloseButton = new Infragistics.Win.UltraWinEditors.SmallButton { Text = "x", Size = new Size(18, 16) };
                tile.CloseButton.Click += (s, e) => Tiles.Remove(tile);
                tile.Controls.Add(tile.CloseButton);
                tile.CloseButton.BringToFront();
            }
            Controls.Add(tile);
            PerformLayout();
        }

        internal void RemoveTile(UltraTile tile) { Controls.Remove(tile); PerformLayout(); }

        /// <summary>
        /// This stub lays tiles out in an even grid of up to three columns, for example five tiles
        /// give three columns and two rows. It ignores LargeTilePosition, MaximumVisibleLargeTiles
        /// and NormalModeDimensions, unlike the library's tile panel, which arranges large and
        /// normal tiles by them.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int n = Tiles.Count;
            if (n == 0) return;
            int cols = n == 1 ? 1 : n <= 4 ? 2 : 3, rows = (n + cols - 1) / cols, gap = 4;
            int w = Math.Max(1, (ClientSize.Width - gap * (cols + 1)) / cols), h = Math.Max(1, (ClientSize.Height - gap * (rows + 1)) / rows);
            for (int i = 0; i < n; i++)
            {
                var t = Tiles[i];
                t.SetBounds(gap + (i % cols) * (w + gap), gap + (i / cols) * (h + gap), w, h);
                if (t.CloseButton != null) t.CloseButton.Location = new Point(t.Width - t.CloseButton.Width - 4, 0);
            }
        }
    }
}
