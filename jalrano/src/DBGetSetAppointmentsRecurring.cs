/*
 * Reads and writes rows of the AppointmentsRecurring table through LINQ to SQL. Every method opens
 * a new data context from PublicVars.DBConnectionString, so no tracked state is shared between
 * calls. The static helpers return the table or a single row by ID, while the instance methods
 * upsert and delete. Failures are reported through PublicVars.PublicErrorLog: the upsert rethrows
 * after logging, while the delete only logs.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace jalrano
{
    class DBGetSetAppointmentsRecurring
    {
        /// <summary>
        /// Returns the table bound to a fresh context; changes made through it are submitted with
        /// that same context, as WriteDataAndGetID does via addInto.Context.
        /// </summary>
        public static System.Data.Linq.Table<AppointmentsRecurring> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            return db.GetTable<AppointmentsRecurring>();
        }

        public static AppointmentsRecurring GetInfoByID(int dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // Yields null when no row has this ID.
            return (from data in db.GetTable<AppointmentsRecurring>() where data.ID == dbID select data).FirstOrDefault();
        }


        /// <summary>
        /// Inserts a new row when dbID matches nothing (for example 0), otherwise updates
        /// CustomerID and RecurType on the existing row. Returns the new identity after an insert,
        /// or dbID after an update. A failed insert or update is logged and passed on.
        /// </summary>
        public int WriteDataAndGetID(int dbID, int customerID, int recurType)
        {
            int resReturnID = dbID;
            
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // SingleOrDefault runs outside the try blocks, so a failing query, or more than one
            // row with this ID, throws without being logged.
            AppointmentsRecurring myObject = (from data in db.GetTable<AppointmentsRecurring>() where data.ID == dbID select data).SingleOrDefault();

            if (myObject == null)
            {
                try
                {
                    // The insert goes through a second context from GetTable rather than db, which
                    // only served the lookup.
                    System.Data.Linq.Table<AppointmentsRecurring> addInto = GetTable();

                    AppointmentsRecurring insertOnSubmit = new AppointmentsRecurring();
                    // DateCreated is set on insert only; the update branch leaves the stored value
                    // alone.
                    insertOnSubmit.DateCreated = DateTime.Now;
                    insertOnSubmit.CustomerID = customerID;
                    insertOnSubmit.RecurType = recurType;

                    addInto.InsertOnSubmit(insertOnSubmit);
                    addInto.Context.SubmitChanges();

                    // The identity is only filled in after SubmitChanges succeeds.
                    resReturnID = insertOnSubmit.ID;
                }
                catch (Exception ex)
                {
                    // Failures are logged and then passed on, so a failed write is never
                    // reported as saved.
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                    throw;
                }
            }

            else
            {
                try
                {
                    // myObject is tracked by db, so db.SubmitChanges writes these two changed
                    // columns.
                    myObject.CustomerID = customerID;
                    myObject.RecurType = recurType;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                    throw;
                }
            }

            return resReturnID;

        }

        public void DeleteItem(int dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // The lookup sits before the try. Unlike WriteDataAndGetID, a failed delete is logged
            // but not rethrown, so the method returns normally either way.
            AppointmentsRecurring myObject = (from data in db.GetTable<AppointmentsRecurring>() where data.ID == dbID select data).SingleOrDefault();

            try
            {
                db.AppointmentsRecurring.DeleteOnSubmit(myObject);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

        }
    }
}
