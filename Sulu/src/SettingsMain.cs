/*
 * Maps a settings record to a LINQ to SQL table, with one column per property: business contact
 * details, two logo texts, a backup location, and several nullable flags, integers and a decimal
 * rate. Each setter writes to its backing field only when the new value differs. It raises
 * PropertyChanging before the write and PropertyChanged with the property name after it, which is
 * the pattern the DataContext change tracker and data-bound listeners rely on. On load, LINQ to
 * SQL fills the fields named in each Storage setting directly, so no events fire during
 * materialization. The ID is generated by the database and copied back after an insert.
 */
namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// With no Name given, the attribute maps the class to a table of the same name, and each
	/// ColumnAttribute below points at its private backing field through Storage.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class SettingsMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so nothing is allocated per change; listeners learn only that something on this
		/// object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 on a newly constructed object until an insert is submitted and the generated
		/// identity is synced back.
		/// </summary>
		private int _ID;
		
		private string _BusinessName;
		
		private string _Street;
		
		private string _City;
		
		private string _State;
		
		private string _PostalCode;
		
		private string _Phone;
		
		private string _Fax;
		
		private string _EmailAddress;
		
		private string _Website;
		
		private string _Logo1;
		
		private string _Logo2;
		
		/// <summary>
		/// Nullable flags have three states: null means the Bit column holds NULL, which is
		/// distinct from false.
		/// </summary>
		private System.Nullable<bool> _UseCategories;
		
		private string _EstInvHeader1;
		
		private System.Nullable<bool> _PrintPartNumbers;
		
		private System.Nullable<bool> _UpdateInventory;
		
		private System.Nullable<bool> _CompanyNameDefault;
		
		private System.Nullable<int> _GenericEquipmentEINNumber;
		
		private System.Nullable<int> _GenericEquipmentTagNumber;
		
		private System.Nullable<int> _InvoiceType;
		
		private System.Nullable<decimal> _FinanceChargePercentageRate;
		
		private System.Nullable<bool> _CheckForUpdates;
		
		private string _AutoBackupLocation;
		
		private System.Nullable<bool> _TwoLinesTaxationOnOrderReports;

    /// <summary>
    /// Raised before a field is overwritten so that a listener, such as the LINQ to SQL change
    /// tracker, can capture the object's state while the old value is still in place; raising it
    /// after the write would expose the new value as the original.
    /// </summary>
    protected virtual void SendPropertyChanging()
		{
			// With no subscriber attached, the call does nothing.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is written; the string passed in must match the property name
		/// exactly, or bound listeners will refresh the wrong property or none.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// IsDbGenerated on an IDENTITY column lets the database choose the value on insert, and
		/// AutoSync.OnInsert copies it back into _ID after SubmitChanges; as primary key it is also
		/// what LINQ to SQL uses to tell objects apart.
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
				// An equal value skips both events, so assigning the current value does not mark
				// the object as changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 50 characters and is not declared NOT NULL, so null is a valid
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessName", DbType="NVarChar(50)")]
		public string BusinessName
		{
			get
			{
				return this._BusinessName;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance raises nothing.
				if ((this._BusinessName != value))
				{
					this.SendPropertyChanging();
					this._BusinessName = value;
					this.SendPropertyChanged("BusinessName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street", DbType="NVarChar(50)")]
		public string Street
		{
			get
			{
				return this._Street;
			}
			set
			{
				if ((this._Street != value))
				{
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged("Street");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NVarChar(50)")]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(50)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailAddress", DbType="NVarChar(50)")]
		public string EmailAddress
		{
			get
			{
				return this._EmailAddress;
			}
			set
			{
				if ((this._EmailAddress != value))
				{
					this.SendPropertyChanging();
					this._EmailAddress = value;
					this.SendPropertyChanged("EmailAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Website", DbType="NVarChar(50)")]
		public string Website
		{
			get
			{
				return this._Website;
			}
			set
			{
				if ((this._Website != value))
				{
					this.SendPropertyChanging();
					this._Website = value;
					this.SendPropertyChanged("Website");
				}
			}
		}
		
		/// <summary>
		/// ntext cannot be compared with = in SQL Server, so UpdateCheck.Never leaves this column
		/// out of the optimistic concurrency check that LINQ to SQL adds to UPDATE statements; a
		/// concurrent edit to only this column is therefore not reported as a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logo1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Logo1
		{
			get
			{
				return this._Logo1;
			}
			set
			{
				if ((this._Logo1 != value))
				{
					this.SendPropertyChanging();
					this._Logo1 = value;
					this.SendPropertyChanged("Logo1");
				}
			}
		}
		
		/// <summary>
		/// This column gets the same ntext concurrency exemption as Logo1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logo2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Logo2
		{
			get
			{
				return this._Logo2;
			}
			set
			{
				if ((this._Logo2 != value))
				{
					this.SendPropertyChanging();
					this._Logo2 = value;
					this.SendPropertyChanged("Logo2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseCategories", DbType="Bit")]
		public System.Nullable<bool> UseCategories
		{
			get
			{
				return this._UseCategories;
			}
			set
			{
				// The comparison is lifted: null != false is true, so changing null to false, or
				// false to null, fires both events and counts as a change.
				if ((this._UseCategories != value))
				{
					this.SendPropertyChanging();
					this._UseCategories = value;
					this.SendPropertyChanged("UseCategories");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstInvHeader1", DbType="NVarChar(50)")]
		public string EstInvHeader1
		{
			get
			{
				return this._EstInvHeader1;
			}
			set
			{
				if ((this._EstInvHeader1 != value))
				{
					this.SendPropertyChanging();
					this._EstInvHeader1 = value;
					this.SendPropertyChanged("EstInvHeader1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintPartNumbers", DbType="Bit")]
		public System.Nullable<bool> PrintPartNumbers
		{
			get
			{
				return this._PrintPartNumbers;
			}
			set
			{
				if ((this._PrintPartNumbers != value))
				{
					this.SendPropertyChanging();
					this._PrintPartNumbers = value;
					this.SendPropertyChanged("PrintPartNumbers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateInventory", DbType="Bit")]
		public System.Nullable<bool> UpdateInventory
		{
			get
			{
				return this._UpdateInventory;
			}
			set
			{
				if ((this._UpdateInventory != value))
				{
					this.SendPropertyChanging();
					this._UpdateInventory = value;
					this.SendPropertyChanged("UpdateInventory");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyNameDefault", DbType="Bit")]
		public System.Nullable<bool> CompanyNameDefault
		{
			get
			{
				return this._CompanyNameDefault;
			}
			set
			{
				if ((this._CompanyNameDefault != value))
				{
					this.SendPropertyChanging();
					this._CompanyNameDefault = value;
					this.SendPropertyChanged("CompanyNameDefault");
				}
			}
		}
		
		/// <summary>
		/// Int columns without NOT NULL read back as null when the database holds NULL, so callers
		/// must handle HasValue being false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenericEquipmentEINNumber", DbType="Int")]
		public System.Nullable<int> GenericEquipmentEINNumber
		{
			get
			{
				return this._GenericEquipmentEINNumber;
			}
			set
			{
				if ((this._GenericEquipmentEINNumber != value))
				{
					this.SendPropertyChanging();
					this._GenericEquipmentEINNumber = value;
					this.SendPropertyChanged("GenericEquipmentEINNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenericEquipmentTagNumber", DbType="Int")]
		public System.Nullable<int> GenericEquipmentTagNumber
		{
			get
			{
				return this._GenericEquipmentTagNumber;
			}
			set
			{
				if ((this._GenericEquipmentTagNumber != value))
				{
					this.SendPropertyChanging();
					this._GenericEquipmentTagNumber = value;
					this.SendPropertyChanged("GenericEquipmentTagNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceType", DbType="Int")]
		public System.Nullable<int> InvoiceType
		{
			get
			{
				return this._InvoiceType;
			}
			set
			{
				if ((this._InvoiceType != value))
				{
					this.SendPropertyChanging();
					this._InvoiceType = value;
					this.SendPropertyChanged("InvoiceType");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) keeps five digits after the point and up to thirteen before it; for
		/// example, 1.5 is stored as 1.50000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceChargePercentageRate", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> FinanceChargePercentageRate
		{
			get
			{
				return this._FinanceChargePercentageRate;
			}
			set
			{
				if ((this._FinanceChargePercentageRate != value))
				{
					this.SendPropertyChanging();
					this._FinanceChargePercentageRate = value;
					this.SendPropertyChanged("FinanceChargePercentageRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckForUpdates", DbType="Bit")]
		public System.Nullable<bool> CheckForUpdates
		{
			get
			{
				return this._CheckForUpdates;
			}
			set
			{
				if ((this._CheckForUpdates != value))
				{
					this.SendPropertyChanging();
					this._CheckForUpdates = value;
					this.SendPropertyChanged("CheckForUpdates");
				}
			}
		}
		
		/// <summary>
		/// This is an ntext column like the logos, so it is also excluded from the concurrency
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoBackupLocation", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string AutoBackupLocation
		{
			get
			{
				return this._AutoBackupLocation;
			}
			set
			{
				if ((this._AutoBackupLocation != value))
				{
					this.SendPropertyChanging();
					this._AutoBackupLocation = value;
					this.SendPropertyChanged("AutoBackupLocation");
				}
			}
		}
		
		/// <summary>
		/// This follows the same tri-state Bit pattern as the other nullable flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwoLinesTaxationOnOrderReports", DbType="Bit")]
		public System.Nullable<bool> TwoLinesTaxationOnOrderReports
		{
			get
			{
				return this._TwoLinesTaxationOnOrderReports;
			}
			set
			{
				if ((this._TwoLinesTaxationOnOrderReports != value))
				{
					this.SendPropertyChanging();
					this._TwoLinesTaxationOnOrderReports = value;
					this.SendPropertyChanged("TwoLinesTaxationOnOrderReports");
				}
			}
		}

    /// <summary>
    /// Both events fire only from the property setters, never when LINQ to SQL writes the backing
    /// fields during a load.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
    public event PropertyChangedEventHandler PropertyChanged;
}
}
