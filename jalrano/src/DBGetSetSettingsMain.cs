/*
 * Manages the settings held in the SettingsMain table, which the code treats as a single row, with
 * each method opening its own DataClassesMainDataContext. GetInfo takes the first row, while
 * Initialize and the writers use SingleOrDefault outside any try, so a second row makes them throw
 * to the caller. Initialize creates the row with defaults or resets its business and address
 * fields. WriteMainData, WriteSchedulingData and WriteBusinessName each overwrite their own subset
 * of columns. The single-value Get helpers log through PublicVars.PublicErrorLog.LogError and
 * return an empty string or 0 when the row is missing.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Reflection;
// ReSharper disable ConvertToLambdaExpression
using System.Linq.Expressions;
// ReSharper restore ConvertToLambdaExpression

namespace jalrano
{
    class DBGetSetSettingsMain
    {
        #region Table

        /// <summary>
        /// Returns the table bound to a new context. Initialize inserts through it and saves with
        /// that table's Context.SubmitChanges.
        /// </summary>
        public static Table<SettingsMain> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            return db.GetTable<SettingsMain>();
        }

        /// <summary>
        /// Returns the first row, or null when the table is empty. Unlike the writers, it does not
        /// throw when more than one row exists.
        /// </summary>
        public static SettingsMain GetInfo()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            System.Data.Linq.Table<SettingsMain> dbSettings = db.GetTable<SettingsMain>();
            return dbSettings.Select(data => data).FirstOrDefault();
        }

        /// <summary>
        /// Makes sure a settings row exists. With no row, it inserts one with the values below.
        /// With a row, it blanks the business name, address, phone, e-mail, website and logos,
        /// clears UseCategories and CompanyNameDefault, turns CheckForUpdates on and restores the
        /// backup path, so calling it on a configured system erases those entries.
        /// </summary>
        public void Initialize()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            //check if an entry exists in the SettingsMain table
            // ReSharper disable once InconsistentNaming
            System.Data.Linq.Table<SettingsMain> dbSettingsMain = db.GetTable<SettingsMain>();
            // SingleOrDefault returns null for an empty table, which selects the insert branch. It
            // throws before the try blocks when there are two or more rows.
            SettingsMain settingsMain = dbSettingsMain.Select(data => data).SingleOrDefault();

            // ReSharper disable once ConvertIfStatementToNullCoalescingExpression
            if (settingsMain == null)
            {
                //let's add a record
                try
                {
                    // ReSharper disable once InconsistentNaming
                    System.Data.Linq.Table<SettingsMain> dbSettm = GetTable();

                    SettingsMain newSettings = new SettingsMain();
                    newSettings.BusinessName = string.Empty;
                    newSettings.Street = string.Empty;
                    newSettings.City = string.Empty;
                    newSettings.State = string.Empty;
                    newSettings.PostalCode = string.Empty;
                    newSettings.Phone = string.Empty;
                    newSettings.EmailAddress = string.Empty;
                    newSettings.Website = string.Empty;
                    newSettings.UseCategories = false;
                    newSettings.Logo1 = string.Empty;
                    newSettings.Logo2 = string.Empty;
                    newSettings.UseCategories = false;
                    newSettings.Website = string.Empty;
                    newSettings.CheckForUpdates = true;
                    newSettings.CompanyNameDefault = false;
                    //us this to save the location of the backup of the database
                    // ReSharper disable once StringLiteralTypo
                    newSettings.AutoBackupLocation = "c:\\calvator\\db\\backups";
                    // The scheduling values are set only when the row is created; the reset branch
                    // below leaves TimeOffColor, SchedulerTheme, DefaultApptIntervalEnum and the
                    // workday (8:00 AM for 9 hours) as they were.
                    newSettings.TimeOffColor = 0;
                    newSettings.SchedulerTheme = 5;
                    newSettings.DefaultApptIntervalEnum = 15;
                    newSettings.WorkdayStartTime = "8:00 AM";
                    newSettings.WorkdayLength = 9;

                    // newSettings goes to the table from GetTable, which belongs to a different
                    // context from db, so it is saved through that table's Context.
                    dbSettm.InsertOnSubmit(newSettings);
                    dbSettm.Context.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
            else
            {
                try
                {
                    settingsMain.BusinessName = string.Empty;
                    settingsMain.Street = string.Empty;
                    settingsMain.City = string.Empty;
                    settingsMain.State = string.Empty;
                    settingsMain.PostalCode = string.Empty;
                    settingsMain.Phone = string.Empty;
                    settingsMain.EmailAddress = string.Empty;
                    settingsMain.Website = string.Empty;
                    settingsMain.UseCategories = false;
                    settingsMain.Logo1 = string.Empty;
                    settingsMain.Logo2 = string.Empty;
                    settingsMain.UseCategories = false;
                    settingsMain.Website = string.Empty;
                    settingsMain.CheckForUpdates = true;
                    settingsMain.CompanyNameDefault = false;
                    //use this to save the location of the backup of the database
                    // ReSharper disable once StringLiteralTypo
                    settingsMain.AutoBackupLocation = "c:\\calvator\\db\\backups";

                    // settingsMain is tracked by db, so this writes the reset fields over the
                    // stored ones.
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        #endregion

        #region Write Data

        /// <summary>
        /// Overwrites the business, address, contact, update-check and backup-path columns. Logos,
        /// UseCategories, CompanyNameDefault and the scheduling columns keep their values. Nothing
        /// is written when the table has no row, so Initialize must have created it first.
        /// </summary>
        public void WriteMainData(string businessName, string street, string city, string state, string postalCode, string phone,
            string emailAddress, bool checkForUpdates, string autoBackupLocation)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            // ReSharper disable once InconsistentNaming
            System.Data.Linq.Table<SettingsMain> dbSettingsMain = db.GetTable<SettingsMain>();
            SettingsMain settingsMain = dbSettingsMain.Select(data => data).SingleOrDefault();

            if (settingsMain != null)
            {
                try
                {
                    settingsMain.BusinessName = businessName;
                    settingsMain.Street = street;
                    settingsMain.City = city;
                    settingsMain.State = state;
                    settingsMain.PostalCode = postalCode;
                    settingsMain.Phone = phone;
                    settingsMain.EmailAddress = emailAddress;
                    settingsMain.CheckForUpdates = checkForUpdates;
                    settingsMain.AutoBackupLocation = autoBackupLocation;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Sets only the appointment interval, time-off colour and scheduler theme, leaving
        /// WorkdayStartTime and WorkdayLength unchanged. Like WriteMainData, it does nothing when
        /// no row exists.
        /// </summary>
        public void WriteSchedulingData(int defaultApptIntervalEnum, int timeOffColor, int schedulerTheme)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            // ReSharper disable once InconsistentNaming
            System.Data.Linq.Table<SettingsMain> dbSettingsMain = db.GetTable<SettingsMain>();
            SettingsMain settingsMain = dbSettingsMain.Select(data => data).SingleOrDefault();

            if (settingsMain != null)
            {
                try
                {
                    settingsMain.DefaultApptIntervalEnum = defaultApptIntervalEnum;
                    settingsMain.TimeOffColor = timeOffColor;

                    settingsMain.SchedulerTheme = schedulerTheme;
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        #endregion
        #region Special Actions

        /// <summary>
        /// Joins the fields as "City, State PostalCode", so City "Town", State "ST" and PostalCode
        /// "12345" give "Town, ST 12345". Null fields concatenate as empty, so a reset row yields a
        /// comma followed by two spaces. An empty string comes back only when reading the row
        /// fails.
        /// </summary>
        public string GetCityStatePostalCode()
        {
            string cityStatePostal = string.Empty;

            try
            {
                SettingsMain settingsMain = GetInfo();
                cityStatePostal = settingsMain.City + ", " + settingsMain.State + " " + settingsMain.PostalCode;
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return cityStatePostal;
        }

        /// <summary>
        /// Unlike WriteMainData, this does not check for a missing row. A null settingsMain throws
        /// inside the try, and the error is logged with nothing saved. The lookup itself is outside
        /// the try.
        /// </summary>
        public void WriteBusinessName(string businessName)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            System.Data.Linq.Table<SettingsMain> dbSettingsMain = db.GetTable<SettingsMain>();
            SettingsMain settingsMain = dbSettingsMain.Select(data => data).SingleOrDefault();

            try
            {
                settingsMain.BusinessName = businessName;

                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        /// <summary>
        /// Returns the stored text unchanged, which may be null if the column was never set;
        /// Initialize sets it only when it creates the row.
        /// </summary>
        public string GetWorkdayStartTime()
        {
            // Stays empty only when GetInfo returns null and the dereference below throws;
            // otherwise the stored value replaces it.
            string startTime = string.Empty;

            try
            {
                SettingsMain settingsMain = GetInfo();
                startTime = settingsMain.WorkdayStartTime;
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return startTime;
        }

        /// <summary>
        /// Adds WorkdayLength hours to the parsed WorkdayStartTime and returns the result as a full
        /// date-time string. With "8:00 AM" and 9 hours, the result is 5:00 PM on the current date,
        /// formatted by the current culture. Any failure, such as a null WorkdayLength or an
        /// unparsable start, is logged and an empty string is returned.
        /// </summary>
        public string GetWorkdayEndTime()
        {
            string endTime = string.Empty;

            // ReSharper disable once InconsistentNaming
            Utils PublicUtils = new Utils();
            string startTime = string.Empty;

            try
            {
                SettingsMain settingsMain = GetInfo();
                startTime = settingsMain.WorkdayStartTime;

                double workdayLength = Convert.ToDouble(settingsMain.WorkdayLength.Value);


                // A time with no date is parsed with the current culture on today's date, so a
                // start plus length past midnight rolls into the next day in the returned text.
                DateTime start = Convert.ToDateTime(startTime);
                start = start.AddHours(workdayLength);

                endTime = start.ToString();
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return endTime;
        }

        /// <summary>
        /// TimeOffColor is nullable and read through .Value, so a null value or a missing row is
        /// logged and 0 is returned, the same value Initialize stores.
        /// </summary>
        public int GetTimeOffColor()
        {
            int returnValue = 0;
            try
            {
                SettingsMain settingsMain = GetInfo();
                returnValue = settingsMain.TimeOffColor.Value;
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the stored name, which may be null, or an empty string when no row exists.
        /// </summary>
        public string GetBusinessName()
        {
            string businessName = string.Empty;

            try
            {
                SettingsMain settingsMain = GetInfo();
                businessName = settingsMain.BusinessName;
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return businessName;
        }
        #endregion
    }
}
