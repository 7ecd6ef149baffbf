/*
 * Maps each row of the rptInvoiceAllMain table to an object that LINQ to SQL can load, track and
 * save. The row holds text columns for names, addresses, headers and long free text, nullable
 * Decimal(18,5) columns for the TTL amounts, and nullable int columns for order values. Every
 * setter compares with the stored value, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with its name. LINQ to SQL fills the fields directly through each Storage name,
 * so loading raises no events. The class holds no logic linking its columns, so every total and
 * text is returned exactly as stored.
 */
namespace Sulu
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="rptInvoiceAllMain")]
    public class RptInvoiceAllMain : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single argument object with an empty name is reused for every changing notice.
        /// Handlers therefore cannot tell from PropertyChanging which column is about to change;
        /// only PropertyChanged names it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing store for the identity key. It stays 0 on a new object until an insert is
        /// submitted and the database value is copied back.
        /// </summary>
        private int _ID;
        
        /// <summary>
        /// The value is kept as text of up to 50 characters, with no date type behind it. Sorting
        /// or comparing by this column works on strings, not on dates.
        /// </summary>
        private string _DatePrinted;
        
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
        
        private string _RunTimePrevious;
        
        private string _RunTimeCurrent;
        
        /// <summary>
        /// Every TTL field is nullable, so a database null stays null here and is distinct from 0.
        /// Adding a null decimal? to any other decimal? yields null. For example, TTLLabor 100 plus
        /// a null TTLParts gives null, not 100.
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
        /// Held as its own column. Nothing in this class derives it from the other TTL fields, so
        /// changing TTLParts, for instance, leaves this value as it was until it is set separately.
        /// </summary>
        private System.Nullable<decimal> _TTLTTL;
        
        private string _Tax1Name;
        
        private string _Tax2Name;
        
        /// <summary>
        /// Footer, Footer2, Notes, WarrantyInfo, Logo1Location, Logo2Location and Complaint map to
        /// NText. Unlike the NVarChar fields, they have no length cap in their mapping.
        /// </summary>
        private string _Footer;
        
        private string _Footer2;
        
        private string _PaidText;
        
        /// <summary>
        /// The int columns map to int?, so a missing value reads as null rather than 0. Code that
        /// needs a number must handle null itself.
        /// </summary>
        private System.Nullable<int> _OrderNumber;
        
        private string _Notes;
        
        private string _EstInvHeader1;
        
        /// <summary>
        /// A plain nullable int kept apart from OrderNumber. No association attribute refers to it,
        /// so LINQ to SQL loads no related row through it.
        /// </summary>
        private System.Nullable<int> _OrderID;
        
        private string _OrderType;
        
        private string _WarrantyInfo;
        
        private string _IntendedPaymentMethod;
        
        private string _Logo1Location;
        
        private string _Logo2Location;
        
        private string _Complaint;

        /// <summary>
        /// Leaves every field at its default: ID 0, each string null and each nullable number null.
        /// No notices are raised, since no setter runs.
        /// </summary>
        public RptInvoiceAllMain()
        {
        }        
        
        /// <summary>
        /// The key is generated by the database, so LINQ to SQL omits it from the INSERT.
        /// AutoSync.OnInsert makes it write the new value into _ID after SubmitChanges. As the
        /// primary key, it is also how the DataContext finds this row for later updates and
        /// deletes.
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
                // Assigning the value already held raises neither notice, so repeated writes of
                // the same key are silent.
                if ((this._ID != value))
                {
                    // The changing notice runs before the write, so a listener still sees the old
                    // value. LINQ to SQL's change tracker depends on this to keep the original
                    // values it later compares when building an UPDATE.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatePrinted", DbType="NVarChar(50)")]
        public string DatePrinted
        {
            get
            {
                return this._DatePrinted;
            }
            set
            {
                if ((this._DatePrinted != value))
                {
                    this.SendPropertyChanging();
                    this._DatePrinted = value;
                    this.SendPropertyChanged("DatePrinted");
                }
            }
        }
        
        /// <summary>
        /// This column allows 100 characters, double the 50 most text columns here use. The setter
        /// does not trim or check length, so the database column is the only limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessName", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._BusinessName = value;
                    this.SendPropertyChanged("BusinessName");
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
                    this.SendPropertyChanging();
                    this._BusinessStreet = value;
                    this.SendPropertyChanged("BusinessStreet");
                }
            }
        }
        
        /// <summary>
        /// City, state and postal code share one 250-character column. The class neither splits nor
        /// validates the parts.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessCityStatePostalCode", DbType="NVarChar(250)")]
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
                    this.SendPropertyChanging();
                    this._BusinessCityStatePostalCode = value;
                    this.SendPropertyChanged("BusinessCityStatePostalCode");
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
                    this.SendPropertyChanging();
                    this._BusinessPhoneFax = value;
                    this.SendPropertyChanged("BusinessPhoneFax");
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
                    this.SendPropertyChanging();
                    this._BusinessEmailAddress = value;
                    this.SendPropertyChanged("BusinessEmailAddress");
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
                    this.SendPropertyChanging();
                    this._BusinessWebsite = value;
                    this.SendPropertyChanged("BusinessWebsite");
                }
            }
        }
        
        /// <summary>
        /// The customer text fields are separate 50-character columns, except the combined city,
        /// state and postal code, which has 250 like its business counterpart.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(50)")]
        public string CustomerName
        {
            get
            {
                return this._CustomerName;
            }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // raises no events. Replacing a non-null value with null, or null with a value,
                // does raise them.
                if ((this._CustomerName != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerName = value;
                    this.SendPropertyChanged("CustomerName");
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
                    this.SendPropertyChanging();
                    this._CustomerStreet = value;
                    this.SendPropertyChanged("CustomerStreet");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerCityStatePostalCode", DbType="NVarChar(250)")]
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
                    this.SendPropertyChanging();
                    this._CustomerCityStatePostalCode = value;
                    this.SendPropertyChanged("CustomerCityStatePostalCode");
                }
            }
        }
        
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
                    this.SendPropertyChanging();
                    this._CustomerEmail = value;
                    this.SendPropertyChanged("CustomerEmail");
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
                    this.SendPropertyChanging();
                    this._CustomerPhone = value;
                    this.SendPropertyChanged("CustomerPhone");
                }
            }
        }
        
        /// <summary>
        /// Like BusinessName, this column allows 100 characters rather than 50.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="NVarChar(100)")]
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
                    this.SendPropertyChanging();
                    this._EmployeeName = value;
                    this.SendPropertyChanged("EmployeeName");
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
                    this.SendPropertyChanging();
                    this._EquipmentName = value;
                    this.SendPropertyChanged("EquipmentName");
                }
            }
        }
        
        /// <summary>
        /// Stored as text, so any leading zeros or separators are kept exactly as written, with no
        /// numeric check.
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
                    this.SendPropertyChanging();
                    this._EIN = value;
                    this.SendPropertyChanged("EIN");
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
                    this.SendPropertyChanging();
                    this._TagNumber = value;
                    this.SendPropertyChanged("TagNumber");
                }
            }
        }
        
        /// <summary>
        /// Both run-time columns are text, so comparing them here is a string comparison. For
        /// example, "900" sorts after "1000" because '9' follows '1'.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunTimePrevious", DbType="NVarChar(50)")]
        public string RunTimePrevious
        {
            get
            {
                return this._RunTimePrevious;
            }
            set
            {
                if ((this._RunTimePrevious != value))
                {
                    this.SendPropertyChanging();
                    this._RunTimePrevious = value;
                    this.SendPropertyChanged("RunTimePrevious");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunTimeCurrent", DbType="NVarChar(50)")]
        public string RunTimeCurrent
        {
            get
            {
                return this._RunTimeCurrent;
            }
            set
            {
                if ((this._RunTimeCurrent != value))
                {
                    this.SendPropertyChanging();
                    this._RunTimeCurrent = value;
                    this.SendPropertyChanged("RunTimeCurrent");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,5) allows 18 digits with 5 after the point. For example, 123.456789 has six
        /// decimal places, more than the column keeps. The C# decimal can carry more digits than
        /// the column, so the column, not this property, sets the limit.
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
                // This is lifted != on decimal?. Null against 0 counts as different and raises
                // events; null against null does not. 2.5 against 2.50 counts as equal, so
                // assigning 2.50 over 2.5 raises nothing and the stored 2.5 keeps its scale.
                if ((this._TTLLabor != value))
                {
                    this.SendPropertyChanging();
                    this._TTLLabor = value;
                    this.SendPropertyChanged("TTLLabor");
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
                    this.SendPropertyChanging();
                    this._TTLParts = value;
                    this.SendPropertyChanged("TTLParts");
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
                    this.SendPropertyChanging();
                    this._TTLSublets = value;
                    this.SendPropertyChanged("TTLSublets");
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
                    this.SendPropertyChanging();
                    this._TTLFuelOil = value;
                    this.SendPropertyChanged("TTLFuelOil");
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
                    this.SendPropertyChanging();
                    this._TTLMiscItems = value;
                    this.SendPropertyChanged("TTLMiscItems");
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
                    this.SendPropertyChanging();
                    this._TTLOther = value;
                    this.SendPropertyChanged("TTLOther");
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
                    this.SendPropertyChanging();
                    this._TTLShopMats = value;
                    this.SendPropertyChanged("TTLShopMats");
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
                    this.SendPropertyChanging();
                    this._TTLFees = value;
                    this.SendPropertyChanged("TTLFees");
                }
            }
        }
        
        /// <summary>
        /// This class does not tie TTLTax1 to Tax1Name. Either one can be null while the other
        /// holds a value.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._TTLTax1 = value;
                    this.SendPropertyChanged("TTLTax1");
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
                    this.SendPropertyChanging();
                    this._TTLTax2 = value;
                    this.SendPropertyChanged("TTLTax2");
                }
            }
        }
        
        /// <summary>
        /// The value is stored as given. It is never checked against the sum of the other TTL
        /// columns, so any mismatch comes from whoever wrote the row.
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
                    this.SendPropertyChanging();
                    this._TTLTTL = value;
                    this.SendPropertyChanged("TTLTTL");
                }
            }
        }
        
        /// <summary>
        /// A plain 50-character label, with no link in this class to the amount in TTLTax1.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._Tax1Name = value;
                    this.SendPropertyChanged("Tax1Name");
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
                    this.SendPropertyChanging();
                    this._Tax2Name = value;
                    this.SendPropertyChanged("Tax2Name");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never leaves this column out of the WHERE clause that LINQ to SQL builds to
        /// detect concurrent edits. The other columns use the default Always check, since no
        /// version column is mapped. An ntext column cannot be compared with = in SQL Server, so
        /// putting it in that clause would make the UPDATE fail.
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
                    this.SendPropertyChanging();
                    this._Footer = value;
                    this.SendPropertyChanged("Footer");
                }
            }
        }
        
        /// <summary>
        /// Same mapping as Footer: NText with no length cap, and excluded from the concurrency
        /// check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Footer2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string Footer2
        {
            get
            {
                return this._Footer2;
            }
            set
            {
                if ((this._Footer2 != value))
                {
                    this.SendPropertyChanging();
                    this._Footer2 = value;
                    this.SendPropertyChanged("Footer2");
                }
            }
        }
        
        /// <summary>
        /// An ordinary 50-character column with the default concurrency check. A concurrent change
        /// to it makes SubmitChanges raise a ChangeConflictException.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._PaidText = value;
                    this.SendPropertyChanged("PaidText");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a row without an order number reads as null. Callers formatting it must
        /// handle that case.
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
                    this.SendPropertyChanging();
                    this._OrderNumber = value;
                    this.SendPropertyChanged("OrderNumber");
                }
            }
        }
        
        /// <summary>
        /// Suppose another user edits Notes between this object's load and SubmitChanges, and this
        /// object changed Notes too. The update still succeeds and this object's text wins. A
        /// concurrent edit to an Always-checked column such as PaidText would instead raise a
        /// ChangeConflictException.
        /// </summary>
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
        
        /// <summary>
        /// A 50-character text column with no link to any other column in this class.
        /// </summary>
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
        
        /// <summary>
        /// Not used as a key or association by this mapping. Only ID identifies the row to LINQ to
        /// SQL.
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
                if ((this._OrderID != value))
                {
                    this.SendPropertyChanging();
                    this._OrderID = value;
                    this.SendPropertyChanged("OrderID");
                }
            }
        }
        
        /// <summary>
        /// Held as free text up to 50 characters. The class does not restrict it to any set of
        /// values.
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
                    this.SendPropertyChanging();
                    this._OrderType = value;
                    this.SendPropertyChanged("OrderType");
                }
            }
        }
        
        /// <summary>
        /// NText and excluded from the concurrency check, so a concurrent edit to it does not make
        /// SubmitChanges fail.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._WarrantyInfo = value;
                    this.SendPropertyChanged("WarrantyInfo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntendedPaymentMethod", DbType="NVarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._IntendedPaymentMethod = value;
                    this.SendPropertyChanged("IntendedPaymentMethod");
                }
            }
        }
        
        /// <summary>
        /// Only the text is held here. Nothing in this class opens, reads or checks what the value
        /// refers to.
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
                    this.SendPropertyChanging();
                    this._Logo1Location = value;
                    this.SendPropertyChanged("Logo1Location");
                }
            }
        }
        
        /// <summary>
        /// Mapped like Logo1Location: NText, no length cap, and no concurrency check.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._Logo2Location = value;
                    this.SendPropertyChanged("Logo2Location");
                }
            }
        }
        
        /// <summary>
        /// The last NText column. Like the others, changing it alone never causes a change conflict
        /// on submit.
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
                // The same guard as the other setters: an equal string, or null assigned over
                // null, returns without raising either notice.
                if ((this._Complaint != value))
                {
                    this.SendPropertyChanging();
                    this._Complaint = value;
                    this.SendPropertyChanged("Complaint");
                }
            }
        }
        
        /// <summary>
        /// LINQ to SQL attaches to this event for objects it tracks. Since every raise here uses
        /// the shared empty-name argument, a handler only learns that the object is about to
        /// change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Unlike PropertyChanging, this event carries the actual property name, so a listener can
        /// react to a single column.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual, so a subclass can change how the notice is raised. Every setter calls it before
        /// writing its field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared empty-name argument rather than the property name. Listeners
                // needing the name must use PropertyChanged.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Runs after the field is written, so handlers read the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new argument is built each call because it carries the name. The string passed
                // by each setter must match its property name exactly for name-matching handlers
                // to work.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
