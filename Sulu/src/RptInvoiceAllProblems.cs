/*
 * Maps each row of the rptInvoiceAllProblems table to an object with an identity key and a problem
 * text, for LINQ to SQL. Each setter does nothing when the value is unchanged. Otherwise it raises
 * PropertyChanging before storing the new value and PropertyChanged after, so a listener sees the
 * old state before the new one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Sulu
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="rptInvoiceAllProblems")]
	public class RptInvoiceAllProblems : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _ID;
		
		private string _Problem;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public RptInvoiceAllProblems()
		{
		}
		
		/// <summary>
		/// The database assigns this identity, and after an insert the generated key is read back
		/// into _ID.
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
		
		/// <summary>
		/// This NText column is left out of the optimistic concurrency check when updates are
		/// submitted.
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
