#pragma warning disable 1591

namespace SelleNor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class ItemsMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _ID;

		private string _ItemCode;

		private string _ItemCode2;

		private string _ItemName;

		private System.Nullable<decimal> _ExpirationAmount;

		private string _ExpirationType;

		private System.Nullable<decimal> _Price;

		private System.Nullable<int> _ItemType;

		private string _Brand;

		private string _SubCategoryName;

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

		private System.Nullable<bool> _Tax1;

		private System.Nullable<bool> _Tax2;

		private string _Shelf;

		private System.Nullable<int> _BackOrdered;

		private System.Nullable<int> _LastPurchaseDate;

		private System.Nullable<decimal> _Cost;

		private string _Notes;

		private System.Nullable<decimal> _LaborHours;

		private System.Nullable<int> _CategoryID;

		private System.Nullable<decimal> _Markup1Percentage;

		private System.Nullable<decimal> _Markup2Percentage;

		private System.Nullable<decimal> _Markup3Percentage;

		private System.Nullable<decimal> _Markup4Percentage;

		private System.Nullable<decimal> _Markup5Percentage;

		private string _ItemSize;

		private string _ManufacturersPartNumber;

		public ItemsMain()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode2", DbType="NVarChar(50)")]
		public string ItemCode2
		{
			get
			{
				return this._ItemCode2;
			}
			set
			{
				if ((this._ItemCode2 != value))
				{
					this.SendPropertyChanging();
					this._ItemCode2 = value;
					this.SendPropertyChanged("ItemCode2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpirationAmount", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> ExpirationAmount
		{
			get
			{
				return this._ExpirationAmount;
			}
			set
			{
				if ((this._ExpirationAmount != value))
				{
					this.SendPropertyChanging();
					this._ExpirationAmount = value;
					this.SendPropertyChanged("ExpirationAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpirationType", DbType="NVarChar(50)")]
		public string ExpirationType
		{
			get
			{
				return this._ExpirationType;
			}
			set
			{
				if ((this._ExpirationType != value))
				{
					this.SendPropertyChanging();
					this._ExpirationType = value;
					this.SendPropertyChanged("ExpirationType");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemType", DbType="Int")]
		public System.Nullable<int> ItemType
		{
			get
			{
				return this._ItemType;
			}
			set
			{
				if ((this._ItemType != value))
				{
					this.SendPropertyChanging();
					this._ItemType = value;
					this.SendPropertyChanged("ItemType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Brand", DbType="NVarChar(50)")]
		public string Brand
		{
			get
			{
				return this._Brand;
			}
			set
			{
				if ((this._Brand != value))
				{
					this.SendPropertyChanging();
					this._Brand = value;
					this.SendPropertyChanged("Brand");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubCategoryName", DbType="NVarChar(50)")]
		public string SubCategoryName
		{
			get
			{
				return this._SubCategoryName;
			}
			set
			{
				if ((this._SubCategoryName != value))
				{
					this.SendPropertyChanging();
					this._SubCategoryName = value;
					this.SendPropertyChanged("SubCategoryName");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StockLevel", DbType="Int")]
		public System.Nullable<int> StockLevel
		{
			get
			{
				return this._StockLevel;
			}
			set
			{
				if ((this._StockLevel != value))
				{
					this.SendPropertyChanging();
					this._StockLevel = value;
					this.SendPropertyChanged("StockLevel");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID2", DbType="Int")]
		public System.Nullable<int> SupplierID2
		{
			get
			{
				return this._SupplierID2;
			}
			set
			{
				if ((this._SupplierID2 != value))
				{
					this.SendPropertyChanging();
					this._SupplierID2 = value;
					this.SendPropertyChanged("SupplierID2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID3", DbType="Int")]
		public System.Nullable<int> SupplierID3
		{
			get
			{
				return this._SupplierID3;
			}
			set
			{
				if ((this._SupplierID3 != value))
				{
					this.SendPropertyChanging();
					this._SupplierID3 = value;
					this.SendPropertyChanged("SupplierID3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID4", DbType="Int")]
		public System.Nullable<int> SupplierID4
		{
			get
			{
				return this._SupplierID4;
			}
			set
			{
				if ((this._SupplierID4 != value))
				{
					this.SendPropertyChanging();
					this._SupplierID4 = value;
					this.SendPropertyChanged("SupplierID4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierID5", DbType="Int")]
		public System.Nullable<int> SupplierID5
		{
			get
			{
				return this._SupplierID5;
			}
			set
			{
				if ((this._SupplierID5 != value))
				{
					this.SendPropertyChanging();
					this._SupplierID5 = value;
					this.SendPropertyChanged("SupplierID5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImageName", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string ImageName
		{
			get
			{
				return this._ImageName;
			}
			set
			{
				if ((this._ImageName != value))
				{
					this.SendPropertyChanging();
					this._ImageName = value;
					this.SendPropertyChanged("ImageName");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastPurchaseDate", DbType="Int")]
		public System.Nullable<int> LastPurchaseDate
		{
			get
			{
				return this._LastPurchaseDate;
			}
			set
			{
				if ((this._LastPurchaseDate != value))
				{
					this.SendPropertyChanging();
					this._LastPurchaseDate = value;
					this.SendPropertyChanged("LastPurchaseDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborHours", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> LaborHours
		{
			get
			{
				return this._LaborHours;
			}
			set
			{
				if ((this._LaborHours != value))
				{
					this.SendPropertyChanging();
					this._LaborHours = value;
					this.SendPropertyChanged("LaborHours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryID", DbType="Int")]
		public System.Nullable<int> CategoryID
		{
			get
			{
				return this._CategoryID;
			}
			set
			{
				if ((this._CategoryID != value))
				{
					this.SendPropertyChanging();
					this._CategoryID = value;
					this.SendPropertyChanged("CategoryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup1Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup1Percentage
		{
			get
			{
				return this._Markup1Percentage;
			}
			set
			{
				if ((this._Markup1Percentage != value))
				{
					this.SendPropertyChanging();
					this._Markup1Percentage = value;
					this.SendPropertyChanged("Markup1Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup2Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup2Percentage
		{
			get
			{
				return this._Markup2Percentage;
			}
			set
			{
				if ((this._Markup2Percentage != value))
				{
					this.SendPropertyChanging();
					this._Markup2Percentage = value;
					this.SendPropertyChanged("Markup2Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup3Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup3Percentage
		{
			get
			{
				return this._Markup3Percentage;
			}
			set
			{
				if ((this._Markup3Percentage != value))
				{
					this.SendPropertyChanging();
					this._Markup3Percentage = value;
					this.SendPropertyChanged("Markup3Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup4Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup4Percentage
		{
			get
			{
				return this._Markup4Percentage;
			}
			set
			{
				if ((this._Markup4Percentage != value))
				{
					this.SendPropertyChanging();
					this._Markup4Percentage = value;
					this.SendPropertyChanged("Markup4Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup5Percentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> Markup5Percentage
		{
			get
			{
				return this._Markup5Percentage;
			}
			set
			{
				if ((this._Markup5Percentage != value))
				{
					this.SendPropertyChanging();
					this._Markup5Percentage = value;
					this.SendPropertyChanged("Markup5Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemSize", DbType="NVarChar(50)")]
		public string ItemSize
		{
			get
			{
				return this._ItemSize;
			}
			set
			{
				if ((this._ItemSize != value))
				{
					this.SendPropertyChanging();
					this._ItemSize = value;
					this.SendPropertyChanged("ItemSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufacturersPartNumber", DbType="NVarChar(50)")]
		public string ManufacturersPartNumber
		{
			get
			{
				return this._ManufacturersPartNumber;
			}
			set
			{
				if ((this._ManufacturersPartNumber != value))
				{
					this.SendPropertyChanging();
					this._ManufacturersPartNumber = value;
					this.SendPropertyChanged("ManufacturersPartNumber");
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
#pragma warning restore 1591
