/*
 * A settings form. The designer binds most fields two-way to Settings.Default with
 * OnPropertyChanged, so edits change the in-memory settings at once, but nothing reaches disk
 * until Save is called. The constructor fills the controls that are not bound: last transaction
 * numbers, the decrypted password, dashboard tiles and the interface style list. The ribbon's
 * "saveChanges" tool writes those values back, then saves settings, the company client card and
 * last numbers, refreshes the dashboard and raises SaveClicked. The Load handler preselects the
 * current company card, and the country buttons seed local data.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using veldeLio;
using veldeLio.Objects;
using symeTra.Utility;
using symeTra.Controls;
using symeTra.Properties;
using System.IO;
using System.ComponentModel;

namespace symeTra.UI
{
    public partial class SystemSettings : Form
    {
        /// <summary>
        /// Backing delegate for SaveClicked. It is null until a handler is added, and
        /// Delegate.Combine and Delegate.Remove both accept null.
        /// </summary>
        private EventHandler saveClicked;
        public SystemSettings()
        {
            InitializeComponent();            
            defaultCredit.Init(Templates.TemplateType.Credits);
            defaultInvoice.Init(Templates.TemplateType.Invoices);
            defaultPurchase.Init(Templates.TemplateType.Purchases);            
            ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            txtTemplatesLocation.EditorButtonClick += new EditorButtonEventHandler(txtTemplatesLocation_EditorButtonClick);
            clientComboEditor1.Init(ClientComboEditor.ClientComboButtons.All, false, "Please Select ....");
            // Last numbers are not data-bound. They are read here and written back only when Save
            // Changes is clicked.
            numLastCreditNumber.Value = BaseTransaction.GetCurrentNumber(BaseTransaction.TransactionType.Credit);
            numLastInvoiceNumber.Value = BaseTransaction.GetCurrentNumber(BaseTransaction.TransactionType.Invoice);
            numLastPurchaseNumber.Value = BaseTransaction.GetCurrentNumber(BaseTransaction.TransactionType.Purchase);
            numLastPurchaseReturn.Value = BaseTransaction.GetCurrentNumber(BaseTransaction.TransactionType.PurchaseReturn);
            // The password is stored encrypted and only decrypted when non-blank. Otherwise the
            // box stays empty.
            if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.password))
            {
                txtPassword.Text = veldeLio.Functions.Decrypt(Properties.Settings.Default.password);
            }

            defaulPurchasingTaxCode.Init();
            defaultInvoicingTaxCode.Init();
            defaultExpenseTaxCode.Init();
            defaultRevenueTaxCode.Init();

            // Tile choices are not bound either. Each combo takes its stored ID here, and the
            // value is read back as an int on save.
            dashboardTileComboEditor1.Value = Settings.Default.dashboardTile1;
            dashboardTileComboEditor2.Value = Settings.Default.dashboardTile2;
            dashboardTileComboEditor3.Value = Settings.Default.dashboardTile3;
            dashboardTileComboEditor4.Value = Settings.Default.dashboardTile4;
            dashboardTileComboEditor5.Value = Settings.Default.dashboardTile5;
            dashboardTileComboEditor6.Value = Settings.Default.dashboardTile6;


            // Style names come from the Program.Styles enum, with each name used as both value and
            // display text.
            foreach (var item in Enum.GetNames(typeof(Program.Styles)))
            {
                this.cmbInterfaceStyle.Items.Add(new ValueListItem(
                    item, item));
            }
            // If the stored style matches no name, FindStringExact returns -1 and nothing is
            // selected.
            this.cmbInterfaceStyle.SelectedIndex = this.cmbInterfaceStyle.FindStringExact(Settings.Default.defaultStyle);
            // The handler is attached after the initial selection, so setting SelectedIndex above
            // does not run it. The direct call then applies the stored style once.
            this.cmbInterfaceStyle.SelectionChanged +=new EventHandler(cmbInterfaceStyle_ValueChanged);
            cmbInterfaceStyle_ValueChanged(null, null);
           
        }

        //handles picking a style from the settings menu
        private void cmbInterfaceStyle_ValueChanged(object sender, EventArgs e)
        {
            // This changes the setting in memory only; it is written to disk by a later
            // Settings.Save. SetStyle then applies it.
            Settings.Default.defaultStyle = this.cmbInterfaceStyle.Text;
            Program.SetStyle();

        }
        public event EventHandler SaveClicked
        {
            add { this.saveClicked = (EventHandler)System.Delegate.Combine(this.saveClicked, value); }
            remove { this.saveClicked = (EventHandler)System.Delegate.Remove(this.saveClicked, value); }
        }
        protected override void OnLoad(EventArgs e)
        {
            // This is subscribed at load rather than in the constructor, so a Checked value set
            // during construction does not overwrite the stored port.
            this.chkUseSSL.CheckedChanged += new EventHandler(chkUseSSL_CheckedChanged);
            base.OnLoad(e);
        }
        private void chkUseSSL_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling SSL replaces whatever port was entered: checked gives 587 and unchecked
            // gives 25. Because numPort is bound, mailServerPort follows.
            if (chkUseSSL.Checked)
                numPort.Value = 587;
            else
                numPort.Value = 25;
        }

        private void txtTemplatesLocation_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {

            switch (e.Button.Key)
            {
                case "createDefault":
                    // Saving first persists the bound templatesLocation, including a path just
                    // typed, before the defaults are created.
                    Properties.Settings.Default.Save();
                    Templates.CreateDefaults();
                    break;
                case "browse":
                    using (FolderBrowserDialog ld = new FolderBrowserDialog())
                    {
                        ld.ShowNewFolderButton = true;
                        if (ld.ShowDialog() == DialogResult.OK)
                        {
                                // Only an existing folder is accepted. Setting Text updates
                                // templatesLocation through the binding.
                                if (Directory.Exists(ld.SelectedPath))
                                {
                                    txtTemplatesLocation.Text = ld.SelectedPath;
                                }
                            
                        }
                    }
                    break;
            }
        }

        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch(e.Tool.Key)
            {
                case "saveChanges":
                    // Blank or whitespace-only input stores an empty string, and anything else is
                    // stored encrypted.
                    if (!string.IsNullOrWhiteSpace(txtPassword.Text))
                    {
                        Properties.Settings.Default.password = veldeLio.Functions.Encrypt(txtPassword.Text);
                    }
                    else
                    {
                        Properties.Settings.Default.password = "";
                    }

                    // The combo Value is cast straight to int; ValueMember is "ID".
                    Settings.Default.dashboardTile1 = (int)dashboardTileComboEditor1.Value;
                    Settings.Default.dashboardTile2 = (int)dashboardTileComboEditor2.Value;
                    Settings.Default.dashboardTile3 = (int)dashboardTileComboEditor3.Value;
                    Settings.Default.dashboardTile4 = (int)dashboardTileComboEditor4.Value;
                    Settings.Default.dashboardTile5 = (int)dashboardTileComboEditor5.Value;
                    Settings.Default.dashboardTile6 = (int)dashboardTileComboEditor6.Value;

                    // This persists every setting, including bound ones changed since the form
                    // opened.
                    Settings.Default.Save();

                    // The company card is replaced only when a client is selected. With none
                    // chosen, the existing card is kept.
                    if (clientComboEditor1.ClientLink.HasValue)
                    {
                        veldeLio.Objects.Client company = clientComboEditor1.Client;
                        veldeLio.Objects.Client.SetCompanyClientCard(company);
                    }

                    // Last numbers are saved after the settings, each converted to Int64 from the
                    // numeric editors.
                    BaseTransaction.SetLastNumber(BaseTransaction.TransactionType.Credit, Convert.ToInt64(numLastCreditNumber.Value));
                    BaseTransaction.SetLastNumber(BaseTransaction.TransactionType.Invoice, Convert.ToInt64(numLastInvoiceNumber.Value));
                    BaseTransaction.SetLastNumber(BaseTransaction.TransactionType.Purchase, Convert.ToInt64(numLastPurchaseNumber.Value));                    
                    BaseTransaction.SetLastNumber(BaseTransaction.TransactionType.PurchaseReturn, Convert.ToInt64(numLastPurchaseReturn.Value));
                    Program.workspace.RefreshDashboard();

                    // SaveClicked fires last, after everything is stored, and passes on the
                    // toolbar's sender and args.
                    if (saveClicked != null)
                        saveClicked(sender, e);
                    break;
            }
            
        }
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
        }
        private void txtTemplatesLocation_ValueChanged(object sender, System.EventArgs e)
        {

        }

        private void SystemSettings_Load(object sender, EventArgs e)
        {
            // An ID of 0 or less is treated as no company card, and the combo is left unselected.
            veldeLio.Objects.Client cl = veldeLio.Objects.Client.GetCompanyClientCard();
            if (cl.ID > 0)
            {
                clientComboEditor1.Value = cl.ID;
            }

        }

        private void ultraGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void btnGenerateAustralianPostCodes_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the synchronous generation call and is reset to Default after
            // it returns.
            this.Cursor = Cursors.WaitCursor;
            LocalDB.CreateDefaultAustralianPostCodes();
            this.Cursor = Cursors.Default;
        }

        private void btnGenerateAustralianTaxCodes_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            LocalDB.CreateDefaultAustralianTaxCodes();
            this.Cursor = Cursors.Default;
        }
    }
}
