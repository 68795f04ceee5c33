/*
 * Checks that the banking list control shows a running balance. It saves an account with an
 * opening balance of 100, a deposit of 50 and a withdrawal of 20, and loads that account into the
 * control on a shown form. It then reads each grid row's Balance cell. After the list recalculates
 * from 500, every balance is expected to move up by 400.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using symeTra.Controls;
using veldeLio;
using veldeLio.Objects;
using Xunit;

namespace symeTra.Tests
{
    [Collection("Company database")]
    public class BankingListItemsTests : IClassFixture<CompanyFixture>
    {
        public BankingListItemsTests(CompanyFixture company)
        {
            // The constructor runs before each test. Selecting the fixture's file here undoes any
            // switch of LocalDB's current database made by another test in the same collection.
            LocalDB.SetDatabase(company.FileName);
        }

        [Fact]
        public void AccountTransactionsShowRunningBalanceFromTheOpeningBalance()
        {
            BankAccount account = BankAccount.Create();
            account.Description = "Cheque " + Guid.NewGuid();
            account.OpeningBalance = 100m;
            Assert.True(account.SaveChanges());

            Deposit deposit = Deposit.Create();
            deposit.BankAccountLink = account.ID;
            deposit.TransactionDate = new DateTime(2026, 2, 1);
            deposit.Details.Add(new BankingDetail { Amount = 50m, Category = "Sales", Description = "Takings" });
            Assert.True(deposit.SaveChanges());

            Withdrawal withdrawal = Withdrawal.Create();
            withdrawal.BankAccountLink = account.ID;
            withdrawal.TransactionDate = new DateTime(2026, 2, 2);
            withdrawal.Details.Add(new BankingDetail { Amount = 20m, Category = "Fees", Description = "Bank fee" });
            Assert.True(withdrawal.SaveChanges());

            using (var form = new Form())
            {
                var list = new BankingListItems();
                form.Controls.Add(list);
                form.Show();
                list.Init(new BankAccount(account.ID));
                // Lets pending window messages be handled before the grid's rows are read.
                Application.DoEvents();
                UltraGrid grid = list.Controls.OfType<UltraGrid>().Single();
                // Trace: the opening 100, plus the deposit of 50, gives 150; less the withdrawal
                // of 20, gives 130. Rows are expected in this order.
                Assert.Equal(new[] { 100m, 150m, 130m }, grid.Rows.Cast<UltraGridRow>().Select(r => (decimal)r.Cells["Balance"].Value));

                list.RecalculateBalance(true, 500m);
                Application.DoEvents();
                // Same movements from 500: 500, then 550, then 530.
                Assert.Equal(new[] { 500m, 550m, 530m }, grid.Rows.Cast<UltraGridRow>().Select(r => (decimal)r.Cells["Balance"].Value));
            }
        }
    }
}
