/*
 * Supplies a fixed catalogue of report templates and keeps per-report category filters as XML text
 * in the ReportOptions table. List builds the catalogue, pairing each template file name with a
 * display label. GetCategoryFilters looks up a report name, parses its stored XML and rebuilds
 * QuickListItem objects from the elements under a Categories root. SetCategoryFilters writes a
 * list through XMLCreator inside a Categories list and either inserts or updates the row for that
 * name. Filters saved under one name are read back with the same exact name.
 */
using System.Collections.Generic;
using System.Linq;
using veldeLio.DataSQL;

namespace veldeLio.Objects.Reporting
{
    /// <summary>
    /// Functions for Reports
    /// </summary>
    public class Reports
    {
        /// <summary>
        /// Represents an item to be shown in the list of available reports
        /// </summary>
        public class ReportListItem
        {
            /// <summary>
            /// Constructor with all values
            /// </summary>
            public ReportListItem(string reportName, string reportDescription)
            {
                Name = reportName;
                Description = reportDescription;
            }
            /// <summary>
            /// Report Name - the embedded file it uses as a template (typically .rdlc)
            /// </summary>
            public string Name { get; set; }
            /// <summary>
            /// Friendly name of the report
            /// </summary>
            public string Description { get; set; }
        }
        /// <summary>
        /// Retrieve a list of available reports
        /// </summary>
        public static List<ReportListItem> List()
        {
            // A new list is built on every call, so callers may change it freely. Two entries
            // share TaxCollectedSummary.rdlc with different descriptions, so Name alone does not
            // tell every entry apart.
            return new List<ReportListItem>()
            {
                new ReportListItem("ProfitAndLoss.rdlc", "Profit And Loss"),
                new ReportListItem("AgedReceivables.rdlc", "Aged Receivables"),
                new ReportListItem("AgedPayables.rdlc", "Aged Payables"),
                new ReportListItem("BankingAccountsList.rdlc", "Banking Accounts List"),
                new ReportListItem("CustomerStatement.rdlc", "Customer Statement"),
                new ReportListItem("InvoiceSummary.rdlc", "Invoice Summary"),
                new ReportListItem("InvoiceSummaryByClient.rdlc", "Invoice Summary By Customer"),
                new ReportListItem("PurchaseSummary.rdlc", "Purchase Summary"),
                new ReportListItem("PurchaseSummaryByClient.rdlc", "Purchase Summary By Supplier"),
                new ReportListItem("BillSummary.rdlc", "Bill Summary"),
                new ReportListItem("BillSummaryByClient.rdlc", "Bill Summary By Supplier"),
                new ReportListItem("BillsDueSummary.rdlc", "Bills Due"),
                new ReportListItem("TaxCollectedSummary.rdlc", "Tax Collected"),
                new ReportListItem("TaxCollectedSummary.rdlc", "Tax Collected By Paid"),
                new ReportListItem("BankingTransactions.rdlc", "Banking Transactions"),
                new ReportListItem("BankAccountTransactions.rdlc", "Bank Account Statement"),
                new ReportListItem("CategorySummary.rdlc", "Category Summary"),
                new ReportListItem("CategoryDetailed.rdlc", "Category Detail"),
                new ReportListItem("TimeLog.rdlc", "Time Log"),
                new ReportListItem("Assets.rdlc", "Assets")
            };
        }

        /// <summary>
        /// Gets a list of category filters for a specified report
        /// </summary>
        public static List<QuickListItem> GetCategoryFilters(string reportName)
        {
            // Returned empty when no row matches the name or when its options text is null, empty
            // or whitespace.
            var myResult = new List<QuickListItem>();

            using (var myDC = new DataClasses1DataContext())
            {
                // Matching on reportName is exact; if several rows share a name, only the first
                // one found is used.
                var myFilters = myDC.ReportOptions.FirstOrDefault(a => a.reportName == reportName);
                if (myFilters != null && !string.IsNullOrWhiteSpace(myFilters.reportOptions))
                {
                    using (var myReader = new System.IO.StringReader(myFilters.reportOptions))
                    {
                        // Malformed XML text makes Load throw rather than return an empty list.
                        var myXml = System.Xml.Linq.XDocument.Load(myReader);
                        // Element returns the root only when it is named Categories; any other
                        // root name gives null, and the loop below then throws.
                        var el = myXml.Element("Categories");

                        // Descendants yields every nested element at any depth in document order,
                        // and each one becomes its own item.
                        foreach (var myCateg in el.Descendants())
                        {
                            var myItem = new QuickListItem();
                            XMLCreator.ImportObject(myItem, myCateg);
                            myResult.Add(myItem);
                        }

                    }
                }
            }

            return myResult;
        }

        /// <summary>
        /// Sets the category filters for a report
        /// </summary>
        public static void SetCategoryFilters(List<QuickListItem> myCategories, string reportName)
        {
            using (var myDC = new DataClasses1DataContext())
            {
                var myFilters = myDC.ReportOptions.FirstOrDefault(a => a.reportName == reportName);
                // With no existing row, a new one is created and queued for insert. Otherwise the
                // existing row is overwritten, so each call replaces the earlier filters rather
                // than adding to them.
                if (myFilters == null)
                {
                    myFilters = new ReportOption();
                    myDC.ReportOptions.InsertOnSubmit(myFilters);
                }

                // Set on both paths; for a new row this is the only place its name is stored.
                myFilters.reportName = reportName;

                var xmlDoc = new XMLCreator();
                // The list is opened, each category is written in input order, and the list and
                // document are closed before XML is read. An empty input still stores an empty
                // Categories list and keeps the row.
                xmlDoc.StartList("Categories");
                foreach (var c in myCategories)
                {
                    xmlDoc.ExportObject(c, "Category");
                }
                xmlDoc.EndList();
                xmlDoc.EndDocument();

                myFilters.reportOptions = xmlDoc.XML;

                // Nothing reaches the database until this call, which saves the insert or the
                // update.
                myDC.SubmitChanges();
            }
        }
    }
}
