/*
 * Maps one row of a LINQ to SQL table, whose name defaults to the class name, onto an entity with
 * an identity key, three nullable integer columns and one NText column. Each setter compares
 * values, calls a partial hook, raises PropertyChanging, writes the field, raises PropertyChanged
 * and calls a second hook. Loads write the Storage fields directly, without events.
 */
namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class EstimatesInvoicesProblems : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared, empty-name instance is reused for every PropertyChanging notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// A plain nullable integer column. No Association is declared on it, so no
		/// EstimatesInvoicesMain row is loaded or enforced through it.
		/// </summary>
		private System.Nullable<int> _MainID;
		
		private System.Nullable<int> _OrderID;
		
		private System.Nullable<int> _OrderType;
		
		private string _Problem;
		
		#region Extensibility Method Declarations
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnMainIDChanging(System.Nullable<int> value);
		partial void OnMainIDChanged();
		partial void OnOrderIDChanging(System.Nullable<int> value);
		partial void OnOrderIDChanged();
		partial void OnOrderTypeChanging(System.Nullable<int> value);
		partial void OnOrderTypeChanged();
		partial void OnProblemChanging(string value);
		partial void OnProblemChanged();
		#endregion
		
		
		public EstimatesInvoicesProblems()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Assigned by the database on insert and copied back into _ID afterwards, so it stays 0 on
		/// a new instance until then.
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainID", DbType="Int")]
		public System.Nullable<int> MainID
		{
			get
			{
				return this._MainID;
			}
			set
			{
				// Two nulls compare equal here, so resetting a null MainID to null raises no
				// events.
				if ((this._MainID != value))
				{
					this.OnMainIDChanging(value);
					this.SendPropertyChanging();
					this._MainID = value;
					this.SendPropertyChanged("MainID");
					this.OnMainIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderID", DbType="Int")]
		public System.Nullable<int> OrderID
		{
			get
			{
				return this._OrderID;
			}
			set
			{
				if ((this._OrderID != value))
				{
					this.OnOrderIDChanging(value);
					this.SendPropertyChanging();
					this._OrderID = value;
					this.SendPropertyChanged("OrderID");
					this.OnOrderIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderType", DbType="Int")]
		public System.Nullable<int> OrderType
		{
			get
			{
				return this._OrderType;
			}
			set
			{
				if ((this._OrderType != value))
				{
					this.OnOrderTypeChanging(value);
					this.SendPropertyChanging();
					this._OrderType = value;
					this.SendPropertyChanged("OrderType");
					this.OnOrderTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// An NText column excluded from the update concurrency check, since SQL Server cannot
		/// compare NText with =.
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
					this.OnProblemChanging(value);
					this.SendPropertyChanging();
					this._Problem = value;
					this.SendPropertyChanged("Problem");
					this.OnProblemChanged();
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
		
		/// <summary>
		/// Raises PropertyChanged with the given name, or does nothing if no handler is attached.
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
