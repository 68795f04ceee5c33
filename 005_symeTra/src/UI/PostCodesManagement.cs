using System;
using System.Collections.Generic;
using System.Windows.Forms;
using veldeLio.Objects;
using Infragistics.Win.UltraWinGrid;

namespace symeTra.UI
{
    public partial class PostCodesManagement : Form
    {
        /// <summary>
        /// The grid edits these same instances; a new row arrives with ID 0 and gets its ID on the
        /// first Update.
        /// </summary>
        private List<PostCodes.PostCodeListItem> myPostCodes;

        public PostCodesManagement()
        {
            InitializeComponent();
            // The captions follow the labels in Settings, as the Workspace menu caption does, so
            // "Zip Code" there gives "Zip Code Management" here.
            this.Text = String.Format("{0} Management", Properties.Settings.Default.lblPostCode);
            ultraGrid1.DisplayLayout.Bands[0].Columns["State"].Header.Caption = Properties.Settings.Default.lblState;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Suburb"].Header.Caption = Properties.Settings.Default.lblSuburb;
            ultraGrid1.DisplayLayout.Bands[0].Columns["PostCode"].Header.Caption = Properties.Settings.Default.lblPostCode;
            myPostCodes = PostCodes.List();
            PostCodeListItemBindingSource.DataSource = myPostCodes;
        }

        protected override void OnLoad(EventArgs e)
        {
            ultraGrid1.ActiveRow = null;
            ultraGrid1.AfterRowUpdate += new RowEventHandler(ultraGrid1_AfterRowUpdate);
            ultraGrid1.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(ultraGrid1_BeforeRowsDeleted);
            base.OnLoad(e);
        }

        private void ultraGrid1_AfterRowUpdate(object sender, RowEventArgs e)
        {
            PostCodes.PostCodeListItem pli = e.Row.ListObject as PostCodes.PostCodeListItem;
            // Each row is saved as soon as the grid commits its edit (inserted when its ID is 0).
            pli.Update();
        }

        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own prompt is replaced by one question per row that names its suburb.
            e.DisplayPromptMsg = false;
            foreach (UltraGridRow x in e.Rows)
            {
                PostCodes.PostCodeListItem pli = x.ListObject as PostCodes.PostCodeListItem;
                if (Functions.Question(string.Format(Language.ConfirmDelete, string.Format("{0} {1} {2}", pli.Suburb, pli.State, pli.PostCode))) == DialogResult.Yes)
                {
                    // A row never saved has no database row to delete.
                    if (pli.ID > 0)
                        pli.Delete();
                }
                else
                {
                    // One No cancels the grid's removal of every row in this batch.
                    e.Cancel = true;
                }
            }
        }
    }
}
