#pragma warning disable 1591

namespace veldeLio.DataSQL
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ClientContacts")]
	public class ClientContact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _id;
		
		private long _clientLink;
		
		private string _firstName;
		
		private string _lastName;
		
		private string _position;
		
		private string _telephoneBH;
		
		private string _telephoneAH;
		
		private string _telephoneMobile;
		
		private string _emailAddress;
		
		private string _notes;
		
		private EntitySet<Transaction> _Transactions;
		
		private EntityRef<Client> _Client;
		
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
		
		public ClientContact()
		{
			this._Transactions = new EntitySet<Transaction>(new Action<Transaction>(this.attach_Transactions), new Action<Transaction>(this.detach_Transactions));
			this._Client = default(EntityRef<Client>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_clientLink", DbType="BigInt NOT NULL")]
		public long clientLink
		{
			get
			{
				return this._clientLink;
			}
			set
			{
				if ((this._clientLink != value))
				{
					if (this._Client.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._clientLink = value;
					this.SendPropertyChanged("clientLink");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstName", DbType="NVarChar(50)")]
		public string firstName
		{
			get
			{
				return this._firstName;
			}
			set
			{
				if ((this._firstName != value))
				{
					this.SendPropertyChanging();
					this._firstName = value;
					this.SendPropertyChanged("firstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastName", DbType="NVarChar(50)")]
		public string lastName
		{
			get
			{
				return this._lastName;
			}
			set
			{
				if ((this._lastName != value))
				{
					this.SendPropertyChanging();
					this._lastName = value;
					this.SendPropertyChanged("lastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_position", DbType="NVarChar(50)")]
		public string position
		{
			get
			{
				return this._position;
			}
			set
			{
				if ((this._position != value))
				{
					this.SendPropertyChanging();
					this._position = value;
					this.SendPropertyChanged("position");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telephoneBH", DbType="NVarChar(20)")]
		public string telephoneBH
		{
			get
			{
				return this._telephoneBH;
			}
			set
			{
				if ((this._telephoneBH != value))
				{
					this.SendPropertyChanging();
					this._telephoneBH = value;
					this.SendPropertyChanged("telephoneBH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telephoneAH", DbType="NVarChar(20)")]
		public string telephoneAH
		{
			get
			{
				return this._telephoneAH;
			}
			set
			{
				if ((this._telephoneAH != value))
				{
					this.SendPropertyChanging();
					this._telephoneAH = value;
					this.SendPropertyChanged("telephoneAH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telephoneMobile", DbType="NVarChar(20)")]
		public string telephoneMobile
		{
			get
			{
				return this._telephoneMobile;
			}
			set
			{
				if ((this._telephoneMobile != value))
				{
					this.SendPropertyChanging();
					this._telephoneMobile = value;
					this.SendPropertyChanged("telephoneMobile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_emailAddress", DbType="NVarChar(150)")]
		public string emailAddress
		{
			get
			{
				return this._emailAddress;
			}
			set
			{
				if ((this._emailAddress != value))
				{
					this.SendPropertyChanging();
					this._emailAddress = value;
					this.SendPropertyChanged("emailAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_notes", DbType="NVarChar(MAX)")]
		public string notes
		{
			get
			{
				return this._notes;
			}
			set
			{
				if ((this._notes != value))
				{
					this.SendPropertyChanging();
					this._notes = value;
					this.SendPropertyChanged("notes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ClientContact_Transaction", Storage="_Transactions", ThisKey="id", OtherKey="clientContactLink")]
		public EntitySet<Transaction> Transactions
		{
			get
			{
				return this._Transactions;
			}
			set
			{
				this._Transactions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Client_ClientContact", Storage="_Client", ThisKey="clientLink", OtherKey="id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Client Client
		{
			get
			{
				return this._Client.Entity;
			}
			set
			{
				Client previousValue = this._Client.Entity;
				if (((previousValue != value) 
							|| (this._Client.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Client.Entity = null;
						previousValue.ClientContacts.Remove(this);
					}
					this._Client.Entity = value;
					if ((value != null))
					{
						value.ClientContacts.Add(this);
						this._clientLink = value.id;
					}
					else
					{
						this._clientLink = default(long);
					}
					this.SendPropertyChanged("Client");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		private void attach_Transactions(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.ClientContact = this;
		}
		
		private void detach_Transactions(Transaction entity)
		{
			this.SendPropertyChanging();
			entity.ClientContact = null;
		}
	}
}
#pragma warning restore 1591
