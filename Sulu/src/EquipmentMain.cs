/*
 * Maps an equipment row to a LINQ to SQL entity linked to one customer and to many orders. Column
 * setters raise PropertyChanging before and PropertyChanged after a real change so a DataContext
 * can track edits. The customer link is held twice, as the nullable CustomerID key and as the
 * CustomersMain reference; the reference setter keeps both in step by moving this object between
 * customers' EquipmentMain sets and copying the customer's ID into the key, while the CustomerID
 * setter throws once the reference is loaded or assigned. Orders whose EquipmentID matches ID live
 * in an EntitySet whose callbacks set each order's EquipmentMain as it is added or removed.
 */
#pragma warning disable 1591

namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using jalrano;

	/// <summary>
	/// The mapped table name comes from the class name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class EquipmentMain : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances, so every changing event carries an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Nullable, so equipment can exist with no customer; kept in step with _CustomersMain by
		/// the CustomersMain setter.
		/// </summary>
		private System.Nullable<int> _CustomerID;
		
		private System.Nullable<int> _EquipType;
		
		private string _EquipmentName;
		
		private string _EquipmentNumber;
		
		private string _EquipmentYear;
		
		private string _TagNumber;
		
		private string _Make;
		
		private string _Model;
		
		private string _EIN;
		
		/// <summary>
		/// Held as text; nothing here parses or checks it as a date.
		/// </summary>
		private string _ManufactureDate;
		
		private string _Notes;
		
		private string _BodyType;
		
		/// <summary>
		/// Decimal(18,5) allows 13 digits before the point and 5 after, for example 12345.67891.
		/// </summary>
		private System.Nullable<decimal> _RunTimePrevious;
		
		private System.Nullable<decimal> _RunTimeCurrent;
		
		private string _TirePressureFront;
		
		private string _TirePressureRear;
		
		private string _Transmission;
		
		private string _Color;
		
		private string _GVW;
		
		private string _Brakes;
		
		private string _Steering;
		
		private string _Engine;
		
		/// <summary>
		/// Starts empty, with HasLoadedOrAssignedValue false until a load or an assignment through
		/// CustomersMain.
		/// </summary>
		private EntityRef<CustomersMain> _CustomersMain;
		
		private EntitySet<OrdersMain> _OrdersMain;

		public EquipmentMain()
		{
			// The default EntityRef is the empty, not-yet-loaded state the CustomerID setter
			// relies on when it checks HasLoadedOrAssignedValue.
			this._CustomersMain = default(EntityRef<CustomersMain>);
			// The set needs its callbacks from the start because OrdersMain returns this field
			// directly and Assign works on it.
			this._OrdersMain = new EntitySet<OrdersMain>(new Action<OrdersMain>(this.attach_OrdersMain), new Action<OrdersMain>(this.detach_OrdersMain));
		}

        #region Properties

		/// <summary>
		/// Generated by the database; AutoSync.OnInsert copies the new identity back into _ID after
		/// insert, so a new object reads 0 until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="Int")]
		public System.Nullable<int> CustomerID
		{
			get
			{
				return this._CustomerID;
			}
			set
			{
				// Nullable comparison: null to 5 counts as a change, null to null does not.
				if ((this._CustomerID != value))
				{
					// Once the customer reference is loaded or assigned, the key may move only
					// through CustomersMain, so CustomerID and the referenced customer cannot
					// disagree.
					if (this._CustomersMain.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipType", DbType="Int")]
		public System.Nullable<int> EquipType
		{
			get
			{
				return this._EquipType;
			}
			set
			{
				if ((this._EquipType != value))
				{
					this.SendPropertyChanging();
					this._EquipType = value;
					this.SendPropertyChanged("EquipType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentName", DbType="NVarChar(250)")]
		public string EquipmentName
		{
			get
			{
				return this._EquipmentName;
			}
			set
			{
				if ((this._EquipmentName != value))
				{
					this.SendPropertyChanging();
					this._EquipmentName = value;
					this.SendPropertyChanged("EquipmentName");
				}
			}
		}
		
		/// <summary>
		/// Only 20 characters, far shorter than EquipmentName's 250; the setter does not check
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentNumber", DbType="NVarChar(20)")]
		public string EquipmentNumber
		{
			get
			{
				return this._EquipmentNumber;
			}
			set
			{
				if ((this._EquipmentNumber != value))
				{
					this.SendPropertyChanging();
					this._EquipmentNumber = value;
					this.SendPropertyChanged("EquipmentNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipmentYear", DbType="NVarChar(50)")]
		public string EquipmentYear
		{
			get
			{
				return this._EquipmentYear;
			}
			set
			{
				if ((this._EquipmentYear != value))
				{
					this.SendPropertyChanging();
					this._EquipmentYear = value;
					this.SendPropertyChanged("EquipmentYear");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TagNumber", DbType="NVarChar(50)")]
		public string TagNumber
		{
			get
			{
				return this._TagNumber;
			}
			set
			{
				if ((this._TagNumber != value))
				{
					this.SendPropertyChanging();
					this._TagNumber = value;
					this.SendPropertyChanged("TagNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Make", DbType="NVarChar(50)")]
		public string Make
		{
			get
			{
				return this._Make;
			}
			set
			{
				if ((this._Make != value))
				{
					this.SendPropertyChanging();
					this._Make = value;
					this.SendPropertyChanged("Make");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Model", DbType="NVarChar(50)")]
		public string Model
		{
			get
			{
				return this._Model;
			}
			set
			{
				if ((this._Model != value))
				{
					this.SendPropertyChanging();
					this._Model = value;
					this.SendPropertyChanged("Model");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EIN", DbType="NVarChar(50)")]
		public string EIN
		{
			get
			{
				return this._EIN;
			}
			set
			{
				if ((this._EIN != value))
				{
					this.SendPropertyChanging();
					this._EIN = value;
					this.SendPropertyChanged("EIN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManufactureDate", DbType="NVarChar(50)")]
		public string ManufactureDate
		{
			get
			{
				return this._ManufactureDate;
			}
			set
			{
				if ((this._ManufactureDate != value))
				{
					this.SendPropertyChanging();
					this._ManufactureDate = value;
					this.SendPropertyChanged("ManufactureDate");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves Notes out of the concurrency check on update, so another user's
		/// change to Notes alone does not cause a conflict.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BodyType", DbType="NVarChar(50)")]
		public string BodyType
		{
			get
			{
				return this._BodyType;
			}
			set
			{
				if ((this._BodyType != value))
				{
					this.SendPropertyChanging();
					this._BodyType = value;
					this.SendPropertyChanged("BodyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunTimePrevious", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> RunTimePrevious
		{
			get
			{
				return this._RunTimePrevious;
			}
			set
			{
				// A null and a value differ, so clearing a reading counts as a change and raises
				// both events.
				if ((this._RunTimePrevious != value))
				{
					this.SendPropertyChanging();
					this._RunTimePrevious = value;
					this.SendPropertyChanged("RunTimePrevious");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunTimeCurrent", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> RunTimeCurrent
		{
			get
			{
				return this._RunTimeCurrent;
			}
			set
			{
				if ((this._RunTimeCurrent != value))
				{
					this.SendPropertyChanging();
					this._RunTimeCurrent = value;
					this.SendPropertyChanged("RunTimeCurrent");
				}
			}
		}
		
		/// <summary>
		/// The column holds only five characters, so a value such as 32.5 fits; the setter does not
		/// check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TirePressureFront", DbType="NVarChar(5)")]
		public string TirePressureFront
		{
			get
			{
				return this._TirePressureFront;
			}
			set
			{
				if ((this._TirePressureFront != value))
				{
					this.SendPropertyChanging();
					this._TirePressureFront = value;
					this.SendPropertyChanged("TirePressureFront");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TirePressureRear", DbType="NVarChar(5)")]
		public string TirePressureRear
		{
			get
			{
				return this._TirePressureRear;
			}
			set
			{
				if ((this._TirePressureRear != value))
				{
					this.SendPropertyChanging();
					this._TirePressureRear = value;
					this.SendPropertyChanged("TirePressureRear");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Transmission", DbType="NVarChar(50)")]
		public string Transmission
		{
			get
			{
				return this._Transmission;
			}
			set
			{
				if ((this._Transmission != value))
				{
					this.SendPropertyChanging();
					this._Transmission = value;
					this.SendPropertyChanged("Transmission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="NVarChar(50)")]
		public string Color
		{
			get
			{
				return this._Color;
			}
			set
			{
				if ((this._Color != value))
				{
					this.SendPropertyChanging();
					this._Color = value;
					this.SendPropertyChanged("Color");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GVW", DbType="NVarChar(50)")]
		public string GVW
		{
			get
			{
				return this._GVW;
			}
			set
			{
				if ((this._GVW != value))
				{
					this.SendPropertyChanging();
					this._GVW = value;
					this.SendPropertyChanged("GVW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Brakes", DbType="NVarChar(50)")]
		public string Brakes
		{
			get
			{
				return this._Brakes;
			}
			set
			{
				if ((this._Brakes != value))
				{
					this.SendPropertyChanging();
					this._Brakes = value;
					this.SendPropertyChanged("Brakes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Steering", DbType="NVarChar(50)")]
		public string Steering
		{
			get
			{
				return this._Steering;
			}
			set
			{
				if ((this._Steering != value))
				{
					this.SendPropertyChanging();
					this._Steering = value;
					this.SendPropertyChanged("Steering");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Engine", DbType="NVarChar(50)")]
		public string Engine
		{
			get
			{
				return this._Engine;
			}
			set
			{
				if ((this._Engine != value))
				{
					this.SendPropertyChanging();
					this._Engine = value;
					this.SendPropertyChanged("Engine");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as holding the key: ThisKey CustomerID points at the
		/// customer's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__EquipmentMain__00000000000005FB", Storage="_CustomersMain", ThisKey="CustomerID", OtherKey="ID", IsForeignKey=true)]
		public CustomersMain CustomersMain
		{
			get
			{
				return this._CustomersMain.Entity;
			}
			set
			{
				// The old customer is captured first because it must be unlinked after the
				// reference is cleared.
				CustomersMain previousValue = this._CustomersMain.Entity;
				// Runs on a new customer, or on any assignment while nothing is loaded or assigned
				// yet, so even assigning null to a fresh object marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CustomersMain.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove; if removing from the old customer's set leads
						// back into this setter, both old and new values are null and the
						// reference is already assigned, so that call does nothing.
						this._CustomersMain.Entity = null;
						// Takes this equipment out of the old customer's EquipmentMain collection.
						previousValue.EquipmentMain.Remove(this);
					}
					this._CustomersMain.Entity = value;
					if ((value != null))
					{
						// Adds this equipment to the new customer's EquipmentMain set.
						value.EquipmentMain.Add(this);
						// Writes the field, not the property, because CustomerID's setter would
						// throw now that the reference has a value; assigning a customer whose ID
						// is 7 leaves CustomerID 7, read at this moment.
						this._CustomerID = value.ID;
					}
					else
					{
						// A null customer leaves the key null as well.
						this._CustomerID = default(Nullable<int>);
					}
					// Only a CustomersMain event is raised; listeners on CustomerID get none even
					// though the key changed.
					this.SendPropertyChanged("CustomersMain");
				}
			}
		}
		
		/// <summary>
		/// ThisKey ID is matched to EquipmentID on each order; DeleteRule only records the database
		/// rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK__OrdersMain__0000000000000603", Storage="_OrdersMain", ThisKey="ID", OtherKey="EquipmentID", DeleteRule="NO ACTION")]
		public EntitySet<OrdersMain> OrdersMain
		{
			get
			{
				return this._OrdersMain;
			}
			set
			{
				// Assign swaps the contents of the existing set, running detach_OrdersMain for
				// orders removed and attach_OrdersMain for orders added.
				this._OrdersMain.Assign(value);
			}
		}
        #endregion
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

        #region Methods

		/// <summary>
		/// A no-op without subscribers; virtual so a subclass may replace it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args each call so the property name reaches listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raising changing marks this equipment modified, then the order's EquipmentMain is
		/// pointed here so both sides agree.
		/// </summary>
		private void attach_OrdersMain(OrdersMain entity)
		{
			this.SendPropertyChanging();
			entity.EquipmentMain = this;
		}
		
		/// <summary>
		/// Clears the order's EquipmentMain when it leaves the set.
		/// </summary>
		private void detach_OrdersMain(OrdersMain entity)
		{
			this.SendPropertyChanging();
			entity.EquipmentMain = null;
		}
        #endregion
	}
}
#pragma warning restore 1591
