/*
 * Maps customer, category, appointment-service, recurring-appointment, employee-exclusion,
 * error-log, note, usage, temporary and supplier rows onto database tables through LINQ to SQL
 * attributes, so a DataContext can query, insert and update them. Every column setter follows one
 * pattern: it ignores a value equal to the current one, raises PropertyChanging so the
 * DataContext's change tracker can copy the original state, stores the field, then raises
 * PropertyChanged with the property name. The two foreign-key setters of AppointmentsServices
 * first add a guard. Only CustomersMain, CategoriesMain and AppointmentsServices carry
 * associations: the first two own EntitySet collections whose attach and detach callbacks set each
 * child's back-reference, and the third holds EntityRef references whose setters keep its key
 * fields in step. Every ID is a database identity that LINQ to SQL reads back after insert, so new
 * rows show ID 0 until they are submitted.
 */
namespace jalrano {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using Sulu;

	// Entity classes of the program's database that no other file defines, with the columns
	// CreateMainTables gives their tables.
	
	/// <summary>
	/// Customer records. Appointments, and the orders and equipment of the Sulu model, point at them by
	/// CustomerID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class CustomersMain : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One PropertyChangingEventArgs with an empty property name is shared by every instance
		/// and every SendPropertyChanging call, so PropertyChanging tells listeners only that this
		/// customer is about to change, not which property; creating it once avoids a new object on
		/// each setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. ColumnAttribute's Storage names this field, so when
		/// LINQ to SQL loads a row it writes the field directly, without running the setter or
		/// raising change events.
		/// </summary>
		private int _ID;
		
		private string _FirstName;
		
		private string _LastName;
		
		/// <summary>
		/// Stored on its own: nothing in this class derives it from _FirstName and _LastName, so
		/// changing either name leaves it as it was.
		/// </summary>
		private string _FullName;
		
		private string _Category;
		
		private string _Street;
		
		private string _City;
		
		private string _State;
		
		private string _PostalCode;
		
		private string _Email;
		
		private string _Phone1;
		
		private string _Phone2;
		
		/// <summary>
		/// Nullable, so a customer with no stored discount reads back null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _ProductDiscount;
		
		private System.Nullable<decimal> _ServiceDiscount;
		
		private System.Nullable<System.DateTime> _Birthday;
		
		private System.Nullable<System.DateTime> _Anniversary;
		
		private System.Nullable<System.DateTime> _SpecialDay;
		
		/// <summary>
		/// The three enum fields are raw nullable ints; this class neither converts them to an enum
		/// type nor limits their range.
		/// </summary>
		private System.Nullable<int> _GenderEnum;
		
		private System.Nullable<int> _AgeGroupEnum;
		
		private System.Nullable<int> _SkinTypeEnum;
		
		/// <summary>
		/// The three EntitySet fields hold the customer's child rows; they are created in the
		/// constructor, so they are never null, even on a customer that has not been saved.
		/// </summary>
		private EntitySet<AppointmentsMain> _AppointmentsMain;
		
		private EntitySet<EquipmentMain> _EquipmentMain;
		
		private EntitySet<OrdersMain> _OrdersMain;
		
		/// <summary>
		/// Each EntitySet gets an attach and a detach callback. Adding an appointment, equipment or
		/// order row to a set calls the matching attach method, which points the child back at this
		/// customer. Removing one calls detach, which clears that pointer. Without the callbacks, a
		/// child's membership in the collection and its reference to the customer could disagree.
		/// </summary>
		public CustomersMain() {
			this._AppointmentsMain = new EntitySet<AppointmentsMain>(new Action<AppointmentsMain>(this.attach_AppointmentsMain), new Action<AppointmentsMain>(this.detach_AppointmentsMain));
			this._EquipmentMain = new EntitySet<EquipmentMain>(new Action<EquipmentMain>(this.attach_EquipmentMain), new Action<EquipmentMain>(this.detach_EquipmentMain));
			this._OrdersMain = new EntitySet<OrdersMain>(new Action<OrdersMain>(this.attach_OrdersMain), new Action<OrdersMain>(this.detach_OrdersMain));
		}
		
