/*
 * Maps the child rows of an order (items, fees, deposits, authorizations) and the sub-category row
 * to tables for LINQ to SQL, each raising PropertyChanging before and PropertyChanged after a
 * change so a change tracker sees it. Every order child pairs a nullable OrderID column with an
 * EntityRef to its OrdersMain parent. Assigning the parent updates the parent's collection and
 * copies its ID into OrderID, while OrderID itself may be set only while that reference has never
 * been loaded or assigned. CategoriesSub is the parent side, holding its ItemsMain rows in an
 * EntitySet whose callbacks set each item's back reference.
 */
namespace Sulu {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;
	using jalrano;

	// The rows that OrdersMain and ItemsMain of this model refer to, with only the key and
	// reference members those classes use (OrdersItems has the columns CreateMainTables gives).
	
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class OrdersItems : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance, built once for the class, is passed on every SendPropertyChanging call, so
		/// raising the event allocates nothing new.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Nullable because the column is a plain Int that allows null; it holds the same key as
		/// the OrdersMain reference below and is kept in step by that property's setter.
		/// </summary>
		private System.Nullable<int> _OrderID;
		
		private System.Nullable<System.DateTime> _CreatedDateTime;
		
		private string _ItemCode;
		
		private string _ItemName;
		
		private System.Nullable<int> _ItemType;
		
		private System.Nullable<int> _ServiceMinutes;
		
		private System.Nullable<decimal> _SinglePrice;
		
		private string _Notes;
		
		private System.Nullable<decimal> _Tax1;
		
		private System.Nullable<decimal> _Tax2;
		
		private System.Nullable<int> _Qty;
		
		private System.Nullable<decimal> _SingleCost;
		
		private string _ExtendedDescription;
		
		/// <summary>
		/// The parent order. A default EntityRef has nothing loaded or assigned, which is what lets
		/// OrderID be written directly on a new row; once the parent is loaded or assigned, OrderID
		/// can change only through the OrdersMain property.
		/// </summary>
		private EntityRef<OrdersMain> _OrdersMain;
		
		public OrdersItems() {
			// Resets the reference to its empty state; no parent is fetched or set here.
			this._OrdersMain = default(EntityRef<OrdersMain>);
		}
		
