/*
 * Shows the results of a text search as generated HTML in a browser control, and turns clicks on
 * that HTML into app actions instead of web navigation. OnLoad builds one Search from 1971-01-01
 * through today, then updateBrowser renders the page held in myCurrentPage. The Navigating handler
 * catches the links updateBrowser writes. A pg link changes myCurrentPage and re-renders, and an
 * ln link opens the matching record form as an MDI child.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using veldeLio;
using veldeLio.Objects;
using symeTra.Properties;

namespace symeTra.UI
{
    public partial class SearchResults : Form
    {
        /// <summary>
        /// The title and search text are fixed for each window, paging starts at page 1, and no
        /// search runs until OnLoad.
        /// </summary>
        public SearchResults(string searchFor)
        {
            InitializeComponent();
            this.Text = string.Format("Search Results {0}", searchFor);
            mySearchFor = searchFor;
            myCurrentPage = 1;
        }

        private string mySearchFor;
        /// <summary>
        /// Created in OnLoad, and updateBrowser reads TotalPages and results from it, so
        /// updateBrowser must not run before OnLoad.
        /// </summary>
        private Search mySearch;

        protected override void OnLoad(EventArgs e)
        {
            // Hooked before the first render so that every link click in the generated page
            // reaches the handler.
            webBrowser1.Navigating += new WebBrowserNavigatingEventHandler(webBrowser1_Navigating);
            mySearch = new Search(new DateTime(1971, 1, 1), veldeLio.Functions.AdjustToMaxTime(DateTime.Today), mySearchFor, null);
            updateBrowser();
            base.OnLoad(e);
        }

        void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // The generated links are relative, so their form is read from the path: pg{n} for a
            // page or ln{id}_{TypeName} for a record. Only the blank page that setting
            // DocumentText loads is let through.
            string a = e.Url.AbsolutePath;
            if (a != "blank")
            {
                if (a.StartsWith("pg"))
                {
                    // The text after pg becomes the new page, and text that is not a number gives
                    // 0 through GetValueOrDefault.
                    int pn = a.Remove(0,2).ToInt().GetValueOrDefault();
                    myCurrentPage = pn;
                    updateBrowser();
                    e.Cancel = true;
                }
                if (a.StartsWith("ln"))
                {
                    // The path must hold an underscore and a SearchResultType name, as
                    // updateBrowser writes it, or the indexing or Enum.Parse throws. For example,
                    // ln42_Invoice gives id 42 and type Invoice.
                    string[] s2 = a.Remove(0, 2).Split('_');
                    long id = s2[0].ToLong().GetValueOrDefault();
                    Search.SearchResultListItem.SearchResultType type = (Search.SearchResultListItem.SearchResultType)Enum.Parse(typeof(Search.SearchResultListItem.SearchResultType),s2[1]);
                    switch (type)
                    {
                        // Each case loads the record by id, wraps it in its form, and passes the
                        // id and key name to ShowMDIChild.
                        case Search.SearchResultListItem.SearchResultType.Bill:
                            veldeLio.Objects.Bill billObject = new veldeLio.Objects.Bill(id);
                            UI.Bill bill = new Bill(billObject);
                            Functions.ShowMDIChild(bill, id, "BillID");
                            break;
                        case Search.SearchResultListItem.SearchResultType.Client:
                            veldeLio.Objects.Client clientObject = new veldeLio.Objects.Client(id);
                            UI.Client client = new Client(clientObject);
                            Functions.ShowMDIChild(client, id, "ClientID");
                            break;
                        case Search.SearchResultListItem.SearchResultType.Credit:
                            veldeLio.Objects.Credit creditObject = new veldeLio.Objects.Credit(id);
                            UI.Credit credit = new Credit(creditObject);
                            Functions.ShowMDIChild(credit, id, "CreditID");
                            break;
                        case Search.SearchResultListItem.SearchResultType.Deposit:
                            veldeLio.Objects.Deposit depositObject = new veldeLio.Objects.Deposit(id);
                            UI.Banking.Deposit deposit = new UI.Banking.Deposit(depositObject);
                            Functions.ShowMDIChild(deposit, id, "DepositID");
                            break;
                        case Search.SearchResultListItem.SearchResultType.Invoice:
                            veldeLio.Objects.Invoice invoiceObject = new veldeLio.Objects.Invoice(id);
                            UI.Invoice invoice = new Invoice(invoiceObject);
                            Functions.ShowMDIChild(invoice, id, "InvoiceID");
                            break;
                        case Search.SearchResultListItem.SearchResultType.Purchase:
                            veldeLio.Objects.Purchase purchaseObject = new veldeLio.Objects.Purchase(id);
                            UI.Purchase purchase = new Purchase(purchaseObject);
                            Functions.ShowMDIChild(purchase, id, "PurchaseID");
                            break;
                        case Search.SearchResultListItem.SearchResultType.PurchaseReturn:
                            veldeLio.Objects.PurchaseReturn purchaseReturnObject = new veldeLio.Objects.PurchaseReturn(id);
                            UI.PurchaseReturn purchaseReturn = new PurchaseReturn(purchaseReturnObject);
                            Functions.ShowMDIChild(purchaseReturn, id, "PurchaseReturnID");
                            break;
                        case Search.SearchResultListItem.SearchResultType.Withdrawal:
                            veldeLio.Objects.Withdrawal withdrawalObject = new veldeLio.Objects.Withdrawal(id);
                            UI.Banking.Withdrawal withdrawal = new UI.Banking.Withdrawal(withdrawalObject);
                            Functions.ShowMDIChild(withdrawal, id, "WithdrawalID");
                            break;
                        default:
                            break;
                    }
                }
                // Every non-blank navigation is cancelled, whether handled or not, so the results
                // page stays loaded.
                e.Cancel = true;
            }
        }


        /// <summary>
        /// Fills the template's {pageNumbers} and {body} placeholders for myCurrentPage and loads
        /// the result into the browser.
        /// </summary>
        private void updateBrowser()
        {
            string retVal = Resources.searchResultsTemplate;
            // The pager shows up to eleven pages, starting five before the current one, with page
            // 1 and an ellipsis when the window starts later. For example, page 12 of 30 gives 1
            // ... 7 to 17 ... 30, and page 3 of 5 gives 1 to 5 with no last-page link.
            int minpage = myCurrentPage - 5;
            if (minpage < 1) minpage = 1;

            string pstr = "Page&nbsp;";
       
            if (minpage!=1)
            {
                pstr += string.Format("<a href='pg1' {0}>1</a>&nbsp;", myCurrentPage == 1 ? " class='current' " : "");
            }
            if (minpage>2)
            {
                pstr += "...&nbsp;";
            }

            int mp = mySearch.TotalPages;
            // Cleared when the loop passes the last page, because that page is then already
            // listed.
            bool showMP = true;

            for (int p = minpage; p <= minpage + 10; p++)
            {
                if (p > mp)
                {
                    showMP = false;
                    break;
                }
                pstr += string.Format("<a href='pg{0}'{1}>{0}</a>&nbsp;", p, myCurrentPage == p ? " class='current' " : "");
            }
            if (showMP)
            {
                pstr += string.Format("...&nbsp;<a href='pg{1}' {0}>{1}</a>&nbsp;", myCurrentPage == mp ? " class='current' " : "", mp);
            }
            
            retVal = retVal.Replace("{pageNumbers}", pstr);

            // Each result becomes an ln{ID}_{Type} link that the Navigating handler parses, and
            // its header and body go through ToHTML first.
            List<Search.SearchResultListItem> src = mySearch.GetResults(myCurrentPage);
            StringBuilder sr = new StringBuilder();
            foreach (Search.SearchResultListItem x in src)
            {
                sr.AppendLine(String.Format("<a href='ln{0}_{1}'>{2}</a><div class='fd'>{3}</div>",x.ID, x.Type.ToString(), x.Header.ToHTML(), x.Body.ToHTML()));
            }

            retVal = retVal.Replace("{body}", sr.ToString());

            webBrowser1.DocumentText = retVal; 
        }

        /// <summary>
        /// One-based page being shown, set by the constructor and by pg links.
        /// </summary>
        private int myCurrentPage;
    }
}
