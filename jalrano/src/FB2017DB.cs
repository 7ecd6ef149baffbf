/*
 * Maps three settings tables of a SQL Server Compact database to LINQ to SQL entity classes:
 * SettingsFormNumbers, SettingsMain and SettingsTaxation. Each column has a private backing field,
 * and the Column attribute's Storage names that field, so rows loaded from the database are
 * written straight into the fields without running setters or raising events. Each public setter
 * compares the new value with the old, raises PropertyChanging, assigns, and then raises
 * PropertyChanged with the property's name. A change tracker can use that order to note the old
 * state before the field is overwritten. The three classes share no state, and each keeps its own
 * events and its own static event-args instance.
 */
using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.Media;
using Sulu;

namespace jalrano
{
  #region --- database classes ---

    // The settings table has the properties synchronized with the database.
    // It is a good practice to initiate any new property with null.
  #region --- Form Numbers ---

    [Table( Name = "SettingsFormNumbers" )]
    public class SettingsFormNumbers : INotifyPropertyChanging, INotifyPropertyChanged
    {
      /// <summary>
      /// A single instance is created once per class and reused for every PropertyChanging
      /// notification. Its property name is empty, so listeners learn that this object is about to
      /// change but not which property.
      /// </summary>
      private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs( String.Empty );
      /// <summary>
      /// Backing field for the identity primary key. The database generates the value, and
      /// AutoSync.OnInsert copies it back into this field after the row is inserted, so a new
      /// object reads 0 here until it has been submitted.
      /// </summary>
      private int _ID;
      // ------------------------ 005_ID --------------------------
      [Column( Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true )]
      public int ID
      {
        get { return this._ID; }
        // The setter follows the same compare, notify, assign, notify order as every other
        // property in these classes. Code outside the load path that sets ID by hand still raises
        // both events.
        set
        {
          // Assigning the value the field already holds raises no events, so rewriting a property
          // with its current value does not mark the object as changed.
          if ( ( this._ID != value ) )
          {
            // This must run before the assignment below. A listener reacting to PropertyChanging
            // still sees the old value, and PropertyChanged only fires once the new value is
            // stored.
            this.SendPropertyChanging();
            this._ID = value;
            this.SendPropertyChanged( "ID" );
          }
        }
      }
      /// <summary>
      /// The Int column allows NULL, so the field is a nullable int. A row holding NULL loads as
      /// null rather than 0.
      /// </summary>
      private System.Nullable<int> _CurrentSalesTicketNumber;
      // ------------------------ 005_CurrentSalesTicketNumber --------------------------
      [Column( Storage = "_CurrentSalesTicketNumber", DbType = "Int" )]
      public System.Nullable<int> CurrentSalesTicketNumber
      {
        get { return this._CurrentSalesTicketNumber; }
        set
        {
          // The comparison uses lifted nullable operators. Going from null to 1 gives null != 1,
          // which is true, so events fire. Going from null to null gives false, so nothing fires.
          // Going from 1 to null counts as a change.
          if ( ( this._CurrentSalesTicketNumber != value ) )
          {
            this.SendPropertyChanging();
            this._CurrentSalesTicketNumber = value;
            this.SendPropertyChanged( "CurrentSalesTicketNumber" );
          }
        }
      }
      /// <summary>
      /// Nullable backing field for the second counter in this table. It follows the same null
      /// rules as the field above.
      /// </summary>
      private System.Nullable<int> _CurrentReturnNumber;
      // ------------------------ 005_CurrentReturnNumber --------------------------
      [Column( Storage = "_CurrentReturnNumber", DbType = "Int" )]
      public System.Nullable<int> CurrentReturnNumber
      {
        get { return this._CurrentReturnNumber; }
        set
        {
          // The same lifted comparison applies. Clearing the value to null from any number raises
          // both events.
          if ( ( this._CurrentReturnNumber != value ) )
          {
            this.SendPropertyChanging();
            this._CurrentReturnNumber = value;
            this.SendPropertyChanged( "CurrentReturnNumber" );
          }
        }
      }

      #region Change notification functions

      /// <summary>
      /// This event is raised through SendPropertyChanging, once before each real change. A
      /// subscriber can read the object's current, pre-change values at that moment.
      /// </summary>
      public event PropertyChangingEventHandler PropertyChanging;
      /// <summary>
      /// This event is raised after the field holds the new value and carries the property's name,
      /// such as "CurrentReturnNumber".
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Does nothing when no handler is attached. It is virtual, so a derived class can replace
      /// how the notification is sent.
      /// </summary>
      protected virtual void SendPropertyChanging()
      {
        // Without this check, invoking an event with no subscribers would throw
        // NullReferenceException.
        if ( ( this.PropertyChanging != null ) )
        {
          this.PropertyChanging( this, emptyChangingEventArgs );
        }
      }

