/*
 * Opens the deposit form with a date, a description, an account and an amount of 110, and posts it
 * before any category is chosen. The account's balance must still be 0. It then sets the line's
 * category and posts again, expecting a balance of 110.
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
    public class DepositFormTests : IClassFixture<CompanyFixture>
    {
        public DepositFormTests(CompanyFixture company)
        {
            LocalDB.SetDatabase(company.FileName);
        }

        [Fact]
        public void DepositPostedFromTheFormAddsItsLinesToTheAccount()
        {
            BankAccount account = BankAccount.Create();
            account.Description = "Savings " + Guid.NewGuid();
            Assert.True(account.SaveChanges());

            // The form as OFX Manual Entry opens it: one line with the amount, the category still to choose.
            using (var form = new symeTra.UI.Banking.Deposit(new DateTime(2026, 3, 3), "Cash sales", new BankAccount(account.ID), 110m))
            {
                form.Show();
                Application.DoEvents();
                // The lines grid sits inside the BankingDetails control, so it is reached through
                // that control's children.
                UltraGrid lines = UiHelpers.Find<BankingDetails>(form, "bankingDetails1").Controls.OfType<UltraGrid>().Single();

                UiHelpers.ClickTool(form, "post");
                // A line without a category must not be posted, so the year-end balance stays 0.
                Assert.Equal(0m, new BankAccount(account.ID).GetBalance(new DateTime(2026, 12, 31)));

                // The line is picked by Amount through Equals on boxed values, so it matches only
                // if the cell holds the decimal 110.
                lines.Rows.Cast<UltraGridRow>().Single(r => Equals(r.Cells["Amount"].Value, 110m)).Cells["Category"].Value = "Sales";
                UiHelpers.ClickTool(form, "post");
                Assert.Equal(110m, new BankAccount(account.ID).GetBalance(new DateTime(2026, 12, 31)));
            }
        }
    }
}
