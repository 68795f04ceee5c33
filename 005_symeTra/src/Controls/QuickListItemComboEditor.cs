using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using symeTra.UI;
using veldeLio.Objects;

namespace symeTra.Controls
{
    /// <summary>
    /// The quick list item combo editor control.
    /// </summary>
    public class QuickListItemComboEditor : UltraComboEditor
    {
        /// <summary>
        /// List of data.
        /// </summary>
        private List<QuickListItem.QuickListItemListItem> myList;

        /// <summary>
        /// Bindingsource.
        /// </summary>
        private BindingSource mySource;

        /// <summary>
        /// Type in use.
        /// </summary>
        private QuickListItem.QuickListItemType myType;

        /// <summary>
        /// Intializes the control.
        /// </summary>
        /// <param name="type">Type of quick list items.</param>
        public void Init(QuickListItem.QuickListItemType type)
        {
            myType = type;

            // General settings
            DropDownStyle = Infragistics.Win.DropDownStyle.Default;
            LimitToList = false;
            AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            DisplayMember = "Description";
            // The description is both shown and used as the value, so the control's value is text;
            // GetID maps it back to a number.
            ValueMember = "Description";

            // Relation settings
            myList = QuickListItem.List(type, true);
            // Adding and removing through the binding source rather than the list keeps the
            // drop-down in step with myList.
            mySource = new BindingSource(myList, "");
            DataSource = mySource;

            // Event handling
            QuickListItem.OnAdded += this.QuickListItem_OnAdded;
            QuickListItem.OnDeleted += this.QuickListItem_OnDeleted;
            QuickListItem.OnUpdated += this.QuickListItem_OnUpdated;
            ItemNotInList += this.QuickListItemComboEditor_ItemNotInList;

            // Typed text is limited to 50 characters.
            MaxLength = 50;
            DropDownListWidth = 200;
        }

        /// <summary>
        /// Gets the ID of a quick list item set in the combo editor.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <returns>ID of the selected item.</returns>
        public long? GetID(string description)
        {
            // Matching is exact and case-sensitive; with duplicate descriptions the first entry
            // wins, and null is returned when nothing matches.
            QuickListItem.QuickListItemListItem selectedItem = myList.FirstOrDefault(a => a.Description == description);

            if (selectedItem != null)
            {
                return selectedItem.ID;
            }

            return null;
        }

        /// <summary>
        /// On value not in list.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void QuickListItemComboEditor_ItemNotInList(object sender, ValidationErrorEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.InvalidText))
            {
                // Blank or whitespace-only text is never offered for saving.
                if (UI.Functions.Question(string.Format(Language.ItemNotInList, e.InvalidText)) == DialogResult.Yes)
                {
                    QuickListItem myUnit = QuickListItem.Create(myType);
                    myUnit.Description = e.InvalidText;
                    ((IO)myUnit).SaveChanges();
                }
            }
        }

        /// <summary>
        /// On changes to quick list item.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void QuickListItem_OnUpdated(object sender, EventArgs e)
        {
            QuickListItem myUnit = sender as QuickListItem;
            if (myUnit.Type == myType)
            {
                // SingleOrDefault throws if two list entries share an ID; the list is expected to
                // hold each ID once.
                QuickListItem.QuickListItemListItem myListItem = myList.SingleOrDefault(a => a.ID == myUnit.ID);
                if (myListItem != null)
                {
                    myListItem.Update(myUnit);
                }
            }
        }

        /// <summary>
        /// On deletion of a quick list item.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void QuickListItem_OnDeleted(object sender, EventArgs e)
        {
            QuickListItem myUnit = sender as QuickListItem;
            if (myUnit.Type == myType)
            {
                QuickListItem.QuickListItemListItem myListItem = myList.SingleOrDefault(a => a.ID == myUnit.ID);
                // The selection is cleared before the entry is removed from the source, so the
                // control never keeps a selected item that is gone from its list.
                if (SelectedItem != null && SelectedItem.ListObject == myListItem)
                {
                    SelectedItem = null;
                }

                if (myListItem != null)
                {
                    mySource.Remove(myListItem);
                }
            }
        }

        /// <summary>
        /// On creation of a quick list item.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void QuickListItem_OnAdded(object sender, EventArgs e)
        {
            QuickListItem myQuickListItem = sender as QuickListItem;
            if (myQuickListItem.Type == myType)
            {
                // The ID check keeps an entry from being listed twice, for example when it was
                // already loaded by Init.
                if (!myList.Any(a => a.ID == myQuickListItem.ID))
                {
                    mySource.Add(myQuickListItem.ListItem());
                }
            }
        }

        /// <summary>
        /// Fires on dispose.
        /// </summary>
        /// <param name="disposing">Disposing.</param>
        protected override void Dispose(bool disposing)
        {
            // QuickListItem events are static, so they hold a reference to this control; without
            // unsubscribing here a disposed editor stays alive and keeps reacting to changes.
            QuickListItem.OnAdded -= this.QuickListItem_OnAdded;
            QuickListItem.OnDeleted -= this.QuickListItem_OnDeleted;
            QuickListItem.OnUpdated -= this.QuickListItem_OnUpdated;

            base.Dispose(disposing);
        }
    }
}
