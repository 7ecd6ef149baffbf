/*
 * Reads and writes AppointmentsServices rows, each linking an AppointmentID to a ServiceID, with a
 * new LINQ to SQL context per method. Lookups return the first row by ID or by appointment, or
 * every row for an appointment. WriteData inserts or updates by row ID, and the two deletes remove
 * one row by ID or all rows of an appointment. Every write failure is logged through
 * PublicVars.PublicErrorLog and swallowed, so callers get no signal that a write failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace jalrano
{
    class DBGetSetAppointmentsServices
    {
        public static System.Data.Linq.Table<AppointmentsServices> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            return db.GetTable<AppointmentsServices>();
        }

        public static AppointmentsServices GetInfoByID(int dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // Null when no row has the ID.
            return (from data in db.GetTable<AppointmentsServices>() where data.ID == dbID select data).FirstOrDefault();
        }

        /// <summary>
        /// When an appointment has several services this returns just one of them; there is no
        /// orderby, so the database decides which one.
        /// </summary>
        public static AppointmentsServices GetInfoByAppointmentID(int appointmentID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            return (from data in db.GetTable<AppointmentsServices>() where data.AppointmentID == appointmentID select data).FirstOrDefault();
        }

        public List<AppointmentsServices> GetListByAppointmentID(int appointmentID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // An appointment with no services gives an empty list, not null.
            List<AppointmentsServices> resList = (from data in db.AppointmentsServices where data.AppointmentID == appointmentID select data).ToList();

            return resList;
        }


        public void WriteData(int dbID, int appointmentID, int serviceID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // Rows are matched on ID only, so 0 or any unused ID takes the insert branch;
            // SingleOrDefault throws outside the try if the ID matches more than one row.
            AppointmentsServices myObject = (from data in db.GetTable<AppointmentsServices>() where data.ID == dbID select data).SingleOrDefault();

            if (myObject == null)
            {
                try
                {
                    DBGetSetCustomersMain dbGetSetCustomersMain = new DBGetSetCustomersMain();

                    // The insert is submitted through GetTable's own context, separate from db,
                    // and the new row's ID is not handed back to the caller.
                    System.Data.Linq.Table<AppointmentsServices> addInto = GetTable();

                    AppointmentsServices insertOnSubmit = new AppointmentsServices();
                    insertOnSubmit.AppointmentID = appointmentID;
                    insertOnSubmit.ServiceID = serviceID;

                    addInto.InsertOnSubmit(insertOnSubmit);
                    addInto.Context.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }

            else
            {
                try
                {
                    // Both columns are overwritten, so an existing row can be moved to another
                    // appointment.
                    myObject.AppointmentID = appointmentID;
                    myObject.ServiceID = serviceID;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        public void DeleteItemByID(int dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            try
            {
                // Here the lookup is inside the try, so a failing query is logged as well, not
                // only a failing delete.
                AppointmentsServices myObject = (from data in db.GetTable<AppointmentsServices>() where data.ID == dbID select data).SingleOrDefault();

                db.AppointmentsServices.DeleteOnSubmit(myObject);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

        }

        /// <summary>
        /// Removes every service row for the appointment. A failure is logged and not thrown.
        /// </summary>
        public void DeleteItemByAppointmentID(int appointmentID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            try
            {
                // The rows are loaded into db so that db can delete them; with no matching rows
                // the list is empty and SubmitChanges issues no delete.
                List<AppointmentsServices> myObjects = (from data in db.GetTable<AppointmentsServices>() where data.AppointmentID == appointmentID select data).ToList();

                db.AppointmentsServices.DeleteAllOnSubmit(myObjects);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

        }


    }
}
