/*
 * Shows assets in a read-only, filterable grid and keeps it current from the static add, update
 * and delete events of veldeLio.Objects.Asset instead of reloading. myAssets is the list under the
 * binding source, so items added or removed through the binding source change myAssets too, and
 * the handlers find rows in it by ID. The ribbon tools add, edit, delete, toggle disposed assets
 * and reload. Edit and delete act on the grid's active row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using veldeLio.Objects;

namespace symeTra.UI
{
    /// <summary>
    /// The asset register. Disposed assets are hidden until the Show Disposed tool is clicked.
    /// </summary>
    public partial class AssetManagement : Form
    {
        /// <summary>
        /// Holds at most one item per asset ID; the handlers' SingleOrDefault lookups depend on
        /// that.
        /// </summary>
        List<veldeLio.Objects.Asset.AssetListItem> myAssets;
        /// <summary>
        /// False at start, so the first load hides disposed assets; it also decides which assets
        /// Asset_OnAdded accepts.
        /// </summary>
        bool showDisposed;

        public AssetManagement()
        {
            InitializeComponent();
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            loadAssets();
        }

        protected override void OnLoad(EventArgs e)
        {
            // With no active row, updateButtons below disables edit and delete.
            gridAssets.ActiveRow = null;
            // These events are static, so the form must unsubscribe in OnClosed, or a closed form
            // stays referenced and keeps handling them.
            veldeLio.Objects.Asset.OnAdded += new EventHandler(Asset_OnAdded);
            veldeLio.Objects.Asset.OnUpdated += new EventHandler(Asset_OnUpdated);
            veldeLio.Objects.Asset.OnDeleted += new EventHandler(Asset_OnDeleted);

            gridAssets.AfterSelectChange += new AfterSelectChangeEventHandler(gridAssets_AfterSelectChange);
            gridAssets.DoubleClickRow += new DoubleClickRowEventHandler(gridAssets_DoubleClickRow);
            updateButtons();
            base.OnLoad(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // A new delegate for the same method and instance compares equal, so this removes the
            // one added in OnLoad.
            veldeLio.Objects.Asset.OnAdded -= new EventHandler(Asset_OnAdded);
            veldeLio.Objects.Asset.OnUpdated -= new EventHandler(Asset_OnUpdated);
            veldeLio.Objects.Asset.OnDeleted -= new EventHandler(Asset_OnDeleted);
            base.OnClosed(e);
        }

        /// <summary>
        /// myAssets and the DataSource are replaced together, because the change handlers search
        /// myAssets.
        /// </summary>
        private void loadAssets()
        {
            myAssets = veldeLio.Objects.Asset.List(showDisposed);
            AssetListItemBindingSource.DataSource = myAssets;
        }

        private void gridAssets_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The filter row has no asset behind it, so double-clicking it must not open the
            // editor.
            if (!e.Row.IsFilterRow)
                editAsset();
        }

        private void gridAssets_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        private void updateButtons()
        {
            // editAsset and the delete tool read ActiveRow.ListObject without a null check, so
            // they are enabled only when an asset row is active.
            bool buttons = gridAssets.ActiveRow != null && !gridAssets.ActiveRow.IsFilterRow;

            ultraToolbarsManager1.Tools["editAsset"].SharedProps.Enabled = buttons;
            ultraToolbarsManager1.Tools["deleteAsset"].SharedProps.Enabled = buttons;
        }

        private void Asset_OnAdded(object sender, EventArgs e)
        {
            veldeLio.Objects.Asset myAsset = sender as veldeLio.Objects.Asset;
            // An asset already listed, or a disposed one while disposed assets are hidden, is
            // skipped; adding through the binding source puts the item in myAssets and in the
            // grid.
            if ((showDisposed || !myAsset.Disposed) && !myAssets.Any(a => a.ID == myAsset.ID))
                AssetListItemBindingSource.Add(myAsset.ListItem());
        }

        /// <summary>
        /// An asset disposed of while disposed assets are hidden leaves the list.
        /// </summary>
        private void Asset_OnUpdated(object sender, EventArgs e)
        {
            veldeLio.Objects.Asset myAsset = sender as veldeLio.Objects.Asset;
            veldeLio.Objects.Asset.AssetListItem primary = myAssets.SingleOrDefault(a => a.ID == myAsset.ID);
            if (primary == null)
            {
                // An asset not yet listed, such as one made visible by the update, goes through
                // the same filter as an addition.
                Asset_OnAdded(sender, e);
            }
            else if (!showDisposed && myAsset.Disposed)
            {
                Asset_OnDeleted(sender, e);
            }
            else
            {
                primary.Update(myAsset);
                // The index in myAssets is the binding source's index, since it is the same list;
                // ResetItem redraws that row.
                AssetListItemBindingSource.ResetItem(myAssets.IndexOf(primary));
            }
        }

        private void Asset_OnDeleted(object sender, EventArgs e)
        {
            veldeLio.Objects.Asset myAsset = sender as veldeLio.Objects.Asset;
            veldeLio.Objects.Asset.AssetListItem primary = myAssets.SingleOrDefault(a => a.ID == myAsset.ID);
            if (primary != null)
            {
                AssetListItemBindingSource.Remove(primary);
                // The removed row may have been the active one.
                updateButtons();
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "addAsset":
                    // Asset without a namespace is the symeTra.UI edit form.
                    Functions.ShowMDIChild(new Asset());
                    break;
                case "editAsset":
                    editAsset();
                    break;
                case "deleteAsset":
                    veldeLio.Objects.Asset.AssetListItem item = gridAssets.ActiveRow.ListObject as veldeLio.Objects.Asset.AssetListItem;
                    if (Functions.Question(string.Format(symeTra.Language.ConfirmDelete, item.Description)) == DialogResult.Yes)
                    {
                        // The row leaves the grid through Asset_OnDeleted.
                        new veldeLio.Objects.Asset(item.ID).Delete();
                    }
                    break;
                case "showDisposed":
                    // Toggling reloads the whole list, because the event handlers only keep the
                    // current filter up to date.
                    showDisposed = !showDisposed;
                    ultraToolbarsManager1.Tools["showDisposed"].SharedProps.Caption = showDisposed ? "Hide Disposed" : "Show Disposed";
                    loadAssets();
                    updateButtons();
                    break;
                case "refresh":
                    loadAssets();
                    updateButtons();
                    break;
            }
        }

        private void editAsset()
        {
            veldeLio.Objects.Asset.AssetListItem item = gridAssets.ActiveRow.ListObject as veldeLio.Objects.Asset.AssetListItem;
            // The editor is given an Asset built from the ID, not the grid's list item.
            veldeLio.Objects.Asset target = new veldeLio.Objects.Asset(item.ID);
            Functions.ShowMDIChild(new Asset(target), target.ID, "AssetID");
        }
    }
}
