/*
 * Maps one service reminder row as a LINQ to SQL entity holding a generated key, a service id and
 * name, and nullable month, run-time and type values. Every setter returns without effect when the
 * new value equals the stored one. Otherwise it raises PropertyChanging, assigns the field, then
 * raises PropertyChanged with the property name. The two protected virtual senders are the only
 * place events fire, so a subclass can hook all notifications by overriding them.
 */
using Sulu.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data.SqlServerCe;
namespace Sulu
{
    /// <summary>
    /// With no Name given, LINQ to SQL uses the class name as the table name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class SettingsEquipmentServiceReminders : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// Shared across all instances; its empty property name means changing listeners are not
		/// told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _ServiceID;
		
		private string _ServiceName;
		
		private System.Nullable<int> _MonthsInterval;
		
		private System.Nullable<int> _RunTimeInterval;
		
		private System.Nullable<int> _MaintType;

        public SettingsEquipmentServiceReminders()
        {
        }

        /// <summary>
        /// The database generates this key on insert, and AutoSync.OnInsert writes it back to the
        /// object afterwards.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceID", DbType="Int")]
		public System.Nullable<int> ServiceID
		{
			get
			{
				return this._ServiceID;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises
				// nothing, while null against 5 counts as different and fires both events.
				if ((this._ServiceID != value))
				{
					this.SendPropertyChanging();
					this._ServiceID = value;
					this.SendPropertyChanged("ServiceID");
				}
			}
		}
		
		/// <summary>
		/// The column holds up to 50 characters; this setter does not check the length itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(50)")]
		public string ServiceName
		{
			get
			{
				return this._ServiceName;
			}
			set
			{
				if ((this._ServiceName != value))
				{
					this.SendPropertyChanging();
					this._ServiceName = value;
					this.SendPropertyChanged("ServiceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthsInterval", DbType="Int")]
		public System.Nullable<int> MonthsInterval
		{
			get
			{
				return this._MonthsInterval;
			}
			set
			{
				if ((this._MonthsInterval != value))
				{
					this.SendPropertyChanging();
					this._MonthsInterval = value;
					this.SendPropertyChanged("MonthsInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunTimeInterval", DbType="Int")]
		public System.Nullable<int> RunTimeInterval
		{
			get
			{
				return this._RunTimeInterval;
			}
			set
			{
				if ((this._RunTimeInterval != value))
				{
					this.SendPropertyChanging();
					this._RunTimeInterval = value;
					this.SendPropertyChanged("RunTimeInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintType", DbType="Int")]
		public System.Nullable<int> MaintType
		{
			get
			{
				return this._MaintType;
			}
			set
			{
				if ((this._MaintType != value))
				{
					// Changing must fire before the assignment so a listener can still read the
					// previous value.
					this.SendPropertyChanging();
					this._MaintType = value;
					this.SendPropertyChanged("MaintType");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Nothing is raised while no handler is attached.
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
				// A new argument object is built per call because each notification carries its
				// own property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
