using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace symeTra.UI
{
    public partial class ClientManagement : Form
    {
        /// <summary>
        /// The binding source's data, so BindingSource.Add and Remove change it as well; the event
        /// handlers search it to find rows by ID.
        /// </summary>
        private List<veldeLio.Objects.Client.ClientListItem> myClients;

        public ClientManagement()
        {
            InitializeComponent();
            ultraToolbarsManager1.ToolClick += ultraToolbarsManager1_ToolClick;
            // Inactive clients are listed too (see the Active column), so they can still be edited.
            myClients = veldeLio.Objects.Client.List(activeOnly: false);
            ClientListItemBindingSource.DataSource = myClients;
        }

        protected override void OnLoad(EventArgs e)
        {
            // With no active row, Edit and Delete start disabled.
            gridClients.ActiveRow = null;
            veldeLio.Objects.Client.OnAdded += Client_OnAdded;
            veldeLio.Objects.Client.OnUpdated += Client_OnUpdated;
            veldeLio.Objects.Client.OnDeleted += Client_OnDeleted;
            gridClients.AfterSelectChange += gridClients_AfterSelectChange;
            gridClients.DoubleClickRow += gridClients_DoubleClickRow;
            updateButtons();
            base.OnLoad(e);
        }

        /// <summary>
        /// The events are static, so every subscription made in OnLoad comes off here, or the closed
        /// form would keep receiving them.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            veldeLio.Objects.Client.OnAdded -= Client_OnAdded;
            veldeLio.Objects.Client.OnUpdated -= Client_OnUpdated;
            veldeLio.Objects.Client.OnDeleted -= Client_OnDeleted;
            base.OnClosed(e);
        }

        private void gridClients_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The filter row has no client behind it.
            if (!e.Row.IsFilterRow) editClient();
        }

        private void gridClients_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            updateButtons();
        }

        private void updateButtons()
        {
            bool hasSelection = gridClients.ActiveRow != null && !gridClients.ActiveRow.IsFilterRow;
            ultraToolbarsManager1.Tools["editClient"].SharedProps.Enabled = hasSelection;
            ultraToolbarsManager1.Tools["deleteClient"].SharedProps.Enabled = hasSelection;
        }

        #region Event Handlers
        private void Client_OnAdded(object sender, EventArgs e)
        {
            var myClient = sender as veldeLio.Objects.Client;
            // Added only when absent, so IDs stay unique for the SingleOrDefault lookups below.
            if (!myClients.Any(a => a.ID == myClient.ID))
                ClientListItemBindingSource.Add(myClient.ListItem());
        }

        private void Client_OnUpdated(object sender, EventArgs e)
        {
            var myClient = sender as veldeLio.Objects.Client;
            var myClientListItem = myClients.SingleOrDefault(a => a.ID == myClient.ID);
            if (myClientListItem != null)
            {
                // The list item does not report its own changes, so the grid is told to redraw it.
                myClientListItem.Update(myClient);
                ClientListItemBindingSource.ResetItem(myClients.IndexOf(myClientListItem));
            }
        }

        private void Client_OnDeleted(object sender, EventArgs e)
        {
            var myClient = sender as veldeLio.Objects.Client;
            var myClientListItem = myClients.SingleOrDefault(a => a.ID == myClient.ID);
            if (myClientListItem != null)
            {
                ClientListItemBindingSource.Remove(myClientListItem);
                updateButtons();
            }
        }
        #endregion

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "addClient":
                    Functions.ShowMDIChild(new Client());
                    break;
                case "editClient":
                    editClient();
                    break;
                case "deleteClient":
                    {
                        var myClientListItem = gridClients.ActiveRow.ListObject as veldeLio.Objects.Client.ClientListItem;
                        if (Functions.Question(string.Format(Language.ConfirmDelete, myClientListItem.Name)) == DialogResult.Yes)
                        {
                            var myClient = new veldeLio.Objects.Client(myClientListItem.ID);
                            try
                            {
                                // On success the row is removed by Client_OnDeleted, not here.
                                myClient.Delete();
                            }
                            catch (veldeLio.Objects.Client.ClientInUseException)
                            {
                                Functions.DialogNotice(string.Format(Language.inUseDelete, myClient.Name));
                            }
                            catch (ApplicationException)
                            {
                                // veldeLio reports a client still referenced by transactions or
                                // contacts as an ApplicationException from the failed submit.
                                Functions.DialogNotice(string.Format(Language.inUseDelete, myClient.Name));
                            }
                        }
                    }
                    break;
                case "refresh":
                    // The field is replaced with the data source, because the handlers search it.
                    myClients = veldeLio.Objects.Client.List(activeOnly: false);
                    ClientListItemBindingSource.DataSource = myClients;
                    updateButtons();
                    break;
            }
        }

        private void editClient()
        {
            var myClientListItem = gridClients.ActiveRow.ListObject as veldeLio.Objects.Client.ClientListItem;
            var myClient = new veldeLio.Objects.Client(myClientListItem.ID);
            Functions.ShowMDIChild(new Client(myClient), myClient.ID, "ClientID");
        }
    }
}