      /// <summary>
      /// The name passed in is the literal string written in each setter. Renaming a property
      /// without updating that string would report a name that no longer exists.
      /// </summary>
      protected virtual void SendPropertyChanged( String propertyName )
      {
        if ( ( this.PropertyChanged != null ) )
        {
          // A new args object is made on each call because, unlike the changing case, it carries a
          // different property name every time.
          this.PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
        }
      }

      #endregion Change notification functions

    } // end class
  #endregion --- Form Numbers ---

  #region --- Main Settings ---
    /// <summary>
    /// Entity for the SettingsMain table. It holds business contact details, logo text, feature
    /// switches and scheduling defaults, and uses the same field, setter and event pattern as the
    /// class above.
    /// </summary>
    [Table( Name = "SettingsMain" )]
    public class SettingsMain : INotifyPropertyChanging, INotifyPropertyChanged
    {
      /// <summary>
      /// Shared empty-name args for PropertyChanging in this class, kept apart from the identical
      /// field in the other two classes.
      /// </summary>
      private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs( String.Empty );
      /// <summary>
      /// Identity key for this table. It is generated by the database and read back on insert.
      /// </summary>
      private int _ID;
      // ------------------------ 005_ID --------------------------

      [Column( Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true )]
      public int ID
      {
        get { return this._ID; }
        set
        {
          if ( ( this._ID != value ) )
          {
            this.SendPropertyChanging();
            this._ID = value;
            this.SendPropertyChanged( "ID" );
          }
        }
      }
      /// <summary>
      /// String columns compare with string value equality in the setter. Assigning equal text held
      /// in a different string object raises no events. The setter does not enforce the column's
      /// 50-character limit.
      /// </summary>
      private string _BusinessName;
      // ------------------------ 007_BusinessName --------------------------
      [Column( Storage = "_BusinessName", DbType = "NVarChar(50)" )]
      public string BusinessName
      {
        get { return this._BusinessName; }
        set
        {
          // Null and empty are different here: changing null to "" counts as a change and raises
          // both events.
          if ( ( this._BusinessName != value ) )
          {
            this.SendPropertyChanging();
            this._BusinessName = value;
            this.SendPropertyChanged( "BusinessName" );
          }
        }
      }
      private string _Street;
      // ------------------------ 007_Street --------------------------
      [Column( Storage = "_Street", DbType = "NVarChar(50)" )]
      public string Street
      {
        get { return this._Street; }
        set
        {
          if ( ( this._Street != value ) )
          {
            this.SendPropertyChanging();
            this._Street = value;
            this.SendPropertyChanged( "Street" );
          }
        }
      }
      private string _City;
      // ------------------------ 007_City --------------------------
      [Column( Storage = "_City", DbType = "NVarChar(50)" )]
      public string City
      {
        get { return this._City; }
        set
        {
          if ( ( this._City != value ) )
          {
            this.SendPropertyChanging();
            this._City = value;
            this.SendPropertyChanged( "City" );
          }
        }
      }
      private string _State;
      // ------------------------ 007_State --------------------------
      [Column( Storage = "_State", DbType = "NVarChar(50)" )]
      public string State
      {
        get { return this._State; }
        set
        {
          if ( ( this._State != value ) )
          {
            this.SendPropertyChanging();
            this._State = value;
            this.SendPropertyChanged( "State" );
          }
        }
      }
      private string _PostalCode;
      // ------------------------ 007_PostalCode --------------------------
      [Column( Storage = "_PostalCode", DbType = "NVarChar(50)" )]
      public string PostalCode
      {
        get { return this._PostalCode; }
        set
        {
          if ( ( this._PostalCode != value ) )
          {
            this.SendPropertyChanging();
            this._PostalCode = value;
            this.SendPropertyChanged( "PostalCode" );
          }
        }
      }
      private string _Phone;
      // ------------------------ 007_Phone --------------------------
      [Column( Storage = "_Phone", DbType = "NVarChar(50)" )]
      public string Phone
      {
        get { return this._Phone; }
        set
        {
          if ( ( this._Phone != value ) )
          {
            this.SendPropertyChanging();
            this._Phone = value;
            this.SendPropertyChanged( "Phone" );
          }
        }
      }
      private string _EmailAddress;
      // ------------------------ 007_EmailAddress --------------------------
      [Column( Storage = "_EmailAddress", DbType = "NVarChar(50)" )]
      public string EmailAddress
      {
        get { return this._EmailAddress; }
        set
        {
          if ( ( this._EmailAddress != value ) )
          {
            this.SendPropertyChanging();
            this._EmailAddress = value;
            this.SendPropertyChanged( "EmailAddress" );
          }
        }
      }
      private string _Website;
      // ------------------------ 007_Website --------------------------
      [Column( Storage = "_Website", DbType = "NVarChar(50)" )]
      public string Website
      {
        get { return this._Website; }
        set
        {
          if ( ( this._Website != value ) )
          {
            this.SendPropertyChanging();
            this._Website = value;
            this.SendPropertyChanged( "Website" );
          }
        }
      }
      /// <summary>
      /// NText column with UpdateCheck.Never. LINQ to SQL leaves it out of the optimistic
      /// concurrency check when updating the row, so a change made to this column elsewhere is not
      /// detected as a conflict.
      /// </summary>
      private string _Logo1;
      // ------------------------ 007_Logo1 --------------------------
      [Column( Storage = "_Logo1", DbType = "NText", UpdateCheck = UpdateCheck.Never )]
      public string Logo1
      {
        get { return this._Logo1; }
        set
        {
          if ( ( this._Logo1 != value ) )
          {
            this.SendPropertyChanging();
            this._Logo1 = value;
            this.SendPropertyChanged( "Logo1" );
          }
        }
      }
      /// <summary>
      /// The second logo column is mapped the same way as Logo1, including being excluded from the
      /// update conflict check.
      /// </summary>
      private string _Logo2;
      // ------------------------ 007_Logo2 --------------------------
      [Column( Storage = "_Logo2", DbType = "NText", UpdateCheck = UpdateCheck.Never )]
      public string Logo2
      {
        get { return this._Logo2; }
        set
        {
          if ( ( this._Logo2 != value ) )
          {
            this.SendPropertyChanging();
            this._Logo2 = value;
            this.SendPropertyChanged( "Logo2" );
          }
        }
      }
      /// <summary>
      /// Bit columns map to nullable bool, so each switch has three states: true, false, or null
      /// when the row never stored a value. Callers must decide what null means.
      /// </summary>
      private System.Nullable<bool> _UseCategories;
      // ------------------------ 005_UseCategories --------------------------
      [Column( Storage = "_UseCategories", DbType = "Bit" )]
      public System.Nullable<bool> UseCategories
      {
        get { return this._UseCategories; }
        set
        {
          if ( ( this._UseCategories != value ) )
          {
            this.SendPropertyChanging();
            this._UseCategories = value;
            this.SendPropertyChanged( "UseCategories" );
          }
        }
      }
      /// <summary>
      /// Nullable switch. A null value differs from false in the setter's comparison, so setting
      /// false on a null field raises events.
      /// </summary>
      private System.Nullable<bool> _CompanyNameDefault;
      // ------------------------ 005_CompanyNameDefault --------------------------
      [Column( Storage = "_CompanyNameDefault", DbType = "Bit" )]
      public System.Nullable<bool> CompanyNameDefault
      {
        get { return this._CompanyNameDefault; }
        set
        {
          if ( ( this._CompanyNameDefault != value ) )
          {
            this.SendPropertyChanging();
            this._CompanyNameDefault = value;
            this.SendPropertyChanged( "CompanyNameDefault" );
          }
        }
      }
      /// <summary>
      /// Another three-state Bit switch. Nothing in this class reads it.
      /// </summary>
      private System.Nullable<bool> _TwoLinesTaxationOnOrderReports;
      // ------------------------ 005_TwoLinesTaxationOnOrderReports --------------------------
      [Column( Storage = "_TwoLinesTaxationOnOrderReports", DbType = "Bit" )]
      public System.Nullable<bool> TwoLinesTaxationOnOrderReports
      {
        get { return this._TwoLinesTaxationOnOrderReports; }
        set
        {
          if ( ( this._TwoLinesTaxationOnOrderReports != value ) )
          {
            this.SendPropertyChanging();
            this._TwoLinesTaxationOnOrderReports = value;
            this.SendPropertyChanged( "TwoLinesTaxationOnOrderReports" );
          }
        }
      }
      /// <summary>
      /// Stored as a nullable Bit, the same as the other switches.
      /// </summary>
      private System.Nullable<bool> _CheckForUpdates;
      // ------------------------ 005_CheckForUpdates --------------------------
      [Column( Storage = "_CheckForUpdates", DbType = "Bit" )]
      public System.Nullable<bool> CheckForUpdates
      {
        get { return this._CheckForUpdates; }
        set
        {
          if ( ( this._CheckForUpdates != value ) )
          {
            this.SendPropertyChanging();
            this._CheckForUpdates = value;
            this.SendPropertyChanged( "CheckForUpdates" );
          }
        }
      }
      /// <summary>
      /// Nullable switch for the scheduling feature. It is stored as a Bit column.
      /// </summary>
      private System.Nullable<bool> _UseEmployeeSchedule;
      // ------------------------ 005_UseEmployeeSchedule --------------------------
      [Column( Storage = "_UseEmployeeSchedule", DbType = "Bit" )]
      public System.Nullable<bool> UseEmployeeSchedule
      {
        get { return this._UseEmployeeSchedule; }
        set
        {
          if ( ( this._UseEmployeeSchedule != value ) )
          {
            this.SendPropertyChanging();
            this._UseEmployeeSchedule = value;
            this.SendPropertyChanged( "UseEmployeeSchedule" );
          }
        }
      }
      /// <summary>
      /// Text is stored as NText with UpdateCheck.Never, so it is not part of the update conflict
      /// check. No path format is checked here.
      /// </summary>
      private string _AutoBackupLocation;
      // ------------------------ 007_AutoBackupLocation --------------------------
      [Column( Storage = "_AutoBackupLocation", DbType = "NText", UpdateCheck = UpdateCheck.Never )]
      public string AutoBackupLocation
      {
        get { return this._AutoBackupLocation; }
        set
        {
          if ( ( this._AutoBackupLocation != value ) )
          {
            this.SendPropertyChanging();
            this._AutoBackupLocation = value;
            this.SendPropertyChanged( "AutoBackupLocation" );
          }
        }
      }
      /// <summary>
      /// Kept as text of up to 20 characters, not as a time type. The setter does no parsing, so
      /// any string is accepted and compared only as text.
      /// </summary>
      private string _WorkdayStartTime;
      // ------------------------ 007_WorkdayStartTime --------------------------
      [Column( Storage = "_WorkdayStartTime", DbType = "NVarChar(20)" )]
      public string WorkdayStartTime
      {
        get { return this._WorkdayStartTime; }
        set
        {
          if ( ( this._WorkdayStartTime != value ) )
          {
            this.SendPropertyChanging();
            this._WorkdayStartTime = value;
            this.SendPropertyChanged( "WorkdayStartTime" );
          }
        }
      }
      /// <summary>
      /// Plain nullable integer. No unit or range is enforced by this class.
      /// </summary>
      private System.Nullable<int> _WorkdayLength;
      // ------------------------ 005_WorkdayLength --------------------------
      [Column( Storage = "_WorkdayLength", DbType = "Int" )]
      public System.Nullable<int> WorkdayLength
      {
        get { return this._WorkdayLength; }
        set
        {
          if ( ( this._WorkdayLength != value ) )
          {
            this.SendPropertyChanging();
            this._WorkdayLength = value;
            this.SendPropertyChanged( "WorkdayLength" );
          }
        }
      }
      /// <summary>
      /// Stored as a raw Int. This class does no conversion, so whatever encoding writers use is
      /// passed through unchanged.
      /// </summary>
      private System.Nullable<int> _TimeOffColor;
      // ------------------------ 005_TimeOffColor --------------------------
      [Column( Storage = "_TimeOffColor", DbType = "Int" )]
      public System.Nullable<int> TimeOffColor
      {
        get { return this._TimeOffColor; }
        set
        {
          if ( ( this._TimeOffColor != value ) )
          {
            this.SendPropertyChanging();
            this._TimeOffColor = value;
            this.SendPropertyChanged( "TimeOffColor" );
          }
        }
      }
      /// <summary>
      /// Stored as a plain nullable int, not as an enum type. Any integer is accepted, including
      /// values that match no enum member.
      /// </summary>
      private System.Nullable<int> _DefaultApptIntervalEnum;
      // ------------------------ 005_DefaultApptIntervalEnum --------------------------
      [Column( Storage = "_DefaultApptIntervalEnum", DbType = "Int" )]
      public System.Nullable<int> DefaultApptIntervalEnum
      {
        get { return this._DefaultApptIntervalEnum; }
        set
        {
          if ( ( this._DefaultApptIntervalEnum != value ) )
          {
            this.SendPropertyChanging();
            this._DefaultApptIntervalEnum = value;
            this.SendPropertyChanged( "DefaultApptIntervalEnum" );
          }
        }
      }
      /// <summary>
      /// Also a raw nullable int with no range check. Readers must handle null and unexpected
      /// numbers themselves.
      /// </summary>
      private System.Nullable<int> _SchedulerTheme;
      // ------------------------ 005_SchedulerTheme --------------------------
      [Column( Storage = "_SchedulerTheme", DbType = "Int" )]       
      public System.Nullable<int> SchedulerTheme
      {
        get { return this._SchedulerTheme; }
        set
        {
          if ( ( this._SchedulerTheme != value ) )
          {
            this.SendPropertyChanging();
            this._SchedulerTheme = value;
            this.SendPropertyChanged( "SchedulerTheme" );
          }
        }
      }

