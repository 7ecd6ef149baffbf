/*
 * Maps one row of the ItemsMain table for LINQ to SQL and reports every change so the DataContext
 * and any bound UI can follow it. Each column property raises PropertyChanging, stores the new
 * value and then raises PropertyChanged, and it does this only when the value really differs. Two
 * foreign-key associations link the row to a CategoriesMain and a CategoriesSub row through
 * EntityRef fields. Their setters keep three things in step: the reference, the other side's
 * ItemsMain collection and the CategoryID or SubCategoryID key field. Once a reference has been
 * loaded or assigned, the matching key property refuses direct changes, so the category must then
 * be changed through the association property.
 */
namespace Sulu {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Data.Linq.SqlClient;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using jalrano;

	/// <summary>
	/// No Name is given, so LINQ to SQL maps the class to a table with the class's own name,
	/// ItemsMain.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ItemsMain : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared, immutable argument object with an empty property name serves every
		/// PropertyChanging notification, so one instance is allocated for the whole type. The cost
		/// is that listeners cannot tell from the event which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; the database fills it in on insert, and it stays 0
		/// on a new object until then.
		/// </summary>
		private int _ID;
		
		private string _ItemCode;
		
		private string _ItemCode2;
		
		private string _ItemName;
		
		/// <summary>
		/// Nullable decimals map Decimal(18,5) columns; null stands for SQL NULL and is kept
		/// distinct from 0.
		/// </summary>
		private System.Nullable<decimal> _ExpirationAmount;
		
		private string _ExpirationType;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<int> _ItemType;
		
		private string _Brand;
		
		private string _Category;
		
		private string _SubCategory;
		
		private string _Comments;
		
		private System.Nullable<int> _MinQty;
		
		private System.Nullable<decimal> _MarkUp1Price;
		
		private System.Nullable<decimal> _MarkUp2Price;
		
		private System.Nullable<decimal> _MarkUp3Price;
		
		private System.Nullable<decimal> _MarkUp4Price;
		
		private System.Nullable<decimal> _MarkUp5Price;
		
		private System.Nullable<int> _Qty;
		
		private System.Nullable<int> _StockLevel;
		
		private System.Nullable<int> _ReorderQty;
		
		private System.Nullable<int> _SupplierID;
		
		private System.Nullable<int> _SupplierID2;
		
		private System.Nullable<int> _SupplierID3;
		
		private System.Nullable<int> _SupplierID4;
		
		private System.Nullable<int> _SupplierID5;
		
		private string _ImageName;
		
		private string _AppliesToMake;
		
		private System.Nullable<bool> _Tax1;
		
		private System.Nullable<bool> _Tax2;
		
		private System.Nullable<decimal> _CoreCharge;
		
		private string _Shelf;
		
		private System.Nullable<int> _BackOrdered;
		
		/// <summary>
		/// Held as a nullable int and mapped to an Int column; nothing in this class converts it to
		/// or from a date.
		/// </summary>
		private System.Nullable<int> _LastPurchaseDate;
		
		private System.Nullable<decimal> _Cost;
		
		private string _Notes;
		
		private System.Nullable<decimal> _EstimatedLaborHours;
		
		private System.Nullable<int> _AppointmentsColor;
		
		private System.Nullable<int> _CategoryID;
		
		private System.Nullable<decimal> _Markup1Percentage;
		
		private System.Nullable<decimal> _Markup2Percentage;
		
		private System.Nullable<decimal> _Markup3Percentage;
		
		private System.Nullable<decimal> _Markup4Percentage;
		
		private System.Nullable<decimal> _Markup5Percentage;
		
		private string _ItemSize;
		
		private string _ManufacturersPartNumber;
		
		private System.Nullable<decimal> _JobPackTax1TaxableAmount;
		
		private System.Nullable<decimal> _JobPackTax2TaxableAmount;
		
		private System.Nullable<int> _SubCategoryID;
		
		private System.Nullable<decimal> _ServiceMinutes;
		
