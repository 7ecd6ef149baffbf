/*
 * Maps the header of a purchase order onto a LINQ to SQL table. It holds an identity key, title
 * and dates, supplier, PO and invoice numbers, money amounts, shipping and billing addresses,
 * submission and approval fields, and free text. Every column is a property whose setter writes
 * only when the value differs, raising PropertyChanging with no property name before the write and
 * PropertyChanged with the property's name after it, which is how a change-tracking DataContext
 * sees edits. Values are stored as given: nothing here computes Total from SubTotal, taxes,
 * shipping or discount, or checks string lengths against the column sizes.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
namespace SelleNor
{
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class PurchaseOrdersMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance; because the name is empty, a PropertyChanging listener cannot
		/// tell which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays 0 on a new order until the database assigns the identity value on insert.
		/// </summary>
		private int _ID;
		
		private string _OrderTitle;
		
		/// <summary>
		/// Null in a nullable field stands for a NULL column, which is distinct from any real date.
		/// </summary>
		private System.Nullable<System.DateTime> _PODate;
		
		private System.Nullable<int> _SupplierID;
		
		private System.Nullable<int> _PONumber;
		
		private System.Nullable<int> _InvoiceNumber;
		
		private System.Nullable<System.DateTime> _InvoiceDate;
		
		/// <summary>
		/// Money amounts are nullable decimals, so null (no value) and 0 are different states that
		/// survive a round trip to the database.
		/// </summary>
		private System.Nullable<decimal> _SubTotal;
		
		private System.Nullable<decimal> _Tax1;
		
		private System.Nullable<decimal> _Tax2;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<System.DateTime> _DeliverBy;
		
		/// <summary>
		/// String fields may hold null; the column sizes in the attributes below are not enforced
		/// by these fields or their setters.
		/// </summary>
		private string _ShipVia;
		
		private string _FOB;
		
		private string _ShipToName;
		
		private string _ShipToStreet;
		
		private string _ShipToCity;
		
		private string _ShipToState;
		
		private string _ShipToPostalCode;
		
		private string _ShipToPhone;
		
		private string _BillToName;
		
		private string _BillToStreet;
		
		private string _BillToCity;
		
		private string _BillToState;
		
		private string _BillToPostalCode;
		
		private string _BillToPhone;
		
		/// <summary>
		/// Plain integer code; no set of allowed values is defined in this class.
		/// </summary>
		private System.Nullable<int> _Status;
		
		private System.Nullable<int> _SubmittedByEmployeeID;
		
		private System.Nullable<System.DateTime> _DateSubmitted;
		
		private System.Nullable<int> _ApprovedByEmployeeID;
		
		private System.Nullable<System.DateTime> _DateApproved;
		
		private string _Notes;
		
		private string _Reference;
		
		private string _AccountNumber;
		
		private string _Instructions;
		
		private string _Terms;
		
		private System.Nullable<decimal> _ShippingAmount;
		
		private System.Nullable<decimal> _DiscountAmount;

		/// <summary>
		/// All fields start at their defaults: ID at 0 and every other column at null.
		/// </summary>
		public PurchaseOrdersMain()
		{
		}
		
		/// <summary>
		/// Database identity key; AutoSync.OnInsert copies the generated value back into ID after
		/// the row is inserted.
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
				// Skipping equal values keeps a no-op assignment from raising events or marking
				// the order as modified.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderTitle", DbType="NVarChar(250)")]
		public string OrderTitle
		{
			get
			{
				return this._OrderTitle;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._OrderTitle != value))
				{
					this.SendPropertyChanging();
					this._OrderTitle = value;
					this.SendPropertyChanged("OrderTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PODate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PODate
		{
			get
			{
				return this._PODate;
			}
			set
			{
				// Lifted DateTime comparison treats two nulls as equal, and compares non-null
				// values by ticks alone, so a value that differs only in Kind raises no events.
				if ((this._PODate != value))
				{
					this.SendPropertyChanging();
					this._PODate = value;
					this.SendPropertyChanged("PODate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID", DbType="Int")]
		public System.Nullable<int> SupplierID
		{
			get
			{
				return this._SupplierID;
			}
			set
			{
				if ((this._SupplierID != value))
				{
					this.SendPropertyChanging();
					this._SupplierID = value;
					this.SendPropertyChanged("SupplierID");
				}
			}
		}
		
		/// <summary>
		/// A separate number from ID; nothing here makes it unique or derives it from the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PONumber", DbType="Int")]
		public System.Nullable<int> PONumber
		{
			get
			{
				return this._PONumber;
			}
			set
			{
				if ((this._PONumber != value))
				{
					this.SendPropertyChanging();
					this._PONumber = value;
					this.SendPropertyChanged("PONumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="Int")]
		public System.Nullable<int> InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoiceDate
		{
			get
			{
				return this._InvoiceDate;
			}
			set
			{
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) keeps five places after the point. Decimal equality ignores scale, so
		/// replacing 1.0 with 1.00 raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTotal", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> SubTotal
		{
			get
			{
				return this._SubTotal;
			}
			set
			{
				if ((this._SubTotal != value))
				{
					this.SendPropertyChanging();
					this._SubTotal = value;
					this.SendPropertyChanged("SubTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax1", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Tax1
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tax2", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Tax2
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
		
		/// <summary>
		/// Total is a stored column, not a sum: after setting SubTotal 100, Tax1 5 and Tax2 0,
		/// Total stays whatever it was until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliverBy", DbType="DateTime")]
		public System.Nullable<System.DateTime> DeliverBy
		{
			get
			{
				return this._DeliverBy;
			}
			set
			{
				if ((this._DeliverBy != value))
				{
					this.SendPropertyChanging();
					this._DeliverBy = value;
					this.SendPropertyChanged("DeliverBy");
				}
			}
		}
		
		/// <summary>
		/// Free-text shipping method; any string up to the column size is accepted by the setter as
		/// is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipVia", DbType="NVarChar(50)")]
		public string ShipVia
		{
			get
			{
				return this._ShipVia;
			}
			set
			{
				if ((this._ShipVia != value))
				{
					this.SendPropertyChanging();
					this._ShipVia = value;
					this.SendPropertyChanged("ShipVia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FOB", DbType="NVarChar(50)")]
		public string FOB
		{
			get
			{
				return this._FOB;
			}
			set
			{
				if ((this._FOB != value))
				{
					this.SendPropertyChanging();
					this._FOB = value;
					this.SendPropertyChanged("FOB");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts strings longer than the 100 characters the column declares; no
		/// trimming or check happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToName", DbType="NVarChar(100)")]
		public string ShipToName
		{
			get
			{
				return this._ShipToName;
			}
			set
			{
				if ((this._ShipToName != value))
				{
					this.SendPropertyChanging();
					this._ShipToName = value;
					this.SendPropertyChanged("ShipToName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToStreet", DbType="NVarChar(100)")]
		public string ShipToStreet
		{
			get
			{
				return this._ShipToStreet;
			}
			set
			{
				if ((this._ShipToStreet != value))
				{
					this.SendPropertyChanging();
					this._ShipToStreet = value;
					this.SendPropertyChanged("ShipToStreet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToCity", DbType="NVarChar(100)")]
		public string ShipToCity
		{
			get
			{
				return this._ShipToCity;
			}
			set
			{
				if ((this._ShipToCity != value))
				{
					this.SendPropertyChanging();
					this._ShipToCity = value;
					this.SendPropertyChanged("ShipToCity");
				}
			}
		}
		
		/// <summary>
		/// State and postal code columns allow only 20 characters, less than the name, street and
		/// city fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToState", DbType="NVarChar(20)")]
		public string ShipToState
		{
			get
			{
				return this._ShipToState;
			}
			set
			{
				if ((this._ShipToState != value))
				{
					this.SendPropertyChanging();
					this._ShipToState = value;
					this.SendPropertyChanged("ShipToState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToPostalCode", DbType="NVarChar(20)")]
		public string ShipToPostalCode
		{
			get
			{
				return this._ShipToPostalCode;
			}
			set
			{
				if ((this._ShipToPostalCode != value))
				{
					this.SendPropertyChanging();
					this._ShipToPostalCode = value;
					this.SendPropertyChanged("ShipToPostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToPhone", DbType="NVarChar(50)")]
		public string ShipToPhone
		{
			get
			{
				return this._ShipToPhone;
			}
			set
			{
				if ((this._ShipToPhone != value))
				{
					this.SendPropertyChanging();
					this._ShipToPhone = value;
					this.SendPropertyChanged("ShipToPhone");
				}
			}
		}
		
		/// <summary>
		/// Billing address fields mirror the shipping ones in type and size but are set
		/// independently; nothing copies one block to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToName", DbType="NVarChar(100)")]
		public string BillToName
		{
			get
			{
				return this._BillToName;
			}
			set
			{
				if ((this._BillToName != value))
				{
					this.SendPropertyChanging();
					this._BillToName = value;
					this.SendPropertyChanged("BillToName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToStreet", DbType="NVarChar(100)")]
		public string BillToStreet
		{
			get
			{
				return this._BillToStreet;
			}
			set
			{
				if ((this._BillToStreet != value))
				{
					this.SendPropertyChanging();
					this._BillToStreet = value;
					this.SendPropertyChanged("BillToStreet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToCity", DbType="NVarChar(100)")]
		public string BillToCity
		{
			get
			{
				return this._BillToCity;
			}
			set
			{
				if ((this._BillToCity != value))
				{
					this.SendPropertyChanging();
					this._BillToCity = value;
					this.SendPropertyChanged("BillToCity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToState", DbType="NVarChar(20)")]
		public string BillToState
		{
			get
			{
				return this._BillToState;
			}
			set
			{
				if ((this._BillToState != value))
				{
					this.SendPropertyChanging();
					this._BillToState = value;
					this.SendPropertyChanged("BillToState");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToPostalCode", DbType="NVarChar(20)")]
		public string BillToPostalCode
		{
			get
			{
				return this._BillToPostalCode;
			}
			set
			{
				if ((this._BillToPostalCode != value))
				{
					this.SendPropertyChanging();
					this._BillToPostalCode = value;
					this.SendPropertyChanged("BillToPostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToPhone", DbType="NVarChar(50)")]
		public string BillToPhone
		{
			get
			{
				return this._BillToPhone;
			}
			set
			{
				if ((this._BillToPhone != value))
				{
					this.SendPropertyChanging();
					this._BillToPhone = value;
					this.SendPropertyChanged("BillToPhone");
				}
			}
		}
		
		/// <summary>
		/// Stored as given; transitions between values are not checked in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		/// <summary>
		/// The submitter, submission date, approver and approval date are independent columns, and
		/// nothing here keeps each employee ID paired with its date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubmittedByEmployeeID", DbType="Int")]
		public System.Nullable<int> SubmittedByEmployeeID
		{
			get
			{
				return this._SubmittedByEmployeeID;
			}
			set
			{
				if ((this._SubmittedByEmployeeID != value))
				{
					this.SendPropertyChanging();
					this._SubmittedByEmployeeID = value;
					this.SendPropertyChanged("SubmittedByEmployeeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSubmitted", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateSubmitted
		{
			get
			{
				return this._DateSubmitted;
			}
			set
			{
				if ((this._DateSubmitted != value))
				{
					this.SendPropertyChanging();
					this._DateSubmitted = value;
					this.SendPropertyChanged("DateSubmitted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedByEmployeeID", DbType="Int")]
		public System.Nullable<int> ApprovedByEmployeeID
		{
			get
			{
				return this._ApprovedByEmployeeID;
			}
			set
			{
				if ((this._ApprovedByEmployeeID != value))
				{
					this.SendPropertyChanging();
					this._ApprovedByEmployeeID = value;
					this.SendPropertyChanged("ApprovedByEmployeeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateApproved", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateApproved
		{
			get
			{
				return this._DateApproved;
			}
			set
			{
				if ((this._DateApproved != value))
				{
					this.SendPropertyChanging();
					this._DateApproved = value;
					this.SendPropertyChanged("DateApproved");
				}
			}
		}
		
		/// <summary>
		/// NText with UpdateCheck.Never leaves this column out of the optimistic concurrency
		/// comparison when an update is submitted. A concurrent change to Notes alone therefore
		/// produces no conflict.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reference", DbType="NVarChar(250)")]
		public string Reference
		{
			get
			{
				return this._Reference;
			}
			set
			{
				if ((this._Reference != value))
				{
					this.SendPropertyChanging();
					this._Reference = value;
					this.SendPropertyChanged("Reference");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumber", DbType="NVarChar(50)")]
		public string AccountNumber
		{
			get
			{
				return this._AccountNumber;
			}
			set
			{
				if ((this._AccountNumber != value))
				{
					this.SendPropertyChanging();
					this._AccountNumber = value;
					this.SendPropertyChanged("AccountNumber");
				}
			}
		}
		
		/// <summary>
		/// Same concurrency treatment as Notes: an NText column that is never compared when an
		/// update is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Instructions", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Instructions
		{
			get
			{
				return this._Instructions;
			}
			set
			{
				if ((this._Instructions != value))
				{
					this.SendPropertyChanging();
					this._Instructions = value;
					this.SendPropertyChanged("Instructions");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Terms", DbType="NVarChar(50)")]
		public string Terms
		{
			get
			{
				return this._Terms;
			}
			set
			{
				if ((this._Terms != value))
				{
					this.SendPropertyChanging();
					this._Terms = value;
					this.SendPropertyChanged("Terms");
				}
			}
		}
		
		/// <summary>
		/// Shipping and discount are stored as entered; their sign is not constrained, and they do
		/// not feed into Total here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingAmount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> ShippingAmount
		{
			get
			{
				return this._ShippingAmount;
			}
			set
			{
				if ((this._ShippingAmount != value))
				{
					this.SendPropertyChanging();
					this._ShippingAmount = value;
					this.SendPropertyChanged("ShippingAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountAmount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> DiscountAmount
		{
			get
			{
				return this._DiscountAmount;
			}
			set
			{
				if ((this._DiscountAmount != value))
				{
					this.SendPropertyChanging();
					this._DiscountAmount = value;
					this.SendPropertyChanged("DiscountAmount");
				}
			}
		}
		
		/// <summary>
		/// Raised with an empty name before any column write.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a write, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before the backing field changes, so a tracker can capture the old values first;
		/// invoking it after the write would hand over already-changed state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event argument is created on each call because every call carries its own property
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
