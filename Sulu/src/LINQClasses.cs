#pragma warning disable 1591

namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// TableAttribute with no Name maps the class to a table of the same name. The class has no
	/// association to SettingsFormNumbers, so each row is an independent set of footer settings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class SettingsFooters : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance is sent with every PropertyChanging event, so no object is
		/// allocated per change. Its empty property name means listeners learn only that some
		/// member is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new object until an insert is
		/// submitted and the database value is read back.
		/// </summary>
		private int _ID;

		/// <summary>
		/// Text fields stay null until they are set or loaded, and null maps to a NULL column. To
		/// the setters below, null and an empty string are different values.
		/// </summary>
		private string _Estimate1Text;

		/// <summary>
		/// Font sizes are Nullable&lt;int&gt; so a NULL column loads as null instead of failing. No
		/// range is enforced here, so any int, including zero or a negative value, is stored as
		/// given.
		/// </summary>
		private System.Nullable<int> _Estimate1FontSize;

		private string _Estimate2Text;

		private System.Nullable<int> _Estimate2FontSize;

		private string _WorkOrder1Text;

		private System.Nullable<int> _WorkOrder1FontSize;

		private string _WorkOrder2Text;

		private System.Nullable<int> _WorkOrder2FontSize;

		private string _Invoice1Text;

		private System.Nullable<int> _Invoice1FontSize;

		private string _Invoice2Text;

		private System.Nullable<int> _Invoice2FontSize;

		private string _PartialPayment1Text;

		private System.Nullable<int> _PartialPayment1FontSize;

		private string _Return1Text;

		private System.Nullable<int> _Return1FontSize;

		private string _CustomerStatement1Text;

		private System.Nullable<int> _CustomerStatement1FontSize;

		private string _CounterSale1Text;

		private System.Nullable<int> _CounterSale1FontSize;

		private string _PurchaseOrder1Text;

		private System.Nullable<int> _PurchaseOrder1FontSize;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to materialize rows, and it then fills
		/// the Storage fields. On a new object all fields keep their defaults: 0 for _ID and null
		/// for the rest.
		/// </summary>
		public SettingsFooters()
		{
		}

		/// <summary>
		/// IsDbGenerated with an IDENTITY DbType leaves ID out of the INSERT and lets the server
		/// produce it, and AutoSync.OnInsert copies the generated value back into _ID after
		/// SubmitChanges. Because Storage names the field, loading a row writes _ID directly and
		/// does not go through this setter or raise its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the current value does nothing: no events fire and the object is not
				// marked as changed. For example, setting ID to 5 when _ID is already 5 returns
				// without calling SendPropertyChanging.
				if ((this._ID != value))
				{
					// This must run before the field is written, so that a listener on
					// PropertyChanging can still read and copy the old value.
					this.SendPropertyChanging();
					this._ID = value;
					// Raised only after the field holds the new value, so a handler that reads ID
					// gets the updated number.
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// NText is stored as Unicode large text. UpdateCheck.Never leaves this column out of the
		/// optimistic concurrency WHERE clause, since SQL Server cannot compare ntext values with
		/// equality. As a result, a concurrent edit of this column by another context is not
		/// detected when this object is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Estimate1Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string Estimate1Text
		{
			get
			{
				return this._Estimate1Text;
			}
			set
			{
				// String != compares contents ordinally, not references, so assigning an equal
				// copy fires nothing. Changing null to an empty string does count as a change and
				// fires both events.
				if ((this._Estimate1Text != value))
				{
					this.SendPropertyChanging();
					this._Estimate1Text = value;
					this.SendPropertyChanged("Estimate1Text");
				}
			}
		}

		/// <summary>
		/// A plain Int column has no UpdateCheck setting, so it takes part in the optimistic
		/// concurrency check. An update is reported as a change conflict if the stored value was
		/// altered elsewhere after this object was loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Estimate1FontSize", DbType = "Int")]
		public System.Nullable<int> Estimate1FontSize
		{
			get
			{
				return this._Estimate1FontSize;
			}
			set
			{
				// Nullable<int> uses lifted comparison: null versus 10 counts as different, and
				// null versus null counts as equal. So clearing a size that is already cleared
				// fires no events.
				if ((this._Estimate1FontSize != value))
				{
					this.SendPropertyChanging();
					this._Estimate1FontSize = value;
					this.SendPropertyChanged("Estimate1FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Estimate2Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string Estimate2Text
		{
			get
			{
				return this._Estimate2Text;
			}
			set
			{
				if ((this._Estimate2Text != value))
				{
					this.SendPropertyChanging();
					this._Estimate2Text = value;
					this.SendPropertyChanged("Estimate2Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Estimate2FontSize", DbType = "Int")]
		public System.Nullable<int> Estimate2FontSize
		{
			get
			{
				return this._Estimate2FontSize;
			}
			set
			{
				if ((this._Estimate2FontSize != value))
				{
					this.SendPropertyChanging();
					this._Estimate2FontSize = value;
					this.SendPropertyChanged("Estimate2FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkOrder1Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string WorkOrder1Text
		{
			get
			{
				return this._WorkOrder1Text;
			}
			set
			{
				if ((this._WorkOrder1Text != value))
				{
					this.SendPropertyChanging();
					this._WorkOrder1Text = value;
					this.SendPropertyChanged("WorkOrder1Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkOrder1FontSize", DbType = "Int")]
		public System.Nullable<int> WorkOrder1FontSize
		{
			get
			{
				return this._WorkOrder1FontSize;
			}
			set
			{
				if ((this._WorkOrder1FontSize != value))
				{
					this.SendPropertyChanging();
					this._WorkOrder1FontSize = value;
					this.SendPropertyChanged("WorkOrder1FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkOrder2Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string WorkOrder2Text
		{
			get
			{
				return this._WorkOrder2Text;
			}
			set
			{
				if ((this._WorkOrder2Text != value))
				{
					this.SendPropertyChanging();
					this._WorkOrder2Text = value;
					this.SendPropertyChanged("WorkOrder2Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_WorkOrder2FontSize", DbType = "Int")]
		public System.Nullable<int> WorkOrder2FontSize
		{
			get
			{
				return this._WorkOrder2FontSize;
			}
			set
			{
				if ((this._WorkOrder2FontSize != value))
				{
					this.SendPropertyChanging();
					this._WorkOrder2FontSize = value;
					this.SendPropertyChanged("WorkOrder2FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Invoice1Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string Invoice1Text
		{
			get
			{
				return this._Invoice1Text;
			}
			set
			{
				if ((this._Invoice1Text != value))
				{
					this.SendPropertyChanging();
					this._Invoice1Text = value;
					this.SendPropertyChanged("Invoice1Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Invoice1FontSize", DbType = "Int")]
		public System.Nullable<int> Invoice1FontSize
		{
			get
			{
				return this._Invoice1FontSize;
			}
			set
			{
				if ((this._Invoice1FontSize != value))
				{
					this.SendPropertyChanging();
					this._Invoice1FontSize = value;
					this.SendPropertyChanged("Invoice1FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Invoice2Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string Invoice2Text
		{
			get
			{
				return this._Invoice2Text;
			}
			set
			{
				if ((this._Invoice2Text != value))
				{
					this.SendPropertyChanging();
					this._Invoice2Text = value;
					this.SendPropertyChanged("Invoice2Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Invoice2FontSize", DbType = "Int")]
		public System.Nullable<int> Invoice2FontSize
		{
			get
			{
				return this._Invoice2FontSize;
			}
			set
			{
				if ((this._Invoice2FontSize != value))
				{
					this.SendPropertyChanging();
					this._Invoice2FontSize = value;
					this.SendPropertyChanged("Invoice2FontSize");
				}
			}
		}

		/// <summary>
		/// From partial payments onward, each form kind has a single text and size pair; only
		/// estimates, work orders and invoices have a second pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PartialPayment1Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string PartialPayment1Text
		{
			get
			{
				return this._PartialPayment1Text;
			}
			set
			{
				if ((this._PartialPayment1Text != value))
				{
					this.SendPropertyChanging();
					this._PartialPayment1Text = value;
					this.SendPropertyChanged("PartialPayment1Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PartialPayment1FontSize", DbType = "Int")]
		public System.Nullable<int> PartialPayment1FontSize
		{
			get
			{
				return this._PartialPayment1FontSize;
			}
			set
			{
				if ((this._PartialPayment1FontSize != value))
				{
					this.SendPropertyChanging();
					this._PartialPayment1FontSize = value;
					this.SendPropertyChanged("PartialPayment1FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Return1Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string Return1Text
		{
			get
			{
				return this._Return1Text;
			}
			set
			{
				if ((this._Return1Text != value))
				{
					this.SendPropertyChanging();
					this._Return1Text = value;
					this.SendPropertyChanged("Return1Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Return1FontSize", DbType = "Int")]
		public System.Nullable<int> Return1FontSize
		{
			get
			{
				return this._Return1FontSize;
			}
			set
			{
				if ((this._Return1FontSize != value))
				{
					this.SendPropertyChanging();
					this._Return1FontSize = value;
					this.SendPropertyChanged("Return1FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerStatement1Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string CustomerStatement1Text
		{
			get
			{
				return this._CustomerStatement1Text;
			}
			set
			{
				if ((this._CustomerStatement1Text != value))
				{
					this.SendPropertyChanging();
					this._CustomerStatement1Text = value;
					this.SendPropertyChanged("CustomerStatement1Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerStatement1FontSize", DbType = "Int")]
		public System.Nullable<int> CustomerStatement1FontSize
		{
			get
			{
				return this._CustomerStatement1FontSize;
			}
			set
			{
				if ((this._CustomerStatement1FontSize != value))
				{
					this.SendPropertyChanging();
					this._CustomerStatement1FontSize = value;
					this.SendPropertyChanged("CustomerStatement1FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CounterSale1Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string CounterSale1Text
		{
			get
			{
				return this._CounterSale1Text;
			}
			set
			{
				if ((this._CounterSale1Text != value))
				{
					this.SendPropertyChanging();
					this._CounterSale1Text = value;
					this.SendPropertyChanged("CounterSale1Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CounterSale1FontSize", DbType = "Int")]
		public System.Nullable<int> CounterSale1FontSize
		{
			get
			{
				return this._CounterSale1FontSize;
			}
			set
			{
				if ((this._CounterSale1FontSize != value))
				{
					this.SendPropertyChanging();
					this._CounterSale1FontSize = value;
					this.SendPropertyChanged("CounterSale1FontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PurchaseOrder1Text", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
		public string PurchaseOrder1Text
		{
			get
			{
				return this._PurchaseOrder1Text;
			}
			set
			{
				if ((this._PurchaseOrder1Text != value))
				{
					this.SendPropertyChanging();
					this._PurchaseOrder1Text = value;
					this.SendPropertyChanged("PurchaseOrder1Text");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PurchaseOrder1FontSize", DbType = "Int")]
		public System.Nullable<int> PurchaseOrder1FontSize
		{
			get
			{
				return this._PurchaseOrder1FontSize;
			}
			set
			{
				if ((this._PurchaseOrder1FontSize != value))
				{
					this.SendPropertyChanging();
					this._PurchaseOrder1FontSize = value;
					this.SendPropertyChanged("PurchaseOrder1FontSize");
				}
			}
		}

		/// <summary>
		/// Raised by every setter just before a real change. A DataContext tracking this object
		/// listens here to take a copy of its original state.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after each real change with the property's name, for data binding or other
		/// listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Declared protected virtual so a derived class can add to or alter change notification.
		/// It checks for subscribers first because invoking a null event delegate would throw
		/// NullReferenceException.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing event, this builds new args on each call, because they carry the
		/// name of the specific property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Maps to a table of the same name that holds one nullable counter per document kind, plus a
	/// generic item code counter. The class only stores and reports values; incrementing or
	/// reserving numbers is up to the calling code.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class SettingsFormNumbers : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Each class has its own static field, so this is a separate copy of the empty changing
		/// args.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		/// <summary>
		/// Counters are nullable, so a NULL column loads as null. Nothing here supplies a starting
		/// value, rejects duplicates or guards against exceeding int.MaxValue.
		/// </summary>
		private System.Nullable<int> _CurrentEstimateNumber;

		private System.Nullable<int> _CurrentPartialPaymentNumber;

		private System.Nullable<int> _CurrentInvoiceNumber;

		private System.Nullable<int> _CurrentCounterSaleNumber;

		private System.Nullable<int> _CurrentCustomerStatementNumber;

		private System.Nullable<int> _CurrentPurchaseOrderNumber;

		private System.Nullable<int> _CurrentWorkOrderNumber;

		private System.Nullable<int> _CurrentGenericItemCodeNumber;

		private System.Nullable<int> _CurrentReturnNumber;

		/// <summary>
		/// Used by LINQ to SQL to materialize rows. On a new object, ID starts at 0 and every
		/// counter starts at null.
		/// </summary>
		public SettingsFormNumbers()
		{
		}

		/// <summary>
		/// Same identity key setup as in SettingsFooters: the server assigns ID on insert, and
		/// AutoSync.OnInsert writes it back into _ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
		/// Int columns keep the default concurrency check. If two contexts load the same row and
		/// both change a counter, the second SubmitChanges finds the stored value no longer matches
		/// its original and reports a conflict rather than overwriting it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentEstimateNumber", DbType = "Int")]
		public System.Nullable<int> CurrentEstimateNumber
		{
			get
			{
				return this._CurrentEstimateNumber;
			}
			set
			{
				// Example: with CurrentEstimateNumber at 41, assigning 42 raises PropertyChanging,
				// stores 42, then raises PropertyChanged with "CurrentEstimateNumber". Assigning
				// 42 again does nothing.
				if ((this._CurrentEstimateNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentEstimateNumber = value;
					this.SendPropertyChanged("CurrentEstimateNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentPartialPaymentNumber", DbType = "Int")]
		public System.Nullable<int> CurrentPartialPaymentNumber
		{
			get
			{
				return this._CurrentPartialPaymentNumber;
			}
			set
			{
				if ((this._CurrentPartialPaymentNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentPartialPaymentNumber = value;
					this.SendPropertyChanged("CurrentPartialPaymentNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentInvoiceNumber", DbType = "Int")]
		public System.Nullable<int> CurrentInvoiceNumber
		{
			get
			{
				return this._CurrentInvoiceNumber;
			}
			set
			{
				if ((this._CurrentInvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentInvoiceNumber = value;
					this.SendPropertyChanged("CurrentInvoiceNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentCounterSaleNumber", DbType = "Int")]
		public System.Nullable<int> CurrentCounterSaleNumber
		{
			get
			{
				return this._CurrentCounterSaleNumber;
			}
			set
			{
				if ((this._CurrentCounterSaleNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentCounterSaleNumber = value;
					this.SendPropertyChanged("CurrentCounterSaleNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentCustomerStatementNumber", DbType = "Int")]
		public System.Nullable<int> CurrentCustomerStatementNumber
		{
			get
			{
				return this._CurrentCustomerStatementNumber;
			}
			set
			{
				if ((this._CurrentCustomerStatementNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentCustomerStatementNumber = value;
					this.SendPropertyChanged("CurrentCustomerStatementNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentPurchaseOrderNumber", DbType = "Int")]
		public System.Nullable<int> CurrentPurchaseOrderNumber
		{
			get
			{
				return this._CurrentPurchaseOrderNumber;
			}
			set
			{
				if ((this._CurrentPurchaseOrderNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentPurchaseOrderNumber = value;
					this.SendPropertyChanged("CurrentPurchaseOrderNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentWorkOrderNumber", DbType = "Int")]
		public System.Nullable<int> CurrentWorkOrderNumber
		{
			get
			{
				return this._CurrentWorkOrderNumber;
			}
			set
			{
				if ((this._CurrentWorkOrderNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentWorkOrderNumber = value;
					this.SendPropertyChanged("CurrentWorkOrderNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentGenericItemCodeNumber", DbType = "Int")]
		public System.Nullable<int> CurrentGenericItemCodeNumber
		{
			get
			{
				return this._CurrentGenericItemCodeNumber;
			}
			set
			{
				if ((this._CurrentGenericItemCodeNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentGenericItemCodeNumber = value;
					this.SendPropertyChanged("CurrentGenericItemCodeNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrentReturnNumber", DbType = "Int")]
		public System.Nullable<int> CurrentReturnNumber
		{
			get
			{
				return this._CurrentReturnNumber;
			}
			set
			{
				if ((this._CurrentReturnNumber != value))
				{
					this.SendPropertyChanging();
					this._CurrentReturnNumber = value;
					this.SendPropertyChanged("CurrentReturnNumber");
				}
			}
		}

		/// <summary>
		/// Raised before each real counter change, so a change tracker can keep the old number for
		/// the concurrency check on update.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends the shared empty args, so subscribers cannot tell which counter is about to
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates a new args object on each call, carrying the name the setter passes. Nothing
		/// happens when no handler is attached.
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
#pragma warning restore 1591
