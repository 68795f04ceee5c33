/*
 * Shows an editable drop-down of tax codes and keeps it in step with tax code changes. Init loads
 * the codes into a list, wraps it in a BindingSource, binds the control to it and subscribes to
 * the tax code events. The handlers change that list through the BindingSource so the drop-down
 * sees each change. GetRate and GetID search the same list, so Init must run before either.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using veldeLio.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace symeTra.Controls
{
    public class TaxCodeComboEditor : UltraComboEditor
    {
        private List<veldeLio.Objects.TaxCode.TaxCodeListItem> myList;
        private BindingSource mySource;

        /// <summary>
        /// Free text is allowed because LimitToList is false. Suggestions match any part of a code,
        /// and both the shown text and the value are the Code.
        /// </summary>
        public void Init()
        {
            this.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.LimitToList = false;
            this.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            this.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;

            this.DisplayMember = nameof(veldeLio.Objects.TaxCode.TaxCodeListItem.Code);
            this.ValueMember = nameof(veldeLio.Objects.TaxCode.TaxCodeListItem.Code);

            myList = TaxCode.List();

            mySource = new BindingSource(myList, "");
            this.DataSource = mySource;

            TaxCode.OnAdded += TaxCode_OnAdded;
            TaxCode.OnDeleted += TaxCode_OnDeleted;
            TaxCode.OnUpdated += TaxCode_OnUpdated;

            this.MaxLength = 20;

            this.DropDownListWidth = 200;
        }

        /// <summary>
        /// Matching is exact and case-sensitive. A null or unknown code gives 0 rather than an
        /// error, so "vat" against a stored "VAT" yields 0.
        /// </summary>
        public double GetRate(string code)
        {
            if (code == null)
                return 0;

            veldeLio.Objects.TaxCode.TaxCodeListItem myCode = myList.FirstOrDefault(a => a.Code == code);

            if (myCode != null)
                return myCode.Rate;
            else
                return 0;
        }

        /// <summary>
        /// Returns null when no item has this exact code.
        /// </summary>
        public long? GetID(string code)
        {
            veldeLio.Objects.TaxCode.TaxCodeListItem myCode = myList.FirstOrDefault(a => a.Code == code);

            if (myCode != null)
                return myCode.ID;
            else return null;
        }

        private void TaxCode_OnUpdated(object sender, EventArgs e)
        {
            TaxCode myUnit = sender as TaxCode;

            TaxCode.TaxCodeListItem myItem = myList.SingleOrDefault(a => a.ID == myUnit.ID);

            if (myItem != null)
                myItem.Update(myUnit);
        }

        private void TaxCode_OnDeleted(object sender, EventArgs e)
        {
            TaxCode myUnit = sender as TaxCode;

            TaxCode.TaxCodeListItem myItem = myList.SingleOrDefault(a => a.ID == myUnit.ID);

            // Clears the selection before removal so the editor doesn't keep showing a row that
            // has left the list.
            if (this.SelectedItem != null && this.SelectedItem.ListObject == myItem)
            {
                this.SelectedItem = null;
            }

            if (myItem != null)
                mySource.Remove(myItem);
        }

        private void TaxCode_OnAdded(object sender, EventArgs e)
        {
            TaxCode myTaxCode = sender as TaxCode;

            // Skips IDs already listed, so a repeated add event doesn't create a duplicate row.
            bool alreadyInList = myList.Any(a => a.ID == myTaxCode.ID);

            if (!alreadyInList)
            {
                mySource.Add(myTaxCode.ListItem());
            }
        }

        /// <summary>
        /// The events are class-level, so unsubscribing here stops them from reaching a disposed
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            TaxCode.OnAdded -= TaxCode_OnAdded;
            TaxCode.OnDeleted -= TaxCode_OnDeleted;
            TaxCode.OnUpdated -= TaxCode_OnUpdated;

            base.Dispose(disposing);
        }
    }
}
