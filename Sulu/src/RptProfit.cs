/*
 * Maps rows with a sale date, customer, order number and type, item code and name, quantity, and
 * extended cost and price to objects that LINQ to SQL can read and track. The table attribute
 * names no table, so the mapping uses the class name. Every property follows one pattern: compare
 * with the stored value, raise PropertyChanging, store, then raise PropertyChanged with the
 * property's name. A listener therefore sees the old state before the field changes and the new
 * state after it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Sulu
{
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class RptProfit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _ID;
		
		private System.Nullable<System.DateTime> _SalesDate;

		private string _Customer;
		
		private System.Nullable<int> _OrderNumber;
		
		private string _OrderType;
		
		private string _ItemCode;
		
		private string _ItemName;
		
		private Nullable<int> _Qty;
		
		private Nullable<decimal> _ExtendedCost;
		
		private Nullable<decimal> _ExtendedPrice;

		/// <summary>
		/// One shared instance serves every property, so PropertyChanging handlers receive an empty
		/// property name and cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Constructors
		public RptProfit()
		{
		}
		#endregion
		/// <summary>
		/// This identity key is generated by the database and copied back into _ID after an insert.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SalesDate
		{
			get
			{
				return this._SalesDate;
			}
			set
			{
				// The nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against a date counts as a change.
				if ((this._SalesDate != value))
				{
					this.SendPropertyChanging();
					this._SalesDate = value;
					this.SendPropertyChanged("SalesDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Customer", DbType="NVarChar(100)")]
		public string Customer
		{
			get
			{
				return this._Customer;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// instance raises no events.
				if ((this._Customer != value))
				{
					this.SendPropertyChanging();
					this._Customer = value;
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderNumber", DbType="Int")]
		public System.Nullable<int> OrderNumber
		{
			get
			{
				return this._OrderNumber;
			}
			set
			{
				// This compares the same way as SalesDate: setting null over null raises no
				// events, while null over 42 does.
				if ((this._OrderNumber != value))
				{
					this.SendPropertyChanging();
					this._OrderNumber = value;
					this.SendPropertyChanged("OrderNumber");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(50)")]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				if ((this._ItemName != value))
				{
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
		public Nullable<int> Qty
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
		
		/// <summary>
		/// Decimal(18,5) keeps five places after the point, which leaves thirteen digits before it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtendedCost", DbType="Decimal(18,5)")]
		public Nullable<decimal> ExtendedCost
		{
			get
			{
				return this._ExtendedCost;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so changing 1.50 to 1.5 raises no
				// events and the stored scale stays as it was.
				if ((this._ExtendedCost != value))
				{
					this.SendPropertyChanging();
					this._ExtendedCost = value;
					this.SendPropertyChanged("ExtendedCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtendedPrice", DbType="Decimal(18,5)")]
		public Nullable<decimal> ExtendedPrice
		{
			get
			{
				return this._ExtendedPrice;
			}
			set
			{
				if ((this._ExtendedPrice != value))
				{
					this.SendPropertyChanging();
					this._ExtendedPrice = value;
					this.SendPropertyChanged("ExtendedPrice");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This must run before the field changes, because a listener here can only see the entity
		/// as it was before the edit.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built on each call so that each notification names its own
		/// property, and with no subscribers the call does nothing.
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