		/// <summary>
		/// Identity column filled by the database: IsDbGenerated keeps it out of the INSERT, and
		/// AutoSync.OnInsert reads the new value back into _ID after the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				// Assigning the value already held raises no events, so the row is not marked as
				// changed.
				if ((this._ID != value)) {
					// Changing fires before the field is written so a tracker sees the object
					// while it still holds the old value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int")]
		public System.Nullable<int> OrderID {
			get {
				return this._OrderID;
			}
			set {
				if ((this._OrderID != value)) {
					// Once the OrdersMain reference has been loaded or assigned, a different key
					// here would disagree with it, so the write throws; move the row to another
					// order by assigning OrdersMain instead.
					if (this._OrdersMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDateTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDateTime {
			get {
				return this._CreatedDateTime;
			}
			set {
				if ((this._CreatedDateTime != value)) {
					this.SendPropertyChanging();
					this._CreatedDateTime = value;
					this.SendPropertyChanged("CreatedDateTime");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceMinutes", DbType="Int")]
		public System.Nullable<int> ServiceMinutes {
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
		/// Decimal(18,5) stores up to 18 digits with 5 after the point, so at most 13 whole digits:
		/// 12345.67891 fits exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglePrice", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> SinglePrice {
			get {
				return this._SinglePrice;
			}
			set {
				if ((this._SinglePrice != value)) {
					this.SendPropertyChanging();
					this._SinglePrice = value;
					this.SendPropertyChanged("SinglePrice");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency check on
		/// update and delete, so a concurrent change to Notes alone raises no conflict.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax1", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Tax1 {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax2", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Tax2 {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleCost", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> SingleCost {
			get {
				return this._SingleCost;
			}
			set {
				if ((this._SingleCost != value)) {
					this.SendPropertyChanging();
					this._SingleCost = value;
					this.SendPropertyChanged("SingleCost");
				}
			}
		}
		
		/// <summary>
		/// Same NText mapping as Notes, likewise left out of the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtendedDescription", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string ExtendedDescription {
			get {
				return this._ExtendedDescription;
			}
			set {
				if ((this._ExtendedDescription != value)) {
					this.SendPropertyChanging();
					this._ExtendedDescription = value;
					this.SendPropertyChanged("ExtendedDescription");
				}
			}
		}
		
		/// <summary>
		/// The child side of the link: ThisKey OrderID matches OrdersMain.ID on the parent, and
		/// IsForeignKey marks this class as the one holding the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersItems__000000000000061B", Storage="_OrdersMain", ThisKey="OrderID", OtherKey="ID", IsForeignKey=true)]
		public OrdersMain OrdersMain {
			get {
				return this._OrdersMain.Entity;
			}
			set {
				OrdersMain previousValue = this._OrdersMain.Entity;
				// Runs when the parent really changes, and also when the reference was never
				// loaded or assigned, so a first assignment marks the reference as assigned even
				// when it equals the current Entity, such as null.
				if (((previousValue != value) 
							|| (this._OrdersMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// Moving a row from order 7 to order 9 takes it out of order 7's OrdersItems
					// here, then adds it to order 9's below and sets _OrderID to 9.
					if ((previousValue != null)) {
						this._OrdersMain.Entity = null;
						previousValue.OrdersItems.Remove(this);
					}
					this._OrdersMain.Entity = value;
					if ((value != null)) {
						value.OrdersItems.Add(this);
						// Written to the field, not through OrderID, because that setter would
						// throw now that the reference is assigned; the parent's ID is copied as
						// it stands at this moment.
						this._OrderID = value.ID;
					}
					else {
						// Clearing the parent also clears the key, so OrderID is null whenever
						// this setter leaves OrdersMain null.
						this._OrderID = default(Nullable<int>);
					}
					this.SendPropertyChanged("OrdersMain");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised with the shared args before a field changes; does nothing when no handler is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the change, with the property's name in a new args object.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Fee rows hold only the key and the link to their order here; the fee amounts and taxes that
	/// ShopReporting sums are read by SQL, not through this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class OrdersFees : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _OrderID;
		
		private EntityRef<OrdersMain> _OrdersMain;
		
		public OrdersFees() {
			this._OrdersMain = default(EntityRef<OrdersMain>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int")]
		public System.Nullable<int> OrderID {
			get {
				return this._OrderID;
			}
			set {
				if ((this._OrderID != value)) {
					// Same rule as OrdersItems.OrderID: the key can't be written once the order
					// reference is loaded or assigned.
					if (this._OrdersMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersFees__0000000000000617", Storage="_OrdersMain", ThisKey="OrderID", OtherKey="ID", IsForeignKey=true)]
		public OrdersMain OrdersMain {
			get {
				return this._OrdersMain.Entity;
			}
			set {
				// Same steps as OrdersItems.OrdersMain, moving this row between the parents'
				// OrdersFees collections and copying the new parent's ID into _OrderID.
				OrdersMain previousValue = this._OrdersMain.Entity;
				if (((previousValue != value) 
							|| (this._OrdersMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._OrdersMain.Entity = null;
						previousValue.OrdersFees.Remove(this);
					}
					this._OrdersMain.Entity = value;
					if ((value != null)) {
						value.OrdersFees.Add(this);
						this._OrderID = value.ID;
					}
					else {
						this._OrderID = default(Nullable<int>);
					}
					this.SendPropertyChanged("OrdersMain");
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
	/// Deposit rows, mapped with only their key and order link; their OrdersMain setter keeps the
	/// parent's OrdersDeposits collection in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class OrdersDeposits : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _OrderID;
		
		private EntityRef<OrdersMain> _OrdersMain;
		
		public OrdersDeposits() {
			this._OrdersMain = default(EntityRef<OrdersMain>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int")]
		public System.Nullable<int> OrderID {
			get {
				return this._OrderID;
			}
			set {
				if ((this._OrderID != value)) {
					if (this._OrdersMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersDeposits__0000000000000613", Storage="_OrdersMain", ThisKey="OrderID", OtherKey="ID", IsForeignKey=true)]
		public OrdersMain OrdersMain {
			get {
				return this._OrdersMain.Entity;
			}
			set {
				// As for items and fees: the old parent loses this row from OrdersDeposits, the
				// new one gains it, and _OrderID follows the new parent's ID or becomes null.
				OrdersMain previousValue = this._OrdersMain.Entity;
				if (((previousValue != value) 
							|| (this._OrdersMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._OrdersMain.Entity = null;
						previousValue.OrdersDeposits.Remove(this);
					}
					this._OrdersMain.Entity = value;
					if ((value != null)) {
						value.OrdersDeposits.Add(this);
						this._OrderID = value.ID;
					}
					else {
						this._OrderID = default(Nullable<int>);
					}
					this.SendPropertyChanged("OrdersMain");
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
	/// Authorization rows, mapped the same way as deposits and kept in the parent's
	/// OrdersAuthorizations collection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class OrdersAuthorizations : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _OrderID;
		
		private EntityRef<OrdersMain> _OrdersMain;
		
		public OrdersAuthorizations() {
			this._OrdersMain = default(EntityRef<OrdersMain>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int")]
		public System.Nullable<int> OrderID {
			get {
				return this._OrderID;
			}
			set {
				if ((this._OrderID != value)) {
					// The key is fixed here once the order reference has been loaded or assigned;
					// change it through OrdersMain.
					if (this._OrdersMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersAuthorizations__000000000000060B", Storage="_OrdersMain", ThisKey="OrderID", OtherKey="ID", IsForeignKey=true)]
		public OrdersMain OrdersMain {
			get {
				return this._OrdersMain.Entity;
			}
			set {
				// Same parent-switching steps as the other order children, using the
				// OrdersAuthorizations collection.
				OrdersMain previousValue = this._OrdersMain.Entity;
				if (((previousValue != value) 
							|| (this._OrdersMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._OrdersMain.Entity = null;
						previousValue.OrdersAuthorizations.Remove(this);
					}
					this._OrdersMain.Entity = value;
					if ((value != null)) {
						value.OrdersAuthorizations.Add(this);
						this._OrderID = value.ID;
					}
					else {
						this._OrderID = default(Nullable<int>);
					}
					this.SendPropertyChanged("OrdersMain");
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
	/// Parent side of the sub-category to item link; only the key and the item collection are
	/// mapped.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class CategoriesSub : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Items in this sub-category; the attach and detach callbacks given in the constructor
		/// keep each item's CategoriesSub in step with membership of this set.
		/// </summary>
		private EntitySet<ItemsMain> _ItemsMain;
		
		public CategoriesSub() {
			// EntitySet calls attach_ItemsMain when an item is added and detach_ItemsMain when one
			// is removed.
			this._ItemsMain = new EntitySet<ItemsMain>(new Action<ItemsMain>(this.attach_ItemsMain), new Action<ItemsMain>(this.detach_ItemsMain));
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
		/// ThisKey ID matches ItemsMain.SubCategoryID; without IsForeignKey this is the parent
		/// side, and DeleteRule gives the delete rule for the relation when a database is created
		/// from this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CategoriesSubItemsMain", Storage="_ItemsMain", ThisKey="ID", OtherKey="SubCategoryID", DeleteRule="NO ACTION")]
		public EntitySet<ItemsMain> ItemsMain {
			get {
				return this._ItemsMain;
			}
			set {
				// Assign replaces the items inside the existing set rather than the set object
				// itself, so the attach and detach callbacks stay wired to this object.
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
		/// Raises PropertyChanging on this sub-category, then points the item back at it, so adding
		/// an item to ItemsMain also sets the item's side of the link.
		/// </summary>
		private void attach_ItemsMain(ItemsMain entity) {
			this.SendPropertyChanging();
			entity.CategoriesSub = this;
		}
		
		/// <summary>
		/// Removing an item from the set clears its CategoriesSub back reference.
		/// </summary>
		private void detach_ItemsMain(ItemsMain entity) {
			this.SendPropertyChanging();
			entity.CategoriesSub = null;
		}
	}
}
