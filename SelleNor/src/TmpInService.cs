/*
 * Maps rows of the tmpInService table to objects for LINQ to SQL and notifies listeners of each
 * real change. Each property setter compares the new value with the stored one. Only when they
 * differ does it raise PropertyChanging, store the value, and then raise PropertyChanged with the
 * property's name. The two protected helpers raise these events and do nothing when no handler is
 * attached.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlServerCe;

namespace jalrano
{
[global::System.Data.Linq.Mapping.TableAttribute(Name="tmpInService")]
public class TmpInService : INotifyPropertyChanging, INotifyPropertyChanged
{
			
	/// <summary>
	/// One shared instance with an empty property name is sent for every PropertyChanging event, so
	/// handlers cannot tell from it which property is changing.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			
	private int _ID;
			
	private System.Nullable<int> _ApptID;
			
	private System.Nullable<int> _CustomerID;
			
	private string _CustomerName;
			
	private System.Nullable<int> _ServiceID;
			
	private string _ServiceName;
			
	private System.Nullable<int> _EmployeeID;
			
	private string _EmployeeName;
			
	private System.Nullable<int> _WaitingListMainID;
	
    public event PropertyChangingEventHandler PropertyChanging;
		
    public event PropertyChangedEventHandler PropertyChanged;
    	
	public TmpInService()
	{
	}
		
	/// <summary>
	/// The database generates ID as an identity key, and AutoSync.OnInsert tells LINQ to SQL to
	/// read the generated value back into this property after an insert.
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
			// The event pair fires only on an actual change; setting ID to the value it already
			// holds raises nothing.
			if ((this._ID != value))
			{
				this.SendPropertyChanging();
				this._ID = value;
				this.SendPropertyChanged("ID");
			}
		}
	}
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApptID", DbType="Int")]
	public System.Nullable<int> ApptID
	{
		get
		{
			return this._ApptID;
		}
		set
		{
			// Nullable comparison: null against null counts as equal and raises nothing, while
			// null to 5 or 5 to null counts as a change.
			if ((this._ApptID != value))
			{
				this.SendPropertyChanging();
				this._ApptID = value;
				this.SendPropertyChanged("ApptID");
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
		
	/// <summary>
	/// The NVarChar(150) mapping allows up to 150 characters in each text column of this table.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(150)")]
	public string CustomerName
	{
		get
		{
			return this._CustomerName;
		}
		set
		{
			// Strings compare by content, so assigning an equal but separate string raises no
			// events.
			if ((this._CustomerName != value))
			{
				this.SendPropertyChanging();
				this._CustomerName = value;
				this.SendPropertyChanged("CustomerName");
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
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceName", DbType="NVarChar(150)")]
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
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="Int")]
	public System.Nullable<int> EmployeeID
	{
		get
		{
			return this._EmployeeID;
		}
		set
		{
			if ((this._EmployeeID != value))
			{
				this.SendPropertyChanging();
				this._EmployeeID = value;
				this.SendPropertyChanged("EmployeeID");
			}
		}
	}
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeName", DbType="NVarChar(150)")]
	public string EmployeeName
	{
		get
		{
			return this._EmployeeName;
		}
		set
		{
			if ((this._EmployeeName != value))
			{
				this.SendPropertyChanging();
				this._EmployeeName = value;
				this.SendPropertyChanged("EmployeeName");
			}
		}
	}
		
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaitingListMainID", DbType="Int")]
	public System.Nullable<int> WaitingListMainID
	{
		get
		{
			return this._WaitingListMainID;
		}
		set
		{
			if ((this._WaitingListMainID != value))
			{
				this.SendPropertyChanging();
				this._WaitingListMainID = value;
				this.SendPropertyChanged("WaitingListMainID");
			}
		}
	}

    /// <summary>
    /// This runs before the field is written, so a handler that reads the property still gets the
    /// old value.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }
		
    /// <summary>
    /// This runs after the field is written and passes the property's own name, so a handler that
    /// reads that property gets the new value.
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