		/// <summary>
		/// Holds the CategoriesMain row that CategoryID points to. HasLoadedOrAssignedValue becomes
		/// true once the row is fetched or set, and CategoryID's setter depends on that flag.
		/// </summary>
		private EntityRef<CategoriesMain> _CategoriesMain;
		
		/// <summary>
		/// Holds the CategoriesSub row that SubCategoryID points to, and it tracks loaded or
		/// assigned state the same way as _CategoriesMain.
		/// </summary>
		private EntityRef<CategoriesSub> _CategoriesSub;
		
		/// <summary>
		/// Both references start as default EntityRef values with no entity and
		/// HasLoadedOrAssignedValue false. This lets the key setters run freely, and it lets even a
		/// first assignment of null through the association setters.
		/// </summary>
		public ItemsMain() {
			this._CategoriesMain = default(EntityRef<CategoriesMain>);
			this._CategoriesSub = default(EntityRef<CategoriesSub>);
		}

		/// <summary>
		/// Primary key filled in by the database. IsDbGenerated makes LINQ to SQL leave it out of
		/// INSERT statements, and AutoSync.OnInsert copies the new identity value back into _ID
		/// after SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				// The equality test means an assignment of the current value raises no events and
				// marks nothing as changed. For strings, != compares contents, so a different
				// string instance with the same text is also ignored.
				if ((this._ID != value)) {
					// The change tracker can record the original value only if it hears
					// PropertyChanging before the field is written. PropertyChanged then follows
					// the write, so handlers read the new value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The 50-character limit in DbType describes the column only; this setter accepts a string
		/// of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(50)")]
		public string ItemCode {
			get {
				return this._ItemCode;
			}
			set {
				if ((this._ItemCode != value)) {
					this.SendPropertyChanging();
					this._ItemCode = value;
					this.SendPropertyChanged("ItemCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode2", DbType="NVarChar(50)")]
		public string ItemCode2 {
			get {
				return this._ItemCode2;
			}
			set {
				if ((this._ItemCode2 != value)) {
					this.SendPropertyChanging();
					this._ItemCode2 = value;
					this.SendPropertyChanged("ItemCode2");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as ItemCode, but the column allows up to 300 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(300)")]
		public string ItemName {
			get {
				return this._ItemName;
			}
			set {
				if ((this._ItemName != value)) {
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpirationAmount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> ExpirationAmount {
			get {
				return this._ExpirationAmount;
			}
			set {
				// Lifted != on nullables is true when exactly one side is null. So setting 0 over
				// null, or null over 0, counts as a change and raises both events.
				if ((this._ExpirationAmount != value)) {
					this.SendPropertyChanging();
					this._ExpirationAmount = value;
					this.SendPropertyChanged("ExpirationAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpirationType", DbType="NVarChar(50)")]
		public string ExpirationType {
			get {
				return this._ExpirationType;
			}
			set {
				if ((this._ExpirationType != value)) {
					this.SendPropertyChanging();
					this._ExpirationType = value;
					this.SendPropertyChanged("ExpirationType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Price {
			get {
				return this._Price;
			}
			set {
				if ((this._Price != value)) {
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		/// <summary>
		/// Nullable int column; any meaning of particular numbers is not defined in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemType", DbType="Int")]
		public System.Nullable<int> ItemType {
			get {
				return this._ItemType;
			}
			set {
				if ((this._ItemType != value)) {
					this.SendPropertyChanging();
					this._ItemType = value;
					this.SendPropertyChanged("ItemType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Brand", DbType="NVarChar(50)")]
		public string Brand {
			get {
				return this._Brand;
			}
			set {
				if ((this._Brand != value)) {
					this.SendPropertyChanging();
					this._Brand = value;
					this.SendPropertyChanged("Brand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="NVarChar(50)")]
		public string Category {
			get {
				return this._Category;
			}
			set {
				if ((this._Category != value)) {
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCategory", DbType="NVarChar(50)")]
		public string SubCategory {
			get {
				return this._SubCategory;
			}
			set {
				if ((this._SubCategory != value)) {
					this.SendPropertyChanging();
					this._SubCategory = value;
					this.SendPropertyChanged("SubCategory");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic-concurrency WHERE
		/// clause on updates, because SQL Server cannot compare ntext values with =. A concurrent
		/// edit to Comments alone is therefore not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Comments {
			get {
				return this._Comments;
			}
			set {
				if ((this._Comments != value)) {
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinQty", DbType="Int")]
		public System.Nullable<int> MinQty {
			get {
				return this._MinQty;
			}
			set {
				if ((this._MinQty != value)) {
					this.SendPropertyChanging();
					this._MinQty = value;
					this.SendPropertyChanged("MinQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp1Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp1Price {
			get {
				return this._MarkUp1Price;
			}
			set {
				if ((this._MarkUp1Price != value)) {
					this.SendPropertyChanging();
					this._MarkUp1Price = value;
					this.SendPropertyChanged("MarkUp1Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp2Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp2Price {
			get {
				return this._MarkUp2Price;
			}
			set {
				if ((this._MarkUp2Price != value)) {
					this.SendPropertyChanging();
					this._MarkUp2Price = value;
					this.SendPropertyChanged("MarkUp2Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp3Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp3Price {
			get {
				return this._MarkUp3Price;
			}
			set {
				if ((this._MarkUp3Price != value)) {
					this.SendPropertyChanging();
					this._MarkUp3Price = value;
					this.SendPropertyChanged("MarkUp3Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp4Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp4Price {
			get {
				return this._MarkUp4Price;
			}
			set {
				if ((this._MarkUp4Price != value)) {
					this.SendPropertyChanging();
					this._MarkUp4Price = value;
					this.SendPropertyChanged("MarkUp4Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp5Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp5Price {
			get {
				return this._MarkUp5Price;
			}
			set {
				if ((this._MarkUp5Price != value)) {
					this.SendPropertyChanging();
					this._MarkUp5Price = value;
					this.SendPropertyChanged("MarkUp5Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
		public System.Nullable<int> Qty {
			get {
				return this._Qty;
			}
			set {
				if ((this._Qty != value)) {
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevel", DbType="Int")]
		public System.Nullable<int> StockLevel {
			get {
				return this._StockLevel;
			}
			set {
				if ((this._StockLevel != value)) {
					this.SendPropertyChanging();
					this._StockLevel = value;
					this.SendPropertyChanged("StockLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReorderQty", DbType="Int")]
		public System.Nullable<int> ReorderQty {
			get {
				return this._ReorderQty;
			}
			set {
				if ((this._ReorderQty != value)) {
					this.SendPropertyChanging();
					this._ReorderQty = value;
					this.SendPropertyChanged("ReorderQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID", DbType="Int")]
		public System.Nullable<int> SupplierID {
			get {
				return this._SupplierID;
			}
			set {
				if ((this._SupplierID != value)) {
					this.SendPropertyChanging();
					this._SupplierID = value;
					this.SendPropertyChanged("SupplierID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID2", DbType="Int")]
		public System.Nullable<int> SupplierID2 {
			get {
				return this._SupplierID2;
			}
			set {
				if ((this._SupplierID2 != value)) {
					this.SendPropertyChanging();
					this._SupplierID2 = value;
					this.SendPropertyChanged("SupplierID2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID3", DbType="Int")]
		public System.Nullable<int> SupplierID3 {
			get {
				return this._SupplierID3;
			}
			set {
				if ((this._SupplierID3 != value)) {
					this.SendPropertyChanging();
					this._SupplierID3 = value;
					this.SendPropertyChanged("SupplierID3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID4", DbType="Int")]
		public System.Nullable<int> SupplierID4 {
			get {
				return this._SupplierID4;
			}
			set {
				if ((this._SupplierID4 != value)) {
					this.SendPropertyChanging();
					this._SupplierID4 = value;
					this.SendPropertyChanged("SupplierID4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID5", DbType="Int")]
		public System.Nullable<int> SupplierID5 {
			get {
				return this._SupplierID5;
			}
			set {
				if ((this._SupplierID5 != value)) {
					this.SendPropertyChanging();
					this._SupplierID5 = value;
					this.SendPropertyChanged("SupplierID5");
				}
			}
		}
		
		/// <summary>
		/// NText column excluded from concurrency checks, like Comments.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string ImageName {
			get {
				return this._ImageName;
			}
			set {
				if ((this._ImageName != value)) {
					this.SendPropertyChanging();
					this._ImageName = value;
					this.SendPropertyChanged("ImageName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppliesToMake", DbType="NVarChar(50)")]
		public string AppliesToMake {
			get {
				return this._AppliesToMake;
			}
			set {
				if ((this._AppliesToMake != value)) {
					this.SendPropertyChanging();
					this._AppliesToMake = value;
					this.SendPropertyChanged("AppliesToMake");
				}
			}
		}
		
		/// <summary>
		/// A nullable bool gives three states, true, false and null, and they map a nullable Bit
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax1", DbType="Bit")]
		public System.Nullable<bool> Tax1 {
			get {
				return this._Tax1;
			}
			set {
				if ((this._Tax1 != value)) {
					this.SendPropertyChanging();
					this._Tax1 = value;
					this.SendPropertyChanged("Tax1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax2", DbType="Bit")]
		public System.Nullable<bool> Tax2 {
			get {
				return this._Tax2;
			}
			set {
				if ((this._Tax2 != value)) {
					this.SendPropertyChanging();
					this._Tax2 = value;
					this.SendPropertyChanged("Tax2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoreCharge", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> CoreCharge {
			get {
				return this._CoreCharge;
			}
			set {
				if ((this._CoreCharge != value)) {
					this.SendPropertyChanging();
					this._CoreCharge = value;
					this.SendPropertyChanged("CoreCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shelf", DbType="NVarChar(50)")]
		public string Shelf {
			get {
				return this._Shelf;
			}
			set {
				if ((this._Shelf != value)) {
					this.SendPropertyChanging();
					this._Shelf = value;
					this.SendPropertyChanged("Shelf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackOrdered", DbType="Int")]
		public System.Nullable<int> BackOrdered {
			get {
				return this._BackOrdered;
			}
			set {
				if ((this._BackOrdered != value)) {
					this.SendPropertyChanging();
					this._BackOrdered = value;
					this.SendPropertyChanged("BackOrdered");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastPurchaseDate", DbType="Int")]
		public System.Nullable<int> LastPurchaseDate {
			get {
				return this._LastPurchaseDate;
			}
			set {
				if ((this._LastPurchaseDate != value)) {
					this.SendPropertyChanging();
					this._LastPurchaseDate = value;
					this.SendPropertyChanged("LastPurchaseDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Cost {
			get {
				return this._Cost;
			}
			set {
				if ((this._Cost != value)) {
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		/// <summary>
		/// NText column excluded from concurrency checks, like Comments.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Notes {
			get {
				return this._Notes;
			}
			set {
				if ((this._Notes != value)) {
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstimatedLaborHours", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> EstimatedLaborHours {
			get {
				return this._EstimatedLaborHours;
			}
			set {
				if ((this._EstimatedLaborHours != value)) {
					this.SendPropertyChanging();
					this._EstimatedLaborHours = value;
					this.SendPropertyChanged("EstimatedLaborHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentsColor", DbType="Int")]
		public System.Nullable<int> AppointmentsColor {
			get {
				return this._AppointmentsColor;
			}
			set {
				if ((this._AppointmentsColor != value)) {
					this.SendPropertyChanging();
					this._AppointmentsColor = value;
					this.SendPropertyChanged("AppointmentsColor");
				}
			}
		}
		
		/// <summary>
		/// Foreign key for the CategoriesMain association. It can be set directly only while that
		/// association has neither been loaded nor assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int")]
		public System.Nullable<int> CategoryID {
			get {
				return this._CategoryID;
			}
			set {
				if ((this._CategoryID != value)) {
					// Once CategoriesMain has been read (which loads it) or set, changing the raw
					// key would leave the key and the held entity disagreeing, so the setter
					// throws instead. For example, if code reads item.CategoriesMain and then sets
					// item.CategoryID = 5, this throws. Assigning the value already stored never
					// reaches this check.
					if (this._CategoriesMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup1Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup1Percentage {
			get {
				return this._Markup1Percentage;
			}
			set {
				if ((this._Markup1Percentage != value)) {
					this.SendPropertyChanging();
					this._Markup1Percentage = value;
					this.SendPropertyChanged("Markup1Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup2Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup2Percentage {
			get {
				return this._Markup2Percentage;
			}
			set {
				if ((this._Markup2Percentage != value)) {
					this.SendPropertyChanging();
					this._Markup2Percentage = value;
					this.SendPropertyChanged("Markup2Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup3Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup3Percentage {
			get {
				return this._Markup3Percentage;
			}
			set {
				if ((this._Markup3Percentage != value)) {
					this.SendPropertyChanging();
					this._Markup3Percentage = value;
					this.SendPropertyChanged("Markup3Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup4Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup4Percentage {
			get {
				return this._Markup4Percentage;
			}
			set {
				if ((this._Markup4Percentage != value)) {
					this.SendPropertyChanging();
					this._Markup4Percentage = value;
					this.SendPropertyChanged("Markup4Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup5Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup5Percentage {
			get {
				return this._Markup5Percentage;
			}
			set {
				if ((this._Markup5Percentage != value)) {
					this.SendPropertyChanging();
					this._Markup5Percentage = value;
					this.SendPropertyChanged("Markup5Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemSize", DbType="NVarChar(50)")]
		public string ItemSize {
			get {
				return this._ItemSize;
			}
			set {
				if ((this._ItemSize != value)) {
					this.SendPropertyChanging();
					this._ItemSize = value;
					this.SendPropertyChanged("ItemSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufacturersPartNumber", DbType="NVarChar(50)")]
		public string ManufacturersPartNumber {
			get {
				return this._ManufacturersPartNumber;
			}
			set {
				if ((this._ManufacturersPartNumber != value)) {
					this.SendPropertyChanging();
					this._ManufacturersPartNumber = value;
					this.SendPropertyChanged("ManufacturersPartNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPackTax1TaxableAmount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> JobPackTax1TaxableAmount {
			get {
				return this._JobPackTax1TaxableAmount;
			}
			set {
				if ((this._JobPackTax1TaxableAmount != value)) {
					this.SendPropertyChanging();
					this._JobPackTax1TaxableAmount = value;
					this.SendPropertyChanged("JobPackTax1TaxableAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPackTax2TaxableAmount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> JobPackTax2TaxableAmount {
			get {
				return this._JobPackTax2TaxableAmount;
			}
			set {
				if ((this._JobPackTax2TaxableAmount != value)) {
					this.SendPropertyChanging();
					this._JobPackTax2TaxableAmount = value;
					this.SendPropertyChanged("JobPackTax2TaxableAmount");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) column, so fractional minutes such as 7.5 are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceMinutes", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> ServiceMinutes {
			get {
				return this._ServiceMinutes;
			}
			set {
				if ((this._ServiceMinutes != value)) {
					this.SendPropertyChanging();
					this._ServiceMinutes = value;
					this.SendPropertyChanged("ServiceMinutes");
				}
			}
		}
		
		/// <summary>
		/// Foreign key for the CategoriesSub association, under the same rule as CategoryID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCategoryID", DbType="Int")]
		public System.Nullable<int> SubCategoryID {
			get {
				return this._SubCategoryID;
			}
			set {
				if ((this._SubCategoryID != value)) {
					// Throws when the CategoriesSub reference is already loaded or assigned. At
					// that point the subcategory must be changed through the CategoriesSub
					// property, which updates this key itself.
					if (this._CategoriesSub.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubCategoryID = value;
					this.SendPropertyChanged("SubCategoryID");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's CategoryID to CategoriesMain.ID. IsForeignKey marks this side as the
		/// holder of the key, so this setter writes _CategoryID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoriesMainItemsMain", Storage="_CategoriesMain", ThisKey="CategoryID", OtherKey="ID", IsForeignKey=true)]
		public CategoriesMain CategoriesMain {
			get {
				// Reading Entity may load the related row on first access. After that,
				// HasLoadedOrAssignedValue is true and direct changes to CategoryID are blocked.
				return this._CategoriesMain.Entity;
			}
			set {
				CategoriesMain previousValue = this._CategoriesMain.Entity;
				// The setter goes ahead when the entity differs, or when nothing has been loaded
				// or assigned yet. The second case lets an explicit null on a fresh object through
				// and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CategoriesMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The old link is broken first: the reference is cleared, then this item is
					// removed from the old parent's ItemsMain collection. If that removal sets
					// this property back to null, the nested call finds null on both sides with
					// the reference already assigned, so it does nothing and the recursion ends.
					if ((previousValue != null)) {
						this._CategoriesMain.Entity = null;
						previousValue.ItemsMain.Remove(this);
					}
					this._CategoriesMain.Entity = value;
					if ((value != null)) {
						// Adds this item to the new parent's collection so both sides of the
						// relation agree in memory.
						value.ItemsMain.Add(this);
						// Writes the key field directly rather than through CategoryID, whose
						// setter would now throw because the reference is assigned. For example,
						// assigning a category whose ID is 7 sets _CategoryID to 7. A parent not
						// yet inserted supplies its current ID, which is 0 until the insert.
						this._CategoryID = value.ID;
					}
					else {
						// Clearing the association also clears the key, so the row is saved with a
						// NULL CategoryID.
						this._CategoryID = default(Nullable<int>);
					}
					// Only "CategoriesMain" is announced here, although _CategoryID may also have
					// changed; listeners watching CategoryID get no PropertyChanged for it.
					this.SendPropertyChanged("CategoriesMain");
				}
			}
		}
		
		/// <summary>
		/// Joins this row's SubCategoryID to CategoriesSub.ID, with this side holding the foreign
		/// key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoriesSubItemsMain", Storage="_CategoriesSub", ThisKey="SubCategoryID", OtherKey="ID", IsForeignKey=true)]
		public CategoriesSub CategoriesSub {
			get {
				return this._CategoriesSub.Entity;
			}
			set {
				CategoriesSub previousValue = this._CategoriesSub.Entity;
				// Proceeds when the entity differs or nothing is loaded or assigned yet, as in the
				// CategoriesMain setter.
				if (((previousValue != value) 
							|| (this._CategoriesSub.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Clears the reference before removing this item from the old subcategory's
					// collection, so a call back into this setter finds no change and does
					// nothing.
					if ((previousValue != null)) {
						this._CategoriesSub.Entity = null;
						previousValue.ItemsMain.Remove(this);
					}
					this._CategoriesSub.Entity = value;
					if ((value != null)) {
						// Links the item into the new subcategory's collection and copies that
						// subcategory's ID into the key field, bypassing the SubCategoryID setter
						// and its check.
						value.ItemsMain.Add(this);
						this._SubCategoryID = value.ID;
					}
					else {
						// Setting the subcategory to null also sets SubCategoryID to null.
						this._SubCategoryID = default(Nullable<int>);
					}
					// Only "CategoriesSub" is announced; the change to SubCategoryID raises no
					// event of its own.
					this.SendPropertyChanged("CategoriesSub");
				}
			}
		}
		
		/// <summary>
		/// The DataContext change tracker can subscribe to this event to copy original values just
		/// before the first change to an attached entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each actual change, with the property name; data binding listens to it to
		/// refresh.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every column and association setter calls this before writing, and always with the
		/// shared empty-name arguments. Derived classes can override it to add behaviour.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			// With no subscribers, for example on an object not attached to any context or
			// binding, nothing is raised.
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this builds a new argument object on each call so that it
		/// can carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
