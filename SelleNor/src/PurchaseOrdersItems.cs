/*
 * Maps one purchase-order line item onto a LINQ to SQL table, holding an item code and name,
 * ordered and received quantities, a unit cost and two tax amounts. Each column setter writes only
 * when the value differs. It raises PropertyChanging before the write and PropertyChanged after
 * it, the pair a change-tracking DataContext listens for. The PurchaseOrdersMain association keeps
 * the parent reference, the parent's item collection and the PurchaseOrderID key in step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
namespace Sulu
{
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class PurchaseOrdersItems : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty name, so PropertyChanging listeners learn that the
		/// object is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;
		private System.Nullable<int> _PurchaseOrderID;
		private string _ItemCode;
		private string _ItemName;
		private System.Nullable<int> _Qty;
		private System.Nullable<int> _QtyReceived;
		private System.Nullable<decimal> _SingleCost;
		private System.Nullable<decimal> _Tax1;
		private System.Nullable<decimal> _Tax2;
		/// <summary>
		/// Read and written only through the PurchaseOrdersMain property, which is where the
		/// foreign key and the parent's collection are kept in step.
		/// </summary>
		private EntityRef<PurchaseOrdersMain> _PurchaseOrdersMain;

		public PurchaseOrdersItems()
		{
			// An empty reference with nothing loaded or assigned, so the first assignment of a
			// parent, even null, passes the setter's check.
			this._PurchaseOrdersMain = default(EntityRef<PurchaseOrdersMain>);
		}
		/// <summary>
		/// Identity key filled by the database on insert; AutoSync.OnInsert reads the generated
		/// value back, so it is 0 on a new, unsaved item.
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
				// Equal values return early, so assigning the same number raises no events and
				// does not mark the entity as changed.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// The order this item belongs to; the PurchaseOrdersMain reference below follows it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderID", DbType="Int")]
		public System.Nullable<int> PurchaseOrderID
		{
			get
			{
				return this._PurchaseOrderID;
			}
			set
			{
				if ((this._PurchaseOrderID != value))
				{
					this.SendPropertyChanging();
					this._PurchaseOrderID = value;
					this.SendPropertyChanged("PurchaseOrderID");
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
		/// <summary>
		/// Nothing here relates QtyReceived to Qty; for example, 12 received against 10 ordered is
		/// stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QtyReceived", DbType="Int")]
		public System.Nullable<int> QtyReceived
		{
			get
			{
				return this._QtyReceived;
			}
			set
			{
				if ((this._QtyReceived != value))
				{
					this.SendPropertyChanging();
					this._QtyReceived = value;
					this.SendPropertyChanged("QtyReceived");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleCost", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> SingleCost
		{
			get
			{
				return this._SingleCost;
			}
			set
			{
				if ((this._SingleCost != value))
				{
					this.SendPropertyChanging();
					this._SingleCost = value;
					this.SendPropertyChanged("SingleCost");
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
		/// Joins this row's PurchaseOrderID to the parent's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__PurchaseOrdersItems__0000000000000627", Storage="_PurchaseOrdersMain", ThisKey="PurchaseOrderID", OtherKey="ID", IsForeignKey=true)]
		public PurchaseOrdersMain PurchaseOrdersMain
		{
			get
			{
				return this._PurchaseOrdersMain.Entity;
			}
			set
			{
				PurchaseOrdersMain previousValue = this._PurchaseOrdersMain.Entity;
				// The second test lets a first assignment through even when both sides are null,
				// so the reference becomes assigned.
				if (((previousValue != value) || (this._PurchaseOrdersMain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so any code that Remove triggers
						// and that reads this property sees the item already detached.
						this._PurchaseOrdersMain.Entity = null;
						previousValue.PurchaseOrdersItems.Remove(this);
					}
					this._PurchaseOrdersMain.Entity = value;
					if ((value != null))
					{
						value.PurchaseOrdersItems.Add(this);
						// Copies the parent's key: assigning a parent with ID 42 sets
						// PurchaseOrderID to 42. The backing field is written directly, so only a
						// PurchaseOrdersMain change is announced.
						this._PurchaseOrderID = value.ID;
					}
					else
					{
						this._PurchaseOrderID = default(Nullable<int>);
					}
					this.SendPropertyChanged("PurchaseOrdersMain");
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
