/*
 * Maps each row of the rptInvoiceAllItemsParts table to an object that LINQ to SQL can load, track
 * and save. It has a database-generated int key, a nullable int ItemType, two 50-character text
 * columns, and three Decimal(18,5) amounts. Each setter follows one pattern: compare with the
 * stored value, raise PropertyChanging, write the field, then raise PropertyChanged with the
 * property's name. LINQ to SQL reads and writes the private fields directly through each Storage
 * name, so loading rows raises no events. Only assignments made through the properties raise them.
 */
namespace Sulu
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="rptInvoiceAllItemsParts")]
    public class RptInvoiceAllItemsParts : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared argument object with an empty property name serves every PropertyChanging
        /// raise. Handlers learn that some column is about to change, but not which one. Sharing
        /// works because the argument carries no per-call data.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private System.Nullable<int> _ItemType;
        
        private System.Nullable<decimal> _Qty;
        
        private string _ItemCode;
        
        private string _ItemName;
        
        private System.Nullable<decimal> _SinglePrice;
        
        private System.Nullable<decimal> _ExtendedPrice;

        public RptInvoiceAllItemsParts()
        {
        }        
        
        /// <summary>
        /// The database assigns this key (IDENTITY, IsDbGenerated), so LINQ to SQL leaves it out of
        /// the INSERT. With AutoSync.OnInsert it copies the new value into _ID after SubmitChanges.
        /// Until then a new object keeps the default 0.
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
                // Assigning the value already stored raises no events. For the nullable amounts,
                // decimal equality ignores trailing zeros: setting Qty to 2.50 while it holds 2.5
                // does nothing and keeps 2.5.
                if ((this._ID != value))
                {
                    // The changing notice goes out before the field is written, so a handler still
                    // sees the old value. LINQ to SQL's change tracker relies on this order to
                    // copy original values before the first edit.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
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
        
        /// <summary>
        /// Decimal(18,5) holds 18 digits, 5 of them after the point, so the largest magnitude the
        /// column stores is 9999999999999.99999. The column sets this limit, not this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Decimal(18,5)")]
        public System.Nullable<decimal> Qty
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
        /// The column holds at most 50 characters, and this setter does not shorten or check the
        /// string. String != compares contents, so an equal string held in another instance raises
        /// no events.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SinglePrice", DbType="Decimal(18,5)")]
        public System.Nullable<decimal> SinglePrice
        {
            get
            {
                return this._SinglePrice;
            }
            set
            {
                if ((this._SinglePrice != value))
                {
                    this.SendPropertyChanging();
                    this._SinglePrice = value;
                    this.SendPropertyChanged("SinglePrice");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtendedPrice", DbType="Decimal(18,5)")]
        public System.Nullable<decimal> ExtendedPrice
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
        /// Each setter calls this before writing its field. When nothing is subscribed to
        /// PropertyChanging, it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds a new argument per call because it carries the name. The names passed by the
        /// setters must match the property names exactly for handlers that match on them.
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
