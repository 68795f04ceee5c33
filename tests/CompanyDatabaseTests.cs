/*
 * Builds one company database through LocalDB for each test class and checks the data layer
 * against it. CompanyFixture copies the server setting first, then names a fresh file under the
 * temp folder, and creates, checks and selects it. Each test constructor selects the file again,
 * because the data context opens LocalDB's current database and a test may switch it. The tests
 * cover creation and upgrade from version 1 to 10, detaching, the default Australian tax codes and
 * post codes, case-insensitive text, client contact save, change and delete, and invoice totals.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using veldeLio;
using veldeLio.Objects;
using Xunit;

namespace symeTra.Tests
{
    /// <summary>A company file made once through LocalDB, as the program makes one, on the SQL Server stand-in.</summary>
    public class CompanyFixture
    {
        /// <summary>
        /// Full path of this fixture's .mdf file, shared by every test in the class.
        /// </summary>
        public string FileName { get; }

        public CompanyFixture()
        {
            // The server setting must be in place before any LocalDB call connects.
            PointAtStandIn();
            FileName = NewCompanyFile();
            LocalDB.CreateDataBase(FileName);
            // Checking brings a new file up to version 10; the tests below read that version.
            LocalDB.CheckDatabase(FileName);
            LocalDB.SetDatabase(FileName);
        }

        /// <summary>Mono's settings provider reads only the entry program's config, which a test run has not:
        /// the server-and-login setting is copied from this assembly's config.</summary>
        public static void PointAtStandIn()
        {
            // Reads the raw XML value from this test assembly's applicationSettings section.
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/veldeLio.Properties.Settings");
            // The Settings type is reached by reflection on LocalDB's assembly, and its Default
            // instance is read.
            var settings = (ApplicationSettingsBase)typeof(LocalDB).Assembly.GetType("veldeLio.Properties.Settings").GetProperty("Default").GetValue(null);
            // Only the in-memory setting is changed; nothing is saved back to a file.
            settings["localDBServer"] = section.Settings.Get("localDBServer").Value.ValueXml.InnerText;
        }

        public static string NewCompanyFile()
        {
            string folder = Path.Combine(Path.GetTempPath(), "symeTraTests");
            // Twelve hex digits of a new Guid keep each name short and practically unique, for
            // example Co followed by 12 hex digits and .mdf.
            return Path.Combine(folder, "Co" + Guid.NewGuid().ToString("N").Substring(0, 12) + ".mdf");
        }
    }

    [Collection("Company database")]
    public class CompanyDatabaseTests : IClassFixture<CompanyFixture>
    {
        private readonly CompanyFixture company;

        public CompanyDatabaseTests(CompanyFixture company)
        {
            this.company = company;
            LocalDB.SetDatabase(company.FileName);
        }

        [Fact]
        public void CreatedCompanyHasItsFileAndSettingsAndIsUpgraded()
        {
            Assert.True(File.Exists(company.FileName));
            using (var db = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                // The fixture's file has already been checked, so it reads version 10.
                Assert.Equal(10, db.SystemSettings.Single().dbVersion);
            }
            Assert.True(LocalDB.CheckDatabase(company.FileName));
            // A file name that was never created fails the check.
            Assert.False(LocalDB.CheckDatabase(CompanyFixture.NewCompanyFile()));
        }

        [Fact]
        public void NewCompanyStartsAtVersionOneAndCheckUpgradesItToTen()
        {
            string file = CompanyFixture.NewCompanyFile();
            LocalDB.CreateDataBase(file);
            using (var db = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                // The new file was created but not selected, yet the context reads version 1. So
                // after CreateDataBase, the context opens the new file.
                Assert.Equal(1, db.SystemSettings.Single().dbVersion);
            }
            Assert.True(LocalDB.CheckDatabase(file));
            LocalDB.SetDatabase(file);
            using (var db = new veldeLio.DataSQL.DataClasses1DataContext())
            {
                Assert.Equal(10, db.SystemSettings.Single().dbVersion);
            }
            // The database name is the file name without its folder and .mdf extension.
            Assert.Equal(Path.GetFileNameWithoutExtension(file), LocalDB.GetDataBaseName());
            Assert.True(LocalDB.DetachDatabase(file));
            // Once detached, the same file no longer passes the check.
            Assert.False(LocalDB.CheckDatabase(file));
        }

        [Fact]
        public void DefaultAustralianTaxCodesAndPostCodesAreThere()
        {
            LocalDB.CreateDefaultAustralianTaxCodes();
            // Called twice: the later count of eight shows that a repeat call adds no duplicates.
            LocalDB.CreateDefaultAustralianTaxCodes();
            // Rates are fractions: 0.1 stands for 10 per cent.
            Assert.Equal(0.1, TaxCode.GetTaxCode("G1").Rate);
            Assert.Equal(0, TaxCode.GetTaxCode("W2").Rate);
            Assert.Equal(8, TaxCode.List().Count);

            LocalDB.CreateDefaultAustralianPostCodes();
            Assert.Equal("2601", PostCodes.GetPostCode("ACTON", "ACT"));
            Assert.Contains("ZUYTDORP", PostCodes.ListSuburb("WA"));
        }

        [Fact]
        public void TextComparesWithoutRegardToCaseAsSqlServerDoes()
        {
            LocalDB.CreateDefaultAustralianTaxCodes();
            // Lower-case g1 finds the code stored as G1.
            Assert.Equal("G1", TaxCode.GetTaxCode("g1").Code);

            Client client = Client.Create();
            client.Name = "Acme " + Guid.NewGuid();
            Assert.True(client.SaveChanges());
            Client other = Client.Create();
            other.Name = client.Name.ToUpperInvariant();
            // The upper-cased copy of an existing name counts as the same name.
            Assert.Throws<Client.ClientWithThisNameAlreadyExistsException>(() => other.SaveChanges());
        }

        [Fact]
        public void ClientWithContactIsSavedChangedAndDeleted()
        {
            Client client = Client.Create();
            client.Name = "Acme " + Guid.NewGuid();
            Assert.True(client.SaveChanges());

            ClientContact contact = ClientContact.Create(client);
            contact.FirstName = "Jo";
            contact.LastName = "Bloggs";
            Assert.True(contact.SaveChanges());

            var listed = ClientContact.List(client).Single();
            // Each step builds a new ClientContact from the listed ID rather than reusing an
            // object already in hand.
            var reread = new ClientContact(listed.ID);
            Assert.Equal("Bloggs", reread.LastName);
            reread.LastName = "Smith";
            reread.SaveChanges();
            Assert.Equal("Smith", new ClientContact(listed.ID).LastName);

            Assert.True(new ClientContact(listed.ID).Delete());
            Assert.Empty(ClientContact.List(client));
            // A new contact saved with no names set throws the name-required exception.
            Assert.Throws<ClientContact.ClientContactNameRequiredException>(() => ClientContact.Create(client).SaveChanges());
        }

        [Fact]
        public void InvoiceWithTwoLinesKeepsItsTotalAndTax()
        {
            Client client = Client.Create();
            client.Name = "Buyer " + Guid.NewGuid();
            client.SaveChanges();

            Invoice invoice = Invoice.Create();
            invoice.ClientLink = client.ID;
            invoice.Date = new DateTime(2026, 3, 1);
            invoice.Details.Add(new InvoiceTransactionDetail { Description = "Consulting", Category = "Services", Amount = 10.05m, Quantity = 3, TaxRate = 0.1 });
            invoice.Details.Add(new InvoiceTransactionDetail { Description = "Travel", Category = "Expenses", Amount = 100m, Quantity = 1, TaxRate = 0 });
            Assert.True(invoice.SaveChanges());

            Invoice saved = new Invoice(invoice.ID);
            Assert.Equal(2, saved.Details.Count);
            // The figures fit tax rounded per unit: 10.05 × 0.1 = 1.005, rounded to 1.01, times 3
            // gives 3.03. Adding 30.15 and 100 gives 133.18.
            Assert.Equal(133.18m, saved.Total);
            Assert.Equal(3.03m, saved.TaxAmount);
            // Saving gives the invoice a positive number.
            Assert.True(saved.Number > 0);

            var listed = Invoice.List(client).Single();
            Assert.Equal(133.18m, listed.Amount);
            // No payment has been made, so the listed invoice shows 0 paid.
            Assert.Equal(0m, listed.PaidAmount);
        }
    }
}
