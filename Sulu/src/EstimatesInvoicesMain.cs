/*
 * Maps one row of a LINQ to SQL table, whose name defaults to the class name, onto an entity with
 * 43 column-backed properties: an identity key, nullable integer and decimal columns, and text
 * columns. Every property setter follows the same sequence: compare the new value with the stored
 * one, call a partial hook, raise PropertyChanging, write the backing field, raise
 * PropertyChanged, then call a second hook. LINQ to SQL reads and writes the private fields named
 * in each Storage argument directly when loading rows, so those loads raise no events. No setter
 * validates, trims or derives a value, and no member computes one property from another.
 */
namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class EstimatesInvoicesMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging notification. Its property name is
		/// empty, so a listener learns that something is about to change but not which property.
		/// Reusing it avoids an allocation per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new instance until an insert is
		/// submitted and the generated value is read back into it.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Stored as text, not as a DateTime, so nothing here parses or checks its format.
		/// </summary>
		private string _DatePrinted;
		
		/// <summary>
		/// Nullable fields map to columns declared without NOT NULL, so a database NULL loads as
		/// null rather than 0.
		/// </summary>
		private System.Nullable<int> _OrderID;
		
		private System.Nullable<int> _OrderType;
		
		private string _OrderTypeName;
		
		private string _BusinessName;
		
		private string _BusinessStreet;
		
		private string _BusinessCityStatePostalCode;
		
		private string _BusinessPhoneFax;
		
		private string _BusinessEmailAddress;
		
		private string _BusinessWebsite;
		
		private string _CustomerName;
		
		private string _CustomerStreet;
		
		private string _CustomerCityStatePostalCode;
		
		private string _CustomerEmail;
		
		private string _CustomerPhone;
		
		private string _EmployeeName;
		
		private string _EquipmentName;
		
		private string _EIN;
		
		private string _TagNumber;
		
		/// <summary>
		/// The TTL fields are nullable decimals. A null here is distinct from 0m and survives a
		/// round trip to the database as NULL.
		/// </summary>
		private System.Nullable<decimal> _TTLLabor;
		
		private System.Nullable<decimal> _TTLParts;
		
		private System.Nullable<decimal> _TTLSublets;
		
		private System.Nullable<decimal> _TTLFuelOil;
		
		private System.Nullable<decimal> _TTLMiscItems;
		
		private System.Nullable<decimal> _TTLOther;
		
		private System.Nullable<decimal> _TTLShopMats;
		
		private System.Nullable<decimal> _TTLFees;
		
		private System.Nullable<decimal> _TTLTax1;
		
		private System.Nullable<decimal> _TTLTax2;
		
		/// <summary>
		/// Held like every other TTL field. No member of this class adds the other totals into it
		/// or checks it against them.
		/// </summary>
		private System.Nullable<decimal> _TTLTTL;
		
		private string _PaidText;
		
		private string _Tax1Name;
		
		private string _Tax2Name;
		
		/// <summary>
		/// Backing field for one of the NText columns, which have no declared length limit.
		/// </summary>
		private string _Footer;
		
		private System.Nullable<int> _OrderNumber;
		
		private string _Notes;
		
		private string _EstInvHeader1;
		
		private string _WarrantyInfo;
		
		private string _IntendedPaymentMethod;
		
		private string _Logo1Location;
		
		private string _Logo2Location;
		
		private string _Complaint;
		
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial hooks: when a declaration has no implementation, each call to it is a no-op and
		/// its argument is not evaluated. OnCreated runs once per construction.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value while the field still holds the old one.
		/// This lets an implementation inspect or reject the pair before anything changes.
		/// </summary>
		partial void OnIDChanging(int value);
		/// <summary>
		/// Each Changed hook runs after the field is written and PropertyChanged has been raised,
		/// so it sees the new value.
		/// </summary>
		partial void OnIDChanged();
		partial void OnDatePrintedChanging(string value);
		partial void OnDatePrintedChanged();
		partial void OnOrderIDChanging(System.Nullable<int> value);
		partial void OnOrderIDChanged();
		partial void OnOrderTypeChanging(System.Nullable<int> value);
		partial void OnOrderTypeChanged();
		partial void OnOrderTypeNameChanging(string value);
		partial void OnOrderTypeNameChanged();
		partial void OnBusinessNameChanging(string value);
		partial void OnBusinessNameChanged();
		partial void OnBusinessStreetChanging(string value);
		partial void OnBusinessStreetChanged();
		partial void OnBusinessCityStatePostalCodeChanging(string value);
		partial void OnBusinessCityStatePostalCodeChanged();
		partial void OnBusinessPhoneFaxChanging(string value);
		partial void OnBusinessPhoneFaxChanged();
		partial void OnBusinessEmailAddressChanging(string value);
		partial void OnBusinessEmailAddressChanged();
		partial void OnBusinessWebsiteChanging(string value);
		partial void OnBusinessWebsiteChanged();
		partial void OnCustomerNameChanging(string value);
		partial void OnCustomerNameChanged();
		partial void OnCustomerStreetChanging(string value);
		partial void OnCustomerStreetChanged();
		partial void OnCustomerCityStatePostalCodeChanging(string value);
		partial void OnCustomerCityStatePostalCodeChanged();
		partial void OnCustomerEmailChanging(string value);
		partial void OnCustomerEmailChanged();
		partial void OnCustomerPhoneChanging(string value);
		partial void OnCustomerPhoneChanged();
		partial void OnEmployeeNameChanging(string value);
		partial void OnEmployeeNameChanged();
		partial void OnEquipmentNameChanging(string value);
		partial void OnEquipmentNameChanged();
		partial void OnEINChanging(string value);
		partial void OnEINChanged();
		partial void OnTagNumberChanging(string value);
		partial void OnTagNumberChanged();
		partial void OnTTLLaborChanging(System.Nullable<decimal> value);
		partial void OnTTLLaborChanged();
		partial void OnTTLPartsChanging(System.Nullable<decimal> value);
		partial void OnTTLPartsChanged();
		partial void OnTTLSubletsChanging(System.Nullable<decimal> value);
		partial void OnTTLSubletsChanged();
		partial void OnTTLFuelOilChanging(System.Nullable<decimal> value);
		partial void OnTTLFuelOilChanged();
		partial void OnTTLMiscItemsChanging(System.Nullable<decimal> value);
		partial void OnTTLMiscItemsChanged();
		partial void OnTTLOtherChanging(System.Nullable<decimal> value);
		partial void OnTTLOtherChanged();
		partial void OnTTLShopMatsChanging(System.Nullable<decimal> value);
		partial void OnTTLShopMatsChanged();
		partial void OnTTLFeesChanging(System.Nullable<decimal> value);
		partial void OnTTLFeesChanged();
		partial void OnTTLTax1Changing(System.Nullable<decimal> value);
		partial void OnTTLTax1Changed();
		partial void OnTTLTax2Changing(System.Nullable<decimal> value);
		partial void OnTTLTax2Changed();
		partial void OnTTLTTLChanging(System.Nullable<decimal> value);
		partial void OnTTLTTLChanged();
		partial void OnPaidTextChanging(string value);
		partial void OnPaidTextChanged();
		partial void OnTax1NameChanging(string value);
		partial void OnTax1NameChanged();
		partial void OnTax2NameChanging(string value);
		partial void OnTax2NameChanged();
		partial void OnFooterChanging(string value);
		partial void OnFooterChanged();
		partial void OnOrderNumberChanging(System.Nullable<int> value);
		partial void OnOrderNumberChanged();
		partial void OnNotesChanging(string value);
		partial void OnNotesChanged();
		partial void OnEstInvHeader1Changing(string value);
		partial void OnEstInvHeader1Changed();
		partial void OnWarrantyInfoChanging(string value);
		partial void OnWarrantyInfoChanged();
		partial void OnIntendedPaymentMethodChanging(string value);
		partial void OnIntendedPaymentMethodChanged();
		partial void OnLogo1LocationChanging(string value);
		partial void OnLogo1LocationChanged();
		partial void OnLogo2LocationChanging(string value);
		partial void OnLogo2LocationChanged();
		partial void OnComplaintChanging(string value);
		partial void OnComplaintChanged();
		#endregion
		
		
		/// <summary>
		/// LINQ to SQL also uses this parameterless constructor when it materialises rows from a
		/// query. OnCreated therefore runs for loaded entities as well as new ones, before any
		/// column values are filled in.
		/// </summary>
		public EstimatesInvoicesMain()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with an IDENTITY column means the database assigns the key on insert.
		/// AutoSync.OnInsert makes LINQ to SQL read the new value back into _ID after the insert,
		/// so a new entity's ID changes from 0 to the generated number.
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
				// The equality guard keeps repeated assignments of the same value from raising
				// events or marking the entity as modified. Assigning 7 twice fires the sequence
				// only once.
				if ((this._ID != value))
				{
					// The hook runs first, so it can throw to stop the change before any listener
					// is told.
					this.OnIDChanging(value);
					// PropertyChanging must come before the field write. A change tracker
					// listening for it, such as a DataContext, can then record the entity's
					// original state before the value is lost.
					this.SendPropertyChanging();
					// The write happens only between the two notifications. Every other setter
					// below repeats this exact order.
					this._ID = value;
					// The name string must match the property name exactly, or data-binding
					// listeners will not refresh it.
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) describes the column. The setter does not check length, so a value longer
		/// than 50 characters is accepted here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatePrinted", DbType="NVarChar(50)")]
		public string DatePrinted
		{
			get
			{
				return this._DatePrinted;
			}
			set
			{
				// String != compares by value, not by reference. Note that null and "" count as
				// different, so assigning "" to a null field raises both events.
				if ((this._DatePrinted != value))
				{
					this.OnDatePrintedChanging(value);
					this.SendPropertyChanging();
					this._DatePrinted = value;
					this.SendPropertyChanged("DatePrinted");
					this.OnDatePrintedChanged();
				}
			}
		}
		
		/// <summary>
		/// A nullable integer column with no Association mapping on this class. No related entity
		/// is loaded or checked through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int")]
		public System.Nullable<int> OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				// Lifted != on nullable ints treats two nulls as equal. Null to null raises
				// nothing, while null to 0 counts as a change and raises both events.
				if ((this._OrderID != value))
				{
					this.OnOrderIDChanging(value);
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
					this.OnOrderIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Only an integer is stored. Nothing in this class relates its value to OrderTypeName.
		/// </summary>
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
					this.OnOrderTypeChanging(value);
					this.SendPropertyChanging();
					this._OrderType = value;
					this.SendPropertyChanged("OrderType");
					this.OnOrderTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// The text name sits in its own column. Changing OrderType does not update this property,
		/// or the reverse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderTypeName", DbType="NVarChar(50)")]
		public string OrderTypeName
		{
			get
			{
				return this._OrderTypeName;
			}
			set
			{
				if ((this._OrderTypeName != value))
				{
					this.OnOrderTypeNameChanging(value);
					this.SendPropertyChanging();
					this._OrderTypeName = value;
					this.SendPropertyChanged("OrderTypeName");
					this.OnOrderTypeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessName", DbType="NVarChar(50)")]
		public string BusinessName
		{
			get
			{
				return this._BusinessName;
			}
			set
			{
				if ((this._BusinessName != value))
				{
					this.OnBusinessNameChanging(value);
					this.SendPropertyChanging();
					this._BusinessName = value;
					this.SendPropertyChanged("BusinessName");
					this.OnBusinessNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessStreet", DbType="NVarChar(50)")]
		public string BusinessStreet
		{
			get
			{
				return this._BusinessStreet;
			}
			set
			{
				if ((this._BusinessStreet != value))
				{
					this.OnBusinessStreetChanging(value);
					this.SendPropertyChanging();
					this._BusinessStreet = value;
					this.SendPropertyChanged("BusinessStreet");
					this.OnBusinessStreetChanged();
				}
			}
		}
		
		/// <summary>
		/// City, state and postal code share one 50-character text column rather than being split
		/// into separate columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessCityStatePostalCode", DbType="NVarChar(50)")]
		public string BusinessCityStatePostalCode
		{
			get
			{
				return this._BusinessCityStatePostalCode;
			}
			set
			{
				if ((this._BusinessCityStatePostalCode != value))
				{
					this.OnBusinessCityStatePostalCodeChanging(value);
					this.SendPropertyChanging();
					this._BusinessCityStatePostalCode = value;
					this.SendPropertyChanged("BusinessCityStatePostalCode");
					this.OnBusinessCityStatePostalCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessPhoneFax", DbType="NVarChar(50)")]
		public string BusinessPhoneFax
		{
			get
			{
				return this._BusinessPhoneFax;
			}
			set
			{
				if ((this._BusinessPhoneFax != value))
				{
					this.OnBusinessPhoneFaxChanging(value);
					this.SendPropertyChanging();
					this._BusinessPhoneFax = value;
					this.SendPropertyChanged("BusinessPhoneFax");
					this.OnBusinessPhoneFaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessEmailAddress", DbType="NVarChar(50)")]
		public string BusinessEmailAddress
		{
			get
			{
				return this._BusinessEmailAddress;
			}
			set
			{
				if ((this._BusinessEmailAddress != value))
				{
					this.OnBusinessEmailAddressChanging(value);
					this.SendPropertyChanging();
					this._BusinessEmailAddress = value;
					this.SendPropertyChanged("BusinessEmailAddress");
					this.OnBusinessEmailAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessWebsite", DbType="NVarChar(50)")]
		public string BusinessWebsite
		{
			get
			{
				return this._BusinessWebsite;
			}
			set
			{
				if ((this._BusinessWebsite != value))
				{
					this.OnBusinessWebsiteChanging(value);
					this.SendPropertyChanging();
					this._BusinessWebsite = value;
					this.SendPropertyChanged("BusinessWebsite");
					this.OnBusinessWebsiteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerStreet", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCityStatePostalCode", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// Stored as plain NVarChar(50) with no format validation in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerEmail", DbType="NVarChar(50)")]
		public string CustomerEmail
		{
			get
			{
				return this._CustomerEmail;
			}
			set
			{
				if ((this._CustomerEmail != value))
				{
					this.OnCustomerEmailChanging(value);
					this.SendPropertyChanging();
					this._CustomerEmail = value;
					this.SendPropertyChanged("CustomerEmail");
					this.OnCustomerEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerPhone", DbType="NVarChar(50)")]
		public string CustomerPhone
		{
			get
			{
				return this._CustomerPhone;
			}
			set
			{
				if ((this._CustomerPhone != value))
				{
					this.OnCustomerPhoneChanging(value);
					this.SendPropertyChanging();
					this._CustomerPhone = value;
					this.SendPropertyChanged("CustomerPhone");
					this.OnCustomerPhoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="NVarChar(50)")]
		public string EmployeeName
		{
			get
			{
				return this._EmployeeName;
			}
			set
			{
				if ((this._EmployeeName != value))
				{
					this.OnEmployeeNameChanging(value);
					this.SendPropertyChanging();
					this._EmployeeName = value;
					this.SendPropertyChanged("EmployeeName");
					this.OnEmployeeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentName", DbType="NVarChar(50)")]
		public string EquipmentName
		{
			get
			{
				return this._EquipmentName;
			}
			set
			{
				if ((this._EquipmentName != value))
				{
					this.OnEquipmentNameChanging(value);
					this.SendPropertyChanging();
					this._EquipmentName = value;
					this.SendPropertyChanged("EquipmentName");
					this.OnEquipmentNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Treated as opaque text: nothing here validates or reformats it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EIN", DbType="NVarChar(50)")]
		public string EIN
		{
			get
			{
				return this._EIN;
			}
			set
			{
				if ((this._EIN != value))
				{
					this.OnEINChanging(value);
					this.SendPropertyChanging();
					this._EIN = value;
					this.SendPropertyChanged("EIN");
					this.OnEINChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagNumber", DbType="NVarChar(50)")]
		public string TagNumber
		{
			get
			{
				return this._TagNumber;
			}
			set
			{
				if ((this._TagNumber != value))
				{
					this.OnTagNumberChanging(value);
					this.SendPropertyChanging();
					this._TagNumber = value;
					this.SendPropertyChanged("TagNumber");
					this.OnTagNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) allows 18 significant digits with 5 after the point, leaving at most 13
		/// digits before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLLabor", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLLabor
		{
			get
			{
				return this._TTLLabor;
			}
			set
			{
				// Decimal equality ignores trailing zeros. Changing 1.5m to 1.50m counts as no
				// change, so no events fire and the stored scale stays as it was.
				if ((this._TTLLabor != value))
				{
					this.OnTTLLaborChanging(value);
					this.SendPropertyChanging();
					this._TTLLabor = value;
					this.SendPropertyChanged("TTLLabor");
					this.OnTTLLaborChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLParts", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLParts
		{
			get
			{
				return this._TTLParts;
			}
			set
			{
				if ((this._TTLParts != value))
				{
					this.OnTTLPartsChanging(value);
					this.SendPropertyChanging();
					this._TTLParts = value;
					this.SendPropertyChanged("TTLParts");
					this.OnTTLPartsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLSublets", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLSublets
		{
			get
			{
				return this._TTLSublets;
			}
			set
			{
				if ((this._TTLSublets != value))
				{
					this.OnTTLSubletsChanging(value);
					this.SendPropertyChanging();
					this._TTLSublets = value;
					this.SendPropertyChanged("TTLSublets");
					this.OnTTLSubletsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLFuelOil", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLFuelOil
		{
			get
			{
				return this._TTLFuelOil;
			}
			set
			{
				if ((this._TTLFuelOil != value))
				{
					this.OnTTLFuelOilChanging(value);
					this.SendPropertyChanging();
					this._TTLFuelOil = value;
					this.SendPropertyChanged("TTLFuelOil");
					this.OnTTLFuelOilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLMiscItems", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLMiscItems
		{
			get
			{
				return this._TTLMiscItems;
			}
			set
			{
				if ((this._TTLMiscItems != value))
				{
					this.OnTTLMiscItemsChanging(value);
					this.SendPropertyChanging();
					this._TTLMiscItems = value;
					this.SendPropertyChanged("TTLMiscItems");
					this.OnTTLMiscItemsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLOther", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLOther
		{
			get
			{
				return this._TTLOther;
			}
			set
			{
				if ((this._TTLOther != value))
				{
					this.OnTTLOtherChanging(value);
					this.SendPropertyChanging();
					this._TTLOther = value;
					this.SendPropertyChanged("TTLOther");
					this.OnTTLOtherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLShopMats", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLShopMats
		{
			get
			{
				return this._TTLShopMats;
			}
			set
			{
				if ((this._TTLShopMats != value))
				{
					this.OnTTLShopMatsChanging(value);
					this.SendPropertyChanging();
					this._TTLShopMats = value;
					this.SendPropertyChanged("TTLShopMats");
					this.OnTTLShopMatsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLFees", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLFees
		{
			get
			{
				return this._TTLFees;
			}
			set
			{
				if ((this._TTLFees != value))
				{
					this.OnTTLFeesChanging(value);
					this.SendPropertyChanging();
					this._TTLFees = value;
					this.SendPropertyChanged("TTLFees");
					this.OnTTLFeesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLTax1", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLTax1
		{
			get
			{
				return this._TTLTax1;
			}
			set
			{
				if ((this._TTLTax1 != value))
				{
					this.OnTTLTax1Changing(value);
					this.SendPropertyChanging();
					this._TTLTax1 = value;
					this.SendPropertyChanged("TTLTax1");
					this.OnTTLTax1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLTax2", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLTax2
		{
			get
			{
				return this._TTLTax2;
			}
			set
			{
				if ((this._TTLTax2 != value))
				{
					this.OnTTLTax2Changing(value);
					this.SendPropertyChanging();
					this._TTLTax2 = value;
					this.SendPropertyChanged("TTLTax2");
					this.OnTTLTax2Changed();
				}
			}
		}
		
		/// <summary>
		/// Same mapping and nullability as the other TTL columns. Its value is whatever a caller
		/// assigns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLTTL", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> TTLTTL
		{
			get
			{
				return this._TTLTTL;
			}
			set
			{
				if ((this._TTLTTL != value))
				{
					this.OnTTLTTLChanging(value);
					this.SendPropertyChanging();
					this._TTLTTL = value;
					this.SendPropertyChanged("TTLTTL");
					this.OnTTLTTLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaidText", DbType="NVarChar(50)")]
		public string PaidText
		{
			get
			{
				return this._PaidText;
			}
			set
			{
				if ((this._PaidText != value))
				{
					this.OnPaidTextChanging(value);
					this.SendPropertyChanging();
					this._PaidText = value;
					this.SendPropertyChanged("PaidText");
					this.OnPaidTextChanged();
				}
			}
		}
		
		/// <summary>
		/// A shorter column than most: NVarChar(15). Tax2Name below uses the same width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax1Name", DbType="NVarChar(15)")]
		public string Tax1Name
		{
			get
			{
				return this._Tax1Name;
			}
			set
			{
				if ((this._Tax1Name != value))
				{
					this.OnTax1NameChanging(value);
					this.SendPropertyChanging();
					this._Tax1Name = value;
					this.SendPropertyChanged("Tax1Name");
					this.OnTax1NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax2Name", DbType="NVarChar(15)")]
		public string Tax2Name
		{
			get
			{
				return this._Tax2Name;
			}
			set
			{
				if ((this._Tax2Name != value))
				{
					this.OnTax2NameChanging(value);
					this.SendPropertyChanging();
					this._Tax2Name = value;
					this.SendPropertyChanged("Tax2Name");
					this.OnTax2NameChanged();
				}
			}
		}
		
		/// <summary>
		/// NText values cannot be compared with = in SQL Server. UpdateCheck.Never therefore leaves
		/// this column out of the optimistic-concurrency check, which compares other columns
		/// against their originally loaded values on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Footer", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Footer
		{
			get
			{
				return this._Footer;
			}
			set
			{
				if ((this._Footer != value))
				{
					this.OnFooterChanging(value);
					this.SendPropertyChanging();
					this._Footer = value;
					this.SendPropertyChanged("Footer");
					this.OnFooterChanged();
				}
			}
		}
		
		/// <summary>
		/// A second nullable integer, separate from OrderID. Neither property is kept in step with
		/// the other here.
		/// </summary>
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
					this.OnOrderNumberChanging(value);
					this.SendPropertyChanging();
					this._OrderNumber = value;
					this.SendPropertyChanged("OrderNumber");
					this.OnOrderNumberChanged();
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
					this.OnNotesChanging(value);
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
					this.OnNotesChanged();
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
					this.OnEstInvHeader1Changing(value);
					this.SendPropertyChanging();
					this._EstInvHeader1 = value;
					this.SendPropertyChanged("EstInvHeader1");
					this.OnEstInvHeader1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyInfo", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string WarrantyInfo
		{
			get
			{
				return this._WarrantyInfo;
			}
			set
			{
				if ((this._WarrantyInfo != value))
				{
					this.OnWarrantyInfoChanging(value);
					this.SendPropertyChanging();
					this._WarrantyInfo = value;
					this.SendPropertyChanged("WarrantyInfo");
					this.OnWarrantyInfoChanged();
				}
			}
		}
		
		/// <summary>
		/// The narrowest text column in this class, at NVarChar(10).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntendedPaymentMethod", DbType="NVarChar(10)")]
		public string IntendedPaymentMethod
		{
			get
			{
				return this._IntendedPaymentMethod;
			}
			set
			{
				if ((this._IntendedPaymentMethod != value))
				{
					this.OnIntendedPaymentMethodChanging(value);
					this.SendPropertyChanging();
					this._IntendedPaymentMethod = value;
					this.SendPropertyChanged("IntendedPaymentMethod");
					this.OnIntendedPaymentMethodChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as unbounded NText with concurrency checking switched off, like Logo2Location,
		/// Notes, WarrantyInfo and Complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logo1Location", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Logo1Location
		{
			get
			{
				return this._Logo1Location;
			}
			set
			{
				if ((this._Logo1Location != value))
				{
					this.OnLogo1LocationChanging(value);
					this.SendPropertyChanging();
					this._Logo1Location = value;
					this.SendPropertyChanged("Logo1Location");
					this.OnLogo1LocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Logo2Location", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Logo2Location
		{
			get
			{
				return this._Logo2Location;
			}
			set
			{
				if ((this._Logo2Location != value))
				{
					this.OnLogo2LocationChanging(value);
					this.SendPropertyChanging();
					this._Logo2Location = value;
					this.SendPropertyChanged("Logo2Location");
					this.OnLogo2LocationChanged();
				}
			}
		}
		
		/// <summary>
		/// Last NText column. Concurrent edits to it are not detected on update, because it is
		/// excluded from the update check.
		/// </summary>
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
					this.OnComplaintChanging(value);
					this.SendPropertyChanging();
					this._Complaint = value;
					this.SendPropertyChanged("Complaint");
					this.OnComplaintChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before any property field is written, always with the shared empty-name
		/// arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a field is written, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can intercept every pre-change notification in one place. It does
		/// nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the static empty-name arguments rather than the property name. Listeners
				// cannot tell which property is changing from this event alone.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter with its own property name. It does nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, a new arguments object is allocated per notification,
				// because each one carries a different property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