      #region Change notification functions

      /// <summary>
      /// Raised before each change to any SettingsMain property, with an empty property name.
      /// </summary>
      public event PropertyChangingEventHandler PropertyChanging;
      /// <summary>
      /// Raised after each change and carries the changed property's name.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Skips notification when nothing has subscribed.
      /// </summary>
      protected virtual void SendPropertyChanging()
      {
        if ( ( this.PropertyChanging != null ) )
        {
          this.PropertyChanging( this, emptyChangingEventArgs );
        }
      }

      /// <summary>
      /// Builds fresh args carrying the name supplied by the setter.
      /// </summary>
      protected virtual void SendPropertyChanged( String propertyName )
      {
        if ( ( this.PropertyChanged != null ) )
        {
          this.PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
        }
      }

      #endregion Change notification functions

    } // end class
  #endregion --- Main Settings ---

  #region --- Taxation ---

    /// <summary>
    /// Entity for the SettingsTaxation table. It holds up to two named tax rates and the flags that
    /// decide how they combine, using the same notification pattern.
    /// </summary>
    [Table( Name = "SettingsTaxation" )]
    public class SettingsTaxation : INotifyPropertyChanging, INotifyPropertyChanged
    {
      /// <summary>
      /// Empty-name args reused for every PropertyChanging raised by this class.
      /// </summary>
      private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs( String.Empty );
      /// <summary>
      /// Identity key. It is filled in by the database on insert and copied back through AutoSync.
      /// </summary>
      private int _ID;
      // ------------------------ 005_ID --------------------------
      [Column( Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true )]
      public int ID
      {
        get { return this._ID; }
        set
        {
          if ( ( this._ID != value ) )
          {
            this.SendPropertyChanging();
            this._ID = value;
            this.SendPropertyChanged( "ID" );
          }
        }
      }
      /// <summary>
      /// Nullable int with no range check. Any integer, or null, is stored as given.
      /// </summary>
      private System.Nullable<int> _TaxationType;
      // ------------------------ 005_TaxationType --------------------------
      [Column( Storage = "_TaxationType", DbType = "Int" )]
      public System.Nullable<int> TaxationType
      {
        get { return this._TaxationType; }
        set
        {
          if ( ( this._TaxationType != value ) )
          {
            this.SendPropertyChanging();
            this._TaxationType = value;
            this.SendPropertyChanged( "TaxationType" );
          }
        }
      }
      /// <summary>
      /// Three-state Bit flag. This class only stores it and does not apply it to any calculation.
      /// </summary>
      private System.Nullable<bool> _SecondTaxApplyOnFirstTax;
      // ------------------------ 005_SecondTaxApplyOnFirstTax --------------------------
      [Column( Storage = "_SecondTaxApplyOnFirstTax", DbType = "Bit" )]
      public System.Nullable<bool> SecondTaxApplyOnFirstTax
      {
        get { return this._SecondTaxApplyOnFirstTax; }
        set
        {
          if ( ( this._SecondTaxApplyOnFirstTax != value ) )
          {
            this.SendPropertyChanging();
            this._SecondTaxApplyOnFirstTax = value;
            this.SendPropertyChanged( "SecondTaxApplyOnFirstTax" );
          }
        }
      }
      /// <summary>
      /// Nullable flag stored as a Bit. Null and false are distinct values in the setter's
      /// comparison.
      /// </summary>
      private System.Nullable<bool> _TwoLevelsTaxation;
      // ------------------------ 005_TwoLevelsTaxation --------------------------
      [Column( Storage = "_TwoLevelsTaxation", DbType = "Bit" )]
      public System.Nullable<bool> TwoLevelsTaxation
      {
        get { return this._TwoLevelsTaxation; }
        set
        {
          if ( ( this._TwoLevelsTaxation != value ) )
          {
            this.SendPropertyChanging();
            this._TwoLevelsTaxation = value;
            this.SendPropertyChanged( "TwoLevelsTaxation" );
          }
        }
      }
      /// <summary>
      /// Display name for the first tax, up to 50 characters in the column. The setter does not
      /// enforce that length.
      /// </summary>
      private string _Tax1Name;
      // ------------------------ 007_Tax1Name --------------------------
      [Column( Storage = "_Tax1Name", DbType = "NVarChar(50)" )]
      public string Tax1Name
      {
        get { return this._Tax1Name; }
        set
        {
          if ( ( this._Tax1Name != value ) )
          {
            this.SendPropertyChanging();
            this._Tax1Name = value;
            this.SendPropertyChanged( "Tax1Name" );
          }
        }
      }
      /// <summary>
      /// Decimal(18,5) keeps five digits after the point. The setter applies no rounding, so a
      /// value such as 0.123456 is held in memory with six digits but does not fit the column's
      /// scale exactly.
      /// </summary>
      private System.Nullable<decimal> _Tax1Rate;
      // ------------------------ 010_Tax1Rate --------------------------
      [Column( Storage = "_Tax1Rate", DbType = "Decimal(18,5)" )]
      public System.Nullable<decimal> Tax1Rate
      {
        get { return this._Tax1Rate; }
        set
        {
          // The lifted decimal comparison treats 5.0 and 5.00000 as equal. Rewriting a rate with a
          // different scale but the same value raises no events.
          if ( ( this._Tax1Rate != value ) )
          {
            this.SendPropertyChanging();
            this._Tax1Rate = value;
            this.SendPropertyChanged( "Tax1Rate" );
          }
        }
      }
      /// <summary>
      /// Name of the second tax. It is stored and compared like Tax1Name.
      /// </summary>
      private string _Tax2Name;
      // ------------------------ 007_Tax2Name --------------------------
      [Column( Storage = "_Tax2Name", DbType = "NVarChar(50)" )]
      public string Tax2Name
      {
        get { return this._Tax2Name; }
        set
        {
          if ( ( this._Tax2Name != value ) )
          {
            this.SendPropertyChanging();
            this._Tax2Name = value;
            this.SendPropertyChanged( "Tax2Name" );
          }
        }
      }
      /// <summary>
      /// Same precision and scale as Tax1Rate. The two rates are independent fields, and nothing
      /// here combines them.
      /// </summary>
      private System.Nullable<decimal> _Tax2Rate;
      // ------------------------ 010_Tax2Rate --------------------------
      [Column( Storage = "_Tax2Rate", DbType = "Decimal(18,5)" )]
      public System.Nullable<decimal> Tax2Rate
      {
        get { return this._Tax2Rate; }
        set
        {
          // Setting this rate from null to 0 counts as a change, because null != 0 is true.
          if ( ( this._Tax2Rate != value ) )
          {
            this.SendPropertyChanging();
            this._Tax2Rate = value;
            this.SendPropertyChanged( "Tax2Rate" );
          }
        }
      }

      #region Change notification functions

      /// <summary>
      /// Raised with the empty-name args before any SettingsTaxation field changes.
      /// </summary>
      public event PropertyChangingEventHandler PropertyChanging;
      /// <summary>
      /// Raised after the new value is stored and names the property.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// Invokes PropertyChanging only when a handler is attached.
      /// </summary>
      protected virtual void SendPropertyChanging()
      {
        if ( ( this.PropertyChanging != null ) )
        {
          this.PropertyChanging( this, emptyChangingEventArgs );
        }
      }

      /// <summary>
      /// Sends PropertyChanged with fresh args for the given name. It does nothing when no handler
      /// is attached.
      /// </summary>
      protected virtual void SendPropertyChanged( String propertyName )
      {
        if ( ( this.PropertyChanged != null ) )
        {
          this.PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
        }
      }

      #endregion Change notification functions
    } // end class
  #endregion --- Taxation ---

  #endregion --- database classes ---

}
