/*
 * Edits the tax code list in a grid bound to the result of TaxCode.List(). Each committed row is
 * saved at once through its list item. Deletions ask once per row and remove stored records by ID.
 * On closing, if any item reports errors, the user decides whether to close anyway.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using veldeLio;
using veldeLio.Objects;
using Infragistics.Win.UltraWinGrid;

namespace symeTra.UI
{
    public partial class TaxCodeManagement : Form
    {
        private List<TaxCode.TaxCodeListItem> myTaxCode;

        public TaxCodeManagement()
        {
            InitializeComponent();
            myTaxCode = TaxCode.List();
            TaxCodeItemListItemBindingSource.DataSource = myTaxCode;
        }

        protected override void OnLoad(EventArgs e)
        {
            ultraGrid1.ActiveRow = null;
            ultraGrid1.AfterRowUpdate += new RowEventHandler(ultraGrid1_AfterRowUpdate);
            ultraGrid1.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ultraGrid1_BeforeRowsDeleted);
            this.FormClosing += new FormClosingEventHandler(TaxCodeManagement_FormClosing);
            base.OnLoad(e);
        }

        private void TaxCodeManagement_FormClosing(object sender, FormClosingEventArgs e)
        {
            ultraGrid1.EndUpdate();
            // Closing stops only when an item has errors and the user answers No.
            bool have = false;
            foreach (TaxCode.TaxCodeListItem x in myTaxCode)
            {
                if (x.HasErrors())
                {
                    have = true;
                    break;
                }
            }
            if (have)
            {
                if (Functions.Question(Language.HasErrors) == System.Windows.Forms.DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            TaxCode.TaxCodeListItem tli = e.Row.ListObject as TaxCode.TaxCodeListItem;
            tli.SaveChanges();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own prompt is off, so the loop asks once per selected row and names its
            // code.
            e.DisplayPromptMsg = false;
            foreach (UltraGridRow x in e.Rows)
            {
                TaxCode.TaxCodeListItem ti = x.ListObject as TaxCode.TaxCodeListItem;
                if (Functions.Question(string.Format(Language.ConfirmDelete, ti.Code)) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Only rows with a positive ID are deleted from storage, and the others just
                    // leave the grid.
                    if (ti.ID > 0)
                    {
                        TaxCode o = new TaxCode(ti.ID);
                        o.Delete();
                    }
                }
                else
                {
                    // A No on any row cancels the grid deletion of all selected rows, but rows
                    // confirmed earlier in the loop are already deleted from storage.
                    e.Cancel = true;
                }

            }
        }
    }
}
