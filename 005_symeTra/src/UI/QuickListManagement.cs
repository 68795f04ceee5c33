/*
 * Loads every item of one quick list type into myItems, binds that list to the grid and hides the
 * columns the type does not use. Each edited row is saved when the grid commits it, and deleted
 * rows are removed from the store after a per-row question. While the window is open, the static
 * QuickListItem events mirror changes made elsewhere into the same list. The saving flag is shared
 * between the grid handlers and the event handlers, so the window's own saves are not applied
 * twice. The constructor fills the list, OnLoad subscribes to the events and OnClosed
 * unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using veldeLio;
using veldeLio.Objects;
using Infragistics.Win.UltraWinGrid;

namespace symeTra.UI
{
    /// <summary>
    /// Maintains one quick list (categories, units, banks, credit card types, asset categories or
    /// pools) in an editable grid, the way TaxCodeManagement maintains the tax codes.
    /// </summary>
    public partial class QuickListManagement : Form
    {
        /// <summary>
        /// Fixed in the constructor; it is passed to SaveChanges and decides which added items
        /// belong here.
        /// </summary>
        private QuickListItem.QuickListItemType myType;

        /// <summary>
        /// The same list instance the binding source shows, so ID lookups and IndexOf here match
        /// the grid's rows.
        /// </summary>
        private List<QuickListItem.QuickListItemListItem> myItems;

        /// <summary>
        /// Set while this window saves or deletes, so the static events it raises itself are not
        /// applied to the list a second time.
        /// </summary>
        private bool saving;

        public QuickListManagement(QuickListItem.QuickListItemType type)
        {
            InitializeComponent();
            myType = type;
            // Types without a case below, such as TimeLogEntry, get the generic "Quick List
            // Management" title.
            this.Text = WindowText(type);

            // Only categories carry defaults for new lines; units only apply to invoicing and
            // purchasing lines.
            bool categories = type == QuickListItem.QuickListItemType.Invoicing || type == QuickListItem.QuickListItemType.Purchasing
                || type == QuickListItem.QuickListItemType.Income || type == QuickListItem.QuickListItemType.Expense
                || type == QuickListItem.QuickListItemType.TimeLogEntry;
            bool units = type == QuickListItem.QuickListItemType.Invoicing || type == QuickListItem.QuickListItemType.Purchasing;
            // These keys must match the columns the designer adds to band 0; a renamed column
            // would fail this lookup at construction.
            var columns = ultraGrid1.DisplayLayout.Bands[0].Columns;
            columns["DefaultDescription"].Hidden = !categories;
            columns["DefaultPrice"].Hidden = !categories;
            columns["DefaultTaxCode"].Hidden = !categories;
            columns["DefaultUnit"].Hidden = !units;
            // Each combo is filled only when its column stays visible.
            if (categories) taxCodeComboEditor1.Init();
            if (units) unitComboEditor.Init(QuickListItem.QuickListItemType.Unit);

            // Replaces the design-time type on the binding source with the loaded list.
            myItems = QuickListItem.List(type);
            QuickListItemListItemBindingSource.DataSource = myItems;
        }

        private static string WindowText(QuickListItem.QuickListItemType type)
        {
            switch (type)
            {
                case QuickListItem.QuickListItemType.Unit: return "Units";
                case QuickListItem.QuickListItemType.Income: return "Income Categories";
                case QuickListItem.QuickListItemType.Expense: return "Expense Categories";
                case QuickListItem.QuickListItemType.Invoicing: return "Invoicing Categories";
                case QuickListItem.QuickListItemType.Purchasing: return "Purchasing Categories";
                case QuickListItem.QuickListItemType.Banks: return "Banks";
                case QuickListItem.QuickListItemType.Credit_Card_Types: return "Credit Cards";
                case QuickListItem.QuickListItemType.AssetCategories: return "Asset Categories";
                case QuickListItem.QuickListItemType.AssetPools: return "Asset Pools";
                default: return "Quick List Management";
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Clears the active row, so no row is active when the window opens.
            ultraGrid1.ActiveRow = null;
            ultraGrid1.AfterRowUpdate += new RowEventHandler(ultraGrid1_AfterRowUpdate);
            ultraGrid1.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ultraGrid1_BeforeRowsDeleted);
            this.FormClosing += new FormClosingEventHandler(QuickListManagement_FormClosing);
            // The events are static, so they hold this form until OnClosed removes the handlers;
            // removal with a new delegate works because delegates compare equal by target and
            // method.
            QuickListItem.OnAdded += new EventHandler(QuickListItem_OnAdded);
            QuickListItem.OnUpdated += new EventHandler(QuickListItem_OnUpdated);
            QuickListItem.OnDeleted += new EventHandler(QuickListItem_OnDeleted);
            base.OnLoad(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            QuickListItem.OnAdded -= new EventHandler(QuickListItem_OnAdded);
            QuickListItem.OnUpdated -= new EventHandler(QuickListItem_OnUpdated);
            QuickListItem.OnDeleted -= new EventHandler(QuickListItem_OnDeleted);
            base.OnClosed(e);
        }

        private void QuickListManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            ultraGrid1.EndUpdate();
            // A row whose save failed still reports errors, so the user must confirm closing and
            // lose those edits; answering No keeps the window open.
            if (myItems.Any(a => a.HasErrors()))
            {
                if (Functions.Question(Language.HasErrors) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        private void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            QuickListItem.QuickListItemListItem item = e.Row.ListObject as QuickListItem.QuickListItemListItem;
            // Each row is saved as soon as the grid commits its edit; a failed save leaves its
            // errors on the row.
            saving = true;
            try
            {
                item.SaveChanges(myType);
            }
            catch (Exception ex)
            {
                // The save error stays on the item, and the Refresh below redraws the row whether
                // or not the save succeeded.
                item.Error = ex.Message;
            }
            finally
            {
                // Cleared in finally, so a throwing save does not leave outside events ignored.
                saving = false;
            }
            e.Row.Refresh();
        }

        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own prompt is replaced by one question per row that names its description.
            e.DisplayPromptMsg = false;
            // Setting Cancel for any row keeps every selected row in the grid, including rows
            // whose Delete already ran earlier in this loop.
            foreach (UltraGridRow x in e.Rows)
            {
                QuickListItem.QuickListItemListItem item = x.ListObject as QuickListItem.QuickListItemListItem;
                if (Functions.Question(string.Format(Language.ConfirmDelete, item.Description)) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Rows never saved just leave the grid.
                    if (item.ID > 0)
                    {
                        saving = true;
                        try
                        {
                            // The delete runs on a fresh QuickListItem built from the row's ID,
                            // not on the grid's list item.
                            new QuickListItem(item.ID).Delete();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                        finally
                        {
                            saving = false;
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Items of this type added elsewhere (for example typed into a combo editor) join the list.
        /// </summary>
        private void QuickListItem_OnAdded(object sender, EventArgs e)
        {
            QuickListItem added = sender as QuickListItem;
            // Skips the window's own saves, senders that are not QuickListItem, other types and
            // IDs already listed; for example, an event for ID 12 is ignored when a row with ID 12
            // already exists.
            if (saving || added == null || added.Type != myType || myItems.Any(a => a.ID == added.ID)) return;
            QuickListItem.QuickListItemListItem item = new QuickListItem.QuickListItemListItem();
            item.Update(added);
            // Adding through the binding source also appends the item to myItems, so later ID
            // lookups find it.
            QuickListItemListItemBindingSource.Add(item);
        }

        private void QuickListItem_OnUpdated(object sender, EventArgs e)
        {
            QuickListItem updated = sender as QuickListItem;
            // Unlike OnAdded, the item is matched by ID alone, with no check of its type.
            if (saving || updated == null) return;
            QuickListItem.QuickListItemListItem item = myItems.FirstOrDefault(a => a.ID == updated.ID);
            if (item != null)
            {
                item.Update(updated);
                // ResetItem makes the grid re-read that one row; the index is valid because the
                // binding source's list is myItems.
                QuickListItemListItemBindingSource.ResetItem(myItems.IndexOf(item));
            }
        }

        private void QuickListItem_OnDeleted(object sender, EventArgs e)
        {
            QuickListItem deleted = sender as QuickListItem;
            if (saving || deleted == null) return;
            QuickListItem.QuickListItemListItem item = myItems.FirstOrDefault(a => a.ID == deleted.ID);
            if (item != null)
            {
                // Removing through the binding source also takes the item out of myItems.
                QuickListItemListItemBindingSource.Remove(item);
            }
        }
    }
}
