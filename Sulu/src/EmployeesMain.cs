/*
 * Maps an employee row to a LINQ to SQL entity whose column values sit in private fields behind
 * properties that raise PropertyChanging before and PropertyChanged after a real change, so a
 * DataContext can track edits. Related orders and purchase orders hang off ID in three EntitySet
 * collections. The constructor gives each set attach and detach callbacks that rewrite the child's
 * reference to this employee as it is added or removed. Two of the sets hold the same child type
 * and differ only in which key on the child they match, so each uses its own callbacks to fill a
 * different reference.
 */
#pragma warning disable 1591

namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// With no Name given, the mapped table name is taken from the class name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class EmployeesMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every property and every object, so the changing event always
		/// carries an empty property name and says only that something on this object is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _FirstName;
		
		private string _MiddleInitial;
		
		private string _LastName;
		
		/// <summary>
		/// Kept as its own column; nothing in this class builds it from FirstName, MiddleInitial
		/// and LastName, so setting those leaves it as it was.
		/// </summary>
		private string _FullName;
		
		private string _Address;
		
		private string _City;
		
		private string _State;
		
		private string _PostalCode;
		
		private string _Category;
		
		private string _HomePhone;
		
		private string _CellPhone;
		
		private string _Email;
		
		private string _EmergencyContact1Name;
		
		private string _EmergencyContact1Phone;
		
		private string _EmergencyContact2Name;
		
		private string _EmergencyContact2Phone;
		
		private string _LoginUserName;
		
		/// <summary>
		/// The setter stores whatever string it receives without altering it, up to the 300
		/// characters the mapping declares.
		/// </summary>
		private string _EmpPassword;
		
		private string _PasswordSalt;
		
		/// <summary>
		/// Holds orders whose Employee1ID equals this ID; the key pair is declared on the
		/// OrdersMain property.
		/// </summary>
		private EntitySet<OrdersMain> _OrdersMain;
		
		/// <summary>
		/// Purchase orders matched on SubmittedByEmployeeID.
		/// </summary>
		private EntitySet<PurchaseOrdersMain> _PurchaseOrdersMain;
		
		/// <summary>
		/// Same child type as the set above, but matched on ApprovedByEmployeeID, so one purchase
		/// order can appear in both sets of one employee or in sets of two employees.
		/// </summary>
		private EntitySet<PurchaseOrdersMain> __PurchaseOrdersMain__0000000000000623;

		/// <summary>
		/// The sets are built here because the association properties return the fields without a
		/// null check and Assign works on the existing set, so the sets must exist before any load
		/// or add.
		/// </summary>
		public EmployeesMain()
		{
			this._OrdersMain = new EntitySet<OrdersMain>(new Action<OrdersMain>(this.attach_OrdersMain), new Action<OrdersMain>(this.detach_OrdersMain));
			this._PurchaseOrdersMain = new EntitySet<PurchaseOrdersMain>(new Action<PurchaseOrdersMain>(this.attach_PurchaseOrdersMain), new Action<PurchaseOrdersMain>(this.detach_PurchaseOrdersMain));
			this.__PurchaseOrdersMain__0000000000000623 = new EntitySet<PurchaseOrdersMain>(new Action<PurchaseOrdersMain>(this.attach__PurchaseOrdersMain__0000000000000623), new Action<PurchaseOrdersMain>(this.detach__PurchaseOrdersMain__0000000000000623));
		}

        #region Properties

		/// <summary>
		/// The database fills this identity column; AutoSync.OnInsert copies the generated value
		/// back into _ID after the insert is submitted, so a new object reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the current value raises no events, so the change tracker records
				// nothing.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(50)")]
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string, or null over null,
				// is a no-op.
				if ((this._FirstName != value))
				{
					// Changing must fire before the field is written so a listener can capture the
					// old state first.
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiddleInitial", DbType="NVarChar(50)")]
		public string MiddleInitial
		{
			get
			{
				return this._MiddleInitial;
			}
			set
			{
				if ((this._MiddleInitial != value))
				{
					this.SendPropertyChanging();
					this._MiddleInitial = value;
					this.SendPropertyChanged("MiddleInitial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(50)")]
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(50)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(50)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(50)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="NVarChar(50)")]
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(50)")]
		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if ((this._PostalCode != value))
				{
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="NVarChar(50)")]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				if ((this._Category != value))
				{
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomePhone", DbType="NVarChar(50)")]
		public string HomePhone
		{
			get
			{
				return this._HomePhone;
			}
			set
			{
				if ((this._HomePhone != value))
				{
					this.SendPropertyChanging();
					this._HomePhone = value;
					this.SendPropertyChanged("HomePhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CellPhone", DbType="NVarChar(50)")]
		public string CellPhone
		{
			get
			{
				return this._CellPhone;
			}
			set
			{
				if ((this._CellPhone != value))
				{
					this.SendPropertyChanging();
					this._CellPhone = value;
					this.SendPropertyChanged("CellPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		/// <summary>
		/// The 75-character limit lives only in the mapping; the setter does not check length, so a
		/// longer name fails only when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmergencyContact1Name", DbType="NVarChar(75)")]
		public string EmergencyContact1Name
		{
			get
			{
				return this._EmergencyContact1Name;
			}
			set
			{
				if ((this._EmergencyContact1Name != value))
				{
					this.SendPropertyChanging();
					this._EmergencyContact1Name = value;
					this.SendPropertyChanged("EmergencyContact1Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmergencyContact1Phone", DbType="NVarChar(50)")]
		public string EmergencyContact1Phone
		{
			get
			{
				return this._EmergencyContact1Phone;
			}
			set
			{
				if ((this._EmergencyContact1Phone != value))
				{
					this.SendPropertyChanging();
					this._EmergencyContact1Phone = value;
					this.SendPropertyChanged("EmergencyContact1Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmergencyContact2Name", DbType="NVarChar(75)")]
		public string EmergencyContact2Name
		{
			get
			{
				return this._EmergencyContact2Name;
			}
			set
			{
				if ((this._EmergencyContact2Name != value))
				{
					this.SendPropertyChanging();
					this._EmergencyContact2Name = value;
					this.SendPropertyChanged("EmergencyContact2Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmergencyContact2Phone", DbType="NVarChar(50)")]
		public string EmergencyContact2Phone
		{
			get
			{
				return this._EmergencyContact2Phone;
			}
			set
			{
				if ((this._EmergencyContact2Phone != value))
				{
					this.SendPropertyChanging();
					this._EmergencyContact2Phone = value;
					this.SendPropertyChanged("EmergencyContact2Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginUserName", DbType="NVarChar(50)")]
		public string LoginUserName
		{
			get
			{
				return this._LoginUserName;
			}
			set
			{
				if ((this._LoginUserName != value))
				{
					this.SendPropertyChanging();
					this._LoginUserName = value;
					this.SendPropertyChanged("LoginUserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpPassword", DbType="NVarChar(300)")]
		public string EmpPassword
		{
			get
			{
				return this._EmpPassword;
			}
			set
			{
				if ((this._EmpPassword != value))
				{
					this.SendPropertyChanging();
					this._EmpPassword = value;
					this.SendPropertyChanged("EmpPassword");
				}
			}
		}
		
		/// <summary>
		/// Stored unchanged like every other column, in a 200-character column separate from
		/// EmpPassword.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordSalt", DbType="NVarChar(200)")]
		public string PasswordSalt
		{
			get
			{
				return this._PasswordSalt;
			}
			set
			{
				if ((this._PasswordSalt != value))
				{
					this.SendPropertyChanging();
					this._PasswordSalt = value;
					this.SendPropertyChanged("PasswordSalt");
				}
			}
		}
		
		/// <summary>
		/// ThisKey ID is matched to Employee1ID on each order; DeleteRule only records the database
		/// rule and deletes nothing in this code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersMain__0000000000000607", Storage="_OrdersMain", ThisKey="ID", OtherKey="Employee1ID", DeleteRule="NO ACTION")]
		public EntitySet<OrdersMain> OrdersMain
		{
			get
			{
				return this._OrdersMain;
			}
			set
			{
				// Assign replaces the contents of the existing set with those of value, so removed
				// orders run detach_OrdersMain and added ones run attach_OrdersMain; the set
				// object itself is never swapped.
				this._OrdersMain.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__PurchaseOrdersMain__000000000000061F", Storage="_PurchaseOrdersMain", ThisKey="ID", OtherKey="SubmittedByEmployeeID", DeleteRule="NO ACTION")]
		public EntitySet<PurchaseOrdersMain> PurchaseOrdersMain
		{
			get
			{
				return this._PurchaseOrdersMain;
			}
			set
			{
				this._PurchaseOrdersMain.Assign(value);
			}
		}
		
		/// <summary>
		/// The property name is used as it stands; it exposes the set keyed on
		/// ApprovedByEmployeeID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__PurchaseOrdersMain__0000000000000623", Storage="__PurchaseOrdersMain__0000000000000623", ThisKey="ID", OtherKey="ApprovedByEmployeeID", DeleteRule="NO ACTION")]
		public EntitySet<PurchaseOrdersMain> _PurchaseOrdersMain__0000000000000623
		{
			get
			{
				return this.__PurchaseOrdersMain__0000000000000623;
			}
			set
			{
				this.__PurchaseOrdersMain__0000000000000623.Assign(value);
			}
		}
        #endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        #region Methods

		/// <summary>
		/// With no subscribers this does nothing; being virtual, a subclass may replace it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one allocates new args per call so listeners learn which
		/// property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an order joins OrdersMain: raising changing marks this employee as modified,
		/// then setting the order's EmployeesMain makes its side of the link point here.
		/// </summary>
		private void attach_OrdersMain(OrdersMain entity)
		{
			this.SendPropertyChanging();
			entity.EmployeesMain = this;
		}
		
		/// <summary>
		/// Runs on removal and clears the order's EmployeesMain, leaving its side of the link
		/// empty.
		/// </summary>
		private void detach_OrdersMain(OrdersMain entity)
		{
			this.SendPropertyChanging();
			entity.EmployeesMain = null;
		}
		
		/// <summary>
		/// The submitted-by set writes the child's EmployeesMain reference.
		/// </summary>
		private void attach_PurchaseOrdersMain(PurchaseOrdersMain entity)
		{
			this.SendPropertyChanging();
			entity.EmployeesMain = this;
		}
		
		private void detach_PurchaseOrdersMain(PurchaseOrdersMain entity)
		{
			this.SendPropertyChanging();
			entity.EmployeesMain = null;
		}
		
		/// <summary>
		/// The approved-by set writes ApprovedByEmployee instead, which keeps the two same-typed
		/// sets from filling the same reference on a purchase order.
		/// </summary>
		private void attach__PurchaseOrdersMain__0000000000000623(PurchaseOrdersMain entity)
		{
			this.SendPropertyChanging();
			entity.ApprovedByEmployee = this;
		}
		
		private void detach__PurchaseOrdersMain__0000000000000623(PurchaseOrdersMain entity)
		{
			this.SendPropertyChanging();
			entity.ApprovedByEmployee = null;
		}
        #endregion
	}
}
#pragma warning restore 1591
