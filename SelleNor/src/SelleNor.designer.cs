namespace SelleNor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class SettingsMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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
		
		private System.Nullable<bool> _UseCategories;
		
		private string _EstInvHeader1;
		
		private System.Nullable<bool> _PrintPartNumbers;
		
		private System.Nullable<bool> _UpdateInventory;
		
		private System.Nullable<bool> _CompanyNameDefault;
		
		private System.Nullable<int> _GenericEquipmentEINNumber;
		
		private System.Nullable<int> _GenericEquipmentTagNumber;
		
		private System.Nullable<int> _InvoiceType;
		
		private System.Nullable<bool> _TwoLinesTaxationOnOrderReports;
		
		private System.Nullable<decimal> _FinanceChargePercentageRate;
		
		private System.Nullable<bool> _CheckForUpdates;
		
		private System.Nullable<bool> _UseEmployeeSchedule;
		
		private string _AutoBackupLocation;
		
		private string _WorkdayStartTime;
		
		private System.Nullable<int> _WorkdayLength;
		
		private System.Nullable<int> _TimeOffColor;
		
		private System.Nullable<int> _DefaultApptIntervalEnum;
	
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnIDChanging(int value);
	partial void OnIDChanged();
	partial void OnBusinessNameChanging(string value);
	partial void OnBusinessNameChanged();
	partial void OnStreetChanging(string value);
	partial void OnStreetChanged();
	partial void OnCityChanging(string value);
	partial void OnCityChanged();
	partial void OnStateChanging(string value);
	partial void OnStateChanged();
	partial void OnPostalCodeChanging(string value);
	partial void OnPostalCodeChanged();
	partial void OnPhoneChanging(string value);
	partial void OnPhoneChanged();
	partial void OnFaxChanging(string value);
	partial void OnFaxChanged();
	partial void OnEmailAddressChanging(string value);
	partial void OnEmailAddressChanged();
	partial void OnWebsiteChanging(string value);
	partial void OnWebsiteChanged();
	partial void OnLogo1Changing(string value);
	partial void OnLogo1Changed();
	partial void OnLogo2Changing(string value);
	partial void OnLogo2Changed();
	partial void OnUseCategoriesChanging(System.Nullable<bool> value);
	partial void OnUseCategoriesChanged();
	partial void OnEstInvHeader1Changing(string value);
	partial void OnEstInvHeader1Changed();
	partial void OnPrintPartNumbersChanging(System.Nullable<bool> value);
	partial void OnPrintPartNumbersChanged();
	partial void OnUpdateInventoryChanging(System.Nullable<bool> value);
	partial void OnUpdateInventoryChanged();
	partial void OnCompanyNameDefaultChanging(System.Nullable<bool> value);
	partial void OnCompanyNameDefaultChanged();
	partial void OnGenericEquipmentEINNumberChanging(System.Nullable<int> value);
	partial void OnGenericEquipmentEINNumberChanged();
	partial void OnGenericEquipmentTagNumberChanging(System.Nullable<int> value);
	partial void OnGenericEquipmentTagNumberChanged();
	partial void OnInvoiceTypeChanging(System.Nullable<int> value);
	partial void OnInvoiceTypeChanged();
	partial void OnTwoLinesTaxationOnOrderReportsChanging(System.Nullable<bool> value);
	partial void OnTwoLinesTaxationOnOrderReportsChanged();
	partial void OnFinanceChargePercentageRateChanging(System.Nullable<decimal> value);
	partial void OnFinanceChargePercentageRateChanged();
	partial void OnCheckForUpdatesChanging(System.Nullable<bool> value);
	partial void OnCheckForUpdatesChanged();
	partial void OnUseEmployeeScheduleChanging(System.Nullable<bool> value);
	partial void OnUseEmployeeScheduleChanged();
	partial void OnAutoBackupLocationChanging(string value);
	partial void OnAutoBackupLocationChanged();
	partial void OnWorkdayStartTimeChanging(string value);
	partial void OnWorkdayStartTimeChanged();
	partial void OnWorkdayLengthChanging(System.Nullable<int> value);
	partial void OnWorkdayLengthChanged();
	partial void OnTimeOffColorChanging(System.Nullable<int> value);
	partial void OnTimeOffColorChanged();
	partial void OnDefaultApptIntervalEnumChanging(System.Nullable<int> value);
	partial void OnDefaultApptIntervalEnumChanged();
	#endregion
		
		public SettingsMain()
		{
			OnCreated();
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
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
					this.OnStreetChanging(value);
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged("Street");
					this.OnStreetChanged();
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
					this.OnCityChanging(value);
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
					this.OnCityChanged();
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
					this.OnStateChanging(value);
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
					this.OnStateChanged();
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
					this.OnPostalCodeChanging(value);
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
					this.OnPostalCodeChanged();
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
					this.OnPhoneChanging(value);
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
					this.OnPhoneChanged();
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
					this.OnFaxChanging(value);
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
					this.OnFaxChanged();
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
					this.OnEmailAddressChanging(value);
					this.SendPropertyChanging();
					this._EmailAddress = value;
					this.SendPropertyChanged("EmailAddress");
					this.OnEmailAddressChanged();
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
					this.OnWebsiteChanging(value);
					this.SendPropertyChanging();
					this._Website = value;
					this.SendPropertyChanged("Website");
					this.OnWebsiteChanged();
				}
			}
		}
		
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
					this.OnLogo1Changing(value);
					this.SendPropertyChanging();
					this._Logo1 = value;
					this.SendPropertyChanged("Logo1");
					this.OnLogo1Changed();
				}
			}
		}
		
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
					this.OnLogo2Changing(value);
					this.SendPropertyChanging();
					this._Logo2 = value;
					this.SendPropertyChanged("Logo2");
					this.OnLogo2Changed();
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
				if ((this._UseCategories != value))
				{
					this.OnUseCategoriesChanging(value);
					this.SendPropertyChanging();
					this._UseCategories = value;
					this.SendPropertyChanged("UseCategories");
					this.OnUseCategoriesChanged();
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
					this.OnPrintPartNumbersChanging(value);
					this.SendPropertyChanging();
					this._PrintPartNumbers = value;
					this.SendPropertyChanged("PrintPartNumbers");
					this.OnPrintPartNumbersChanged();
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
					this.OnUpdateInventoryChanging(value);
					this.SendPropertyChanging();
					this._UpdateInventory = value;
					this.SendPropertyChanged("UpdateInventory");
					this.OnUpdateInventoryChanged();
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
					this.OnCompanyNameDefaultChanging(value);
					this.SendPropertyChanging();
					this._CompanyNameDefault = value;
					this.SendPropertyChanged("CompanyNameDefault");
					this.OnCompanyNameDefaultChanged();
				}
			}
		}
		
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
					this.OnGenericEquipmentEINNumberChanging(value);
					this.SendPropertyChanging();
					this._GenericEquipmentEINNumber = value;
					this.SendPropertyChanged("GenericEquipmentEINNumber");
					this.OnGenericEquipmentEINNumberChanged();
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
					this.OnGenericEquipmentTagNumberChanging(value);
					this.SendPropertyChanging();
					this._GenericEquipmentTagNumber = value;
					this.SendPropertyChanged("GenericEquipmentTagNumber");
					this.OnGenericEquipmentTagNumberChanged();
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
					this.OnInvoiceTypeChanging(value);
					this.SendPropertyChanging();
					this._InvoiceType = value;
					this.SendPropertyChanged("InvoiceType");
					this.OnInvoiceTypeChanged();
				}
			}
		}
		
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
					this.OnTwoLinesTaxationOnOrderReportsChanging(value);
					this.SendPropertyChanging();
					this._TwoLinesTaxationOnOrderReports = value;
					this.SendPropertyChanged("TwoLinesTaxationOnOrderReports");
					this.OnTwoLinesTaxationOnOrderReportsChanged();
				}
			}
		}
		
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
					this.OnFinanceChargePercentageRateChanging(value);
					this.SendPropertyChanging();
					this._FinanceChargePercentageRate = value;
					this.SendPropertyChanged("FinanceChargePercentageRate");
					this.OnFinanceChargePercentageRateChanged();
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
					this.OnCheckForUpdatesChanging(value);
					this.SendPropertyChanging();
					this._CheckForUpdates = value;
					this.SendPropertyChanged("CheckForUpdates");
					this.OnCheckForUpdatesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseEmployeeSchedule", DbType="Bit")]
		public System.Nullable<bool> UseEmployeeSchedule
		{
			get
			{
				return this._UseEmployeeSchedule;
			}
			set
			{
				if ((this._UseEmployeeSchedule != value))
				{
					this.OnUseEmployeeScheduleChanging(value);
					this.SendPropertyChanging();
					this._UseEmployeeSchedule = value;
					this.SendPropertyChanged("UseEmployeeSchedule");
					this.OnUseEmployeeScheduleChanged();
				}
			}
		}
		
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
					this.OnAutoBackupLocationChanging(value);
					this.SendPropertyChanging();
					this._AutoBackupLocation = value;
					this.SendPropertyChanged("AutoBackupLocation");
					this.OnAutoBackupLocationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkdayStartTime", DbType="NVarChar(20)")]
		public string WorkdayStartTime
		{
			get
			{
				return this._WorkdayStartTime;
			}
			set
			{
				if ((this._WorkdayStartTime != value))
				{
					this.OnWorkdayStartTimeChanging(value);
					this.SendPropertyChanging();
					this._WorkdayStartTime = value;
					this.SendPropertyChanged("WorkdayStartTime");
					this.OnWorkdayStartTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkdayLength", DbType="Int")]
		public System.Nullable<int> WorkdayLength
		{
			get
			{
				return this._WorkdayLength;
			}
			set
			{
				if ((this._WorkdayLength != value))
				{
					this.OnWorkdayLengthChanging(value);
					this.SendPropertyChanging();
					this._WorkdayLength = value;
					this.SendPropertyChanged("WorkdayLength");
					this.OnWorkdayLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeOffColor", DbType="Int")]
		public System.Nullable<int> TimeOffColor
		{
			get
			{
				return this._TimeOffColor;
			}
			set
			{
				if ((this._TimeOffColor != value))
				{
					this.OnTimeOffColorChanging(value);
					this.SendPropertyChanging();
					this._TimeOffColor = value;
					this.SendPropertyChanged("TimeOffColor");
					this.OnTimeOffColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultApptIntervalEnum", DbType="Int")]
		public System.Nullable<int> DefaultApptIntervalEnum
		{
			get
			{
				return this._DefaultApptIntervalEnum;
			}
			set
			{
				if ((this._DefaultApptIntervalEnum != value))
				{
					this.OnDefaultApptIntervalEnumChanging(value);
					this.SendPropertyChanging();
					this._DefaultApptIntervalEnum = value;
					this.SendPropertyChanged("DefaultApptIntervalEnum");
					this.OnDefaultApptIntervalEnumChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class SettingsTaxation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
				
		private System.Nullable<int> _TaxationType;
		
		private System.Nullable<bool> _SecondTaxApplyOnFirstTax;
		
		private System.Nullable<bool> _TwoLevelsTaxation;
		
		private string _Tax1Name;
		
		private System.Nullable<decimal> _Tax1Rate;
		
		private string _Tax2Name;
		
		private System.Nullable<decimal> _Tax2Rate;
	
	#region Extensibility Method Definitions
	partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
	partial void OnIDChanging(int value);
	partial void OnIDChanged();
	partial void OnTaxationTypeChanging(System.Nullable<int> value);
	partial void OnTaxationTypeChanged();
	partial void OnSecondTaxApplyOnFirstTaxChanging(System.Nullable<bool> value);
	partial void OnSecondTaxApplyOnFirstTaxChanged();
	partial void OnTwoLevelsTaxationChanging(System.Nullable<bool> value);
	partial void OnTwoLevelsTaxationChanged();
	partial void OnTax1NameChanging(string value);
	partial void OnTax1NameChanged();
	partial void OnTax1RateChanging(System.Nullable<decimal> value);
	partial void OnTax1RateChanged();
	partial void OnTax2NameChanging(string value);
	partial void OnTax2NameChanged();
	partial void OnTax2RateChanging(System.Nullable<decimal> value);
	partial void OnTax2RateChanged();
	#endregion
		
		public SettingsTaxation()
		{
			OnCreated();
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxationType", DbType="Int")]
		public System.Nullable<int> TaxationType
		{
			get
			{
				return this._TaxationType;
			}
			set
			{
				if ((this._TaxationType != value))
				{
					this.OnTaxationTypeChanging(value);
					this.SendPropertyChanging();
					this._TaxationType = value;
					this.SendPropertyChanged("TaxationType");
					this.OnTaxationTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecondTaxApplyOnFirstTax", DbType="Bit")]
		public System.Nullable<bool> SecondTaxApplyOnFirstTax
		{
			get
			{
				return this._SecondTaxApplyOnFirstTax;
			}
			set
			{
				if ((this._SecondTaxApplyOnFirstTax != value))
				{
					this.OnSecondTaxApplyOnFirstTaxChanging(value);
					this.SendPropertyChanging();
					this._SecondTaxApplyOnFirstTax = value;
					this.SendPropertyChanged("SecondTaxApplyOnFirstTax");
					this.OnSecondTaxApplyOnFirstTaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwoLevelsTaxation", DbType="Bit")]
		public System.Nullable<bool> TwoLevelsTaxation
		{
			get
			{
				return this._TwoLevelsTaxation;
			}
			set
			{
				if ((this._TwoLevelsTaxation != value))
				{
					this.OnTwoLevelsTaxationChanging(value);
					this.SendPropertyChanging();
					this._TwoLevelsTaxation = value;
					this.SendPropertyChanged("TwoLevelsTaxation");
					this.OnTwoLevelsTaxationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax1Name", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax1Rate", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Tax1Rate
		{
			get
			{
				return this._Tax1Rate;
			}
			set
			{
				if ((this._Tax1Rate != value))
				{
					this.OnTax1RateChanging(value);
					this.SendPropertyChanging();
					this._Tax1Rate = value;
					this.SendPropertyChanged("Tax1Rate");
					this.OnTax1RateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax2Name", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax2Rate", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Tax2Rate
		{
			get
			{
				return this._Tax2Rate;
			}
			set
			{
				if ((this._Tax2Rate != value))
				{
					this.OnTax2RateChanging(value);
					this.SendPropertyChanging();
					this._Tax2Rate = value;
					this.SendPropertyChanged("Tax2Rate");
					this.OnTax2RateChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
