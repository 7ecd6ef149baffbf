/*
 * Defines four LINQ to SQL entity classes, each mapped by attributes to a table named after the
 * class, with one private backing field per column and a public property that wraps it. Every
 * setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property name. A
 * DataContext that tracks these objects listens to PropertyChanging to copy original values before
 * the first edit, so the order of raise-then-assign inside each setter must be kept. The classes
 * share no state with each other; each keeps its own static, reused changing-args instance.
 */
namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// With no Name given, the table name defaults to the class name, so renaming ExpensesMain
	/// changes which table LINQ to SQL reads and writes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ExpensesMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance serves every PropertyChanging raise in this class, so no
		/// allocation happens per set; its empty property name means listeners are not told which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// LINQ to SQL builds objects from query rows through a parameterless constructor; every
		/// field starts at 0 or null here.
		/// </summary>
		public ExpensesMain()
		{

		}
		
		/// <summary>
		/// Primary key; on a new object it stays 0 until an insert is submitted and the generated
		/// identity is copied back.
		/// </summary>
		private int _ID;
		
		private System.Nullable<System.DateTime> _DatePaid;
		
		private string _Category;
		
		private string _ExpenseName;
		
		private System.Nullable<decimal> _AmountPaid;
		
		private string _Notes;
		
		private System.Nullable<int> _ReferenceID;
		
		private System.Nullable<int> _ReferenceType;

		
		/// <summary>
		/// Storage points LINQ to SQL at _ID directly, so when AutoSync.OnInsert copies the
		/// database-generated identity back after SubmitChanges, this setter and its events are
		/// bypassed. Because the column is IsDbGenerated, a value assigned here by hand is not sent
		/// in the insert.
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
				// Skipping equal values keeps a no-op assignment from notifying listeners such as
				// a DataContext change tracker.
				if ((this._ID != value))
				{
					// Must come before the assignment: a tracking DataContext copies the entity's
					// original values on this event, and raising it after the write would capture
					// the new value as the original.
					this.SendPropertyChanging();
					this._ID = value;
					// Raised after the write so handlers that read ID see the new value; the
					// string must match the property name exactly for bindings to react.
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatePaid", DbType="DateTime")]
		public System.Nullable<System.DateTime> DatePaid
		{
			get
			{
				return this._DatePaid;
			}
			set
			{
				// The lifted != on a nullable DateTime treats two nulls as equal and null versus
				// any date as different, so null to null raises nothing while null to a date
				// raises both events.
				if ((this._DatePaid != value))
				{
					this.SendPropertyChanging();
					this._DatePaid = value;
					this.SendPropertyChanged("DatePaid");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) is only the declared column type; the setter accepts strings of any length,
		/// and nothing here checks the 50-character bound.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="NVarChar(50)")]
		public string Category
		{
			get
			{
				return this._Category;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal but separate
				// string instance raises no events.
				if ((this._Category != value))
				{
					this.SendPropertyChanging();
					this._Category = value;
					this.SendPropertyChanged("Category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseName", DbType="NVarChar(150)")]
		public string ExpenseName
		{
			get
			{
				return this._ExpenseName;
			}
			set
			{
				if ((this._ExpenseName != value))
				{
					this.SendPropertyChanging();
					this._ExpenseName = value;
					this.SendPropertyChanged("ExpenseName");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) allows 18 digits, 5 after the point, leaving 13 before it, so the largest
		/// storable magnitude is 9999999999999.99999 even though a C# decimal can hold more.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountPaid", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> AmountPaid
		{
			get
			{
				return this._AmountPaid;
			}
			set
			{
				if ((this._AmountPaid != value))
				{
					this.SendPropertyChanging();
					this._AmountPaid = value;
					this.SendPropertyChanged("AmountPaid");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves Notes out of the optimistic-concurrency comparison LINQ to SQL
		/// adds to update and delete statements, since NText values cannot be compared with = in
		/// SQL Server; a concurrent change to Notes alone therefore raises no conflict.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceID", DbType="Int")]
		public System.Nullable<int> ReferenceID
		{
			get
			{
				return this._ReferenceID;
			}
			set
			{
				if ((this._ReferenceID != value))
				{
					this.SendPropertyChanging();
					this._ReferenceID = value;
					this.SendPropertyChanged("ReferenceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceType", DbType="Int")]
		public System.Nullable<int> ReferenceType
		{
			get
			{
				return this._ReferenceType;
			}
			set
			{
				if ((this._ReferenceType != value))
				{
					this.SendPropertyChanging();
					this._ReferenceType = value;
					this.SendPropertyChanged("ReferenceType");
				}
			}
		}
		
		/// <summary>
		/// Both events are null when nothing has subscribed, which is why each Send method checks
		/// before raising.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can add work around each notification; every setter in this class
		/// calls it before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args on each raise because, unlike the changing case, each one carries
		/// the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#pragma warning disable 1591
	}


	/// <summary>
	/// Same mapping and notification pattern as ExpensesMain, with the table name defaulting to
	/// ImagesMain.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ImagesMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public ImagesMain()
		{

		}
		
		private int _ID;
		
		private System.Nullable<int> _ImageType;
		
		private System.Nullable<int> _RefID;
		
		private string _Location;
		
		private string _ImageTitle;
		
		private string _Notes;
		
		/// <summary>
		/// A nullable bool has three states, true, false and null, the last matching a NULL in the
		/// Bit column.
		/// </summary>
		private System.Nullable<bool> _IsMainImage;

		
		/// <summary>
		/// Identity key handled as in ExpensesMain: the database assigns it and AutoSync writes it
		/// back to _ID after insert.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageType", DbType="Int")]
		public System.Nullable<int> ImageType
		{
			get
			{
				return this._ImageType;
			}
			set
			{
				if ((this._ImageType != value))
				{
					this.SendPropertyChanging();
					this._ImageType = value;
					this.SendPropertyChanged("ImageType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefID", DbType="Int")]
		public System.Nullable<int> RefID
		{
			get
			{
				return this._RefID;
			}
			set
			{
				if ((this._RefID != value))
				{
					this.SendPropertyChanging();
					this._RefID = value;
					this.SendPropertyChanged("RefID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="NVarChar(150)")]
		public string Location
		{
			get
			{
				return this._Location;
			}
			set
			{
				if ((this._Location != value))
				{
					this.SendPropertyChanging();
					this._Location = value;
					this.SendPropertyChanged("Location");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) is narrower than Location's 150; neither width is enforced by the setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageTitle", DbType="NVarChar(50)")]
		public string ImageTitle
		{
			get
			{
				return this._ImageTitle;
			}
			set
			{
				if ((this._ImageTitle != value))
				{
					this.SendPropertyChanging();
					this._ImageTitle = value;
					this.SendPropertyChanged("ImageTitle");
				}
			}
		}
		
		/// <summary>
		/// Excluded from update conflict checks for the same NText reason as the other Notes
		/// columns.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMainImage", DbType="Bit")]
		public System.Nullable<bool> IsMainImage
		{
			get
			{
				return this._IsMainImage;
			}
			set
			{
				// With the lifted comparison, changing null to false counts as a change and raises
				// both events even though both read as not-true.
				if ((this._IsMainImage != value))
				{
					this.SendPropertyChanging();
					this._IsMainImage = value;
					this.SendPropertyChanged("IsMainImage");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#pragma warning disable 1591
	}


	/// <summary>
	/// Smallest entity here: an identity key and one name column, with the same change-notification
	/// pattern.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ItemsCategoriesMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public ItemsCategoriesMain()
		{

		}
		
		private int _ID;
		
		private string _CategoryName;

		
		/// <summary>
		/// Identity key; a new category has ID 0 until SubmitChanges inserts it and AutoSync copies
		/// the generated value back.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Declared with the same NVarChar(50) width as ExpensesMain.Category, but no association
		/// between the two is mapped here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryName", DbType="NVarChar(50)")]
		public string CategoryName
		{
			get
			{
				return this._CategoryName;
			}
			set
			{
				if ((this._CategoryName != value))
				{
					this.SendPropertyChanging();
					this._CategoryName = value;
					this.SendPropertyChanged("CategoryName");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#pragma warning disable 1591
	}

	/// <summary>
	/// Widest entity in the file; every column except ID is nullable, so code that reads these
	/// properties must handle null before doing arithmetic.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ItemsInventory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Separate from the other classes' instances; it is static per class, so all
		/// ItemsInventory objects share this one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public ItemsInventory()
		{

		}
		
		private int _ID;
		
		private System.Nullable<int> _ItemLocation;
		
		private string _ItemCode;
		
		/// <summary>
		/// Price, Cost, CoreCharge and the five MarkUp prices are independent columns; nothing here
		/// derives one from another, so each must be set explicitly.
		/// </summary>
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<int> _MinQty;
		
		private System.Nullable<decimal> _MarkUp1Price;
		
		private System.Nullable<decimal> _MarkUp2Price;
		
		private System.Nullable<decimal> _MarkUp3Price;
		
		private System.Nullable<decimal> _MarkUp4Price;
		
		private System.Nullable<decimal> _MarkUp5Price;
		
		/// <summary>
		/// Accepts any int including negatives; no check ties Qty to MinQty, ReorderQty or
		/// BackOrdered.
		/// </summary>
		private System.Nullable<int> _Qty;
		
		private System.Nullable<int> _ReorderQty;
		
		/// <summary>
		/// Tax1 and Tax2 are separate nullable flags, so an item can carry either, both or neither,
		/// with null distinct from false.
		/// </summary>
		private System.Nullable<bool> _Tax1;
		
		private System.Nullable<bool> _Tax2;
		
		private System.Nullable<decimal> _CoreCharge;
		
		private string _Shelf;
		
		private System.Nullable<int> _BackOrdered;
		
		private System.Nullable<decimal> _Cost;
		
		private string _Notes;

		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemLocation", DbType="Int")]
		public System.Nullable<int> ItemLocation
		{
			get
			{
				return this._ItemLocation;
			}
			set
			{
				if ((this._ItemLocation != value))
				{
					this.SendPropertyChanging();
					this._ItemLocation = value;
					this.SendPropertyChanged("ItemLocation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(50)")]
		public string ItemCode
		{
			get
			{
				return this._ItemCode;
			}
			set
			{
				if ((this._ItemCode != value))
				{
					this.SendPropertyChanging();
					this._ItemCode = value;
					this.SendPropertyChanged("ItemCode");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) keeps five places after the point; for example 12.5 is held as 12.50000,
		/// and at most 13 digits may come before the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinQty", DbType="Int")]
		public System.Nullable<int> MinQty
		{
			get
			{
				return this._MinQty;
			}
			set
			{
				if ((this._MinQty != value))
				{
					this.SendPropertyChanging();
					this._MinQty = value;
					this.SendPropertyChanged("MinQty");
				}
			}
		}
		
		/// <summary>
		/// Each markup price is stored as a plain amount rather than computed from Price or Cost in
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp1Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp1Price
		{
			get
			{
				return this._MarkUp1Price;
			}
			set
			{
				if ((this._MarkUp1Price != value))
				{
					this.SendPropertyChanging();
					this._MarkUp1Price = value;
					this.SendPropertyChanged("MarkUp1Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp2Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp2Price
		{
			get
			{
				return this._MarkUp2Price;
			}
			set
			{
				if ((this._MarkUp2Price != value))
				{
					this.SendPropertyChanging();
					this._MarkUp2Price = value;
					this.SendPropertyChanged("MarkUp2Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp3Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp3Price
		{
			get
			{
				return this._MarkUp3Price;
			}
			set
			{
				if ((this._MarkUp3Price != value))
				{
					this.SendPropertyChanging();
					this._MarkUp3Price = value;
					this.SendPropertyChanged("MarkUp3Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp4Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp4Price
		{
			get
			{
				return this._MarkUp4Price;
			}
			set
			{
				if ((this._MarkUp4Price != value))
				{
					this.SendPropertyChanging();
					this._MarkUp4Price = value;
					this.SendPropertyChanged("MarkUp4Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUp5Price", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> MarkUp5Price
		{
			get
			{
				return this._MarkUp5Price;
			}
			set
			{
				if ((this._MarkUp5Price != value))
				{
					this.SendPropertyChanging();
					this._MarkUp5Price = value;
					this.SendPropertyChanged("MarkUp5Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
		public System.Nullable<int> Qty
		{
			get
			{
				return this._Qty;
			}
			set
			{
				if ((this._Qty != value))
				{
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReorderQty", DbType="Int")]
		public System.Nullable<int> ReorderQty
		{
			get
			{
				return this._ReorderQty;
			}
			set
			{
				if ((this._ReorderQty != value))
				{
					this.SendPropertyChanging();
					this._ReorderQty = value;
					this.SendPropertyChanged("ReorderQty");
				}
			}
		}
		
		/// <summary>
		/// Bit maps to bool; a NULL in the column reads back as null rather than false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax1", DbType="Bit")]
		public System.Nullable<bool> Tax1
		{
			get
			{
				return this._Tax1;
			}
			set
			{
				if ((this._Tax1 != value))
				{
					this.SendPropertyChanging();
					this._Tax1 = value;
					this.SendPropertyChanged("Tax1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax2", DbType="Bit")]
		public System.Nullable<bool> Tax2
		{
			get
			{
				return this._Tax2;
			}
			set
			{
				if ((this._Tax2 != value))
				{
					this.SendPropertyChanging();
					this._Tax2 = value;
					this.SendPropertyChanged("Tax2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoreCharge", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> CoreCharge
		{
			get
			{
				return this._CoreCharge;
			}
			set
			{
				if ((this._CoreCharge != value))
				{
					this.SendPropertyChanging();
					this._CoreCharge = value;
					this.SendPropertyChanged("CoreCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shelf", DbType="NVarChar(50)")]
		public string Shelf
		{
			get
			{
				return this._Shelf;
			}
			set
			{
				if ((this._Shelf != value))
				{
					this.SendPropertyChanging();
					this._Shelf = value;
					this.SendPropertyChanged("Shelf");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackOrdered", DbType="Int")]
		public System.Nullable<int> BackOrdered
		{
			get
			{
				return this._BackOrdered;
			}
			set
			{
				if ((this._BackOrdered != value))
				{
					this.SendPropertyChanging();
					this._BackOrdered = value;
					this.SendPropertyChanged("BackOrdered");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		/// <summary>
		/// Like the other NText Notes columns, left out of optimistic-concurrency checks on update.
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same contract as in the other classes: every setter here calls it immediately before
		/// writing its backing field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after each field write with the exact property name, so handlers see the new
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#pragma warning disable 1591
	}
}
#pragma warning restore 1591
