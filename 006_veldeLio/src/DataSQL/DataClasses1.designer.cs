#pragma warning disable 1591

namespace veldeLio.DataSQL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="symeTra")]
	public partial class DataClasses1DataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public DataClasses1DataContext() : 
				base(global::veldeLio.Properties.Settings.Default.symeTraConnectionString, mappingSource)
		{
		}
		
		public DataClasses1DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<Transaction> Transactions
		{
			get
			{
				return this.GetTable<Transaction>();
			}
		}
		
		public System.Data.Linq.Table<TransactionDetail> TransactionDetails
		{
			get
			{
				return this.GetTable<TransactionDetail>();
			}
		}
		
		public System.Data.Linq.Table<Banking> Bankings
		{
			get
			{
				return this.GetTable<Banking>();
			}
		}
		
		public System.Data.Linq.Table<BankingDetail> BankingDetails
		{
			get
			{
				return this.GetTable<BankingDetail>();
			}
		}
		
		public System.Data.Linq.Table<Client> Clients
		{
			get
			{
				return this.GetTable<Client>();
			}
		}
		
		public System.Data.Linq.Table<ClientContact> ClientContacts
		{
			get
			{
				return this.GetTable<ClientContact>();
			}
		}
		
		public System.Data.Linq.Table<QuickList> QuickLists
		{
			get
			{
				return this.GetTable<QuickList>();
			}
		}
		
		public System.Data.Linq.Table<QuickListExtension> QuickListExtensions
		{
			get
			{
				return this.GetTable<QuickListExtension>();
			}
		}
		
		public System.Data.Linq.Table<TaxCode> TaxCodes
		{
			get
			{
				return this.GetTable<TaxCode>();
			}
		}
		
		public System.Data.Linq.Table<PostCode> PostCodes
		{
			get
			{
				return this.GetTable<PostCode>();
			}
		}
		
		public System.Data.Linq.Table<Asset> Assets
		{
			get
			{
				return this.GetTable<Asset>();
			}
		}
		
		public System.Data.Linq.Table<OFXImport> OFXImports
		{
			get
			{
				return this.GetTable<OFXImport>();
			}
		}
		
		public System.Data.Linq.Table<BankAccount> BankAccounts
		{
			get
			{
				return this.GetTable<BankAccount>();
			}
		}
		
		public System.Data.Linq.Table<BankReconciliation> BankReconciliations
		{
			get
			{
				return this.GetTable<BankReconciliation>();
			}
		}
		
		public System.Data.Linq.Table<BankReconciliationDetail> BankReconciliationDetails
		{
			get
			{
				return this.GetTable<BankReconciliationDetail>();
			}
		}
		
		public System.Data.Linq.Table<SystemSetting> SystemSettings
		{
			get
			{
				return this.GetTable<SystemSetting>();
			}
		}
		
		public System.Data.Linq.Table<TimeLog> TimeLogs
		{
			get
			{
				return this.GetTable<TimeLog>();
			}
		}
		
		public System.Data.Linq.Table<ReportOption> ReportOptions
		{
			get
			{
				return this.GetTable<ReportOption>();
			}
		}
	}
}
#pragma warning restore 1591
