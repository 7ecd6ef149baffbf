/*
 * Maps one row of the rptWorkOrderAllProblems table as a LINQ to SQL entity with an identity key
 * and a free-text problem column. Each property setter stores the value only when it differs and
 * brackets the store with changing and changed notifications, so a data context or bound control
 * can track edits.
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
    [global::System.Data.Linq.Mapping.TableAttribute(Name="rptWorkOrderAllProblems")]
    public class RptWorkOrderAllProblems : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		/// <summary>
		/// One shared instance with an empty property name is sent for every changing notification,
		/// so only the later changed event names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Problem;

        public RptWorkOrderAllProblems()
        {
        }

        /// <summary>
        /// The database assigns this identity value, and AutoSync.OnInsert copies it back into the
        /// object after an insert.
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
					// Raising changing before the field is assigned lets a change tracker record
					// the old value first.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this text column out of the optimistic concurrency check when
		/// an update is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Problem", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Problem
		{
			get
			{
				return this._Problem;
			}
			set
			{
				if ((this._Problem != value))
				{
					this.SendPropertyChanging();
					this._Problem = value;
					this.SendPropertyChanged("Problem");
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
