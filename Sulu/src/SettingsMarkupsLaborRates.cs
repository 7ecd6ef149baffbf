/*
 * Maps a settings record for markups and labor rates to a LINQ to SQL table. It holds a nullable
 * markup type, a switch and percentage for automatic markup of non-inventoried parts, five markup
 * names, and five labor rates, each stored as a separate name column and per-hour amount column.
 * Setters skip equal values and raise PropertyChanging with a shared empty-name argument before
 * the write, then PropertyChanged with the property name after it. LINQ to SQL fills the Storage
 * fields directly on load, so no events fire then, and the ID is read back from the database after
 * an insert.
 */
namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// With no Name given, the class maps to a table named SettingsMarkupsLaborRates.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class SettingsMarkupsLaborRates : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This shared empty-name argument avoids an allocation per change but does not tell
		/// listeners which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 until an insert is submitted and the identity value is synced back.
		/// </summary>
		private int _ID;
		
		private System.Nullable<int> _MarkupType;
		
		private System.Nullable<bool> _AutoMarkupNonInventoriedParts;
		
		/// <summary>
		/// Nothing here relates this value to the AutoMarkupNonInventoriedParts flag; each can be
		/// null or set independently.
		/// </summary>
		private System.Nullable<decimal> _AutoMarkupNonInventoriedPartsMarkupPercentage;
		
		private string _Markup1Name;
		
		private string _Markup2Name;
		
		private string _Markup3Name;
		
		private string _Markup4Name;
		
		private string _Markup5Name;
		
		/// <summary>
		/// Each numbered labor rate is two unrelated columns, so a name can be set while its
		/// per-hour amount is null, or the reverse.
		/// </summary>
		private string _LaborRate1Name;
		
		private System.Nullable<decimal> _LaborRate1PerHourAmt;
		
		private string _LaborRate2Name;
		
		private System.Nullable<decimal> _LaborRate2PerHourAmt;
		
		private string _LaborRate3Name;
		
		private System.Nullable<decimal> _LaborRate3PerHourAmt;
		
		private string _LaborRate4Name;
		
		private System.Nullable<decimal> _LaborRate4PerHourAmt;
		
		private string _LaborRate5Name;
		
		private System.Nullable<decimal> _LaborRate5PerHourAmt;

    /// <summary>
    /// Must run before the field changes so the change tracker can capture the old state first.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        // With no subscriber attached, the call does nothing.
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    /// <summary>
    /// The name passed in must match the property name exactly for bound listeners to refresh the
    /// right value.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The database assigns this value on insert, and AutoSync.OnInsert writes it back after
    /// SubmitChanges; it is also the key LINQ to SQL uses to tell objects apart.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkupType", DbType="Int")]
		public System.Nullable<int> MarkupType
		{
			get
			{
				return this._MarkupType;
			}
			set
			{
				// The nullable int comparison is lifted, so null and 0 are different values and
				// switching between them fires both events.
				if ((this._MarkupType != value))
				{
					this.SendPropertyChanging();
					this._MarkupType = value;
					this.SendPropertyChanged("MarkupType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoMarkupNonInventoriedParts", DbType="Bit")]
		public System.Nullable<bool> AutoMarkupNonInventoriedParts
		{
			get
			{
				return this._AutoMarkupNonInventoriedParts;
			}
			set
			{
				if ((this._AutoMarkupNonInventoriedParts != value))
				{
					this.SendPropertyChanging();
					this._AutoMarkupNonInventoriedParts = value;
					this.SendPropertyChanged("AutoMarkupNonInventoriedParts");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,5) stores five digits after the point; for example, 12.5 is kept as 12.50000.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoMarkupNonInventoriedPartsMarkupPercentage", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> AutoMarkupNonInventoriedPartsMarkupPercentage
		{
			get
			{
				return this._AutoMarkupNonInventoriedPartsMarkupPercentage;
			}
			set
			{
				if ((this._AutoMarkupNonInventoriedPartsMarkupPercentage != value))
				{
					this.SendPropertyChanging();
					this._AutoMarkupNonInventoriedPartsMarkupPercentage = value;
					this.SendPropertyChanged("AutoMarkupNonInventoriedPartsMarkupPercentage");
				}
			}
		}
		
		/// <summary>
		/// The column is limited to 50 characters and accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup1Name", DbType="NVarChar(50)")]
		public string Markup1Name
		{
			get
			{
				return this._Markup1Name;
			}
			set
			{
				// Equal strings, compared by content, return early with no events.
				if ((this._Markup1Name != value))
				{
					this.SendPropertyChanging();
					this._Markup1Name = value;
					this.SendPropertyChanged("Markup1Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup2Name", DbType="NVarChar(50)")]
		public string Markup2Name
		{
			get
			{
				return this._Markup2Name;
			}
			set
			{
				if ((this._Markup2Name != value))
				{
					this.SendPropertyChanging();
					this._Markup2Name = value;
					this.SendPropertyChanged("Markup2Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup3Name", DbType="NVarChar(50)")]
		public string Markup3Name
		{
			get
			{
				return this._Markup3Name;
			}
			set
			{
				if ((this._Markup3Name != value))
				{
					this.SendPropertyChanging();
					this._Markup3Name = value;
					this.SendPropertyChanged("Markup3Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup4Name", DbType="NVarChar(50)")]
		public string Markup4Name
		{
			get
			{
				return this._Markup4Name;
			}
			set
			{
				if ((this._Markup4Name != value))
				{
					this.SendPropertyChanging();
					this._Markup4Name = value;
					this.SendPropertyChanged("Markup4Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup5Name", DbType="NVarChar(50)")]
		public string Markup5Name
		{
			get
			{
				return this._Markup5Name;
			}
			set
			{
				if ((this._Markup5Name != value))
				{
					this.SendPropertyChanging();
					this._Markup5Name = value;
					this.SendPropertyChanged("Markup5Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate1Name", DbType="NVarChar(50)")]
		public string LaborRate1Name
		{
			get
			{
				return this._LaborRate1Name;
			}
			set
			{
				if ((this._LaborRate1Name != value))
				{
					this.SendPropertyChanging();
					this._LaborRate1Name = value;
					this.SendPropertyChanged("LaborRate1Name");
				}
			}
		}
		
		/// <summary>
		/// This uses the same Decimal(18,5) precision as the other amounts, with up to thirteen
		/// digits before the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate1PerHourAmt", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> LaborRate1PerHourAmt
		{
			get
			{
				return this._LaborRate1PerHourAmt;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 25.0 with 25.00 is treated
				// as no change and raises nothing.
				if ((this._LaborRate1PerHourAmt != value))
				{
					this.SendPropertyChanging();
					this._LaborRate1PerHourAmt = value;
					this.SendPropertyChanged("LaborRate1PerHourAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate2Name", DbType="NVarChar(50)")]
		public string LaborRate2Name
		{
			get
			{
				return this._LaborRate2Name;
			}
			set
			{
				if ((this._LaborRate2Name != value))
				{
					this.SendPropertyChanging();
					this._LaborRate2Name = value;
					this.SendPropertyChanged("LaborRate2Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate2PerHourAmt", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> LaborRate2PerHourAmt
		{
			get
			{
				return this._LaborRate2PerHourAmt;
			}
			set
			{
				if ((this._LaborRate2PerHourAmt != value))
				{
					this.SendPropertyChanging();
					this._LaborRate2PerHourAmt = value;
					this.SendPropertyChanged("LaborRate2PerHourAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate3Name", DbType="NVarChar(50)")]
		public string LaborRate3Name
		{
			get
			{
				return this._LaborRate3Name;
			}
			set
			{
				if ((this._LaborRate3Name != value))
				{
					this.SendPropertyChanging();
					this._LaborRate3Name = value;
					this.SendPropertyChanged("LaborRate3Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate3PerHourAmt", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> LaborRate3PerHourAmt
		{
			get
			{
				return this._LaborRate3PerHourAmt;
			}
			set
			{
				if ((this._LaborRate3PerHourAmt != value))
				{
					this.SendPropertyChanging();
					this._LaborRate3PerHourAmt = value;
					this.SendPropertyChanged("LaborRate3PerHourAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate4Name", DbType="NVarChar(50)")]
		public string LaborRate4Name
		{
			get
			{
				return this._LaborRate4Name;
			}
			set
			{
				if ((this._LaborRate4Name != value))
				{
					this.SendPropertyChanging();
					this._LaborRate4Name = value;
					this.SendPropertyChanged("LaborRate4Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate4PerHourAmt", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> LaborRate4PerHourAmt
		{
			get
			{
				return this._LaborRate4PerHourAmt;
			}
			set
			{
				if ((this._LaborRate4PerHourAmt != value))
				{
					this.SendPropertyChanging();
					this._LaborRate4PerHourAmt = value;
					this.SendPropertyChanged("LaborRate4PerHourAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate5Name", DbType="NVarChar(50)")]
		public string LaborRate5Name
		{
			get
			{
				return this._LaborRate5Name;
			}
			set
			{
				if ((this._LaborRate5Name != value))
				{
					this.SendPropertyChanging();
					this._LaborRate5Name = value;
					this.SendPropertyChanged("LaborRate5Name");
				}
			}
		}
		
		/// <summary>
		/// This is the last of the five rate pairs and follows the same pattern as the first four.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborRate5PerHourAmt", DbType="Decimal(18,5)")]
		public System.Nullable<decimal> LaborRate5PerHourAmt
		{
			get
			{
				return this._LaborRate5PerHourAmt;
			}
			set
			{
				if ((this._LaborRate5PerHourAmt != value))
				{
					this.SendPropertyChanging();
					this._LaborRate5PerHourAmt = value;
					this.SendPropertyChanged("LaborRate5PerHourAmt");
				}
			}
		}

    /// <summary>
    /// This event is raised only through SendPropertyChanging from the setters.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// This event is raised only after a setter has stored a different value, never during a load.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
}
}
