/*
 * Reads and writes appointment rows through LINQ to SQL, each method opening its own
 * DataClassesMainDataContext on PublicVars.PublicConnectionString so that a row is loaded, changed
 * and submitted within one context. Lookups filter AppointmentsMain by ID, start date, resource
 * name, status, recurring ID or service category; writers fetch a row by ID, set fields and call
 * SubmitChanges. Bulk operations such as series deletion and category recoloring first fetch a
 * list, then call the single-row method once per row, so each row gets its own context and its own
 * submit. The writing and single-value methods catch exceptions, log them through
 * PublicErrorLog.LogError and do not rethrow, except the insert path of WriteDataAndGetID; the
 * query methods have no handler and let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;


using static jalrano.PublicVars;

namespace jalrano
{
    /// <summary>
    /// Holds no fields, so calls share nothing but the connection string and whatever is already in
    /// the database; an instance is needed for every method except GetTable and GetInfoByID.
    /// </summary>
    class DBGetSetAppointmentsMain
    {
        #region GetTable
        /// <summary>
        /// Returns the table from a fresh context that is not disposed here; nothing is read until
        /// the caller enumerates a query over it or submits through its Context, as
        /// WriteDataAndGetID does for inserts.
        /// </summary>
        public static System.Data.Linq.Table<AppointmentsMain> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            var thisTable = db.GetTable<AppointmentsMain>();

            return thisTable;

        }
        #endregion GetTable

        #region GetInfoByID
        /// <summary>
        /// Returns null when no row has the ID, and FirstOrDefault takes the first match without
        /// checking for duplicates. GetStatus, GetRecurringID and IsRecurringAppointment call this
        /// and turn a null result into their logged default.
        /// </summary>
        public static AppointmentsMain GetInfoByID(int dbID)
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain returnObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == dbID)
                .FirstOrDefault();

            return returnObject;

        }
        #endregion GetInfoByID

        #region GetListByStartDate
        /// <summary>
        /// StartDate is matched by full DateTime equality, so a startDate carrying a time of day
        /// only matches rows stored with that same time. StartTime is a string, so the order is a
        /// string order: "10:00" sorts before "9:00" because '1' comes before '9'.
        /// </summary>
        public List<AppointmentsMain> GetListByStartDate(DateTime startDate)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            List<AppointmentsMain> returnObject = db
                .AppointmentsMain
                .Where(data => data.StartDate == startDate)
                .OrderBy(data => data.StartTime)
                .ToList();

            return returnObject;

        }
        #endregion GetListByStartDate

        #region GetListByStartDateAndResourceName
        /// <summary>
        /// The resource filter goes through the ResourcesMain association, which LINQ to SQL turns
        /// into a join, so an appointment with no matching resource row is left out. Date matching
        /// and StartTime ordering follow the same rules as GetListByStartDate.
        /// </summary>
        public List<AppointmentsMain> GetListByStartDateAndResourceName(DateTime startDate, string resourceName)
        {
            DBGetSetResourcesMain objResourcesMain = new DBGetSetResourcesMain();

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            List<AppointmentsMain> returnObject = db
                .AppointmentsMain
                .Where(data => data.StartDate == startDate && data.ResourcesMain.ResourceName == resourceName)
                .OrderBy(data => data.StartTime)
                .ToList();

            return returnObject;

        }
        #endregion GetListByStartDateAndResourceName

        #region GetListByStartDateAndStatus
        /// <summary>
        /// Status is nullable, so rows whose Status is null never match any status passed in.
        /// </summary>
        public List<AppointmentsMain> GetListByStartDateAndStatus(DateTime startDate,int status)
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            List<AppointmentsMain> returnObject = db
                .AppointmentsMain
                .Where(data => data.StartDate == startDate && data.Status == status )
                .OrderBy(data => data.StartTime)
                .ToList();

            return returnObject;

        }
        #endregion GetListByStartDateAndStatus

        #region GetListByRecurringIDAfterCurrentDate
        /// <summary>
        /// Takes rows from dateClicked onward, including those dated exactly dateClicked because of
        /// &gt;=, in no set order. This is the set DeleteAppointmentsByRecurringID removes, so
        /// earlier occurrences of a series stay. Since IsRecurringAppointment treats a RecurringID
        /// of 0 as not recurring, a recurringID of 0 here returns every such row from that date on.
        /// </summary>
        public List<AppointmentsMain> GetListByRecurringIDAfterCurrentDate(int recurringID, DateTime dateClicked)
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            List<AppointmentsMain> returnObject = db
                .AppointmentsMain
                .Where(data => data.RecurringID == recurringID && data.StartDate >= dateClicked)
                .ToList();

            return returnObject;

        }
        #endregion GetListByRecurringIDAfterCurrentDate

        #region GetListByServiceCategory
        /// <summary>
        /// Unordered list of every appointment in the category, with no date limit; UpdateColors
        /// walks it to recolor each row.
        /// </summary>
        public List<AppointmentsMain> GetListByServiceCategory(int serviceCategoryID)
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            List<AppointmentsMain> returnObject = db
                .AppointmentsMain
                .Where(data => data.ServiceCategoryID == serviceCategoryID)
                .ToList();

            return returnObject;

        }
        #endregion GetListByServiceCategory

        #region WriteDataAndGetID
        /// <summary>
        /// Upsert keyed by dbID: if no row has that ID a new row is inserted and its ID returned,
        /// otherwise the existing row is overwritten field by field and dbID comes back. The lookup
        /// sits outside both try blocks, so if more than one row has dbID the exception from
        /// SingleOrDefault reaches the caller unlogged.
        /// </summary>
        public int WriteDataAndGetID(
            
            int dbID,
            DateTime startDate,
            string startTime, 
            int customerID, 
            string customerName,
            int resourceID, 
            int color, 
            int length, 
            int status, 
            int appointmentType, 
            bool sentReminderEmail,
            int serviceCategoryID,
            string notes,
            string serviceDescription,
            bool simpleAppointment,
            int recurringID
            )
        {
            // Until an insert succeeds this holds dbID. For a new row this is whatever id was
            // passed in, not a database key.
            int returnID = dbID;

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain dbObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == dbID)
                .SingleOrDefault();

            if (dbObject == null)
            {
                try
                {
                    DBGetSetCustomersMain objCustomersMain = new DBGetSetCustomersMain();

                    Table<AppointmentsMain> workTable;
                    // The new row is added through GetTable(), whose context is separate from db;
                    // db serves here only for the lookup above.
                    workTable = GetTable();

                    AppointmentsMain newDataRow = new AppointmentsMain();

                    newDataRow.StartDate = startDate;
                    newDataRow.StartTime = startTime;
                    newDataRow.CustomerID = customerID;
                    newDataRow.ResourceID = resourceID;
                    newDataRow.Color = color;
                    newDataRow.Length = length;
                    newDataRow.Status = status;
                    newDataRow.AppointmentType = appointmentType;
                    newDataRow.SentReminderEmail = sentReminderEmail;
                    newDataRow.ServiceCategoryID = serviceCategoryID;
                    newDataRow.Notes = notes;
                    newDataRow.ServiceDescription = serviceDescription;
                    newDataRow.SimpleAppointment = simpleAppointment;
                    newDataRow.RecurringID = recurringID;

                    workTable.InsertOnSubmit(newDataRow);
                    workTable.Context.SubmitChanges();

                    // Reads the ID as it stands on newDataRow after SubmitChanges; the caller gets
                    // that value in place of dbID.
                    returnID = newDataRow.ID;

                }
                catch (Exception ex)
                {
                    // Errors are logged and then passed on to the caller, so a failed insert is
                    // never reported as saved.
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                    throw;
                }
            }
            else
            {
                // Errors on this path are logged but not rethrown, so the caller gets dbID back
                // whether or not the changes reached the database.
                try
                {
                    dbObject.StartDate = startDate;
                    dbObject.StartTime = startTime;
                    dbObject.CustomerID = customerID;
                    dbObject.ResourceID = resourceID;
                    dbObject.Color = color;
                    dbObject.Length = length;
                    dbObject.Status = status;
                    dbObject.AppointmentType = appointmentType;
                    dbObject.SentReminderEmail = sentReminderEmail;
                    dbObject.ServiceCategoryID = serviceCategoryID;
                    dbObject.Notes = notes;
                    dbObject.ServiceDescription = serviceDescription;
                    dbObject.SimpleAppointment = simpleAppointment;
                    dbObject.RecurringID = recurringID;
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }


            return returnID;
        }
        #endregion WriteDataAndGetID

        #region ModifyAppointment
        /// <summary>
        /// Updates only customer, color, length, service category and description; date, time,
        /// resource, status and recurrence keep their stored values. An unknown dbID does nothing
        /// and is not logged.
        /// </summary>
        public void ModifyAppointment(
            
            int dbID,
            int customerID,
            string customerName,
            int color,
            int length,
            int serviceCategoryID,
            string serviceDescription
            )
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain dbObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == dbID)
                .SingleOrDefault();

            if (dbObject != null)
            {
                try
                {
                    dbObject.CustomerID = customerID;
                    dbObject.Color = color;
                    dbObject.Length = length;
                    dbObject.ServiceCategoryID = serviceCategoryID;
                    dbObject.ServiceDescription = serviceDescription;
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }
        #endregion ModifyAppointment

        #region MoveAppointment
        /// <summary>
        /// Changes StartTime and ResourceID but not StartDate, so the appointment moves within its
        /// day or to another resource. The resource ID is looked up by name inside the try, so an
        /// exception from GetResourceIDByName is logged and nothing is submitted.
        /// </summary>
        public void MoveAppointment(
            int appointmentID,
            string startTime,
            string resourceName
            )
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain dbObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == appointmentID)
                .SingleOrDefault();

            if (dbObject != null)
            {
                try
                {
                    DBGetSetResourcesMain objResourcesMain = new DBGetSetResourcesMain();
                        
                    dbObject.StartTime = startTime;
                    dbObject.ResourceID = objResourcesMain.GetResourceIDByName(resourceName);

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }
        #endregion MoveAppointment

        #region ResizeAppointment
        /// <summary>
        /// Sets only Length, in the same way as WriteLength; an unknown ID is skipped without
        /// logging.
        /// </summary>
        public void ResizeAppointment(
            int appointmentID,
            int length
            )
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain dbObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == appointmentID)
                .SingleOrDefault();

            if (dbObject != null)
            {
                try
                {
                    DBGetSetResourcesMain objResourcesMain = new DBGetSetResourcesMain();

                    dbObject.Length = length;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }
        #endregion ResizeAppointment

        #region DeleteAppointmentsByRecurringID
        /// <summary>
        /// Each row is deleted through DeleteAppointmentByID, which opens its own context and logs
        /// its own lookup and delete errors, so one failing row doesn't stop the rest. An exception
        /// from deleting service rows, which that method does outside its try, ends the loop here
        /// and is logged, leaving later rows in place.
        /// </summary>
        public void DeleteAppointmentsByRecurringID(int recurringID, DateTime dateClicked)
        {
            try
            {
                List<AppointmentsMain> returnedData = GetListByRecurringIDAfterCurrentDate(recurringID, dateClicked);

                foreach (AppointmentsMain dbRow in returnedData)
                {
                    DeleteAppointmentByID(dbRow.ID);
                }
            }
            catch (Exception ex)
            {
                PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());

            }

        }
        #endregion DeleteAppointmentsByRecurringID

        #region DeleteAppointmentByID
        /// <summary>
        /// Service rows for the appointment are removed first and outside the try, so if that step
        /// throws, the appointment row is untouched and the exception goes to the caller.
        /// </summary>
        public void DeleteAppointmentByID(int dbID)
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            DBGetSetAppointmentsServices objAppointmentsServices = new DBGetSetAppointmentsServices();
            objAppointmentsServices.DeleteItemByAppointmentID(dbID);

            try
            {

                // A missing ID makes SingleOrDefault return null, and passing that to
                // DeleteOnSubmit raises an exception that the catch below logs; in no case is
                // anything rethrown.
                AppointmentsMain dbObject = db
                    .GetTable<AppointmentsMain>()
                    .Where(data => data.ID == dbID)
                    .SingleOrDefault();

                db.AppointmentsMain.DeleteOnSubmit(dbObject);
                db.SubmitChanges();

            }
            catch (Exception ex)
            {
                PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }



        }
        #endregion DeleteAppointmentByID

        #region GetStatus -> appointment
        /// <summary>
        /// Returns 0 after logging when the row is missing (dbRow is null) or its Status is null
        /// (.Value throws), which is the same value a stored status of 0 gives, so callers can't
        /// tell these cases apart.
        /// </summary>
        public int GetStatus(int appointmentID)
        {
            int returnValue = 0;

            try
            {
                AppointmentsMain dbRow = GetInfoByID(appointmentID);
                returnValue = dbRow.Status.Value;
            }
            catch (Exception ex)
            {
                PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return returnValue;


        }
        #endregion GetStatus

        #region WriteStatus
        /// <summary>
        /// Sets only Status in a context of its own and submits; an unknown ID is skipped silently
        /// and a failed submit is logged, not rethrown.
        /// </summary>
        public void WriteStatus(
            int appointmentID,
            int status
            )
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain dbObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == appointmentID)
                .SingleOrDefault();

            if (dbObject != null)
            {
                try
                {
                    DBGetSetResourcesMain objResourcesMain = new DBGetSetResourcesMain();

                    dbObject.Status = status;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }
        #endregion WriteStatus

        #region WriteLength
        /// <summary>
        /// Sets only Length, with the same lookup, skip and logging rules as WriteStatus.
        /// </summary>
        public void WriteLength(
            int appointmentID,
            int length
            )
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain dbObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == appointmentID)
                .SingleOrDefault();

            if (dbObject != null)
            {
                try
                {
                    DBGetSetResourcesMain objResourcesMain = new DBGetSetResourcesMain();

                    dbObject.Length = length;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }
        #endregion WriteLength

        #region WriteColor
        /// <summary>
        /// Called once per row by UpdateColors; each call re-reads the row by ID in a new context
        /// before setting Color, so a row deleted in between is just skipped.
        /// </summary>
        public void WriteColor(
            int appointmentID,
            int color
            )
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain dbObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == appointmentID)
                .SingleOrDefault();

            if (dbObject != null)
            {
                try
                {
                    DBGetSetResourcesMain objResourcesMain = new DBGetSetResourcesMain();

                    dbObject.Color = color;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }
        #endregion WriteColor

        #region GetRecurringID
        /// <summary>
        /// Returns 0 after logging for a missing row or a null RecurringID, the same value a stored
        /// 0 gives.
        /// </summary>
        public int GetRecurringID(int appointmentID)
        {
            int returnValue = 0;

            try
            {
                AppointmentsMain dbRow = GetInfoByID(appointmentID);
                returnValue = dbRow.RecurringID.Value;
            }
            catch (Exception ex)
            {
                PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return returnValue;


        }
        #endregion GetRecurringID

        #region UpdateRecurringID
        /// <summary>
        /// Overwrites RecurringID only; setting 0 or less makes IsRecurringAppointment report the
        /// row as not recurring and detaches it from GetListByRecurringIDAfterCurrentDate queries
        /// for its old series.
        /// </summary>
        public void UpdateRecurringID(
            int appointmentID,
            int recurringID
            )
        {

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            AppointmentsMain dbObject = db
                .GetTable<AppointmentsMain>()
                .Where(data => data.ID == appointmentID)
                .SingleOrDefault();

            if (dbObject != null)
            {
                try
                {
                    DBGetSetResourcesMain objResourcesMain = new DBGetSetResourcesMain();

                    dbObject.RecurringID = recurringID;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }
        #endregion UpdateRecurringID

        #region IsRecurringAppointment
        /// <summary>
        /// True only when RecurringID is above 0; zero, a negative value, null or a missing row all
        /// give false, the last two after an error is logged.
        /// </summary>
        public bool IsRecurringAppointment(int appointmentID)
        {
            bool returnValue = false;

            try
            {
                AppointmentsMain dbRow = GetInfoByID(appointmentID);

                if (dbRow.RecurringID.Value > 0)
                {
                    returnValue = true;    
                }
                
            }
            catch (Exception ex)
            {
                PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return returnValue;


        }
        #endregion IsRecurringAppointment

        #region UpdateColors
        /// <summary>
        /// Recolors every appointment in the category one row at a time: a category with 5 rows
        /// costs the list query plus 5 lookups and 5 submits, each in its own context. WriteColor
        /// logs its own failures, so the loop continues past a row that fails to save; the catch
        /// here mainly covers the list query.
        /// </summary>
        public void UpdateColors(int categoryID, int color)
        {
            try
            {
                List<AppointmentsMain> returnedData = GetListByServiceCategory(categoryID);

                foreach (AppointmentsMain dbRow in returnedData)
                {
                    WriteColor(dbRow.ID, color);                    
                }
            }
            catch (Exception ex)
            {
                PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());

            }

        }
        #endregion UpdateColors
    }
}