		/// <summary>
		/// IsDbGenerated leaves ID out of the INSERT, and AutoSync.OnInsert reads the
		/// database-assigned identity back into _ID after SubmitChanges, so a new customer shows ID
		/// 0 until it is inserted. IsPrimaryKey makes ID the value LINQ to SQL uses to track the
		/// object's identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				// The equality check stops an assignment of the current value from raising either
				// event, so bound listeners see no change when nothing changed.
				if ((this._ID != value)) {
					// PropertyChanging is raised before the field is written because the change
					// tracker copies the entity's original values when it hears it; writing first
					// would lose the old value used to build the UPDATE.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) caps the column at 50 characters. The setter does not check length, so the
		/// limit applies only when the row is written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(50)")]
		public string FirstName {
			get {
				return this._FirstName;
			}
			set {
				if ((this._FirstName != value)) {
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(50)")]
		public string LastName {
			get {
				return this._LastName;
			}
			set {
				if ((this._LastName != value)) {
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		/// <summary>
		/// FullName's column is 100 characters wide, twice the 50 of FirstName and LastName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(100)")]
		public string FullName {
			get {
				return this._FullName;
			}
			set {
				if ((this._FullName != value)) {
					this.SendPropertyChanging();
					this._FullName = value;
					this.SendPropertyChanged("FullName");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street", DbType="NVarChar(50)")]
		public string Street {
			get {
				return this._Street;
			}
			set {
				if ((this._Street != value)) {
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged("Street");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(50)")]
		public string City {
			get {
				return this._City;
			}
			set {
				if ((this._City != value)) {
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="NVarChar(50)")]
		public string State {
			get {
				return this._State;
			}
			set {
				if ((this._State != value)) {
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(50)")]
		public string PostalCode {
			get {
				return this._PostalCode;
			}
			set {
				if ((this._PostalCode != value)) {
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
		public string Email {
			get {
				return this._Email;
			}
			set {
				if ((this._Email != value)) {
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone1", DbType="NVarChar(50)")]
		public string Phone1 {
			get {
				return this._Phone1;
			}
			set {
				if ((this._Phone1 != value)) {
					this.SendPropertyChanging();
					this._Phone1 = value;
					this.SendPropertyChanged("Phone1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone2", DbType="NVarChar(50)")]
		public string Phone2 {
			get {
				return this._Phone2;
			}
			set {
				if ((this._Phone2 != value)) {
					this.SendPropertyChanging();
					this._Phone2 = value;
					this.SendPropertyChanged("Phone2");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) keeps 18 digits in all, 5 of them after the point, so the largest
		/// magnitude is 9999999999999.99999. The lifted != treats two nulls as equal and null
		/// against a number as different, so setting null on a null discount raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductDiscount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> ProductDiscount {
			get {
				return this._ProductDiscount;
			}
			set {
				if ((this._ProductDiscount != value)) {
					this.SendPropertyChanging();
					this._ProductDiscount = value;
					this.SendPropertyChanged("ProductDiscount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceDiscount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> ServiceDiscount {
			get {
				return this._ServiceDiscount;
			}
			set {
				if ((this._ServiceDiscount != value)) {
					this.SendPropertyChanging();
					this._ServiceDiscount = value;
					this.SendPropertyChanged("ServiceDiscount");
				}
			}
		}
		
		/// <summary>
		/// The DateTime column type keeps the time of day as well as the date; nothing here strips
		/// it, so two values on the same calendar day can still compare as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Birthday", DbType="DateTime")]
		public System.Nullable<System.DateTime> Birthday {
			get {
				return this._Birthday;
			}
			set {
				if ((this._Birthday != value)) {
					this.SendPropertyChanging();
					this._Birthday = value;
					this.SendPropertyChanged("Birthday");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anniversary", DbType="DateTime")]
		public System.Nullable<System.DateTime> Anniversary {
			get {
				return this._Anniversary;
			}
			set {
				if ((this._Anniversary != value)) {
					this.SendPropertyChanging();
					this._Anniversary = value;
					this.SendPropertyChanged("Anniversary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialDay", DbType="DateTime")]
		public System.Nullable<System.DateTime> SpecialDay {
			get {
				return this._SpecialDay;
			}
			set {
				if ((this._SpecialDay != value)) {
					this.SendPropertyChanging();
					this._SpecialDay = value;
					this.SendPropertyChanged("SpecialDay");
				}
			}
		}
		
		/// <summary>
		/// Stored as a raw nullable int; any number, or null, is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenderEnum", DbType="Int")]
		public System.Nullable<int> GenderEnum {
			get {
				return this._GenderEnum;
			}
			set {
				if ((this._GenderEnum != value)) {
					this.SendPropertyChanging();
					this._GenderEnum = value;
					this.SendPropertyChanged("GenderEnum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AgeGroupEnum", DbType="Int")]
		public System.Nullable<int> AgeGroupEnum {
			get {
				return this._AgeGroupEnum;
			}
			set {
				if ((this._AgeGroupEnum != value)) {
					this.SendPropertyChanging();
					this._AgeGroupEnum = value;
					this.SendPropertyChanged("AgeGroupEnum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SkinTypeEnum", DbType="Int")]
		public System.Nullable<int> SkinTypeEnum {
			get {
				return this._SkinTypeEnum;
			}
			set {
				if ((this._SkinTypeEnum != value)) {
					this.SendPropertyChanging();
					this._SkinTypeEnum = value;
					this.SendPropertyChanged("SkinTypeEnum");
				}
			}
		}
		
		/// <summary>
		/// The customer's ID matches AppointmentsMain.CustomerID (ThisKey and OtherKey). DeleteRule
		/// describes the database constraint for when tables are created from this mapping; LINQ to
		/// SQL itself does not delete child rows when a customer is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fkCustomersAppointments", Storage="_AppointmentsMain", ThisKey="ID", OtherKey="CustomerID", DeleteRule="NO ACTION")]
		public EntitySet<AppointmentsMain> AppointmentsMain {
			get {
				return this._AppointmentsMain;
			}
			set {
				// Assign replaces the set's contents with the given items instead of swapping the
				// field, so the EntitySet built in the constructor, with its attach and detach
				// callbacks, remains the one the customer holds.
				this._AppointmentsMain.Assign(value);
			}
		}
		
		/// <summary>
		/// Equipment and orders also point at this ID through their own CustomerID; Name gives the
		/// database constraint's name as it stands.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__EquipmentMain__00000000000005FB", Storage="_EquipmentMain", ThisKey="ID", OtherKey="CustomerID", DeleteRule="NO ACTION")]
		public EntitySet<EquipmentMain> EquipmentMain {
			get {
				return this._EquipmentMain;
			}
			set {
				this._EquipmentMain.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersMain__00000000000005FF", Storage="_OrdersMain", ThisKey="ID", OtherKey="CustomerID", DeleteRule="NO ACTION")]
		public EntitySet<OrdersMain> OrdersMain {
			get {
				return this._OrdersMain;
			}
			set {
				this._OrdersMain.Assign(value);
			}
		}
		
		/// <summary>
		/// A DataContext subscribes to this event on entities that implement
		/// INotifyPropertyChanging and uses it to copy original values before the first change; it
		/// is raised with no property name, both for column changes and before collection
		/// membership changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field is written and carries the property's name, so a listener reading
		/// the property sees the new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The null test is needed because invoking an event with no subscribers throws
		/// NullReferenceException. It is virtual, so a derived class can replace how the
		/// notification is sent.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an appointment enters AppointmentsMain. Raising PropertyChanging on the
		/// customer first lets the tracker record it, then setting the child's CustomersMain makes
		/// the child refer to this customer.
		/// </summary>
		private void attach_AppointmentsMain(AppointmentsMain entity) {
			this.SendPropertyChanging();
			entity.CustomersMain = this;
		}
		
		/// <summary>
		/// Runs when an appointment is removed from the set and sets the child's CustomersMain to
		/// null, so the child no longer refers to this customer.
		/// </summary>
		private void detach_AppointmentsMain(AppointmentsMain entity) {
			this.SendPropertyChanging();
			entity.CustomersMain = null;
		}
		
		/// <summary>
		/// Same pattern for equipment rows: the child's CustomersMain follows its membership in
		/// EquipmentMain.
		/// </summary>
		private void attach_EquipmentMain(EquipmentMain entity) {
			this.SendPropertyChanging();
			entity.CustomersMain = this;
		}
		
		/// <summary>
		/// Removal from EquipmentMain clears the equipment row's reference to this customer.
		/// </summary>
		private void detach_EquipmentMain(EquipmentMain entity) {
			this.SendPropertyChanging();
			entity.CustomersMain = null;
		}
		
		/// <summary>
		/// Orders follow the same rule: adding an order to OrdersMain points its CustomersMain at
		/// this customer.
		/// </summary>
		private void attach_OrdersMain(OrdersMain entity) {
			this.SendPropertyChanging();
			entity.CustomersMain = this;
		}
		
		/// <summary>
		/// Removing an order from OrdersMain sets its CustomersMain to null.
		/// </summary>
		private void detach_OrdersMain(OrdersMain entity) {
			this.SendPropertyChanging();
			entity.CustomersMain = null;
		}
	}

	/// <summary>
	/// Service and product categories; CategoryType tells them apart and Color holds an ARGB value.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class CategoriesMain : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared empty-name event arguments, as in CustomersMain: PropertyChanging on a category
		/// does not say which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CategoryName;
		
		private System.Nullable<int> _CategoryType;
		
		private System.Nullable<int> _Color;
		
		/// <summary>
		/// Items of this category. The set is created in the constructor with callbacks, so
		/// membership in it and each item's CategoriesMain stay in step.
		/// </summary>
		private EntitySet<ItemsMain> _ItemsMain;
		
		public CategoriesMain() {
			this._ItemsMain = new EntitySet<ItemsMain>(new Action<ItemsMain>(this.attach_ItemsMain), new Action<ItemsMain>(this.detach_ItemsMain));
		}
		
		/// <summary>
		/// Database identity, as on every class here: the value is 0 until the insert is submitted,
		/// then it is read back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// At most 50 characters; the mapping declares no uniqueness, so two categories may share a
		/// name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", DbType="NVarChar(50)")]
		public string CategoryName {
			get {
				return this._CategoryName;
			}
			set {
				if ((this._CategoryName != value)) {
					this.SendPropertyChanging();
					this._CategoryName = value;
					this.SendPropertyChanged("CategoryName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryType", DbType="Int")]
		public System.Nullable<int> CategoryType {
			get {
				return this._CategoryType;
			}
			set {
				if ((this._CategoryType != value)) {
					this.SendPropertyChanging();
					this._CategoryType = value;
					this.SendPropertyChanged("CategoryType");
				}
			}
		}
		
		/// <summary>
		/// Stored as a signed int, so a 32-bit ARGB value whose alpha byte is 0x80 or more reads
		/// back negative: 0xFFFF0000 is stored as -65536.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="Int")]
		public System.Nullable<int> Color {
			get {
				return this._Color;
			}
			set {
				if ((this._Color != value)) {
					this.SendPropertyChanging();
					this._Color = value;
					this.SendPropertyChanged("Color");
				}
			}
		}
		
		/// <summary>
		/// Each item reaches its category through ItemsMain.CategoryID, which matches this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoriesMainItemsMain", Storage="_ItemsMain", ThisKey="ID", OtherKey="CategoryID", DeleteRule="NO ACTION")]
		public EntitySet<ItemsMain> ItemsMain {
			get {
				return this._ItemsMain;
			}
			set {
				// Assign keeps the constructor's EntitySet and its callbacks and only replaces
				// which items it holds.
				this._ItemsMain.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an item is added to ItemsMain: the category raises PropertyChanging, then the
		/// item's CategoriesMain is pointed at this category.
		/// </summary>
		private void attach_ItemsMain(ItemsMain entity) {
			this.SendPropertyChanging();
			entity.CategoriesMain = this;
		}
		
		/// <summary>
		/// Runs when an item leaves ItemsMain and sets the item's CategoriesMain to null.
		/// </summary>
		private void detach_ItemsMain(ItemsMain entity) {
			this.SendPropertyChanging();
			entity.CategoriesMain = null;
		}
	}

	/// <summary>
	/// One service (an ItemsMain row) booked on one appointment.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class AppointmentsServices : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Foreign-key field for the appointment. The AppointmentsMain setter writes it directly,
		/// which bypasses the guard in the AppointmentID setter.
		/// </summary>
		private System.Nullable<int> _AppointmentID;
		
		/// <summary>
		/// Foreign-key field for the booked service; the ItemsMain setter writes it directly in the
		/// same way.
		/// </summary>
		private System.Nullable<int> _ServiceID;
		
		/// <summary>
		/// Reference to the appointment row. Whether it has been loaded or assigned decides whether
		/// AppointmentID may still be set directly.
		/// </summary>
		private EntityRef<AppointmentsMain> _AppointmentsMain;
		
		private EntityRef<ItemsMain> _ItemsMain;
		
		/// <summary>
		/// default(EntityRef) starts both references empty and unassigned, so
		/// HasLoadedOrAssignedValue is false and both key properties can be set until a reference
		/// is assigned or loaded.
		/// </summary>
		public AppointmentsServices() {
			this._AppointmentsMain = default(EntityRef<AppointmentsMain>);
			this._ItemsMain = default(EntityRef<ItemsMain>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentID", DbType="Int")]
		public System.Nullable<int> AppointmentID {
			get {
				return this._AppointmentID;
			}
			set {
				if ((this._AppointmentID != value)) {
					// Once the appointment reference has been loaded or assigned, a change to the
					// raw key would leave the key and the reference naming different rows, so the
					// setter throws ForeignKeyReferenceAlreadyHasValueException; the appointment
					// must then be changed through the AppointmentsMain property.
					if (this._AppointmentsMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._AppointmentID = value;
					this.SendPropertyChanged("AppointmentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", DbType="Int")]
		public System.Nullable<int> ServiceID {
			get {
				return this._ServiceID;
			}
			set {
				if ((this._ServiceID != value)) {
					// Same rule for the service key: once ItemsMain is loaded or assigned,
					// ServiceID can change only through that reference.
					if (this._ItemsMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the one holding the key: AppointmentID matches
		/// AppointmentsMain.ID. For a row loaded through a DataContext, reading the reference can
		/// run a query the first time to fetch the appointment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fkApptMainApptServices", Storage="_AppointmentsMain", ThisKey="AppointmentID", OtherKey="ID", IsForeignKey=true)]
		public AppointmentsMain AppointmentsMain {
			get {
				return this._AppointmentsMain.Entity;
			}
			set {
				// Reading Entity here may itself load the current appointment before it is
				// compared.
				AppointmentsMain previousValue = this._AppointmentsMain.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current one. A new row with AppointmentID 5 that is given AppointmentsMain =
				// null has previous null and value null, but the reference is unassigned, so the
				// block runs, marks the reference assigned and clears AppointmentID to null.
				if (((previousValue != value) 
							|| (this._AppointmentsMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before the row is removed from the old
						// appointment's collection, so any set of this property reached during
						// Remove finds previousValue null and returns without removing again.
						this._AppointmentsMain.Entity = null;
						previousValue.AppointmentsServices.Remove(this);
					}
					// The new reference is stored before Add, so if Add leads back into this
					// setter with the same appointment, the comparison finds it already current
					// and nothing runs twice.
					this._AppointmentsMain.Entity = value;
					if ((value != null)) {
						value.AppointmentsServices.Add(this);
						// The key is copied into the field, not through AppointmentID, whose guard
						// would throw now that the reference is assigned. An appointment that has
						// not been inserted still has ID 0, so 0 is copied at this point.
						this._AppointmentID = value.ID;
					}
					else {
						// Clearing the reference also clears the key, so the row's AppointmentID
						// becomes null.
						this._AppointmentID = default(Nullable<int>);
					}
					this.SendPropertyChanged("AppointmentsMain");
				}
			}
		}
		
		/// <summary>
		/// The service is an ItemsMain row, matched on ServiceID = ItemsMain.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fkItemsMainApptServices", Storage="_ItemsMain", ThisKey="ServiceID", OtherKey="ID", IsForeignKey=true)]
		public ItemsMain ItemsMain {
			get {
				return this._ItemsMain.Entity;
			}
			set {
				ItemsMain previousValue = this._ItemsMain.Entity;
				if (((previousValue != value) 
							|| (this._ItemsMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Unlike the appointment side, no collection on the item is updated here; the
					// old reference is only cleared, and the new item only supplies the key.
					if ((previousValue != null)) {
						this._ItemsMain.Entity = null;
					}
					this._ItemsMain.Entity = value;
					if ((value != null)) {
						// Written to the field for the same reason as _AppointmentID: going
						// through ServiceID would hit its guard now that the reference is
						// assigned.
						this._ServiceID = value.ID;
					}
					else {
						// A null item leaves the row with no service key.
						this._ServiceID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ItemsMain");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the key fields or references change, so the tracker captures AppointmentID
		/// and ServiceID together with the old references.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reference changes announce themselves as AppointmentsMain or ItemsMain, not as the key
		/// property that changed along with them.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Row of a creation time, a customer key and a RecurType number. There is no association, so
	/// CustomerID is a plain number that LINQ to SQL neither checks against any customer nor adds
	/// to a customer's collections.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class AppointmentsRecurring : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Nullable and not set by this class; a new row holds null until a caller fills it.
		/// </summary>
		private System.Nullable<System.DateTime> _DateCreated;
		
		private System.Nullable<int> _CustomerID;
		
		/// <summary>
		/// Plain nullable int; this class gives its values no meaning and does not check them.
		/// </summary>
		private System.Nullable<int> _RecurType;
		
		/// <summary>
		/// No references to prepare, so the constructor is empty.
		/// </summary>
		public AppointmentsRecurring() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCreated {
			get {
				return this._DateCreated;
			}
			set {
				if ((this._DateCreated != value)) {
					this.SendPropertyChanging();
					this._DateCreated = value;
					this.SendPropertyChanged("DateCreated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="Int")]
		public System.Nullable<int> CustomerID {
			get {
				return this._CustomerID;
			}
			set {
				if ((this._CustomerID != value)) {
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecurType", DbType="Int")]
		public System.Nullable<int> RecurType {
			get {
				return this._RecurType;
			}
			set {
				if ((this._RecurType != value)) {
					this.SendPropertyChanging();
					this._RecurType = value;
					this.SendPropertyChanged("RecurType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Pairs an EmployeeID with a ServiceID. Neither key is mapped as an association, so there is
	/// no navigation property or guard and either key can be changed freely; this mapping does not
	/// stop the same pair from being stored twice.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class EmployeesServiceExclusions : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _EmployeeID;
		
		private System.Nullable<int> _ServiceID;
		
		public EmployeesServiceExclusions() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// A nullable key, so a row may be saved with no employee at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="Int")]
		public System.Nullable<int> EmployeeID {
			get {
				return this._EmployeeID;
			}
			set {
				if ((this._EmployeeID != value)) {
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", DbType="Int")]
		public System.Nullable<int> ServiceID {
			get {
				return this._ServiceID;
			}
			set {
				if ((this._ServiceID != value)) {
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same notification pattern as the other classes: an unnamed PropertyChanging, then
		/// PropertyChanged with the property's name.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Log row of a timestamp, class and method names, a message and a Sent flag. Only ID is filled
	/// by the database; DateTimeStamp stays null unless the caller sets it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ErrorLogging : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<System.DateTime> _DateTimeStamp;
		
		private string _ClassName;
		
		private string _Method;
		
		private string _Message;
		
		private System.Nullable<bool> _Sent;
		
		public ErrorLogging() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateTimeStamp {
			get {
				return this._DateTimeStamp;
			}
			set {
				if ((this._DateTimeStamp != value)) {
					this.SendPropertyChanging();
					this._DateTimeStamp = value;
					this.SendPropertyChanged("DateTimeStamp");
				}
			}
		}
		
		/// <summary>
		/// ClassName and Method each allow 50 characters; the setters do not shorten longer text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassName", DbType="NVarChar(50)")]
		public string ClassName {
			get {
				return this._ClassName;
			}
			set {
				if ((this._ClassName != value)) {
					this.SendPropertyChanging();
					this._ClassName = value;
					this.SendPropertyChanged("ClassName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Method", DbType="NVarChar(50)")]
		public string Method {
			get {
				return this._Method;
			}
			set {
				if ((this._Method != value)) {
					this.SendPropertyChanging();
					this._Method = value;
					this.SendPropertyChanged("Method");
				}
			}
		}
		
		/// <summary>
		/// Holds up to 300 characters; the setter does not shorten longer text, so the limit
		/// applies only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="NVarChar(300)")]
		public string Message {
			get {
				return this._Message;
			}
			set {
				if ((this._Message != value)) {
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
				}
			}
		}
		
		/// <summary>
		/// A nullable bit has three states: null, false and true. A query filtering on Sent ==
		/// false compares against 0 in SQL and does not match rows whose Sent was never set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sent", DbType="Bit")]
		public System.Nullable<bool> Sent {
			get {
				return this._Sent;
			}
			set {
				if ((this._Sent != value)) {
					this.SendPropertyChanging();
					this._Sent = value;
					this.SendPropertyChanged("Sent");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Note row whose NoteType and RefID are plain ints with no association, so this mapping ties
	/// RefID to no table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class NotesMain : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<System.DateTime> _LastUpdatedDate;
		
		private string _Subject;
		
		private string _Details;
		
		private System.Nullable<int> _NoteType;
		
		private System.Nullable<int> _RefID;
		
		public NotesMain() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Not touched by the other setters: changing Subject or Details leaves LastUpdatedDate as
		/// it was unless the caller also sets it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastUpdatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastUpdatedDate {
			get {
				return this._LastUpdatedDate;
			}
			set {
				if ((this._LastUpdatedDate != value)) {
					this.SendPropertyChanging();
					this._LastUpdatedDate = value;
					this.SendPropertyChanged("LastUpdatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(50)")]
		public string Subject {
			get {
				return this._Subject;
			}
			set {
				if ((this._Subject != value)) {
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
				}
			}
		}
		
		/// <summary>
		/// NText has no fixed length and cannot be compared in an SQL WHERE clause, so
		/// UpdateCheck.Never leaves Details out of the optimistic concurrency check. A concurrent
		/// edit that changes only this column is therefore not detected as a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Details", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Details {
			get {
				return this._Details;
			}
			set {
				if ((this._Details != value)) {
					this.SendPropertyChanging();
					this._Details = value;
					this.SendPropertyChanged("Details");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteType", DbType="Int")]
		public System.Nullable<int> NoteType {
			get {
				return this._NoteType;
			}
			set {
				if ((this._NoteType != value)) {
					this.SendPropertyChanging();
					this._NoteType = value;
					this.SendPropertyChanged("NoteType");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a note may refer to nothing; the number's meaning depends on NoteType,
		/// which this class does not interpret.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefID", DbType="Int")]
		public System.Nullable<int> RefID {
			get {
				return this._RefID;
			}
			set {
				if ((this._RefID != value)) {
					this.SendPropertyChanging();
					this._RefID = value;
					this.SendPropertyChanged("RefID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Row of an identifier string, load and unload times, a Sent flag and a category name. Nothing
	/// links CategoryName to CategoriesMain; it is stored as text.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class UsageStats : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _UniqueID;
		
		private System.Nullable<System.DateTime> _DateTimeLoad;
		
		private System.Nullable<System.DateTime> _DateTimeUnLoad;
		
		private System.Nullable<bool> _Sent;
		
		private string _CategoryName;
		
		public UsageStats() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// ID, not UniqueID, is the primary key; no uniqueness is declared for UniqueID here, and
		/// it holds up to 150 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UniqueID", DbType="NVarChar(150)")]
		public string UniqueID {
			get {
				return this._UniqueID;
			}
			set {
				if ((this._UniqueID != value)) {
					this.SendPropertyChanging();
					this._UniqueID = value;
					this.SendPropertyChanged("UniqueID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTimeLoad", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateTimeLoad {
			get {
				return this._DateTimeLoad;
			}
			set {
				if ((this._DateTimeLoad != value)) {
					this.SendPropertyChanging();
					this._DateTimeLoad = value;
					this.SendPropertyChanged("DateTimeLoad");
				}
			}
		}
		
		/// <summary>
		/// Independent of DateTimeLoad: nothing here requires the unload time to follow the load
		/// time or to be set at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTimeUnLoad", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateTimeUnLoad {
			get {
				return this._DateTimeUnLoad;
			}
			set {
				if ((this._DateTimeUnLoad != value)) {
					this.SendPropertyChanging();
					this._DateTimeUnLoad = value;
					this.SendPropertyChanged("DateTimeUnLoad");
				}
			}
		}
		
		/// <summary>
		/// Three-state bit, as in ErrorLogging: null is neither true nor false in a query.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sent", DbType="Bit")]
		public System.Nullable<bool> Sent {
			get {
				return this._Sent;
			}
			set {
				if ((this._Sent != value)) {
					this.SendPropertyChanging();
					this._Sent = value;
					this.SendPropertyChanged("Sent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", DbType="NVarChar(50)")]
		public string CategoryName {
			get {
				return this._CategoryName;
			}
			set {
				if ((this._CategoryName != value)) {
					this.SendPropertyChanging();
					this._CategoryName = value;
					this.SendPropertyChanged("CategoryName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Name maps the class to table tmpAppointmentResources rather than to a table named after the
	/// class, so renaming the class does not change the table it uses.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tmpAppointmentResources")]
	public class TmpAppointmentResources : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _ResourceID;
		
		private string _ResourceName;
		
		/// <summary>
		/// Plain nullable int; nothing here keeps the sort numbers distinct or in sequence.
		/// </summary>
		private System.Nullable<int> _NotebookSortOrder;
		
		public TmpAppointmentResources() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// No association: ResourceID is a bare number, and ResourceName beside it is a separate
		/// column that is not kept in step with anything.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int")]
		public System.Nullable<int> ResourceID {
			get {
				return this._ResourceID;
			}
			set {
				if ((this._ResourceID != value)) {
					this.SendPropertyChanging();
					this._ResourceID = value;
					this.SendPropertyChanged("ResourceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(150)")]
		public string ResourceName {
			get {
				return this._ResourceName;
			}
			set {
				if ((this._ResourceName != value)) {
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotebookSortOrder", DbType="Int")]
		public System.Nullable<int> NotebookSortOrder {
			get {
				return this._NotebookSortOrder;
			}
			set {
				if ((this._NotebookSortOrder != value)) {
					this.SendPropertyChanging();
					this._NotebookSortOrder = value;
					this.SendPropertyChanged("NotebookSortOrder");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps to table tmpAppointmentServices. AppointmentsServicesID is a plain column, not an
	/// association to AppointmentsServices, so LINQ to SQL neither loads that row nor checks that
	/// it exists.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tmpAppointmentServices")]
	public class TmpAppointmentServices : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _AppointmentsServicesID;
		
		private string _ServiceName;
		
		public TmpAppointmentServices() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentsServicesID", DbType="Int")]
		public System.Nullable<int> AppointmentsServicesID {
			get {
				return this._AppointmentsServicesID;
			}
			set {
				if ((this._AppointmentsServicesID != value)) {
					this.SendPropertyChanging();
					this._AppointmentsServicesID = value;
					this.SendPropertyChanged("AppointmentsServicesID");
				}
			}
		}
		
		/// <summary>
		/// Up to 150 characters; nothing ties it to any item's name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(150)")]
		public string ServiceName {
			get {
				return this._ServiceName;
			}
			set {
				if ((this._ServiceName != value)) {
					this.SendPropertyChanging();
					this._ServiceName = value;
					this.SendPropertyChanged("ServiceName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps to table tmpApptServices and holds only an identity and an item name of at most 50
	/// characters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tmpApptServices")]
	public class TmpApptServices : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _ItemName;
		
		public TmpApptServices() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Text only: this row carries no key that would link ItemName back to an item.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(50)")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps to table tmpEmployeeServiceExclusions and pairs a ServiceID with a ServiceName, with no
	/// employee column and no association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="tmpEmployeeServiceExclusions")]
	public class TmpEmployeeServiceExclusions : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _ServiceID;
		
		private string _ServiceName;
		
		public TmpEmployeeServiceExclusions() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", DbType="Int")]
		public System.Nullable<int> ServiceID {
			get {
				return this._ServiceID;
			}
			set {
				if ((this._ServiceID != value)) {
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
				}
			}
		}
		
		/// <summary>
		/// At most 50 characters, a third of the 150 that TmpAppointmentServices allows for
		/// ServiceName.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(50)")]
		public string ServiceName {
			get {
				return this._ServiceName;
			}
			set {
				if ((this._ServiceName != value)) {
					this.SendPropertyChanging();
					this._ServiceName = value;
					this.SendPropertyChanged("ServiceName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Supplier record with no associations; none of the classes here refers to it, and only ID is
	/// filled by the database.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class SuppliersMain : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CompanyName;
		
		private string _Address;
		
		private string _City;
		
		private string _State;
		
		private string _PostalCode;
		
		private string _ContactFirstName;
		
		private string _ContactLastName;
		
		private string _ContactEmail;
		
		private string _Phone1;
		
		private string _Phone2;
		
		private string _Fax;
		
		private string _CreditLimit;
		
		private string _NetTerms;
		
		private string _AccountNumber;
		
		private string _Comments;
		
		private string _Website;
		
		public SuppliersMain() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// CompanyName and Address allow 100 characters, while the contact and phone columns allow
		/// 50.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(100)")]
		public string CompanyName {
			get {
				return this._CompanyName;
			}
			set {
				if ((this._CompanyName != value)) {
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(100)")]
		public string Address {
			get {
				return this._Address;
			}
			set {
				if ((this._Address != value)) {
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(50)")]
		public string City {
			get {
				return this._City;
			}
			set {
				if ((this._City != value)) {
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="NVarChar(50)")]
		public string State {
			get {
				return this._State;
			}
			set {
				if ((this._State != value)) {
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(50)")]
		public string PostalCode {
			get {
				return this._PostalCode;
			}
			set {
				if ((this._PostalCode != value)) {
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactFirstName", DbType="NVarChar(50)")]
		public string ContactFirstName {
			get {
				return this._ContactFirstName;
			}
			set {
				if ((this._ContactFirstName != value)) {
					this.SendPropertyChanging();
					this._ContactFirstName = value;
					this.SendPropertyChanged("ContactFirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactLastName", DbType="NVarChar(50)")]
		public string ContactLastName {
			get {
				return this._ContactLastName;
			}
			set {
				if ((this._ContactLastName != value)) {
					this.SendPropertyChanging();
					this._ContactLastName = value;
					this.SendPropertyChanged("ContactLastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="NVarChar(50)")]
		public string ContactEmail {
			get {
				return this._ContactEmail;
			}
			set {
				if ((this._ContactEmail != value)) {
					this.SendPropertyChanging();
					this._ContactEmail = value;
					this.SendPropertyChanged("ContactEmail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone1", DbType="NVarChar(50)")]
		public string Phone1 {
			get {
				return this._Phone1;
			}
			set {
				if ((this._Phone1 != value)) {
					this.SendPropertyChanging();
					this._Phone1 = value;
					this.SendPropertyChanged("Phone1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone2", DbType="NVarChar(50)")]
		public string Phone2 {
			get {
				return this._Phone2;
			}
			set {
				if ((this._Phone2 != value)) {
					this.SendPropertyChanging();
					this._Phone2 = value;
					this.SendPropertyChanged("Phone2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(50)")]
		public string Fax {
			get {
				return this._Fax;
			}
			set {
				if ((this._Fax != value)) {
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		/// <summary>
		/// CreditLimit and NetTerms are text of at most 10 characters, not numbers, so any
		/// arithmetic needs parsing first and no format is enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditLimit", DbType="NVarChar(10)")]
		public string CreditLimit {
			get {
				return this._CreditLimit;
			}
			set {
				if ((this._CreditLimit != value)) {
					this.SendPropertyChanging();
					this._CreditLimit = value;
					this.SendPropertyChanged("CreditLimit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetTerms", DbType="NVarChar(10)")]
		public string NetTerms {
			get {
				return this._NetTerms;
			}
			set {
				if ((this._NetTerms != value)) {
					this.SendPropertyChanging();
					this._NetTerms = value;
					this.SendPropertyChanged("NetTerms");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumber", DbType="NVarChar(50)")]
		public string AccountNumber {
			get {
				return this._AccountNumber;
			}
			set {
				if ((this._AccountNumber != value)) {
					this.SendPropertyChanging();
					this._AccountNumber = value;
					this.SendPropertyChanged("AccountNumber");
				}
			}
		}
		
		/// <summary>
		/// Another NText column left out of the concurrency check with UpdateCheck.Never, so a
		/// concurrent edit to it is not detected as a conflict.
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
		
		/// <summary>
		/// Up to 100 characters of text, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Website", DbType="NVarChar(100)")]
		public string Website {
			get {
				return this._Website;
			}
			set {
				if ((this._Website != value)) {
					this.SendPropertyChanging();
					this._Website = value;
					this.SendPropertyChanged("Website");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shared pattern to the end of the class: the unnamed PropertyChanging comes before each
		/// write, and the named PropertyChanged comes after it.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
