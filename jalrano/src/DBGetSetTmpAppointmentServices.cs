/*
 * Keeps a scratch copy of one appointment's services in tmpAppointmentServices. SetupTable drops
 * the table, recreates it and fills it from DBGetSetAppointmentsServices, writing one row per
 * service with its ID and item name. The other methods read, upsert and delete rows, each through
 * its own DataClassesMainDataContext on PublicVars.DBCon. Errors inside the write and delete try
 * blocks go to PublicVars.PublicErrorLog instead of the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;

namespace jalrano
{
    class DBGetSetTmpAppointmentServices
    {
        public static Table<TmpAppointmentServices> GetTable()
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            return db.GetTable<TmpAppointmentServices>();
        }
        public static TmpAppointmentServices GetInfoByID(int dbID)
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            var data = (from dataRow in db.GetTable<TmpAppointmentServices>()
                        where dataRow.ID == dbID
                        select dataRow).FirstOrDefault();

            return data;
        }
        /// <summary>
        /// Sorts by the identity ID, so rows come back in the order they were inserted.
        /// </summary>
        public System.Collections.Generic.List<TmpAppointmentServices> GetFullList()
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            var data = db.TmpAppointmentServices.OrderBy(x => x.ID).ToList();
            return data;
        }
        /// <summary>
        /// Inserts when no row has dbID and returns the generated ID; otherwise updates that row
        /// and returns dbID. After a logged failure the return value is dbID unchanged. The
        /// appointmentsMainServiceID argument is stored in AppointmentsServicesID.
        /// </summary>
        public int WriteData(int dbID, int appointmentsMainServiceID, string serviceName)
        {
            int returnID = dbID;

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBCon);

            TmpAppointmentServices data = db.TmpAppointmentServices.Where(x => x.ID == dbID).SingleOrDefault(); // Linq query
            if (data == null)
            {
                try
                {
                    // Inserts go through the separate context returned by GetTable, and
                    // SubmitChanges on that context assigns data.ID.
                    var t = GetTable();
                    data = new TmpAppointmentServices();
                    data.AppointmentsServicesID = appointmentsMainServiceID;
                    data.ServiceName = serviceName;
                    t.InsertOnSubmit(data);
                    t.Context.SubmitChanges();
                    returnID = data.ID;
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
                    data.AppointmentsServicesID = appointmentsMainServiceID;
                    data.ServiceName = serviceName;
                    // db loaded the row, so its change tracking turns the two assignments into an
                    // update.
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
            return returnID;
        }
        public void DeleteItem(int dbID)
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            // The lookup happens outside the try, so only failures in the delete and submit are
            // logged.
            var data = db.TmpAppointmentServices.Where(x => x.ID == dbID).SingleOrDefault();
            try
            {
                db.TmpAppointmentServices.DeleteOnSubmit(data);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }
        public void CreateTable()
        {
            string sql = string.Empty;
            // ServiceName holds at most 50 characters, and ID is an identity primary key starting
            // at 1.
            sql = "CREATE TABLE tmpAppointmentServices (";
            sql = sql + "ID INTEGER IDENTITY(1,1) NOT NULL, ";
            sql = sql + "PRIMARY KEY (ID), ";
            sql = sql + " AppointmentsServicesID int, ";
            sql = sql + " ServiceName nvarchar(50)";
            sql = sql + ")";

            RunSql rq = new RunSql();
            rq.RunQuery(sql, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
        }
        /// <summary>
        /// The steps must run in this order: drop, create, then populate. That way no rows from an
        /// earlier setup survive alongside the services of appointmentID.
        /// </summary>
        public void SetupTable(int appointmentID)
        {
            DBGetSetCommon com = new DBGetSetCommon();
            com.PublicDropTable("tmpAppointmentServices");
            CreateTable();
            PopulateTable(appointmentID);
        }

        private void PopulateTable(int appointmentID)
        {
            DBGetSetAppointmentsServices ds = new DBGetSetAppointmentsServices();
            // Only services in this list reach the temp table, and an empty list leaves the table
            // empty.
            List<AppointmentsServices> data = ds.GetListByAppointmentID(appointmentID);
            // write to temp table
            foreach (AppointmentsServices item in data)
            {
                // A dbID of 0 never matches an identity value, which starts at 1, so every item
                // becomes a new row. The name is read through item.ItemsMain, so each service
                // needs a linked ItemsMain row.
                WriteData(0, item.ID, item.ItemsMain.ItemName);
                
            }
        }
    }
}
