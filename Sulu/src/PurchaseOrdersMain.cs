/*
 * Maps one purchase-order row to an object through LINQ to SQL attributes, so a DataContext can
 * load, track and save it. Each column property writes its private backing field only when the new
 * value differs, raising PropertyChanging before the write and PropertyChanged after it. Three
 * associations tie it to other entities: an EntitySet of PurchaseOrdersItems joined on ID, and two
 * EmployeesMain references joined on SubmittedByEmployeeID and ApprovedByEmployeeID. The reference
 * setters keep both sides in step by moving this order between the employees' collections and
 * copying the employee ID into the key field. The raw key setters throw once their reference is
 * loaded or assigned, so key and reference cannot drift apart.
 */
namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// With no Name given, LINQ to SQL maps the class to a table named after the class itself.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class PurchaseOrdersMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is passed on every PropertyChanging
		/// call, so no allocation happens per setter and listeners learn only that this object is
		/// about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _OrderTitle;

		private System.Nullable<System.DateTime> _PODate;

		private System.Nullable<int> _SupplierID;

		private System.Nullable<int> _PONumber;

		private System.Nullable<int> _InvoiceNumber;

		private System.Nullable<System.DateTime> _InvoiceDate;

		private System.Nullable<decimal> _SubTotal;

		private System.Nullable<decimal> _Tax1;

		private System.Nullable<decimal> _Tax2;

		private System.Nullable<decimal> _Total;

		private System.Nullable<System.DateTime> _DeliverBy;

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

		private System.Nullable<bool> _Closed;

		private System.Nullable<System.DateTime> _ClosedDate;

		/// <summary>
		/// Holds the order's line items; it is built in the constructor with attach and detach
		/// callbacks, so it must never be replaced, only refilled.
		/// </summary>
		private EntitySet<PurchaseOrdersItems> _PurchaseOrdersItems;

		/// <summary>
		/// Reference to the submitting employee; its HasLoadedOrAssignedValue flag decides whether
		/// SubmittedByEmployeeID may still be set directly.
		/// </summary>
		private EntityRef<EmployeesMain> _EmployeesMain;

		/// <summary>
		/// Reference to the approving employee, guarding ApprovedByEmployeeID the same way.
		/// </summary>
		private EntityRef<EmployeesMain> _ApprovedByEmployee;

		public PurchaseOrdersMain()
		{
			// The two callbacks run whenever an item is added to or removed from the set, which is
			// how each item's back-reference to this order gets set or cleared.
			this._PurchaseOrdersItems = new EntitySet<PurchaseOrdersItems>(new Action<PurchaseOrdersItems>(this.attach_PurchaseOrdersItems), new Action<PurchaseOrdersItems>(this.detach_PurchaseOrdersItems));
			// A default EntityRef is neither loaded nor assigned, so the key setters below accept
			// values until a reference is loaded or set.
			this._EmployeesMain = default(EntityRef<EmployeesMain>);
			this._ApprovedByEmployee = default(EntityRef<EmployeesMain>);
		}

		/// <summary>
		/// The database fills this identity key on insert, and AutoSync.OnInsert reads the new
		/// value back into _ID after the insert, so a new order's ID stays 0 until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			Storage="_ID",
			AutoSync=AutoSync.OnInsert,
			DbType="Int NOT NULL IDENTITY",
			IsPrimaryKey=true,
			IsDbGenerated=true)]
		public int ID
		{
			get { return this._ID; }
			set
			{
				// Skipping equal values keeps a no-op assignment from raising events or marking
				// the entity as changed.
				if ((this._ID != value))
				{
					// Changing must fire before the field is written, so any listener that records
					// the prior state sees the old value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderTitle", DbType="NVarChar(250)")]
		public string OrderTitle
		{
			get { return this._OrderTitle; }
			set
			{
				// String != compares contents, not references; null and an empty string count as
				// different, so switching between them raises both events.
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
			get { return this._PODate; }
			set
			{
				// Lifted comparison on nullable values: null against null is equal and skipped,
				// while null against any date counts as a change.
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
			get { return this._SupplierID; }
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PONumber", DbType="Int")]
		public System.Nullable<int> PONumber
		{
			get { return this._PONumber; }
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
			get { return this._InvoiceNumber; }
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
			get { return this._InvoiceDate; }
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
		/// Decimal(18,5) allows 13 digits before the point and 5 after. Decimal != compares
		/// numerically, so assigning 1.00m over a stored 1.0m is treated as no change and keeps the
		/// old value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubTotal", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> SubTotal
		{
			get { return this._SubTotal; }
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
			get { return this._Tax1; }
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
			get { return this._Tax2; }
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Total
		{
			get { return this._Total; }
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
			get { return this._DeliverBy; }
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipVia", DbType="NVarChar(50)")]
		public string ShipVia
		{
			get { return this._ShipVia; }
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
			get { return this._FOB; }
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToName", DbType="NVarChar(100)")]
		public string ShipToName
		{
			get { return this._ShipToName; }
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
			get { return this._ShipToStreet; }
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
			get { return this._ShipToCity; }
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToState", DbType="NVarChar(20)")]
		public string ShipToState
		{
			get { return this._ShipToState; }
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
			get { return this._ShipToPostalCode; }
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
			get { return this._ShipToPhone; }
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillToName", DbType="NVarChar(100)")]
		public string BillToName
		{
			get { return this._BillToName; }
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
			get { return this._BillToStreet; }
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
			get { return this._BillToCity; }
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
			get { return this._BillToState; }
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
			get { return this._BillToPostalCode; }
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
			get { return this._BillToPhone; }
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
		/// Stored as a plain nullable int; nothing in this class limits which values it may hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get { return this._Status; }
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubmittedByEmployeeID", DbType="Int")]
		public System.Nullable<int> SubmittedByEmployeeID
		{
			get { return this._SubmittedByEmployeeID; }
			set
			{
				// Only a real change reaches the guard below, so re-assigning the current key
				// never throws even when the employee reference is loaded.
				if ((this._SubmittedByEmployeeID != value))
				{
					// Once the EmployeesMain reference is loaded or assigned, the key must be
					// changed through that reference; setting it here would leave the two out of
					// step, so this throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._EmployeesMain.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SubmittedByEmployeeID = value;
					this.SendPropertyChanged("SubmittedByEmployeeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSubmitted", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateSubmitted
		{
			get { return this._DateSubmitted; }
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
			get { return this._ApprovedByEmployeeID; }
			set
			{
				if ((this._ApprovedByEmployeeID != value))
				{
					// Same guard for the approver: with ApprovedByEmployee loaded or assigned, a
					// differing key is refused and the caller must assign ApprovedByEmployee
					// instead.
					if (this._ApprovedByEmployee.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ApprovedByEmployeeID = value;
					this.SendPropertyChanged("ApprovedByEmployeeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateApproved", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateApproved
		{
			get { return this._DateApproved; }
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
		/// NText columns cannot be compared with = in SQL Server, so UpdateCheck.Never leaves Notes
		/// out of the optimistic concurrency check on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Notes
		{
			get { return this._Notes; }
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
			get { return this._Reference; }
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
			get { return this._AccountNumber; }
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
		/// Excluded from concurrency checks for the same NText reason as Notes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Instructions", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Instructions
		{
			get { return this._Instructions; }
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
			get { return this._Terms; }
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShippingAmount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> ShippingAmount
		{
			get { return this._ShippingAmount; }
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
			get { return this._DiscountAmount; }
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
		/// Nullable bool, so the value has three states: true, false and null; null and false are
		/// not equal here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Closed", DbType="Bit")]
		public System.Nullable<bool> Closed
		{
			get { return this._Closed; }
			set
			{
				if ((this._Closed != value))
				{
					this.SendPropertyChanging();
					this._Closed = value;
					this.SendPropertyChanged("Closed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClosedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ClosedDate
		{
			get { return this._ClosedDate; }
			set
			{
				if ((this._ClosedDate != value))
				{
					this.SendPropertyChanging();
					this._ClosedDate = value;
					this.SendPropertyChanged("ClosedDate");
				}
			}
		}

		/// <summary>
		/// One order to many items: the items' PurchaseOrderID points at this ID, and the NO ACTION
		/// delete rule means the association itself does not remove items when the order is
		/// deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__PurchaseOrdersItems__0000000000000627", Storage="_PurchaseOrdersItems", ThisKey="ID", OtherKey="PurchaseOrderID", DeleteRule="NO ACTION")]
		public EntitySet<PurchaseOrdersItems> PurchaseOrdersItems
		{
			get
			{
				return this._PurchaseOrdersItems;
			}
			set
			{
				// Assign replaces the set's contents rather than the field, so the attach and
				// detach callbacks from the constructor stay registered.
				this._PurchaseOrdersItems.Assign(value);
			}
		}

		/// <summary>
		/// IsForeignKey marks this side as holding the key: the association reads
		/// SubmittedByEmployeeID and matches it against the employee's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__PurchaseOrdersMain__000000000000061F", Storage="_EmployeesMain", ThisKey="SubmittedByEmployeeID", OtherKey="ID", IsForeignKey=true)]
		public EmployeesMain EmployeesMain
		{
			get
			{
				return this._EmployeesMain.Entity;
			}
			set
			{
				EmployeesMain previousValue = this._EmployeesMain.Entity;
				// The second test lets a first assignment go through even when it matches the
				// current value, such as null on a reference that was never loaded.
				if (((previousValue != value) 
							|| (this._EmployeesMain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old employee's
						// collection means that if the removal calls back into this setter, it
						// finds the value already null and does nothing.
						this._EmployeesMain.Entity = null;
						previousValue.PurchaseOrdersMain.Remove(this);
					}
					// The new reference is stored before adding to the employee's collection, so a
					// call back into this setter from the Add sees an equal, assigned value and
					// stops.
					this._EmployeesMain.Entity = value;
					if ((value != null))
					{
						value.PurchaseOrdersMain.Add(this);
						// Writing the field directly, not the property, avoids the guard in
						// SubmittedByEmployeeID, which would throw now that the reference is
						// assigned. Example: assigning an employee with ID 7 leaves
						// SubmittedByEmployeeID at 7.
						this._SubmittedByEmployeeID = value.ID;
					}
					else
					{
						// Assigning null detaches the employee and clears the key to null, so the
						// saved row has no submitter.
						this._SubmittedByEmployeeID = default(Nullable<int>);
					}
					// Only this property's name is announced; no separate PropertyChanged event is
					// raised for SubmittedByEmployeeID even though its value changed.
					this.SendPropertyChanged("EmployeesMain");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__PurchaseOrdersMain__0000000000000623", Storage="_ApprovedByEmployee", ThisKey="ApprovedByEmployeeID", OtherKey="ID", IsForeignKey=true)]
		public EmployeesMain ApprovedByEmployee
		{
			get
			{
				return this._ApprovedByEmployee.Entity;
			}
			set
			{
				// Same sequence as EmployeesMain, but against the approver reference and the
				// employee's _PurchaseOrdersMain__0000000000000623 collection.
				EmployeesMain previousValue = this._ApprovedByEmployee.Entity;
				if (((previousValue != value) 
							|| (this._ApprovedByEmployee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first for the same re-entry reason as in EmployeesMain.
						this._ApprovedByEmployee.Entity = null;
						previousValue._PurchaseOrdersMain__0000000000000623.Remove(this);
					}
					this._ApprovedByEmployee.Entity = value;
					if ((value != null))
					{
						value._PurchaseOrdersMain__0000000000000623.Add(this);
						// Direct field write keeps the approver key equal to the employee's ID
						// without going through the guarded key setter.
						this._ApprovedByEmployeeID = value.ID;
					}
					else
					{
						// With null the approver key becomes null as well.
						this._ApprovedByEmployeeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ApprovedByEmployee");
				}
			}
		}
        
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        

		/// <summary>
		/// Raised by every setter and by both item callbacks; with no subscribers it does nothing.
		/// </summary>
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
				// Unlike PropertyChanging, a fresh event argument carrying the property name is
				// built on each call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the item set when an item is added: this order is announced as changing, then
		/// the item's back-reference is pointed here so item and order agree.
		/// </summary>
		private void attach_PurchaseOrdersItems(PurchaseOrdersItems entity)
		{
			this.SendPropertyChanging();
			entity.PurchaseOrdersMain = this;
		}
		
		/// <summary>
		/// Called when an item leaves the set: the item's back-reference is set to null, which
		/// leaves that item with no owning order.
		/// </summary>
		private void detach_PurchaseOrdersItems(PurchaseOrdersItems entity)
		{
			this.SendPropertyChanging();
			entity.PurchaseOrdersMain = null;
		}
	}
}
