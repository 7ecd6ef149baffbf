/*
 * Maps rows of a Settings2 table to a LINQ to SQL entity with a database-generated integer key and
 * seventeen nullable NText string columns. Every property setter returns early on an unchanged
 * value; otherwise it runs the Changing hook, PropertyChanging, the field write, PropertyChanged
 * and the Changed hook in that order. A DataContext tracking the instance listens to
 * PropertyChanging, so edits made through properties reach SubmitChanges while direct field writes
 * do not.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System.Linq.Expressions;

namespace SelleNor
{
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class Settings2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging raise. Its property name is empty, so it carries no
		/// per-call data and one static instance is enough.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Each string field backs one NText column and may be null. When LINQ to SQL materializes
		/// a row, it writes these fields directly as named by Storage, so loading raises no events
		/// and calls no hooks.
		/// </summary>
		private string _D1;
		
		private string _E2;
		
		private string _GD1;
		
		private string _LD;
		
		private string _LD1;
		
		private string _LD2;
		
		private string _LD3;
		
		private string _LD4;
		
		private string _UC;
		
		private string _XT;
		
		private string _XT2;
		
		private string _XT3;
		
		private string _XT4;
		
		private string _XT5;
		
		private string _G5817;
		
		private string _LD5;
		
		private string _XT6;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hooks let another part of this class react before and after each column changes. A
    /// hook with no implementation is dropped along with its calls, so the setters cost nothing
    /// extra. A Changing hook that throws stops the setter before the field is written.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnD1Changing(string value);
    partial void OnD1Changed();
    partial void OnE2Changing(string value);
    partial void OnE2Changed();
    partial void OnGD1Changing(string value);
    partial void OnGD1Changed();
    partial void OnLDChanging(string value);
    partial void OnLDChanged();
    partial void OnLD1Changing(string value);
    partial void OnLD1Changed();
    partial void OnLD2Changing(string value);
    partial void OnLD2Changed();
    partial void OnLD3Changing(string value);
    partial void OnLD3Changed();
    partial void OnLD4Changing(string value);
    partial void OnLD4Changed();
    partial void OnUCChanging(string value);
    partial void OnUCChanged();
    partial void OnXTChanging(string value);
    partial void OnXTChanged();
    partial void OnXT2Changing(string value);
    partial void OnXT2Changed();
    partial void OnXT3Changing(string value);
    partial void OnXT3Changed();
    partial void OnXT4Changing(string value);
    partial void OnXT4Changed();
    partial void OnXT5Changing(string value);
    partial void OnXT5Changed();
    partial void OnG5817Changing(string value);
    partial void OnG5817Changed();
    partial void OnLD5Changing(string value);
    partial void OnLD5Changed();
    partial void OnXT6Changing(string value);
    partial void OnXT6Changed();
    #endregion
		
		/// <summary>
		/// Only calls OnCreated. ID stays 0 and all seventeen strings stay null until a row is
		/// loaded or an insert syncs the key back.
		/// </summary>
		public Settings2()
		{
			OnCreated();
		}

		/// <summary>
		/// SQL Server fills this identity column during insert, so LINQ to SQL omits it from the
		/// INSERT and AutoSync.OnInsert reads the generated value back into _ID. As primary key, it
		/// identifies the row in UPDATE and DELETE statements and in the DataContext identity
		/// cache.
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
				// Skipping equal values keeps a redundant assignment from marking the entity dirty
				// or notifying bindings.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging fires before the write so a tracker can copy the original
					// value. Raising it afterward would record the new value as the original, and
					// no difference would be found on submit.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the WHERE clause that LINQ to SQL builds for
		/// optimistic concurrency, because NText cannot be compared with = in SQL Server.
		/// Concurrent changes to it by another writer are therefore overwritten without a
		/// ChangeConflictException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string D1
		{
			get
			{
				return this._D1;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance changes nothing. Null and the empty string count as different, so
				// switching between them raises both events.
				if ((this._D1 != value))
				{
					this.OnD1Changing(value);
					this.SendPropertyChanging();
					this._D1 = value;
					this.SendPropertyChanged("D1");
					this.OnD1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string E2
		{
			get
			{
				return this._E2;
			}
			set
			{
				if ((this._E2 != value))
				{
					this.OnE2Changing(value);
					this.SendPropertyChanging();
					this._E2 = value;
					this.SendPropertyChanged("E2");
					this.OnE2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GD1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string GD1
		{
			get
			{
				return this._GD1;
			}
			set
			{
				if ((this._GD1 != value))
				{
					this.OnGD1Changing(value);
					this.SendPropertyChanging();
					this._GD1 = value;
					this.SendPropertyChanged("GD1");
					this.OnGD1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string LD
		{
			get
			{
				return this._LD;
			}
			set
			{
				if ((this._LD != value))
				{
					this.OnLDChanging(value);
					this.SendPropertyChanging();
					this._LD = value;
					this.SendPropertyChanged("LD");
					this.OnLDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string LD1
		{
			get
			{
				return this._LD1;
			}
			set
			{
				if ((this._LD1 != value))
				{
					this.OnLD1Changing(value);
					this.SendPropertyChanging();
					this._LD1 = value;
					this.SendPropertyChanged("LD1");
					this.OnLD1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string LD2
		{
			get
			{
				return this._LD2;
			}
			set
			{
				if ((this._LD2 != value))
				{
					this.OnLD2Changing(value);
					this.SendPropertyChanging();
					this._LD2 = value;
					this.SendPropertyChanged("LD2");
					this.OnLD2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD3", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string LD3
		{
			get
			{
				return this._LD3;
			}
			set
			{
				if ((this._LD3 != value))
				{
					this.OnLD3Changing(value);
					this.SendPropertyChanging();
					this._LD3 = value;
					this.SendPropertyChanged("LD3");
					this.OnLD3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD4", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string LD4
		{
			get
			{
				return this._LD4;
			}
			set
			{
				if ((this._LD4 != value))
				{
					this.OnLD4Changing(value);
					this.SendPropertyChanging();
					this._LD4 = value;
					this.SendPropertyChanged("LD4");
					this.OnLD4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UC", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string UC
		{
			get
			{
				return this._UC;
			}
			set
			{
				if ((this._UC != value))
				{
					this.OnUCChanging(value);
					this.SendPropertyChanging();
					this._UC = value;
					this.SendPropertyChanged("UC");
					this.OnUCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XT", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string XT
		{
			get
			{
				return this._XT;
			}
			set
			{
				if ((this._XT != value))
				{
					this.OnXTChanging(value);
					this.SendPropertyChanging();
					this._XT = value;
					this.SendPropertyChanged("XT");
					this.OnXTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XT2", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string XT2
		{
			get
			{
				return this._XT2;
			}
			set
			{
				if ((this._XT2 != value))
				{
					this.OnXT2Changing(value);
					this.SendPropertyChanging();
					this._XT2 = value;
					this.SendPropertyChanged("XT2");
					this.OnXT2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XT3", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string XT3
		{
			get
			{
				return this._XT3;
			}
			set
			{
				if ((this._XT3 != value))
				{
					this.OnXT3Changing(value);
					this.SendPropertyChanging();
					this._XT3 = value;
					this.SendPropertyChanged("XT3");
					this.OnXT3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XT4", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string XT4
		{
			get
			{
				return this._XT4;
			}
			set
			{
				if ((this._XT4 != value))
				{
					this.OnXT4Changing(value);
					this.SendPropertyChanging();
					this._XT4 = value;
					this.SendPropertyChanged("XT4");
					this.OnXT4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XT5", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string XT5
		{
			get
			{
				return this._XT5;
			}
			set
			{
				if ((this._XT5 != value))
				{
					this.OnXT5Changing(value);
					this.SendPropertyChanging();
					this._XT5 = value;
					this.SendPropertyChanged("XT5");
					this.OnXT5Changed();
				}
			}
		}
		
		/// <summary>
		/// Uses the same NText mapping and setter sequence as the other string columns; nothing in
		/// this class treats it differently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G5817", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string G5817
		{
			get
			{
				return this._G5817;
			}
			set
			{
				if ((this._G5817 != value))
				{
					this.OnG5817Changing(value);
					this.SendPropertyChanging();
					this._G5817 = value;
					this.SendPropertyChanged("G5817");
					this.OnG5817Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LD5", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string LD5
		{
			get
			{
				return this._LD5;
			}
			set
			{
				if ((this._LD5 != value))
				{
					this.OnLD5Changing(value);
					this.SendPropertyChanging();
					this._LD5 = value;
					this.SendPropertyChanged("LD5");
					this.OnLD5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XT6", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string XT6
		{
			get
			{
				return this._XT6;
			}
			set
			{
				if ((this._XT6 != value))
				{
					this.OnXT6Changing(value);
					this.SendPropertyChanging();
					this._XT6 = value;
					this.SendPropertyChanged("XT6");
					this.OnXT6Changed();
				}
			}
		}
		
		/// <summary>
		/// Both events stay null until a listener subscribes, such as a DataContext that attaches
		/// the entity. Until then, setters only write fields and run hooks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args, so handlers learn only that some property is about to
		/// change. A change tracker needs just that notice to copy the original values once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh args on each call because each carries the property name. The literal
		/// names passed by the setters must match the property names exactly, or bound listeners
		/// ignore the update.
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
