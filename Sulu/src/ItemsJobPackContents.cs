/*
 * Represents one row of a LINQ to SQL mapped table, holding an identity key, an ItemsMainID, an
 * ItemType and a Quantity. Each property setter compares the new value with the stored one and,
 * only when they differ, raises PropertyChanging before the field is written and PropertyChanged
 * with the property name afterwards. LINQ to SQL change tracking relies on this order to snapshot
 * the original values before they change. Both events keep their handler lists in private fields
 * that are updated with lock-free compare-and-swap loops.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace Sulu
{
    /// <summary>
    /// With no Name given, the TableAttribute maps the class to a table named after the class
    /// itself.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class ItemsJobPackContents : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _ID;

        /// <summary>
        /// These three columns are nullable ints, so a database NULL is held as a null value rather
        /// than zero.
        /// </summary>
        private System.Nullable<int> _ItemsMainID;

        private System.Nullable<int> _ItemType;

        private System.Nullable<int> _Quantity;

        private PropertyChangingEventHandler propertyChangingEvent;

        private PropertyChangedEventHandler propertyChangedEvent;

        /// <summary>
        /// Shared by every instance and every setter: the changing notification never names a
        /// property, so a single empty-name args object is reused instead of allocating one per
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public ItemsJobPackContents()
        {
        }
        /// <summary>
        /// The database generates the identity value, and AutoSync.OnInsert makes LINQ to SQL read
        /// it back into _ID after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Setting the same value again raises no events, so an unchanged assignment is not
                // seen as a modification.
                if ((_ID != value))
                {
                    SendPropertyChanging();
                    _ID = value;
                    SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemsMainID", DbType = "Int")]
        public System.Nullable<int> ItemsMainID
        {
            get
            {
                return _ItemsMainID;
            }
            set
            {
                // This uses lifted nullable comparison: null vs null counts as equal and raises
                // nothing, while null vs 5 counts as different and raises both events.
                if ((_ItemsMainID != value))
                {
                    SendPropertyChanging();
                    _ItemsMainID = value;
                    SendPropertyChanged("ItemsMainID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemType", DbType = "Int")]
        public System.Nullable<int> ItemType
        {
            get
            {
                return _ItemType;
            }
            set
            {
                if ((_ItemType != value))
                {
                    SendPropertyChanging();
                    _ItemType = value;
                    SendPropertyChanged("ItemType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Quantity", DbType = "Int")]
        public System.Nullable<int> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                if ((_Quantity != value))
                {
                    SendPropertyChanging();
                    _Quantity = value;
                    SendPropertyChanged("Quantity");
                }
            }
        }

        /// <summary>
        /// The add accessor works without a lock. It combines the handler into a snapshot of the
        /// field, and CompareExchange stores the result only if the field still holds that
        /// snapshot. If another thread changed the field in between, CompareExchange returns the
        /// newer list and the loop retries with it, so no subscription is lost.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                PropertyChangingEventHandler handler = this.propertyChangingEvent;
                PropertyChangingEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangingEventHandler handler3 = (PropertyChangingEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingEvent, handler3, handler2);
                } while ((handler != handler2));
            }
            // Removal uses the same retry loop, with Delegate.Remove in place of Combine.
            remove
            {
                PropertyChangingEventHandler handler = this.propertyChangingEvent;
                PropertyChangingEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangingEventHandler handler3 = (PropertyChangingEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingEvent, handler3, handler2);
                } while ((handler != handler2));
            }
        }

        /// <summary>
        /// Same compare-and-swap pattern as PropertyChanging, applied to the changed-event field.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler = this.propertyChangedEvent;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEvent, handler3, handler2);
                } while ((handler != handler2));
            }
            remove
            {
                PropertyChangedEventHandler handler = this.propertyChangedEvent;
                PropertyChangedEventHandler handler2;
                do
                {
                    handler2 = handler;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEvent, handler3, handler2);
                } while ((handler != handler2));
            }
        }

        /// <summary>
        /// Does nothing when there are no subscribers. It is virtual so a derived class can change
        /// how the notification is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.propertyChangingEvent != null))
            {
                this.propertyChangingEvent(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is built on each call because it carries the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.propertyChangedEvent != null))
            {
                this.propertyChangedEvent(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
