#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace jalrano
{
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class ReceivablesMain : INotifyPropertyChanging, INotifyPropertyChanged
    {

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<System.DateTime> _DateTimeStamp;

		private System.Nullable<int> _TransactionType;

		private System.Nullable<int> _RefID;

		private System.Nullable<int> _JobID;

		private System.Nullable<decimal> _ChargeAmount;

		private System.Nullable<decimal> _PaymentAmount;

		private string _Description;

		private System.Nullable<bool> _Closed;

		private System.Nullable<bool> _AccountingImported;

		public ReceivablesMain()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTimeStamp", DbType="DateTime")]
		
		public System.Nullable<System.DateTime> DateTimeStamp
		{
			get
			{
				return this._DateTimeStamp;
			}
			set
			{
				if ((this._DateTimeStamp != value))
				{
					this.SendPropertyChanging();
					this._DateTimeStamp = value;
					this.SendPropertyChanged("DateTimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionType", DbType="Int")]
		
		public System.Nullable<int> TransactionType
		{
			get
			{
				return this._TransactionType;
			}
			set
			{
				if ((this._TransactionType != value))
				{
					this.SendPropertyChanging();
					this._TransactionType = value;
					this.SendPropertyChanged("TransactionType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefID", DbType="Int")]
		
		public System.Nullable<int> RefID
		{
			get
			{
				return this._RefID;
			}
			set
			{
				if ((this._RefID != value))
				{
					this.SendPropertyChanging();
					this._RefID = value;
					this.SendPropertyChanged("RefID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeAmount", DbType="Decimal(18,5)")]
		
		public System.Nullable<decimal> ChargeAmount
		{
			get
			{
				return this._ChargeAmount;
			}
			set
			{
				if ((this._ChargeAmount != value))
				{
					this.SendPropertyChanging();
					this._ChargeAmount = value;
					this.SendPropertyChanged("ChargeAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentAmount", DbType="Decimal(18,5)")]
		
		public System.Nullable<decimal> PaymentAmount
		{
			get
			{
				return this._PaymentAmount;
			}
			set
			{
				if ((this._PaymentAmount != value))
				{
					this.SendPropertyChanging();
					this._PaymentAmount = value;
					this.SendPropertyChanged("PaymentAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(250)")]
		
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Closed", DbType="Bit")]
		
		public System.Nullable<bool> Closed
		{
			get
			{
				return this._Closed;
			}
			set
			{
				if ((this._Closed != value))
				{
					this.SendPropertyChanging();
					this._Closed = value;
					this.SendPropertyChanged("Closed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountingImported", DbType="Bit")]
		
		public System.Nullable<bool> AccountingImported
		{
			get
			{
				return this._AccountingImported;
			}
			set
			{
				if ((this._AccountingImported != value))
				{
					this.SendPropertyChanging();
					this._AccountingImported = value;
					this.SendPropertyChanged("AccountingImported");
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

    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class ResourcesMain : INotifyPropertyChanging, INotifyPropertyChanged
    {

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _ResourceName;

		private System.Nullable<int> _ResourceType;

		private string _Notes;

		private string _FirstName;

		private string _LastName;

		private string _Street;

		private string _City;

		private string _State;

		private string _PostalCode;

		private string _HomePhone;

		private string _MobilePhone;

		private string _Email;

		private System.Nullable<bool> _DoNotIncludeInScheduler;

		private EntitySet<AppointmentsMain> _AppointmentsMain;

		public ResourcesMain()
		{
			this._AppointmentsMain = new EntitySet<AppointmentsMain>(new Action<AppointmentsMain>(this.attach_AppointmentsMain), new Action<AppointmentsMain>(this.detach_AppointmentsMain));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(50)")]
		
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this.SendPropertyChanging();
					this._ResourceName = value;
					this.SendPropertyChanged("ResourceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceType", DbType="Int")]
		
		public System.Nullable<int> ResourceType
		{
			get
			{
				return this._ResourceType;
			}
			set
			{
				if ((this._ResourceType != value))
				{
					this.SendPropertyChanging();
					this._ResourceType = value;
					this.SendPropertyChanged("ResourceType");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstName", DbType="NVarChar(50)")]
		
		public string FirstName
		{
			get
			{
				return this._FirstName;
			}
			set
			{
				if ((this._FirstName != value))
				{
					this.SendPropertyChanging();
					this._FirstName = value;
					this.SendPropertyChanged("FirstName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(50)")]
		
		public string LastName
		{
			get
			{
				return this._LastName;
			}
			set
			{
				if ((this._LastName != value))
				{
					this.SendPropertyChanging();
					this._LastName = value;
					this.SendPropertyChanged("LastName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Street", DbType="NVarChar(50)")]
		
		public string Street
		{
			get
			{
				return this._Street;
			}
			set
			{
				if ((this._Street != value))
				{
					this.SendPropertyChanging();
					this._Street = value;
					this.SendPropertyChanged("Street");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(50)")]
		
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="NVarChar(50)")]
		
		public string State
		{
			get
			{
				return this._State;
			}
			set
			{
				if ((this._State != value))
				{
					this.SendPropertyChanging();
					this._State = value;
					this.SendPropertyChanged("State");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostalCode", DbType="NVarChar(50)")]
		
		public string PostalCode
		{
			get
			{
				return this._PostalCode;
			}
			set
			{
				if ((this._PostalCode != value))
				{
					this.SendPropertyChanging();
					this._PostalCode = value;
					this.SendPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HomePhone", DbType="NVarChar(50)")]
		
		public string HomePhone
		{
			get
			{
				return this._HomePhone;
			}
			set
			{
				if ((this._HomePhone != value))
				{
					this.SendPropertyChanging();
					this._HomePhone = value;
					this.SendPropertyChanged("HomePhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MobilePhone", DbType="NVarChar(50)")]
		
		public string MobilePhone
		{
			get
			{
				return this._MobilePhone;
			}
			set
			{
				if ((this._MobilePhone != value))
				{
					this.SendPropertyChanging();
					this._MobilePhone = value;
					this.SendPropertyChanged("MobilePhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
		
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoNotIncludeInScheduler", DbType="Bit")]
		
		public System.Nullable<bool> DoNotIncludeInScheduler
		{
			get
			{
				return this._DoNotIncludeInScheduler;
			}
			set
			{
				if ((this._DoNotIncludeInScheduler != value))
				{
					this.SendPropertyChanging();
					this._DoNotIncludeInScheduler = value;
					this.SendPropertyChanged("DoNotIncludeInScheduler");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fkResourcesAppointments", Storage="_AppointmentsMain", ThisKey="ID", OtherKey="ResourceID", DeleteRule="NO ACTION")]
		
		public EntitySet<AppointmentsMain> AppointmentsMain
		{
			get
			{
				return this._AppointmentsMain;
			}
			set
			{
				this._AppointmentsMain.Assign(value);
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

		private void attach_AppointmentsMain(AppointmentsMain entity)
		{
			this.SendPropertyChanging();
			entity.ResourcesMain = this;
		}

		private void detach_AppointmentsMain(AppointmentsMain entity)
		{
			this.SendPropertyChanging();
			entity.ResourcesMain = null;
		}
	}
	
    [global::System.Data.Linq.Mapping.TableAttribute()]
    public class ResourcesSchedules : INotifyPropertyChanging, INotifyPropertyChanged
    {

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _ResourceID;

		private System.Nullable<int> _ResourceType;

		private System.Nullable<bool> _SundayWork;

		private string _SundayStartTime;

		private string _SundayEndTime;

		private System.Nullable<bool> _MondayWork;

		private string _MondayStartTime;

		private string _MondayEndTime;

		private System.Nullable<bool> _TuesdayWork;

		private string _TuesdayStartTime;

		private string _TuesdayEndTime;

		private System.Nullable<bool> _WednesdayWork;

		private string _WednesdayStartTime;

		private string _WednesdayEndTime;

		private System.Nullable<bool> _ThursdayWork;

		private string _ThursdayStartTime;

		private string _ThursdayEndTime;

		private System.Nullable<bool> _FridayWork;

		private string _FridayStartTime;

		private string _FridayEndTime;

		private System.Nullable<bool> _SaturdayWork;

		private string _SaturdayStartTime;

		private string _SaturdayEndTime;

		private string _Notes;

		public ResourcesSchedules()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int")]
		
		public System.Nullable<int> ResourceID
		{
			get
			{
				return this._ResourceID;
			}
			set
			{
				if ((this._ResourceID != value))
				{
					this.SendPropertyChanging();
					this._ResourceID = value;
					this.SendPropertyChanged("ResourceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceType", DbType="Int")]
		
		public System.Nullable<int> ResourceType
		{
			get
			{
				return this._ResourceType;
			}
			set
			{
				if ((this._ResourceType != value))
				{
					this.SendPropertyChanging();
					this._ResourceType = value;
					this.SendPropertyChanged("ResourceType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SundayWork", DbType="Bit")]
		
		public System.Nullable<bool> SundayWork
		{
			get
			{
				return this._SundayWork;
			}
			set
			{
				if ((this._SundayWork != value))
				{
					this.SendPropertyChanging();
					this._SundayWork = value;
					this.SendPropertyChanged("SundayWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SundayStartTime", DbType="NVarChar(20)")]
		
		public string SundayStartTime
		{
			get
			{
				return this._SundayStartTime;
			}
			set
			{
				if ((this._SundayStartTime != value))
				{
					this.SendPropertyChanging();
					this._SundayStartTime = value;
					this.SendPropertyChanged("SundayStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SundayEndTime", DbType="NVarChar(20)")]
		
		public string SundayEndTime
		{
			get
			{
				return this._SundayEndTime;
			}
			set
			{
				if ((this._SundayEndTime != value))
				{
					this.SendPropertyChanging();
					this._SundayEndTime = value;
					this.SendPropertyChanged("SundayEndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MondayWork", DbType="Bit")]
		
		public System.Nullable<bool> MondayWork
		{
			get
			{
				return this._MondayWork;
			}
			set
			{
				if ((this._MondayWork != value))
				{
					this.SendPropertyChanging();
					this._MondayWork = value;
					this.SendPropertyChanged("MondayWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MondayStartTime", DbType="NVarChar(20)")]
		
		public string MondayStartTime
		{
			get
			{
				return this._MondayStartTime;
			}
			set
			{
				if ((this._MondayStartTime != value))
				{
					this.SendPropertyChanging();
					this._MondayStartTime = value;
					this.SendPropertyChanged("MondayStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MondayEndTime", DbType="NVarChar(20)")]
		
		public string MondayEndTime
		{
			get
			{
				return this._MondayEndTime;
			}
			set
			{
				if ((this._MondayEndTime != value))
				{
					this.SendPropertyChanging();
					this._MondayEndTime = value;
					this.SendPropertyChanged("MondayEndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuesdayWork", DbType="Bit")]
		
		public System.Nullable<bool> TuesdayWork
		{
			get
			{
				return this._TuesdayWork;
			}
			set
			{
				if ((this._TuesdayWork != value))
				{
					this.SendPropertyChanging();
					this._TuesdayWork = value;
					this.SendPropertyChanged("TuesdayWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuesdayStartTime", DbType="NVarChar(20)")]
		
		public string TuesdayStartTime
		{
			get
			{
				return this._TuesdayStartTime;
			}
			set
			{
				if ((this._TuesdayStartTime != value))
				{
					this.SendPropertyChanging();
					this._TuesdayStartTime = value;
					this.SendPropertyChanged("TuesdayStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TuesdayEndTime", DbType="NVarChar(20)")]
		
		public string TuesdayEndTime
		{
			get
			{
				return this._TuesdayEndTime;
			}
			set
			{
				if ((this._TuesdayEndTime != value))
				{
					this.SendPropertyChanging();
					this._TuesdayEndTime = value;
					this.SendPropertyChanged("TuesdayEndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WednesdayWork", DbType="Bit")]
		
		public System.Nullable<bool> WednesdayWork
		{
			get
			{
				return this._WednesdayWork;
			}
			set
			{
				if ((this._WednesdayWork != value))
				{
					this.SendPropertyChanging();
					this._WednesdayWork = value;
					this.SendPropertyChanged("WednesdayWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WednesdayStartTime", DbType="NVarChar(20)")]
		
		public string WednesdayStartTime
		{
			get
			{
				return this._WednesdayStartTime;
			}
			set
			{
				if ((this._WednesdayStartTime != value))
				{
					this.SendPropertyChanging();
					this._WednesdayStartTime = value;
					this.SendPropertyChanged("WednesdayStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WednesdayEndTime", DbType="NVarChar(20)")]
		
		public string WednesdayEndTime
		{
			get
			{
				return this._WednesdayEndTime;
			}
			set
			{
				if ((this._WednesdayEndTime != value))
				{
					this.SendPropertyChanging();
					this._WednesdayEndTime = value;
					this.SendPropertyChanged("WednesdayEndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThursdayWork", DbType="Bit")]
		
		public System.Nullable<bool> ThursdayWork
		{
			get
			{
				return this._ThursdayWork;
			}
			set
			{
				if ((this._ThursdayWork != value))
				{
					this.SendPropertyChanging();
					this._ThursdayWork = value;
					this.SendPropertyChanged("ThursdayWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThursdayStartTime", DbType="NVarChar(20)")]
		
		public string ThursdayStartTime
		{
			get
			{
				return this._ThursdayStartTime;
			}
			set
			{
				if ((this._ThursdayStartTime != value))
				{
					this.SendPropertyChanging();
					this._ThursdayStartTime = value;
					this.SendPropertyChanged("ThursdayStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThursdayEndTime", DbType="NVarChar(20)")]
		
		public string ThursdayEndTime
		{
			get
			{
				return this._ThursdayEndTime;
			}
			set
			{
				if ((this._ThursdayEndTime != value))
				{
					this.SendPropertyChanging();
					this._ThursdayEndTime = value;
					this.SendPropertyChanged("ThursdayEndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FridayWork", DbType="Bit")]
		
		public System.Nullable<bool> FridayWork
		{
			get
			{
				return this._FridayWork;
			}
			set
			{
				if ((this._FridayWork != value))
				{
					this.SendPropertyChanging();
					this._FridayWork = value;
					this.SendPropertyChanged("FridayWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FridayStartTime", DbType="NVarChar(20)")]
		
		public string FridayStartTime
		{
			get
			{
				return this._FridayStartTime;
			}
			set
			{
				if ((this._FridayStartTime != value))
				{
					this.SendPropertyChanging();
					this._FridayStartTime = value;
					this.SendPropertyChanged("FridayStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FridayEndTime", DbType="NVarChar(20)")]
		
		public string FridayEndTime
		{
			get
			{
				return this._FridayEndTime;
			}
			set
			{
				if ((this._FridayEndTime != value))
				{
					this.SendPropertyChanging();
					this._FridayEndTime = value;
					this.SendPropertyChanged("FridayEndTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaturdayWork", DbType="Bit")]
		
		public System.Nullable<bool> SaturdayWork
		{
			get
			{
				return this._SaturdayWork;
			}
			set
			{
				if ((this._SaturdayWork != value))
				{
					this.SendPropertyChanging();
					this._SaturdayWork = value;
					this.SendPropertyChanged("SaturdayWork");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaturdayStartTime", DbType="NVarChar(20)")]
		
		public string SaturdayStartTime
		{
			get
			{
				return this._SaturdayStartTime;
			}
			set
			{
				if ((this._SaturdayStartTime != value))
				{
					this.SendPropertyChanging();
					this._SaturdayStartTime = value;
					this.SendPropertyChanged("SaturdayStartTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaturdayEndTime", DbType="NVarChar(20)")]
		
		public string SaturdayEndTime
		{
			get
			{
				return this._SaturdayEndTime;
			}
			set
			{
				if ((this._SaturdayEndTime != value))
				{
					this.SendPropertyChanging();
					this._SaturdayEndTime = value;
					this.SendPropertyChanged("SaturdayEndTime");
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
