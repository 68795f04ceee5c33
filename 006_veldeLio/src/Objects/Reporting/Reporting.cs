/*
 * Builds three report lists: aged payables grouped by client and age bucket, the balance of each
 * bank account, and the banking detail lines for one account over a date range. The aged-payables
 * and transaction reports each open their own data context and call ToList inside it, so rows are
 * loaded before the context is disposed. The row classes derive their display values (period
 * label, balance, tax, total) from the stored fields.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using veldeLio.DataSQL;
    
    namespace veldeLio.Objects.Reporting
    {
	public class AgedPayables
	{
		#region data models
		public class AgedPayablesListItem
		{
			public string ClientName { get; internal set; }

			public int Period { get; internal set; }
			
			public string PeriodText
			{
				// A zero period shows as "Current" and any other as its day count, so 60 becomes
				// "60 days".
				get { return this.Period == 0 ? "Current" : string.Format("{0} days", this.Period); }
			}

			public decimal Total { get; internal set; }
			public decimal Paid { get; internal set; }

			public decimal Balance
			{
				get { return this.Total - this.Paid; }
			}
		}

		public int DayInterval
		{
			get; private set;
		}

		private List<AgedPayablesListItem> details;
		public List<AgedPayablesListItem> Details
		{
			get {
				return this.details;
			}
		}
		#endregion

		/// <summary>
		/// Period is the bucket index times dayInterval, where the index is the whole days from the
		/// transaction date to forDate divided by dayInterval, capped at 3. With dayInterval 30, a
		/// row 75 days old gives 75/30 = 2, so Period 60. A row 200 days old gives 6, capped to 3,
		/// so Period 90.
		/// </summary>
		public AgedPayables(int dayInterval, DateTime forDate)
		{
			this.DayInterval = dayInterval;
			using (var db = new veldeLio.DataSQL.DataClasses1DataContext())
			{
				// Type 2 rows are included with no date test. Type 7 rows are kept only if dated
				// by forDate and their linked Transactions1 dated by forDate sum to less than
				// their total. Null sums count as 0.
				this.details = (from t in
					(from a in db.Transactions
					 where (a.transactionType == 2) || ((a.transactionType == 7) && (a.date <= forDate) && (a.Transactions1.Where(p => p.date <= forDate).Sum(p => (decimal?)p.total).GetValueOrDefault(0) < a.total))
					 select a)
						 group t by new { Client = t.Client.name, Period = Math.Min((forDate - t.date).Days / dayInterval, 3) } into c
						 select new AgedPayablesListItem
						 {
							 ClientName = c.Key.Client,
							 Period = (c.Key.Period * dayInterval),
							 Total = ((decimal?)(from a in c select a.total).Sum()).GetValueOrDefault(0),
							 Paid = ((decimal?)c.Sum(a => a.Transactions1.Where(p => p.date <= forDate).Sum(p => (decimal?)p.total).GetValueOrDefault(0))).GetValueOrDefault(0)
						 }).ToList();
			}			
		}
	}
}
namespace veldeLio.Objects.Reporting
{
	public class Banking
	{
		#region data models
		public class BankingListItem
		{
			public string Type { get; internal set; }
			public string Description { get; internal set; }
			public decimal CurrentBalance { get; internal set; }
		}
		#endregion

		public static List<BankingListItem> List(DateTime toDate, bool activeOnly)
		{
			List<BankingListItem> ret = new List<BankingListItem>();
			// A full BankAccount is loaded for each listed ID, so that its balance as of toDate
			// and its type can be read.
			foreach(var i in BaseBankAccount.List(activeOnly))
			{
				var account = new BankAccount(i.ID);
				var item = new BankingListItem
				{
					CurrentBalance = account.GetBalance(toDate),
					Description = account.Description
				};
				// Only the two known types get friendly labels. Any other type shows its enum
				// name.
				switch (account.Type)
				{
					case BaseBankAccount.BankAccountType.BankAccount:
						item.Type = "Bank Account";
						break;
					case BaseBankAccount.BankAccountType.CreditCard:
						item.Type = "Credit Card";
						break;
					default:
						item.Type = account.Type.ToString();
						break;
				}
				ret.Add(item);
			}

			return ret;
		}
	}
}
namespace veldeLio.Objects.Reporting
{
	public class BankingTransactions
	{
		#region data models
		public class BankingTransactionListItem
		{
			public BankingTransactionListItem(long id,
				DateTime dateTime,
				veldeLio.Objects.Banking.BankingType type,
				string memo,
				string category,
				decimal amount,
				double taxRate,
				string taxCode)
			{
				this.ID = id;
				this.Date = dateTime;
				this.Type = type.ToString();
				this.Memo = memo;
				this.Category = category;
				this.Amount = amount;
				this.TaxRate = taxRate;
				this.TaxCode = taxCode;
			}

			public long ID { get; private set; }
			public DateTime Date { get; private set; }
			public string Type { get; private set; }
			public string Memo { get; private set; }
			public string Category { get; private set; }
			public decimal Amount { get; private set; }
			public double TaxRate { get; private set; }
			public string TaxCode { get; private set; }
			public decimal TaxAmount
			{
				// Rounds to 2 decimals away from zero. For example, 10.05 × 0.15 = 1.5075 gives
				// 1.51, so Total is 11.56.
				get { return Math.Round(this.Amount * (decimal)this.TaxRate, 2, MidpointRounding.AwayFromZero); }
			}
			public decimal Total
			{
				get { return this.Amount + this.TaxAmount; }
			}
		}
		#endregion

		public static List<BankingTransactionListItem> List(BaseBankAccount bankAccount, DateTime fromDate, DateTime toDate)
		{
			using (var db = new DataSQL.DataClasses1DataContext())
			{
				// Both date bounds are inclusive. One row is produced per detail line, so a
				// banking entry with several details yields several rows sharing the same ID.
				return (from a in db.BankingDetails
						where a.Banking.transactionDate >= fromDate && a.Banking.transactionDate <= toDate
						&& a.Banking.bankingSubType == 0 && (a.Banking.bankingType == 1 || a.Banking.bankingType == 0) &&
						a.Banking.bankAccountLink == bankAccount.ID
						orderby a.Banking.transactionDate
						select new BankingTransactionListItem(a.Banking.id,
							a.Banking.transactionDate,
							(veldeLio.Objects.Banking.BankingType)a.Banking.bankingType,
							a.Banking.memo, a.category, a.amount,
							a.taxrate, a.taxCode)).ToList();
			}
		}
	}
}
