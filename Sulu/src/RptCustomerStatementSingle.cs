/*
 * Maps one row of the rptCustomerStatementSingle table to an object through LINQ to SQL
 * attributes, with each property stored in a private field named in its Storage setting. Every
 * setter follows the same sequence: skip equal values, run the partial OnXChanging hook, raise
 * PropertyChanging, assign the field, raise PropertyChanged with the property name, and run
 * OnXChanged. A DataContext can track edits through the two events, and UI bindings can refresh
 * through them. Only ID is a key and database-generated; the other columns are plain nullable
 * values with no links between them.
 */
namespace Sulu {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="rptCustomerStatementSingle")]
	public partial class RptCustomerStatementSingle : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, static instance is passed for every PropertyChanging event, so a subscriber
		/// cannot learn from the arguments which property is about to change. It only learns that
		/// some change is coming on this object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Starts at 0 for a new object and holds the identity value only after an insert syncs it
		/// back.
		/// </summary>
		private int _ID;
		
		private string _CompanyName;
		
		private string _CompanyStreet;
		
		private string _CompanyCityStatePostalCode;
		
		private string _CustomerName;
		
		private string _CustomerStreet;
		
		private string _CustomerCityStatePostalCode;
		
		/// <summary>
		/// Nullable here and on the numeric fields below, so a NULL database value stays null
		/// rather than becoming a default date or zero.
		/// </summary>
		private System.Nullable<System.DateTime> _OrderDate;
		
		private string _OrderType;
		
		private System.Nullable<int> _RefNumber;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<decimal> _AmountRemaining;
		
		private System.Nullable<decimal> _Days1To30;
		
		private System.Nullable<decimal> _Days31To60;
		
		private System.Nullable<decimal> _Days61To90;
		
		private System.Nullable<decimal> _Days90AndOver;
		
		private System.Nullable<int> _CategoriesMainID;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks that another part of this partial class may implement. A hook left without
		/// a body has no effect, and its calls are removed under C# partial-method rules. Of these
		/// hooks, only the constructor calls OnCreated in this class; the property setters call the
		/// OnXChanging and OnXChanged pairs.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one,
		/// so an implementation can compare the two or throw to stop the assignment before any
		/// event fires.
		/// </summary>
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnCompanyNameChanging(string value);
		partial void OnCompanyNameChanged();
		partial void OnCompanyStreetChanging(string value);
		partial void OnCompanyStreetChanged();
		partial void OnCompanyCityStatePostalCodeChanging(string value);
		partial void OnCompanyCityStatePostalCodeChanged();
		partial void OnCustomerNameChanging(string value);
		partial void OnCustomerNameChanged();
		partial void OnCustomerStreetChanging(string value);
		partial void OnCustomerStreetChanged();
		partial void OnCustomerCityStatePostalCodeChanging(string value);
		partial void OnCustomerCityStatePostalCodeChanged();
		partial void OnOrderDateChanging(System.Nullable<System.DateTime> value);
		partial void OnOrderDateChanged();
		partial void OnOrderTypeChanging(string value);
		partial void OnOrderTypeChanged();
		partial void OnRefNumberChanging(System.Nullable<int> value);
		partial void OnRefNumberChanged();
		partial void OnAmountChanging(System.Nullable<decimal> value);
		partial void OnAmountChanged();
		partial void OnAmountRemainingChanging(System.Nullable<decimal> value);
		partial void OnAmountRemainingChanged();
		partial void OnDays1To30Changing(System.Nullable<decimal> value);
		partial void OnDays1To30Changed();
		partial void OnDays31To60Changing(System.Nullable<decimal> value);
		partial void OnDays31To60Changed();
		partial void OnDays61To90Changing(System.Nullable<decimal> value);
		partial void OnDays61To90Changed();
		partial void OnDays90AndOverChanging(System.Nullable<decimal> value);
		partial void OnDays90AndOverChanged();
		partial void OnCategoriesMainIDChanging(System.Nullable<int> value);
		partial void OnCategoriesMainIDChanged();
		#endregion
		
		/// <summary>
		/// A new object fires no change events and has every field at its default, so ID is 0 and
		/// all the nullable fields are null until they are set or materialized.
		/// </summary>
		public RptCustomerStatementSingle()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Because IsDbGenerated is set, the database assigns this value, and AutoSync.OnInsert
		/// makes LINQ to SQL read it back into _ID after SubmitChanges inserts the row.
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
				// Equal values return early with no hooks or events. For example, setting 7 when
				// _ID is already 7 does nothing, so repeated assignments do not mark the entity as
				// changed.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging is raised before the field is written, so a change tracker
					// that listens can still read the original value. Moving this after the
					// assignment would lose that value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The 100-character limit exists only in this mapping. The setter accepts any length, so a
		/// longer string is only rejected or truncated by the database when it is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(100)")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				// String inequality compares content, so assigning a different string instance
				// with the same characters raises no events. Changes between null and empty do
				// raise them.
				if ((this._CompanyName != value))
				{
					this.OnCompanyNameChanging(value);
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
					this.OnCompanyNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyStreet", DbType="NVarChar(100)")]
		public string CompanyStreet
		{
			get
			{
				return this._CompanyStreet;
			}
			set
			{
				if ((this._CompanyStreet != value))
				{
					this.OnCompanyStreetChanging(value);
					this.SendPropertyChanging();
					this._CompanyStreet = value;
					this.SendPropertyChanged("CompanyStreet");
					this.OnCompanyStreetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyCityStatePostalCode", DbType="NVarChar(100)")]
		public string CompanyCityStatePostalCode
		{
			get
			{
				return this._CompanyCityStatePostalCode;
			}
			set
			{
				if ((this._CompanyCityStatePostalCode != value))
				{
					this.OnCompanyCityStatePostalCodeChanging(value);
					this.SendPropertyChanging();
					this._CompanyCityStatePostalCode = value;
					this.SendPropertyChanged("CompanyCityStatePostalCode");
					this.OnCompanyCityStatePostalCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(100)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.OnCustomerNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
					this.OnCustomerNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerStreet", DbType="NVarChar(100)")]
		public string CustomerStreet
		{
			get
			{
				return this._CustomerStreet;
			}
			set
			{
				if ((this._CustomerStreet != value))
				{
					this.OnCustomerStreetChanging(value);
					this.SendPropertyChanging();
					this._CustomerStreet = value;
					this.SendPropertyChanged("CustomerStreet");
					this.OnCustomerStreetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCityStatePostalCode", DbType="NVarChar(100)")]
		public string CustomerCityStatePostalCode
		{
			get
			{
				return this._CustomerCityStatePostalCode;
			}
			set
			{
				if ((this._CustomerCityStatePostalCode != value))
				{
					this.OnCustomerCityStatePostalCodeChanging(value);
					this.SendPropertyChanging();
					this._CustomerCityStatePostalCode = value;
					this.SendPropertyChanged("CustomerCityStatePostalCode");
					this.OnCustomerCityStatePostalCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OrderDate
		{
			get
			{
				return this._OrderDate;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null as unequal to any date.
				// Setting null over null is therefore skipped, while setting a date over null runs
				// the full sequence.
				if ((this._OrderDate != value))
				{
					this.OnOrderDateChanging(value);
					this.SendPropertyChanging();
					this._OrderDate = value;
					this.SendPropertyChanged("OrderDate");
					this.OnOrderDateChanged();
				}
			}
		}
		
		/// <summary>
		/// This column allows 50 characters, half the limit of the name and address columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderType", DbType="NVarChar(50)")]
		public string OrderType
		{
			get
			{
				return this._OrderType;
			}
			set
			{
				if ((this._OrderType != value))
				{
					this.OnOrderTypeChanging(value);
					this.SendPropertyChanging();
					this._OrderType = value;
					this.SendPropertyChanged("OrderType");
					this.OnOrderTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNumber", DbType="Int")]
		public System.Nullable<int> RefNumber
		{
			get
			{
				return this._RefNumber;
			}
			set
			{
				if ((this._RefNumber != value))
				{
					this.OnRefNumberChanging(value);
					this.SendPropertyChanging();
					this._RefNumber = value;
					this.SendPropertyChanged("RefNumber");
					this.OnRefNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) keeps five digits after the point in the database. The decimal field can
		/// hold more precision than the column stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Lifted decimal inequality compares values, not scale, so 5.0 and 5.00000 count
				// as equal and raise no events.
				if ((this._Amount != value))
				{
					this.OnAmountChanging(value);
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
					this.OnAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountRemaining", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> AmountRemaining
		{
			get
			{
				return this._AmountRemaining;
			}
			set
			{
				if ((this._AmountRemaining != value))
				{
					this.OnAmountRemainingChanging(value);
					this.SendPropertyChanging();
					this._AmountRemaining = value;
					this.SendPropertyChanged("AmountRemaining");
					this.OnAmountRemainingChanged();
				}
			}
		}
		
		/// <summary>
		/// The four aging columns are independent fields. Nothing in this class sums them or checks
		/// them against Amount or AmountRemaining, so any such rule is kept by whatever fills the
		/// row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days1To30", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Days1To30
		{
			get
			{
				return this._Days1To30;
			}
			set
			{
				if ((this._Days1To30 != value))
				{
					this.OnDays1To30Changing(value);
					this.SendPropertyChanging();
					this._Days1To30 = value;
					this.SendPropertyChanged("Days1To30");
					this.OnDays1To30Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days31To60", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Days31To60
		{
			get
			{
				return this._Days31To60;
			}
			set
			{
				if ((this._Days31To60 != value))
				{
					this.OnDays31To60Changing(value);
					this.SendPropertyChanging();
					this._Days31To60 = value;
					this.SendPropertyChanged("Days31To60");
					this.OnDays31To60Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days61To90", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Days61To90
		{
			get
			{
				return this._Days61To90;
			}
			set
			{
				if ((this._Days61To90 != value))
				{
					this.OnDays61To90Changing(value);
					this.SendPropertyChanging();
					this._Days61To90 = value;
					this.SendPropertyChanged("Days61To90");
					this.OnDays61To90Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days90AndOver", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Days90AndOver
		{
			get
			{
				return this._Days90AndOver;
			}
			set
			{
				if ((this._Days90AndOver != value))
				{
					this.OnDays90AndOverChanging(value);
					this.SendPropertyChanging();
					this._Days90AndOver = value;
					this.SendPropertyChanged("Days90AndOver");
					this.OnDays90AndOverChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as a plain nullable int with no association mapping, so LINQ to SQL loads no
		/// related object through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoriesMainID", DbType="Int")]
		public System.Nullable<int> CategoriesMainID
		{
			get
			{
				return this._CategoriesMainID;
			}
			set
			{
				if ((this._CategoriesMainID != value))
				{
					this.OnCategoriesMainIDChanging(value);
					this.SendPropertyChanging();
					this._CategoriesMainID = value;
					this.SendPropertyChanged("CategoriesMainID");
					this.OnCategoriesMainIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised by every setter just before the field changes, always with the shared empty
		/// arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised by every setter after the field is assigned, carrying the property name written
		/// as a string literal in each setter. Renaming a property therefore means changing that
		/// literal to match.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so that a derived class can change how notifications go out. The null check
		/// means no event is raised when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null)) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null)) {
				// A new arguments object is built for each change because each one carries a
				// different property name, unlike the shared changing arguments.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
