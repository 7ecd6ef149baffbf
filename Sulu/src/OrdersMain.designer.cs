namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using jalrano;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class OrdersMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private System.Nullable<System.DateTime> _CreationDateTime;
		private System.Nullable<int> _CustomerID;
		private System.Nullable<int> _EquipmentID;
		private System.Nullable<decimal> _EquipmentRuntimePrevious;
		private System.Nullable<decimal> _EquipmentRuntimeCurrent;
		private System.Nullable<bool> _PrintNotes;
		private string _Notes;
		private System.Nullable<int> _Employee1ID;
		private System.Nullable<int> _OrderType;
		private System.Nullable<bool> _Closed;
		private System.Nullable<int> _OrderNumber;
		private System.Nullable<bool> _AccountingImported;
		private System.Nullable<System.DateTime> _ClosedDateTime;
		private System.Nullable<bool> _EquipmentGivenDirectlyToCustomer;
		private System.Nullable<bool> _ReturnReplacedParts;
		private System.Nullable<bool> _CallWhenWorkComplete;
		private string _Complaint;
		private System.Nullable<System.DateTime> _EquipmentInDate;
		private System.Nullable<System.DateTime> _EquipmentInTime;
		private System.Nullable<System.DateTime> _EquipmentDueDate;
		private System.Nullable<System.DateTime> _EquipmentDueTime;
		private System.Nullable<System.DateTime> _EquipmentDoneDate;
		private System.Nullable<System.DateTime> _EquipmentDoneTime;
		private System.Nullable<int> _SaleType;
		private System.Nullable<bool> _Archived;
		private EntitySet<OrdersAuthorizations> _OrdersAuthorizations;
		private EntitySet<OrdersDeposits> _OrdersDeposits;
		private EntitySet<OrdersFees> _OrdersFees;
		private EntitySet<OrdersItems> _OrdersItems;
		private EntityRef<CustomersMain> _CustomersMain;
		private EntityRef<EquipmentMain> _EquipmentMain;
		private EntityRef<EmployeesMain> _EmployeesMain;
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		public OrdersMain()
		{
			this._OrdersAuthorizations = new EntitySet<OrdersAuthorizations>(new Action<OrdersAuthorizations>(this.attach_OrdersAuthorizations), new Action<OrdersAuthorizations>(this.detach_OrdersAuthorizations));
			this._OrdersDeposits = new EntitySet<OrdersDeposits>(new Action<OrdersDeposits>(this.attach_OrdersDeposits), new Action<OrdersDeposits>(this.detach_OrdersDeposits));
			this._OrdersFees = new EntitySet<OrdersFees>(new Action<OrdersFees>(this.attach_OrdersFees), new Action<OrdersFees>(this.detach_OrdersFees));
			this._OrdersItems = new EntitySet<OrdersItems>(new Action<OrdersItems>(this.attach_OrdersItems), new Action<OrdersItems>(this.detach_OrdersItems));
			this._CustomersMain = default(EntityRef<CustomersMain>);
			this._EquipmentMain = default(EntityRef<EquipmentMain>);
			this._EmployeesMain = default(EntityRef<EmployeesMain>);
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreationDateTime
		{
			get
			{
				return this._CreationDateTime;
			}
			set
			{
				if ((this._CreationDateTime != value))
				{
					this.SendPropertyChanging();
					this._CreationDateTime = value;
					this.SendPropertyChanged("CreationDateTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="Int")]
		public System.Nullable<int> CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				if ((this._CustomerID != value))
				{
					if (this._CustomersMain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentID", DbType="Int")]
		public System.Nullable<int> EquipmentID
		{
			get
			{
				return this._EquipmentID;
			}
			set
			{
				if ((this._EquipmentID != value))
				{
					if (this._EquipmentMain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EquipmentID = value;
					this.SendPropertyChanged("EquipmentID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentRuntimePrevious", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> EquipmentRuntimePrevious
		{
			get
			{
				return this._EquipmentRuntimePrevious;
			}
			set
			{
				if ((this._EquipmentRuntimePrevious != value))
				{
					this.SendPropertyChanging();
					this._EquipmentRuntimePrevious = value;
					this.SendPropertyChanged("EquipmentRuntimePrevious");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentRuntimeCurrent", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> EquipmentRuntimeCurrent
		{
			get
			{
				return this._EquipmentRuntimeCurrent;
			}
			set
			{
				if ((this._EquipmentRuntimeCurrent != value))
				{
					this.SendPropertyChanging();
					this._EquipmentRuntimeCurrent = value;
					this.SendPropertyChanged("EquipmentRuntimeCurrent");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintNotes", DbType="Bit")]
		public System.Nullable<bool> PrintNotes
		{
			get
			{
				return this._PrintNotes;
			}
			set
			{
				if ((this._PrintNotes != value))
				{
					this.SendPropertyChanging();
					this._PrintNotes = value;
					this.SendPropertyChanged("PrintNotes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee1ID", DbType="Int")]
		public System.Nullable<int> Employee1ID
		{
			get
			{
				return this._Employee1ID;
			}
			set
			{
				if ((this._Employee1ID != value))
				{
					if (this._EmployeesMain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Employee1ID = value;
					this.SendPropertyChanged("Employee1ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderType", DbType="Int")]
		public System.Nullable<int> OrderType
		{
			get
			{
				return this._OrderType;
			}
			set
			{
				if ((this._OrderType != value))
				{
					this.SendPropertyChanging();
					this._OrderType = value;
					this.SendPropertyChanged("OrderType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Closed", DbType="Bit")]
		public System.Nullable<bool> Closed
		{
			get
			{
				return this._Closed;
			}
			set
			{
				if ((this._Closed != value))
				{
					this.SendPropertyChanging();
					this._Closed = value;
					this.SendPropertyChanged("Closed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNumber", DbType="Int")]
		public System.Nullable<int> OrderNumber
		{
			get
			{
				return this._OrderNumber;
			}
			set
			{
				if ((this._OrderNumber != value))
				{
					this.SendPropertyChanging();
					this._OrderNumber = value;
					this.SendPropertyChanged("OrderNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingImported", DbType="Bit")]
		public System.Nullable<bool> AccountingImported
		{
			get
			{
				return this._AccountingImported;
			}
			set
			{
				if ((this._AccountingImported != value))
				{
					this.SendPropertyChanging();
					this._AccountingImported = value;
					this.SendPropertyChanged("AccountingImported");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClosedDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> ClosedDateTime
		{
			get
			{
				return this._ClosedDateTime;
			}
			set
			{
				if ((this._ClosedDateTime != value))
				{
					this.SendPropertyChanging();
					this._ClosedDateTime = value;
					this.SendPropertyChanged("ClosedDateTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentGivenDirectlyToCustomer", DbType="Bit")]
		public System.Nullable<bool> EquipmentGivenDirectlyToCustomer
		{
			get
			{
				return this._EquipmentGivenDirectlyToCustomer;
			}
			set
			{
				if ((this._EquipmentGivenDirectlyToCustomer != value))
				{
					this.SendPropertyChanging();
					this._EquipmentGivenDirectlyToCustomer = value;
					this.SendPropertyChanged("EquipmentGivenDirectlyToCustomer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnReplacedParts", DbType="Bit")]
		public System.Nullable<bool> ReturnReplacedParts
		{
			get
			{
				return this._ReturnReplacedParts;
			}
			set
			{
				if ((this._ReturnReplacedParts != value))
				{
					this.SendPropertyChanging();
					this._ReturnReplacedParts = value;
					this.SendPropertyChanged("ReturnReplacedParts");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CallWhenWorkComplete", DbType="Bit")]
		public System.Nullable<bool> CallWhenWorkComplete
		{
			get
			{
				return this._CallWhenWorkComplete;
			}
			set
			{
				if ((this._CallWhenWorkComplete != value))
				{
					this.SendPropertyChanging();
					this._CallWhenWorkComplete = value;
					this.SendPropertyChanged("CallWhenWorkComplete");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Complaint", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Complaint
		{
			get
			{
				return this._Complaint;
			}
			set
			{
				if ((this._Complaint != value))
				{
					this.SendPropertyChanging();
					this._Complaint = value;
					this.SendPropertyChanged("Complaint");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentInDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EquipmentInDate
		{
			get
			{
				return this._EquipmentInDate;
			}
			set
			{
				if ((this._EquipmentInDate != value))
				{
					this.SendPropertyChanging();
					this._EquipmentInDate = value;
					this.SendPropertyChanged("EquipmentInDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentInTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EquipmentInTime
		{
			get
			{
				return this._EquipmentInTime;
			}
			set
			{
				if ((this._EquipmentInTime != value))
				{
					this.SendPropertyChanging();
					this._EquipmentInTime = value;
					this.SendPropertyChanged("EquipmentInTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentDueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EquipmentDueDate
		{
			get
			{
				return this._EquipmentDueDate;
			}
			set
			{
				if ((this._EquipmentDueDate != value))
				{
					this.SendPropertyChanging();
					this._EquipmentDueDate = value;
					this.SendPropertyChanged("EquipmentDueDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentDueTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EquipmentDueTime
		{
			get
			{
				return this._EquipmentDueTime;
			}
			set
			{
				if ((this._EquipmentDueTime != value))
				{
					this.SendPropertyChanging();
					this._EquipmentDueTime = value;
					this.SendPropertyChanged("EquipmentDueTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentDoneDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EquipmentDoneDate
		{
			get
			{
				return this._EquipmentDoneDate;
			}
			set
			{
				if ((this._EquipmentDoneDate != value))
				{
					this.SendPropertyChanging();
					this._EquipmentDoneDate = value;
					this.SendPropertyChanged("EquipmentDoneDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentDoneTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EquipmentDoneTime
		{
			get
			{
				return this._EquipmentDoneTime;
			}
			set
			{
				if ((this._EquipmentDoneTime != value))
				{
					this.SendPropertyChanging();
					this._EquipmentDoneTime = value;
					this.SendPropertyChanged("EquipmentDoneTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleType", DbType="Int")]
		public System.Nullable<int> SaleType
		{
			get
			{
				return this._SaleType;
			}
			set
			{
				if ((this._SaleType != value))
				{
					this.SendPropertyChanging();
					this._SaleType = value;
					this.SendPropertyChanged("SaleType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archived", DbType="Bit")]
		public System.Nullable<bool> Archived
		{
			get
			{
				return this._Archived;
			}
			set
			{
				if ((this._Archived != value))
				{
					this.SendPropertyChanging();
					this._Archived = value;
					this.SendPropertyChanged("Archived");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersAuthorizations__000000000000060B", Storage="_OrdersAuthorizations", ThisKey="ID", OtherKey="OrderID", DeleteRule="NO ACTION")]
		public EntitySet<OrdersAuthorizations> OrdersAuthorizations
		{
			get
			{
				return this._OrdersAuthorizations;
			}
			set
			{
				this._OrdersAuthorizations.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersDeposits__0000000000000613", Storage="_OrdersDeposits", ThisKey="ID", OtherKey="OrderID", DeleteRule="NO ACTION")]
		public EntitySet<OrdersDeposits> OrdersDeposits
		{
			get
			{
				return this._OrdersDeposits;
			}
			set
			{
				this._OrdersDeposits.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersFees__0000000000000617", Storage="_OrdersFees", ThisKey="ID", OtherKey="OrderID", DeleteRule="NO ACTION")]
		public EntitySet<OrdersFees> OrdersFees
		{
			get
			{
				return this._OrdersFees;
			}
			set
			{
				this._OrdersFees.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersItems__000000000000061B", Storage="_OrdersItems", ThisKey="ID", OtherKey="OrderID", DeleteRule="NO ACTION")]
		public EntitySet<OrdersItems> OrdersItems
		{
			get
			{
				return this._OrdersItems;
			}
			set
			{
				this._OrdersItems.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersMain__00000000000005FF", Storage="_CustomersMain", ThisKey="CustomerID", OtherKey="ID", IsForeignKey=true)]
		public CustomersMain CustomersMain
		{
			get
			{
				return this._CustomersMain.Entity;
			}
			set
			{
				CustomersMain previousValue = this._CustomersMain.Entity;
				if (((previousValue != value) 
							|| (this._CustomersMain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CustomersMain.Entity = null;
						previousValue.OrdersMain.Remove(this);
					}
					this._CustomersMain.Entity = value;
					if ((value != null))
					{
						value.OrdersMain.Add(this);
						this._CustomerID = value.ID;
					}
					else
					{
						this._CustomerID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CustomersMain");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersMain__0000000000000603", Storage="_EquipmentMain", ThisKey="EquipmentID", OtherKey="ID", IsForeignKey=true)]
		public EquipmentMain EquipmentMain
		{
			get
			{
				return this._EquipmentMain.Entity;
			}
			set
			{
				EquipmentMain previousValue = this._EquipmentMain.Entity;
				if (((previousValue != value) 
							|| (this._EquipmentMain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EquipmentMain.Entity = null;
						previousValue.OrdersMain.Remove(this);
					}
					this._EquipmentMain.Entity = value;
					if ((value != null))
					{
						value.OrdersMain.Add(this);
						this._EquipmentID = value.ID;
					}
					else
					{
						this._EquipmentID = default(Nullable<int>);
					}
					this.SendPropertyChanged("EquipmentMain");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersMain__0000000000000607", Storage="_EmployeesMain", ThisKey="Employee1ID", OtherKey="ID", IsForeignKey=true)]
		public EmployeesMain EmployeesMain
		{
			get
			{
				return this._EmployeesMain.Entity;
			}
			set
			{
				EmployeesMain previousValue = this._EmployeesMain.Entity;
				if (((previousValue != value) 
							|| (this._EmployeesMain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EmployeesMain.Entity = null;
						previousValue.OrdersMain.Remove(this);
					}
					this._EmployeesMain.Entity = value;
					if ((value != null))
					{
						value.OrdersMain.Add(this);
						this._Employee1ID = value.ID;
					}
					else
					{
						this._Employee1ID = default(Nullable<int>);
					}
					this.SendPropertyChanged("EmployeesMain");
				}
			}
		}
		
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
		
		private void attach_OrdersAuthorizations(OrdersAuthorizations entity)
		{
			this.SendPropertyChanging();
			entity.OrdersMain = this;
		}
		
		private void detach_OrdersAuthorizations(OrdersAuthorizations entity)
		{
			this.SendPropertyChanging();
			entity.OrdersMain = null;
		}
		
		private void attach_OrdersDeposits(OrdersDeposits entity)
		{
			this.SendPropertyChanging();
			entity.OrdersMain = this;
		}
		
		private void detach_OrdersDeposits(OrdersDeposits entity)
		{
			this.SendPropertyChanging();
			entity.OrdersMain = null;
		}
		
		private void attach_OrdersFees(OrdersFees entity)
		{
			this.SendPropertyChanging();
			entity.OrdersMain = this;
		}
		
		private void detach_OrdersFees(OrdersFees entity)
		{
			this.SendPropertyChanging();
			entity.OrdersMain = null;
		}
		
		private void attach_OrdersItems(OrdersItems entity)
		{
			this.SendPropertyChanging();
			entity.OrdersMain = this;
		}
		
		private void detach_OrdersItems(OrdersItems entity)
		{
			this.SendPropertyChanging();
			entity.OrdersMain = null;
		}
	}
}
