/*
 * Builds category totals for a date range from invoices, credits, purchases, purchase returns,
 * bills and bank deposits and withdrawals, either as one row per category and section or split by
 * calendar month. Each static method runs three queries, drops rows whose category appears in the
 * filter list for their section, and appends the results into one list. It then passes that list
 * to a BindingList subclass, whose constructor merges matching rows and, when combine is set,
 * folds every section of a category into one signed "Combined" row. ListByMonth can then append
 * per-week, per-month, total and budget rows for each category and section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using veldeLio;
using veldeLio.DataSQL;

namespace veldeLio.Objects.Reporting
{	
	public class CategorySummary
	{
		#region "Objects"
			/// <summary>
			/// One report row: a category, the name of the section it came from, the amount
			/// excluding tax and the tax on it.
			/// </summary>
			public class CategoryListItem
			{
				internal CategoryListItem(string category, decimal amount, decimal taxAmount, string section)
				{
					Category = category;
					Amount = amount;
					TaxAmount = taxAmount;
					Section = section;
				}
				
				public string Category { get; private set; }
				public decimal Amount { get; internal set; }
				public decimal TaxAmount { get; internal set; }
				public string Section { get; internal set; }
				/// <summary>
				/// Amount plus tax, so a row with Amount 100 and TaxAmount 15 gives 115.
				/// </summary>
				public decimal Total
				{
					get
					{
						return Amount + TaxAmount;
					}
				}
			}
		
			/// <summary>
			/// Adds a column heading and a text sort key, so month rows and summary rows can be
			/// ordered together in one list.
			/// </summary>
			public class CategoryMonthListItem : CategoryListItem
			{
				internal CategoryMonthListItem(string category, decimal amount, decimal taxAmount, string section, int month, int year) : base(category, amount, taxAmount, section)
				{
					// The "yyyyMM" key is six digits, so text order matches calendar order; the
					// DateTime constructor throws if month is outside 1 to 12.
					Month = new DateTime(year, month, 1).ToString("MMM yyyy");
					SortOrder = new DateTime(year, month, 1).ToString("yyyyMM");
				}
				
				/// <summary>
				/// Used for the summary rows, whose heading and key are taken as given; keys that
				/// start with "z" sort after every six-digit month key.
				/// </summary>
				internal CategoryMonthListItem(string category, decimal amount, decimal taxAmount, string section, string heading, string sortOrder) : base(category, amount, taxAmount, section)
				{
					Month = heading;	
					SortOrder = sortOrder;
				}
				
				public string Month { get; private set; }
				public string SortOrder { get; private set; }
			}
			
			public class CategoryList<T> : BindingList<CategoryListItem>
			{
				/// <summary>
				/// Each incoming row is either merged into a row already in the list by AddItem, or
				/// appended. In combine mode an appended row is relabelled "Combined", so later
				/// rows of that category find it.
				/// </summary>
				internal CategoryList(List<CategoryListItem> items, bool combine)
				{
					foreach(CategoryListItem itm in items)
					{
						if(!AddItem(itm, combine))
						{
							if (combine) {
								itm.Section = "Combined";
							}
							this.Add(itm);
						}
					}
				}
				
				/// <summary>
				/// Returns true when the new row was folded into an existing one, and false when
				/// the caller must add it.
				/// </summary>
				bool AddItem(CategoryListItem newItem, bool combine)
				{		
					if(!combine)
					{
						CategoryListItem original = this.FirstOrDefault(a => a.Category == newItem.Category && a.Section == newItem.Section);	
						if(original != null)
						{
							original.Amount += newItem.Amount;	
							return true;
						} 
					} else {
						
						// Purchase-side and outgoing sections are negated before merging so a
						// combined row holds a net figure: an invoice row of 200 followed by a
						// purchase row of 50 in one category gives 150. The row is changed in
						// place, so a negated row that is added as new stays negative. Invoice and
						// Deposit keep their sign.
						switch (newItem.Section){
							case "PurchaseReturn":
							case "Credit":
							case "Withdrawal":
							case "Purchase":
							case "Bill":
								newItem.Amount = newItem.Amount * -1;
								newItem.TaxAmount = newItem.TaxAmount * -1;
										
								break;
						}
						
						// Matches on category alone, since every row added in combine mode carries
						// the section "Combined".
						CategoryListItem original = this.FirstOrDefault(a => a.Category == newItem.Category);
						if(original != null)
						{
							original.Amount += newItem.Amount;	
							original.TaxAmount += newItem.TaxAmount;	
							return true;
						}
						
					}
					return false;
				}
			}
			
			/// <summary>
			/// Same merging rules as CategoryList, with the month heading added to each match, so
			/// rows from different months stay apart.
			/// </summary>
			public class CategoryMonthList<T> : BindingList<CategoryMonthListItem>
			{
				internal CategoryMonthList(List<CategoryMonthListItem> items, bool combine)
				{
					foreach(CategoryMonthListItem itm in items)
					{
						if(!AddItem(itm, combine))
						{
							if (combine) {
								itm.Section = "Combined";
							}
							this.Add(itm);
						}
					}
				}
				
				bool AddItem(CategoryMonthListItem newItem, bool combine)
				{		
					if(!combine)
					{
						CategoryMonthListItem original = this.FirstOrDefault(a => a.Category == newItem.Category && a.Section == newItem.Section && a.Month == newItem.Month);	
						if(original != null)
						{
							original.Amount += newItem.Amount;	
							return true;
						} 
					} else {
						
						switch (newItem.Section){
							case "PurchaseReturn":
							case "Credit":
							case "Withdrawal":
							case "Purchase":
							case "Bill":
								newItem.Amount = newItem.Amount * -1;	
								newItem.TaxAmount = newItem.TaxAmount * -1;
								
								break;
						}
						
						CategoryMonthListItem original = this.FirstOrDefault(a => a.Category == newItem.Category && a.Month == newItem.Month);
						if(original != null)
						{
							original.Amount += newItem.Amount;	
							original.TaxAmount += newItem.TaxAmount;
							return true;
						}
						
					}
					return false;
				}
			}
		#endregion
		
		/// <summary>
		/// When excludedCategories is null, the filters stored for "CategorySummary.rdlc" are used
		/// instead. Any row whose category matches a filter of the type that fits its section is
		/// dropped.
		/// </summary>
		public static CategoryList<CategoryListItem> List(DateTime fromDate, DateTime toDate, bool combine = false, List<QuickListItem> excludedCategories = null)
		{
			using (DataSQL.DataClasses1DataContext dc = new DataSQL.DataClasses1DataContext())
			{
				List<CategoryListItem> list;
                List<QuickListItem> myIncludedCategories = new List<QuickListItem>();
                
                if (excludedCategories != null)
                {
                    myIncludedCategories = excludedCategories;
                }
                else
                {
                    myIncludedCategories = Reports.GetCategoryFilters("CategorySummary.rdlc");
                }
				
				// The date range is inclusive at both ends. Amount is price times quantity,
				// rounded per line to two places away from zero. Tax rounds the unit tax first and
				// then multiplies by quantity: price 3.335, quantity 2 and rate 0.15 give amount
				// 6.67 and tax 0.50 × 2 = 1.00. The section is the enum name parsed from the
				// stored byte. Grouping runs before ToList, and the filter runs in memory after
				// it. Invoicing filters only remove Invoice and Credit rows, and Purchasing
				// filters only remove Purchase and PurchaseReturn rows.
				list = (from a in dc.TransactionDetails where (a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.Invoice || a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.Credit || a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.Purchase || a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.PurchaseReturn) && (a.Transaction.date >= fromDate && a.Transaction.date <= toDate) 
	                        select a).GroupBy(b => new {b.category, section = b.Transaction.transactionType}).Select(c => new CategoryListItem(c.Key.category, c.Sum(b => Math.Round(b.price * b.quantity,2,MidpointRounding.AwayFromZero)), c.Sum(b => Math.Round(b.quantity * Math.Round(b.price * (decimal)b.taxrate,2,MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), ((BaseTransaction.TransactionType)Enum.Parse(typeof(BaseTransaction.TransactionType),c.Key.section.ToString())).ToString())).ToList().Where(a => myIncludedCategories.Any(b => (b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Invoicing && (a.Section == "Invoice" || a.Section == "Credit")) || (b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Purchasing && (a.Section == "Purchase" || a.Section == "PurchaseReturn"))) == false).ToList();
				
				
				//bills are different as they are added as an expense
				// category, total exc tax, total tax
				List<CategoryListItem> list2 = (from a in dc.TransactionDetails where a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.Bill && (a.Transaction.date >= fromDate && a.Transaction.date <= toDate)  select a).GroupBy(b => new {b.category, section = b.Transaction.transactionType}).Select(c => new CategoryListItem(c.Key.category, c.Sum(a => Math.Round(a.price, 2, MidpointRounding.AwayFromZero)), c.Sum(a => Math.Round(a.price * (decimal)a.taxrate, 2, MidpointRounding.AwayFromZero)), "Bill")).ToList().Where(a => myIncludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Expense) == false).ToList(); // groupby + where 
				
				// Bill rows sum price alone, with no quantity, and use the literal section "Bill".
				// A line priced 10.005 counts as 10.01.
				list.AddRange(list2);
                
				// Banking amounts are summed unrounded, while tax is rounded per line. Expense
				// filters remove only Withdrawal rows, and Income filters remove only Deposit
				// rows.
				List<CategoryListItem> list3 = (from a in dc.BankingDetails where ((a.Banking.bankingType == (byte)Objects.Banking.BankingType.Deposit || a.Banking.bankingType == (byte)Objects.Banking.BankingType.Withdrawal) && (a.Banking.transactionDate >= fromDate && a.Banking.transactionDate <= toDate)) select a).GroupBy(b => new {b.category, section = b.Banking.bankingType}).Select(c => new CategoryListItem(c.Key.category, c.Sum(a => a.amount), c.Sum(a => Math.Round(a.amount * (decimal)a.taxrate,2,MidpointRounding.AwayFromZero)), ((Objects.Banking.BankingType)Enum.Parse(typeof(Objects.Banking.BankingType),c.Key.section.ToString())).ToString())).ToList().Where(b => myIncludedCategories.Any(a => (a.Description == b.Category && a.Type == QuickListItem.QuickListItemType.Expense && b.Section == "Withdrawal") || (a.Description == b.Category && a.Type == QuickListItem.QuickListItemType.Income && b.Section == "Deposit")) == false).ToList();
				
				list.AddRange(list3);
				
				// Merging of same-category rows, and combining when it is asked for, happen inside
				// this constructor.
				return new CategoryList<CategoryListItem>(list, combine);
			}
		}
		
		/// <summary>
		/// Same sources, filters and rounding as List, but the grouping key also takes the month
		/// and year of each date. A category active in two months therefore yields two rows per
		/// section.
		/// </summary>
		public static CategoryMonthList<CategoryMonthListItem> ListByMonth(DateTime fromDate, DateTime toDate, bool combine = false, List<QuickListItem> excludedCategories = null, bool includeWeeks = true, bool includeBudgets = false)
		{
			using (DataSQL.DataClasses1DataContext dc = new DataSQL.DataClasses1DataContext())
			{
				List<CategoryMonthListItem> list;
				List<QuickListItem> myIncludedCategories = new List<QuickListItem>();
                
                if (excludedCategories == null)
                {
                    myIncludedCategories = Reports.GetCategoryFilters("CategorySummary.rdlc");
                }
                else
                {
                    myIncludedCategories = excludedCategories;
                }
				
				list = (from a in dc.TransactionDetails where (a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.Invoice || a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.Credit || a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.Purchase || a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.PurchaseReturn) && (a.Transaction.date >= fromDate && a.Transaction.date <= toDate) 
	                        select a).GroupBy(b => new {b.category, section = b.Transaction.transactionType, month = b.Transaction.date.Month, year = b.Transaction.date.Year}).Select(c => new CategoryMonthListItem(c.Key.category, c.Sum(b => Math.Round(b.price * b.quantity,2,MidpointRounding.AwayFromZero)), c.Sum(b => Math.Round(b.quantity * Math.Round(b.price * (decimal)b.taxrate,2,MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero)), ((BaseTransaction.TransactionType)Enum.Parse(typeof(BaseTransaction.TransactionType),c.Key.section.ToString())).ToString(), c.Key.month, c.Key.year)).ToList().Where(a => myIncludedCategories.Any(b => (b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Invoicing && (a.Section == "Invoice" || a.Section == "Credit")) || (b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Purchasing && (a.Section == "Purchase" || a.Section == "PurchaseReturn"))) == false).ToList();
				
				//bills are different as they are added as an expense
				// category, total exc tax, total tax
				List<CategoryMonthListItem> list2 = (from a in dc.TransactionDetails where (a.Transaction.transactionType == (byte)BaseTransaction.TransactionType.Bill) && (a.Transaction.date >= fromDate && a.Transaction.date <= toDate)  select a).GroupBy(b => new {b.category, section = b.Transaction.transactionType, month = b.Transaction.date.Month, b.Transaction.date.Year}).Select(c => new CategoryMonthListItem(c.Key.category, c.Sum(a => Math.Round(a.price, 2, MidpointRounding.AwayFromZero)), c.Sum(a => Math.Round(a.price * (decimal)a.taxrate, 2, MidpointRounding.AwayFromZero)), "Bill", c.Key.month, c.Key.Year)).ToList().Where(a => myIncludedCategories.Any(b => b.Description == a.Category && b.Type == QuickListItem.QuickListItemType.Expense) == false).ToList(); // groupby + where 
				
				list.AddRange(list2);
				
				//Banking
				// category name, transactionType, date, amount (excluding tax)
				var obj = dc.BankingDetails.Where(a => (a.Banking.bankingType == (byte)Objects.Banking.BankingType.Deposit || a.Banking.bankingType == (byte)Objects.Banking.BankingType.Withdrawal) && (a.Banking.transactionDate >= fromDate && a.Banking.transactionDate <= toDate)).GroupBy(b => new {b.category, b.Banking.bankingType, b.Banking.transactionDate.Month, b.Banking.transactionDate.Year}).Select(c => new CategoryMonthListItem(c.Key.category, c.Sum(a => a.amount), c.Sum(a => Math.Round(a.amount * (decimal)a.taxrate,2,MidpointRounding.AwayFromZero)), ((Objects.Banking.BankingType)Enum.Parse(typeof(Objects.Banking.BankingType),c.Key.bankingType.ToString())).ToString(), c.Key.Month, c.Key.Year)).ToList().Where(b => myIncludedCategories.Any(a => (a.Description == b.Category && a.Type == QuickListItem.QuickListItemType.Expense && b.Section == "Withdrawal") || (a.Description == b.Category && a.Type == QuickListItem.QuickListItemType.Income && b.Section == "Deposit")) == false).ToList();
				// Banking rows are added last, so they merge into transaction and bill rows only
				// in combine mode.
				list.AddRange(obj);
				
				
				// Budgets are loaded only when requested, and the budget lookup below reads them
				// only under the same flag.
				List<QuickListItem.BudgetQuickListItemListItem> budgets = null;
				if (includeBudgets)
				{
					budgets = QuickListItem.BudgetFullList();
				}
				
				// Rows are merged before the summaries are worked out, so in combine mode the
				// summaries are per category under "Combined".
				CategoryMonthList<CategoryMonthListItem> myList = new CategoryMonthList<CategoryMonthListItem>(list, combine);
				if (includeWeeks)
				{
					List<CategoryMonthListItem> weeklyList = new List<CategoryMonthListItem>();
					// Counts the distinct month keys that have at least one row, not the calendar
					// months in the range. A three-month range with activity in two months gives
					// 2. With no rows this is 0, but there are then no groups to divide.
					int MonthCount = myList.GroupBy(a => a.SortOrder).Count();
					// Uses 4.348 weeks per month, so two months count as 8.696 weeks.
					decimal WeekCount = (decimal)MonthCount * 4.348M;
					
					// Totals each category and section across all months. Here total is the Total
					// property, which already includes tax.
					var groupedList = myList.GroupBy(a => new { a.Category, a.Section }).Select(b => new { category = b.Key.Category, section = b.Key.Section, taxTotal = b.Sum(c => c.TaxAmount), total = b.Sum(c => c.Total) });
					foreach (var myCategories in groupedList)
					{
						decimal total = myCategories.total;
						decimal taxTotal = myCategories.taxTotal;
						
						// Math.Round without a mode rounds midpoints to even. A total of 869.60
						// over two months gives 100.00 per week and 434.80 per month. The keys z1,
						// z2 and z4 place these rows after all months, in that order.
						weeklyList.Add(new CategorySummary.CategoryMonthListItem(myCategories.category, Math.Round(total/WeekCount, 2), Math.Round(taxTotal/WeekCount, 2), myCategories.section, "Per Week", "z1"));
						weeklyList.Add(new CategorySummary.CategoryMonthListItem(myCategories.category, Math.Round(total/MonthCount, 2), Math.Round(taxTotal/MonthCount, 2), myCategories.section, "Per Month", "z2"));
						weeklyList.Add(new CategorySummary.CategoryMonthListItem(myCategories.category, total, taxTotal, myCategories.section, "Total", "z4"));
						
						// add budgets
						if (includeBudgets)
						{
							QuickListItem.BudgetQuickListItemListItem weeklyBudget = null;
			
							
							// Only Invoice, Purchase, Withdrawal, Bill and Deposit map to a budget
							// type, so Credit, PurchaseReturn and Combined rows get no budget row.
							switch (myCategories.section)
							{
								case "Invoice":
									weeklyBudget = budgets.FirstOrDefault(a => a.Type == QuickListItem.QuickListItemType.Invoicing && a.Description == myCategories.category);
									break;
								case "Purchase":
									weeklyBudget = budgets.FirstOrDefault(a => a.Type == QuickListItem.QuickListItemType.Purchasing && a.Description == myCategories.category);
									break;
								case "Withdrawal":
								case "Bill":
									weeklyBudget = budgets.FirstOrDefault(a => a.Type == QuickListItem.QuickListItemType.Expense && a.Description == myCategories.category);
									break;
								case "Deposit":
									weeklyBudget = budgets.FirstOrDefault(a => a.Type == QuickListItem.QuickListItemType.Income && a.Description == myCategories.category);
									break;
							}
							
							if (weeklyBudget != null)
							{
								// The budget row carries the weekly budget as its amount with zero
								// tax, and its key z0 sorts it before the other summary rows.
								weeklyList.Add(new CategorySummary.CategoryMonthListItem(myCategories.category, weeklyBudget.WeeklyBudget, 0, myCategories.section, "Budget/Wk", "z0"));
							}
						}
					}
					
					// Summary rows are added with Add rather than AddItem, so they are never
					// merged with the month rows or with each other.
					foreach(CategorySummary.CategoryMonthListItem weeklyItem in weeklyList)
					{
						myList.Add(weeklyItem);
					}
				}
			
				return myList;
			}
		}
	}
}
