/*
 * Fills Word templates from invoice, credit and purchase objects through COM automation, then
 * shows the result on screen, prints it or saves it as PDF. Each Create method finds the template
 * file named by the object's Template property and starts its own Word instance. It creates a
 * document from that template and uses ObjectReplace to write the properties of the contact, the
 * client and the main object into bookmarks named type name plus property name. Detail lines go
 * into the first table whose second row names a detail property in its first cell; that row is the
 * pattern whose cells map to properties. The output step always runs last, after every value is
 * written, and for PDF and Print it also quits Word.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;
using veldeLio.Objects;
using Word=Microsoft.Office.Interop.Word;

namespace veldeLio
{
    /// <summary>
    /// Holds only static members and keeps no data between calls; each Create call works on its own
    /// Word instance and document.
    /// </summary>
    public class DocumentCreation
    {

        /// <summary>
        /// Win32 call used by Screen output to raise a window to the front; it takes a window
        /// handle and returns whether the window was brought forward.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Selects the final step of each Create method: Screen leaves Word open and visible, Print
        /// sends the document to the printer and quits, PDF saves a PDF file and quits.
        /// </summary>
        public enum OutputType { Screen, Print, PDF }

        /// <summary>
        /// Builds an invoice document from its template and passes it to the chosen output.
        /// fileName is only read by the PDF branch.
        /// </summary>
        public static void CreateInvoice(Invoice invoice, DocumentCreation.OutputType outputType, string templateFolder, string fileName = null)
        {
            // The template path is folder plus template name plus .docx, e.g. folder C:\Templates
            // and Template Standard give C:\Templates\Standard.docx.
            string docLocation = String.Format(@"{0}\{1}.docx", templateFolder, invoice.Template);
            // A missing template ends the call quietly before Word is started, so the caller gets
            // no exception and no Word process is created.
            if (!System.IO.File.Exists(docLocation))
            {
                return;
            }
            // Missing.Value is passed for every optional COM argument that should keep Word's
            // default.
            object missing = System.Reflection.Missing.Value;
            // Looks up the COM class by this CLSID and creates an instance of it, which is then
            // used as a Word.Application.
            Type wordtype = Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046"));
            Word.Application word = (Word.Application)Activator.CreateInstance(wordtype);

            // The default name is the prefix plus the ID, e.g. ID 42 gives Invoice_42; no folder
            // or extension is added here.
            if (fileName == null)
                fileName = String.Format("Invoice_{0}", invoice.ID);

            // Nothing has been opened yet at this point, so throwing here leaves no document
            // behind.
            if (word == null)
            {
                throw new ApplicationException("Unable to start Microsoft Word");
            }


            // The document is a new one based on the template, so the replacements below never
            // change the .docx on disk.
            Word.Document document = openDocument(word, docLocation);



            Client client = invoice.Client;
            ClientContact clientcontact = invoice.ClientContact;

            // The contact is optional; when it is null, the ClientContact bookmarks keep whatever
            // the template holds.
            if (clientcontact != null)
                ObjectReplace(clientcontact, document);

            // Tags are prefixed with the runtime type name, so a property called Name on both
            // objects would fill two separate bookmarks, ClientName and InvoiceName.
            ObjectReplace(client, document);
            ObjectReplace(invoice, document);
            //show transaction details
            int tablenr = 1;
            // tablenr counts from 1 to match Word's 1-based Tables collection; after the search it
            // holds the index of the matching table.
            bool copyTable = false;

            // With no detail lines the whole table step is skipped, which also keeps Details[0]
            // from being read on an empty list.
            if (invoice.Details.Count > 0)
            {
                // first row of detail is used as a basis for the other rows

                //placeMarkers
                Type objectType = invoice.Details[0].GetType();
                // The property list comes from the runtime type of the first detail, and every
                // later detail is read through these same PropertyInfo objects.
                List<PropertyInfo> props = new List<PropertyInfo>(objectType.GetProperties().Where(a => a.CanRead));

                //find table
                foreach (Word.Table myTable in document.Tables)
                {
                    // Requiring more than one row guarantees that Rows[2] exists before it is
                    // read; one-row tables are passed over.
                    if (myTable.Rows.Count > 1)
                    {
                        // A substring test is used because a Word cell's text carries end-of-cell
                        // marker characters. Any property name inside the first cell of row 2
                        // counts, e.g. Description or [Description].
                        if ( props
                            .Any(a => myTable.Rows[2].Cells[1].Range.Text.IndexOf(a.Name) >= 0) )
                        {
                           // The break skips the tablenr++ below, so tablenr stays on the matching
                           // table.
                           copyTable = true;
                           break;
                        }
                    }
                    tablenr++;
                }

                // If no table matched, the details are written nowhere and the document goes out
                // with only the bookmark values.
                if (copyTable)
                {
                    // Row 2 is the pattern row and the first detail overwrites it, so row 1 is
                    // left as the template has it.
                    int currentRow = 2;
                    // Pairs of property name and column number, built once from the pattern row
                    // and reused for every detail.
                    List<KeyValuePair<string, int>> tableColumns = new List<KeyValuePair<string, int>>();
                    int column = 1;


                    Word.Table myTable1 = document.Tables[tablenr];

                    foreach (Word.Cell myCell in myTable1.Rows[2].Cells)
                    {
                        // Each cell of the pattern row takes the first property in props whose
                        // name occurs in its text. Cells naming no property are passed over and
                        // take no number, so matched cells are numbered 1, 2, 3 in order, e.g.
                        // Description, Quantity, Total map to 1, 2, 3.
                        PropertyInfo pi = props.FirstOrDefault(a => myCell.Range.Text.IndexOf(a.Name) >= 0);
                        if (pi != null)
                        {
                            tableColumns.Add(new KeyValuePair<string, int>(pi.Name, column++));
                        }
                    }

                    // Each detail fills one row: the first reuses the pattern row and each later
                    // one adds a row first.
                    foreach (InvoiceTransactionDetail myItem in invoice.Details)
                    {
                        // After the first detail currentRow is above 2, and that is what triggers
                        // adding a row; with a missing BeforeRow argument Word appends it at the
                        // end of the table.
                        if (currentRow > 2)
                            myTable1.Rows.Add(ref missing);
                        foreach (KeyValuePair<string, int> myItem1 in tableColumns)
                        {
                            // The name in tableColumns came from props, so this exact-name lookup
                            // always finds a property.
                            PropertyInfo pi = props.FirstOrDefault(a => a.Name == myItem1.Key);
                            Object myvalue = pi.GetValue(myItem, null);

                            // Only the names listed below are written; a mapped property with any
                            // other name leaves its cell as it is.
                            switch (pi.Name)
                            {
                                case "Amount":
                                case "NetPrice":
                                case "SubTax":
                                case "SubTotal":
                                case "Tax":
                                case "Total":
                                    // Money uses the current culture's currency format, e.g. 12.5
                                    // becomes $12.50 under en-US.
                                    decimal myvalueDecimal = Convert.ToDecimal(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDecimal.ToString("c");
                                    break;
                                case "TaxRate":
                                    // The P format multiplies by 100, so a stored 0.19 prints as
                                    // 19.00 %, with symbol and spacing set by the culture; a
                                    // stored 19 would print as 1,900.00 %.
                                    double myvalueDouble = Convert.ToDouble(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDouble.ToString("p");
                                    break;
                                case "Quantity":
                                    // #.#### rounds to four decimals and drops trailing zeros:
                                    // 2.50 gives 2.5, 1.23456 gives 1.2346, 0.5 gives .5, and 0
                                    // gives an empty string.
                                    decimal myvalueDecimal1 = Convert.ToDecimal(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDecimal1.ToString("#.####");
                                    break;
                                case "Category":
                                case "Description":
                                case "Unit":
                                    // Convert.ToString turns null into an empty string, so a
                                    // missing text value leaves the cell empty.
                                    string myvalueString = Convert.ToString(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueString;
                                    break;
                            }

                        }
                        currentRow++;

                    }
                }
            }

                // Output runs only after every bookmark and table cell is filled, so all three
                // targets see the finished document.
                switch (outputType)
                {
                    case OutputType.Screen:
                        // Screen output leaves Word running with the document open for the user;
                        // this method never closes it.
                        word.Visible = true;
                        word.WindowState = Word.WdWindowState.wdWindowStateMaximize;

                        // Display this window above all windows
                        System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName(word.Name);
                        // Takes the first process whose name equals word.Name and raises its main
                        // window; if no process has that name, the step is skipped.
                        if (localByName.Length > 0)
                        {
                            SetForegroundWindow(localByName[0].MainWindowHandle);
                        }

                        // Opens the filled document in print preview inside the visible Word
                        // window.
                        document.PrintPreview();

                        word.Activate();
                        break;
                    case OutputType.PDF:
                        // Writes fileName in PDF format; every other optional argument keeps
                        // Word's default.
                        document.SaveAs(fileName, Word.WdSaveFormat.wdFormatPDF, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                        // Closes all of this instance's documents without saving, so only the PDF
                        // is kept, then quits Word without prompting.
                        word.Documents.Close(false, missing, missing);
                        word.Quit(false, missing, missing);

                        break;
                    case OutputType.Print:
                        // With background printing off, PrintOut returns only after the job has
                        // been handed to the spooler, so the Close and Quit below do not cut it
                        // short.
                        word.Options.PrintBackground = false;
                        document.PrintOut(ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing,
                                      ref missing);
                        // Closes without saving changes, then ends the Word instance.
                        document.Close(false, missing, missing);
                        word.Quit(false, missing, missing);

                        break;
                }
            }

        /// <summary>
        /// Runs the same steps as CreateInvoice for a Credit: bookmark tags start with Credit,
        /// detail rows are read as CreditTransactionDetail, and the default name is Credit_ plus
        /// the ID.
        /// </summary>
        public static void CreateCredit(Credit Credit, DocumentCreation.OutputType outputType, string templateFolder, string fileName = null)
        {
            string docLocation = String.Format(@"{0}\{1}.docx", templateFolder, Credit.Template);
            // As for invoices, a missing template returns before Word starts.
            if (!System.IO.File.Exists(docLocation))
            {
                return;
            }

            object missing = System.Reflection.Missing.Value;
            Type wordtype = Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046"));
            Word.Application word = (Word.Application)Activator.CreateInstance(wordtype);

            // E.g. ID 7 gives Credit_7.
            if (fileName == null)
                fileName = String.Format("Credit_{0}", Credit.ID);

            if (word == null)
            {
                throw new ApplicationException("Unable to start Microsoft Word");
            }


            Word.Document document = openDocument(word, docLocation);



            Client client = Credit.Client;
            ClientContact clientcontact = Credit.ClientContact;

            // Contact first, then client, then the credit itself; each writes only bookmarks
            // carrying its own type-name prefix.
            if (clientcontact != null)
                ObjectReplace(clientcontact, document);

            ObjectReplace(client, document);
            ObjectReplace(Credit, document);
            //show transaction details
            int tablenr = 1;
            bool copyTable = false;

            // An empty Details list skips the table search and any marker row stays in the
            // document.
            if (Credit.Details.Count > 0)
            {
                // first row of detail is used as a basis for the other rows

                //placeMarkers
                Type objectType = Credit.Details[0].GetType();
                List<PropertyInfo> props = new List<PropertyInfo>(objectType.GetProperties().Where(a => a.CanRead));

                //find table
                foreach (Word.Table myTable in document.Tables)
                {
                    if (myTable.Rows.Count > 1)
                    {
                        // The table is chosen only by the first cell of its second row.
                        if (props
                            .Any(a => myTable.Rows[2].Cells[1].Range.Text.IndexOf(a.Name) >= 0))
                        {
                            copyTable = true;
                            break;
                        }
                    }
                    tablenr++;
                }

                if (copyTable)
                {
                    int currentRow = 2;
                    List<KeyValuePair<string, int>> tableColumns = new List<KeyValuePair<string, int>>();
                    int column = 1;

                    // tablenr still points at the table found by the search because the loop broke
                    // before incrementing.
                    Word.Table myTable1 = document.Tables[tablenr];

                    foreach (Word.Cell myCell in myTable1.Rows[2].Cells)
                    {
                        PropertyInfo pi = props.FirstOrDefault(a => myCell.Range.Text.IndexOf(a.Name) >= 0);
                        if (pi != null)
                        {
                            tableColumns.Add(new KeyValuePair<string, int>(pi.Name, column++));
                        }
                    }

                    // Each credit detail is cast to CreditTransactionDetail while its values are
                    // read through props from the first detail's type.
                    foreach (CreditTransactionDetail myItem in Credit.Details)
                    {
                        if (currentRow > 2)
                            myTable1.Rows.Add(ref missing);
                        foreach (KeyValuePair<string, int> myItem1 in tableColumns)
                        {
                            PropertyInfo pi = props.FirstOrDefault(a => a.Name == myItem1.Key);
                            Object myvalue = pi.GetValue(myItem, null);

                            // Formatting rules match the invoice table: currency, percent,
                            // four-decimal quantity, or plain text.
                            switch (pi.Name)
                            {
                                case "Amount":
                                case "NetPrice":
                                case "SubTax":
                                case "SubTotal":
                                case "Tax":
                                case "Total":
                                    decimal myvalueDecimal = Convert.ToDecimal(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDecimal.ToString("c");
                                    break;
                                case "TaxRate":
                                    double myvalueDouble = Convert.ToDouble(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDouble.ToString("p");
                                    break;
                                case "Quantity":
                                    decimal myvalueDecimal1 = Convert.ToDecimal(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDecimal1.ToString("#.####");
                                    break;
                                case "Category":
                                case "Description":
                                case "Unit":
                                    string myvalueString = Convert.ToString(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueString;
                                    break;
                            }

                        }
                        currentRow++;

                    }
                }
            }

            // Output choice behaves as for invoices; only the PDF and Print branches shut Word
            // down.
            switch (outputType)
            {
                case OutputType.Screen:
                    word.Visible = true;
                    word.WindowState = Word.WdWindowState.wdWindowStateMaximize;

                    // Display this window above all windows
                    System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName(word.Name);
                    if (localByName.Length > 0)
                    {
                        SetForegroundWindow(localByName[0].MainWindowHandle);
                    }

                    document.PrintPreview();

                    word.Activate();
                    break;
                case OutputType.PDF:
                    // fileName goes to Word unchanged, so where the PDF ends up follows from that
                    // string.
                    document.SaveAs(fileName, Word.WdSaveFormat.wdFormatPDF, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    word.Documents.Close(false, missing, missing);
                    word.Quit(false, missing, missing);

                    break;
                case OutputType.Print:
                    // Synchronous printing here guards the Close and Quit that follow.
                    word.Options.PrintBackground = false;
                    document.PrintOut(ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing);
                    document.Close(false, missing, missing);
                    word.Quit(false, missing, missing);

                    break;
            }
        }

        /// <summary>
        /// Runs the same steps as CreateInvoice for a Purchase: bookmark tags start with Purchase,
        /// detail rows are read as PurchaseTransactionDetail, and the default name is Purchase_
        /// plus the ID.
        /// </summary>
        public static void CreatePurchase(Purchase purchase, DocumentCreation.OutputType outputType, string templateFolder, string fileName = null)
        {
            string docLocation = String.Format(@"{0}\{1}.docx", templateFolder, purchase.Template);
            // Returns quietly when the template is missing, before Word is started.
            if (!System.IO.File.Exists(docLocation))
            {
                return;
            }

            object missing = System.Reflection.Missing.Value;
            Type wordtype = Type.GetTypeFromCLSID(new Guid("000209FF-0000-0000-C000-000000000046"));
            Word.Application word = (Word.Application)Activator.CreateInstance(wordtype);

            // E.g. ID 3 gives Purchase_3.
            if (fileName == null)
                fileName = String.Format("Purchase_{0}", purchase.ID);

            if (word == null)
            {
                throw new ApplicationException("Unable to start Microsoft Word");
            }


            Word.Document document = openDocument(word, docLocation);


            Client client = purchase.Client;
            ClientContact clientcontact = purchase.ClientContact;

            // Skipped when there is no contact, so ClientContact bookmarks keep their template
            // content.
            if (clientcontact != null)
                ObjectReplace(clientcontact, document);

            ObjectReplace(client, document);
            ObjectReplace(purchase, document);
            //show transaction details
            int tablenr = 1;
            bool copyTable = false;

            if (purchase.Details.Count > 0)
            {
                // first row of detail is used as a basis for the other rows

                //placeMarkers
                Type objectType = purchase.Details[0].GetType();
                // Readable properties of the first purchase detail's runtime type define which
                // names can appear in the pattern row.
                List<PropertyInfo> props = new List<PropertyInfo>(objectType.GetProperties().Where(a => a.CanRead));

                //find table
                foreach (Word.Table myTable in document.Tables)
                {
                    // Tables with one row cannot hold a pattern in row 2 and are skipped.
                    if (myTable.Rows.Count > 1)
                    {
                        if (props
                            .Any(a => myTable.Rows[2].Cells[1].Range.Text.IndexOf(a.Name) >= 0))
                        {
                            copyTable = true;
                            break;
                        }
                    }
                    tablenr++;
                }

                if (copyTable)
                {
                    int currentRow = 2;
                    List<KeyValuePair<string, int>> tableColumns = new List<KeyValuePair<string, int>>();
                    int column = 1;

                    Word.Table myTable1 = document.Tables[tablenr];

                    // Builds the cell-to-property map from row 2 of the chosen table, numbering
                    // matched cells from 1.
                    foreach (Word.Cell myCell in myTable1.Rows[2].Cells)
                    {
                        PropertyInfo pi = props.FirstOrDefault(a => myCell.Range.Text.IndexOf(a.Name) >= 0);
                        if (pi != null)
                        {
                            tableColumns.Add(new KeyValuePair<string, int>(pi.Name, column++));
                        }
                    }

                    // Fills row 2 with the first purchase detail and appends a row for each later
                    // one.
                    foreach (PurchaseTransactionDetail myItem in purchase.Details)
                    {
                        if (currentRow > 2)
                            myTable1.Rows.Add(ref missing);
                        foreach (KeyValuePair<string, int> myItem1 in tableColumns)
                        {
                            PropertyInfo pi = props.FirstOrDefault(a => a.Name == myItem1.Key);
                            Object myvalue = pi.GetValue(myItem, null);

                            // Properties outside these names leave their cell unchanged.
                            switch (pi.Name)
                            {
                                case "Amount":
                                case "NetPrice":
                                case "SubTax":
                                case "SubTotal":
                                case "Tax":
                                case "Total":
                                    decimal myvalueDecimal = Convert.ToDecimal(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDecimal.ToString("c");
                                    break;
                                case "TaxRate":
                                    double myvalueDouble = Convert.ToDouble(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDouble.ToString("p");
                                    break;
                                case "Quantity":
                                    decimal myvalueDecimal1 = Convert.ToDecimal(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueDecimal1.ToString("#.####");
                                    break;
                                case "Category":
                                case "Description":
                                case "Unit":
                                    string myvalueString = Convert.ToString(myvalue);
                                    myTable1.Rows[currentRow].Cells[myItem1.Value].Range.Text = myvalueString;
                                    break;
                            }

                        }
                        currentRow++;

                    }
                }
            }

            // Runs after all purchase values are written.
            switch (outputType)
            {
                case OutputType.Screen:
                    word.Visible = true;
                    word.WindowState = Word.WdWindowState.wdWindowStateMaximize;

                    // Display this window above all windows
                    System.Diagnostics.Process[] localByName = System.Diagnostics.Process.GetProcessesByName(word.Name);
                    if (localByName.Length > 0)
                    {
                        SetForegroundWindow(localByName[0].MainWindowHandle);
                    }

                    document.PrintPreview();

                    word.Activate();
                    break;
                case OutputType.PDF:
                    // Saves as PDF under fileName, then closes and quits without saving the .docx.
                    document.SaveAs(fileName, Word.WdSaveFormat.wdFormatPDF, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    word.Documents.Close(false, missing, missing);
                    word.Quit(false, missing, missing);

                    break;
                case OutputType.Print:
                    // Keeps PrintOut from returning while the job is still printing in the
                    // background.
                    word.Options.PrintBackground = false;
                    document.PrintOut(ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing,
                                  ref missing);
                    document.Close(false, missing, missing);
                    word.Quit(false, missing, missing);

                    break;
            }
        }

        //helper Functions
        private static Word.Document openDocument(Word.Application word, object filename)
        {

            // Arguments are held in object variables because the interop signature takes them by
            // ref.
            object readOnly = false;
            object isVisible = true;
            object documentType = Word.WdDocumentType.wdTypeDocument;
            Word.Document document;

            // Documents.Add uses the file as a template, so the result is a new visible document
            // holding its content, and the template file stays unchanged.
            document = word.Documents.Add(ref filename, ref readOnly, ref documentType, ref isVisible);

            return document;
        }

        /// <summary>
        /// Scans the bookmarks for an exact, case-sensitive name match and overwrites the first
        /// match; if none matches, the document is unchanged.
        /// </summary>
        private static void replace(Word.Document document, string bookmark, string replaceWith)
        {
            foreach (Word.Bookmark myBookmark in document.Bookmarks)
            {
                if (myBookmark.Name == bookmark)
                {
                    myBookmark.Range.Text = replaceWith;
                    break;
                }
            }
        }

        /// <summary>
        /// Writes each readable property of source into the bookmark named type name plus property
        /// name, e.g. Total on an Invoice fills InvoiceTotal. The format depends on the property
        /// type; null values and unhandled types empty the bookmark. source must not be null, since
        /// GetType is called on it first.
        /// </summary>
        public static void ObjectReplace(object source, Word.Document document)
        {
            Type objectType = source.GetType();
            foreach (PropertyInfo pi in objectType.GetProperties())
            {
                // The runtime type name is used, so a subclass of Invoice would look for bookmarks
                // under its own name.
                string replaceTag = source.GetType().Name + pi.Name;
                if (pi.CanRead)
                {
                    string replaceWith = "";
                    // For a nullable property with no value GetValue returns null, so the else
                    // branch empties the bookmark.
                    if (pi.GetValue(source, null) != null)
                    {

                        Type t = pi.PropertyType;

                        // The totals listed below are written as currency; any other decimal uses
                        // #.####, e.g. 2.50 prints as 2.5 and 0 as an empty string.
                        if ((t == typeof(decimal)) || (t == typeof(decimal?)))
                        {
                            switch (replaceTag)
                            {
                                case "CreditTotal":
                                case "CreditTaxAmount":
                                case "CreditSubTotal":
                                case "InvoiceTotal":
                                case "InvoiceTaxAmount":
                                case "InvoiceSubTotal":
                                case "PurchaseTotal":
                                case "PurchaseTaxAmount":
                                case "PurchaseSubTotal":
                                    decimal myvalue=(decimal)pi.GetValue(source, null);
                                    replaceWith =  myvalue.ToString("c");
                                    break;
                                default:
                                    replaceWith = ((decimal)pi.GetValue(source, null)).ToString("#.####");
                                    break;
                            }
                        }
                        else if ((t == typeof(DateTime)) || (t == typeof(DateTime?)))
                        {
                            // Long date in the current culture, without the time of day.
                            replaceWith = ((DateTime)pi.GetValue(source, null)).ToLongDateString();
                        }
                        else if ((t == typeof(Double)) || (t == typeof(Double?)))
                        {
                            // Same #.#### pattern as plain decimals: up to four decimals, trailing
                            // zeros dropped.
                            replaceWith = ((Double)pi.GetValue(source, null)).ToString("#.####");
                        }
                        else if ((t == typeof(string)))
                        {
                            replaceWith = (string)pi.GetValue(source, null);
                        }
                        else if ((t == typeof(int)) || (t == typeof(int?)))
                        {
                            // Unboxing to int also works for int?, because a nullable with a value
                            // boxes as its underlying type.
                            replaceWith = ((int)pi.GetValue(source, null)).ToString();
                        }
                        else if ((t == typeof(long)) || (t == typeof(long?)))
                        {
                            replaceWith = ((long)pi.GetValue(source, null)).ToString();
                        }

                        // Types not handled above, such as bool or enums, arrive here with
                        // replaceWith still empty and so empty the bookmark.
                        replace(document, replaceTag, replaceWith);
                    }
                    else
                    {
                        // A null value empties the bookmark rather than leaving the template's
                        // placeholder text.
                        replace(document, replaceTag, "");

                    }
                }
            }
        }

        public static void ShowProperties(Type objectType, string prefix)
        {
            // Only readable properties are listed, the same ones ObjectReplace writes. With the
            // type name as prefix, e.g. ShowProperties(typeof(Invoice), "Invoice"), each printed
            // line equals a bookmark name ObjectReplace looks for.
            List<PropertyInfo> props = new List<PropertyInfo>(objectType.GetProperties().Where(a => a.CanRead));

            foreach (PropertyInfo pi in props)
            {

                // One line per property: prefix followed directly by the property name.
                Console.WriteLine("{0}{1}", prefix, pi.Name);
            }
        }


    }
}
