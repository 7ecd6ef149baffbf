/*
 * Maps rows of the WaitingListMain table to objects for LINQ to SQL and gives every property
 * change notification. Each setter compares the values, raises PropertyChanging, stores the value,
 * then raises PropertyChanged with the property's name, and skips all three steps when the value
 * is unchanged. Every column except the database-generated ID is nullable, so a field left unset
 * holds null rather than a default.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlServerCe;

namespace jalrano
{
[global::System.Data.Linq.Mapping.TableAttribute(Name="WaitingListMain")]
public class WaitingListMain : INotifyPropertyChanging, INotifyPropertyChanged
{
			
	/// <summary>
	/// This instance is shared by every PropertyChanging event, and its property name is empty, so
	/// handlers learn only that something on this object is about to change.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
	private int _ID;
			
	private System.Nullable<System.DateTime> _DateTimeEntered;
			
	private System.Nullable<int> _CustomerID;
			
	private string _CustomerName;
			
	private System.Nullable<int> _EmployeeRequestedID;
			
	private System.Nullable<int> _ServiceID;
			
	private System.Nullable<bool> _Serviced;
	
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
    	
	public WaitingListMain()
	{
	}
		
	/// <summary>
	/// AutoSync.OnInsert makes LINQ to SQL copy the identity value the database assigns into ID
	/// after an insert.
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
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTimeEntered", DbType="DateTime")]
	public System.Nullable<System.DateTime> DateTimeEntered
	{
		get
		{
			return this._DateTimeEntered;
		}
		set
		{
			// For two nullable DateTimes, null equals null, and two values are equal only when
			// their ticks match, so a time that differs by a single tick raises the events.
			if ((this._DateTimeEntered != value))
			{
				this.SendPropertyChanging();
				this._DateTimeEntered = value;
				this.SendPropertyChanged("DateTimeEntered");
			}
		}
	}
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="Int")]
	public System.Nullable<int> CustomerID
	{
		get
		{
			return this._CustomerID;
		}
		set
		{
			if ((this._CustomerID != value))
			{
				this.SendPropertyChanging();
				this._CustomerID = value;
				this.SendPropertyChanged("CustomerID");
			}
		}
	}
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(150)")]
	public string CustomerName
	{
		get
		{
			return this._CustomerName;
		}
		set
		{
			if ((this._CustomerName != value))
			{
				this.SendPropertyChanging();
				this._CustomerName = value;
				this.SendPropertyChanged("CustomerName");
			}
		}
	}
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeRequestedID", DbType="Int")]
	public System.Nullable<int> EmployeeRequestedID
	{
		get
		{
			return this._EmployeeRequestedID;
		}
		set
		{
			if ((this._EmployeeRequestedID != value))
			{
				this.SendPropertyChanging();
				this._EmployeeRequestedID = value;
				this.SendPropertyChanged("EmployeeRequestedID");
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
			if ((this._ServiceID != value))
			{
				this.SendPropertyChanging();
				this._ServiceID = value;
				this.SendPropertyChanged("ServiceID");
			}
		}
	}
		
	/// <summary>
	/// Bit mapped to a nullable bool allows three states: true, false, and null when the column
	/// holds no value.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serviced", DbType="Bit")]
	public System.Nullable<bool> Serviced
	{
		get
		{
			return this._Serviced;
		}
		set
		{
			// Changing Serviced from null to false counts as a change and raises both events,
			// since null and false are not equal.
			if ((this._Serviced != value))
			{
				this.SendPropertyChanging();
				this._Serviced = value;
				this.SendPropertyChanged("Serviced");
			}
		}
	}

    /// <summary>
    /// Raised before the field changes, and skipped when no handler is attached.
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
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
}
