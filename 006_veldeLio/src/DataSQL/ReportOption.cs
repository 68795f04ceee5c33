/*
 * Maps one row of dbo.ReportOptions, pairing a report name with a text value holding that report's
 * options, with no links to other tables. Each setter raises PropertyChanging before and
 * PropertyChanged after a real change, which is how a DataContext notices edits.
 */
#pragma warning disable 1591

namespace veldeLio.DataSQL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ReportOptions")]
	public class ReportOption : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _id;

		private string _reportName;

		private string _reportOptions;

		public ReportOption()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
				}
			}
		}

		/// <summary>
		/// The column type limits the name to 150 characters; the setter compares strings by value,
		/// so assigning equal text raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reportName", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string reportName
		{
			get
			{
				return this._reportName;
			}
			set
			{
				if ((this._reportName != value))
				{
					this.SendPropertyChanging();
					this._reportName = value;
					this.SendPropertyChanged("reportName");
				}
			}
		}

		/// <summary>
		/// NVarChar(MAX) stores all the options as one unbounded text value; nothing in this class
		/// reads or checks its contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reportOptions", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string reportOptions
		{
			get
			{
				return this._reportOptions;
			}
			set
			{
				if ((this._reportOptions != value))
				{
					this.SendPropertyChanging();
					this._reportOptions = value;
					this.SendPropertyChanged("reportOptions");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends the shared empty-name args before each write so the old values can be captured.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
