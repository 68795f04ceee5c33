/*
 * Loads every budget row once in the constructor and binds that list to the grid, so cell edits
 * write straight into the list objects. OnLoad hooks row commits, the closing check and the static
 * QuickListItem added and deleted events. OnClosed unhooks the static events, because they would
 * otherwise hold delegates to this closed form. Rows are saved one at a time as each is committed,
 * and any failure is kept on the row as error text.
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
    /// Edits the weekly and monthly budget of every invoicing, purchasing, income and expense
    /// category in one grid. Both figures set the same yearly budget.
    /// </summary>
    public partial class BudgetQuickListManagement : Form
    {
        /// <summary>
        /// The binding source wraps this same list, so its Add and Remove change it, and the add
        /// and delete handlers search it by ID.
        /// </summary>
        private List<QuickListItem.BudgetQuickListItemListItem> myItems;

        public BudgetQuickListManagement()
        {
            InitializeComponent();
            myItems = QuickListItem.BudgetFullList();
            BudgetQuickListItemListItemBindingSource.DataSource = myItems;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Clears the active row so that no row starts out active when the form opens.
            ultraGrid1.ActiveRow = null;
            ultraGrid1.AfterRowUpdate += new RowEventHandler(ultraGrid1_AfterRowUpdate);
            this.FormClosing += new FormClosingEventHandler(BudgetQuickListManagement_FormClosing);
            QuickListItem.OnAdded += new EventHandler(QuickListItem_OnAdded);
            QuickListItem.OnDeleted += new EventHandler(QuickListItem_OnDeleted);
            base.OnLoad(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            QuickListItem.OnAdded -= new EventHandler(QuickListItem_OnAdded);
            QuickListItem.OnDeleted -= new EventHandler(QuickListItem_OnDeleted);
            base.OnClosed(e);
        }

        private void BudgetQuickListManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            ultraGrid1.EndUpdate();
            // A row still holding an error makes closing ask first, and answering No cancels the
            // close.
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
            QuickListItem.BudgetQuickListItemListItem item = e.Row.ListObject as QuickListItem.BudgetQuickListItemListItem;
            // Each row is saved as soon as the grid commits its edit. The row is redrawn so the
            // other figure shows the budget just entered.
            try
            {
                // A false result with no errors recorded is taken to mean the category is gone. A
                // false result that already carries errors keeps those errors. The grid is set to
                // show data error info for rows and cells.
                if (!item.SaveChanges(item.Type) && !item.HasErrors())
                {
                    item.Error = "Category no longer exists";
                }
            }
            catch (Exception ex)
            {
                item.Error = ex.Message;
            }
            e.Row.Refresh();
        }

        /// <summary>
        /// Categories added elsewhere join the list with no budget.
        /// </summary>
        private void QuickListItem_OnAdded(object sender, EventArgs e)
        {
            QuickListItem added = sender as QuickListItem;
            // A category already in the list is skipped, and only the four budget types below are
            // added.
            if (added == null || myItems.Any(a => a.ID == added.ID)) return;
            switch (added.Type)
            {
                case QuickListItem.QuickListItemType.Invoicing:
                case QuickListItem.QuickListItemType.Purchasing:
                case QuickListItem.QuickListItemType.Income:
                case QuickListItem.QuickListItemType.Expense:
                    BudgetQuickListItemListItemBindingSource.Add(added.BudgetListItem());
                    break;
            }
        }

        private void QuickListItem_OnDeleted(object sender, EventArgs e)
        {
            QuickListItem deleted = sender as QuickListItem;
            if (deleted == null) return;
            // An ID that is not in the list is ignored.
            QuickListItem.BudgetQuickListItemListItem item = myItems.FirstOrDefault(a => a.ID == deleted.ID);
            if (item != null)
            {
                BudgetQuickListItemListItemBindingSource.Remove(item);
            }
        }
    }
}
