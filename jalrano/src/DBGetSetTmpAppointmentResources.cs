/*
 * Wraps LINQ to SQL access to the tmpAppointmentResources table. Each method opens its own
 * DataClassesMainDataContext on PublicVars.DBCon, so no context or tracked entity is shared
 * between calls. WriteDataMainAndGetID inserts or updates a row by ID and returns its key, and
 * DeleteItem removes a row. SetupTable drops and recreates the table through DBGetSetCommon and
 * RunSql. Failures inside the write and delete try blocks go to PublicVars.PublicErrorLog and are
 * not rethrown.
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
    class DBGetSetTmpAppointmentResources
    {
        /// <summary>
        /// Returns the Table from a fresh context, so anything queued with InsertOnSubmit on it
        /// must be submitted through that same table's Context, as WriteDataMainAndGetID does.
        /// </summary>
        public static Table<TmpAppointmentResources> GetTable()
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            return db.GetTable<TmpAppointmentResources>();
        }
        /// <summary>
        /// FirstOrDefault yields null when no row has the given ID.
        /// </summary>
        public static TmpAppointmentResources GetInfoByID(int dbID)
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            var data = (from dataRow in db.GetTable<TmpAppointmentResources>()
                         where dataRow.ID == dbID
                         select dataRow).FirstOrDefault();

            return data;
        }
        /// <summary>
        /// Materialises every row with ToList, in no specified order.
        /// </summary>
        public System.Collections.Generic.List<TmpAppointmentResources> GetFullList(string findString)
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            var data = (from dataRow in db.TmpAppointmentResources
                         select dataRow).ToList();
            return data;
        }
        /// <summary>
        /// Upserts by ID. When no row matches dbID, the values go into a new row and its generated
        /// identity is returned; otherwise the existing row is updated and dbID comes back.
        /// Example: dbID 0 matches nothing, since IDENTITY(1,1) starts at 1, so a row is inserted
        /// and its new ID, such as 7, is returned; if that insert fails and is logged, 0 is
        /// returned.
        /// </summary>
        public int WriteDataMainAndGetID(int dbID, int resourceID, string resourceName, int notebookSortOrder)
        {
            int returnID = dbID;

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBCon);

            // The lookup is outside the try blocks, so an exception here reaches the caller
            // instead of the error log.
            TmpAppointmentResources data = db.TmpAppointmentResources.Where(x => x.ID == dbID).SingleOrDefault(); // Linq query
            if (data == null)
            {
                try
                {
                    // The new row is added through the separate context from GetTable, not db;
                    // SubmitChanges on that context fills in data.ID.
                    var t = GetTable();
                    data = new TmpAppointmentResources();
                    data.ResourceID = resourceID;
                    data.ResourceName = resourceName;
                    data.NotebookSortOrder = notebookSortOrder;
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

                    data.ResourceID = resourceID;
                    data.ResourceName = resourceName;
                    data.NotebookSortOrder = notebookSortOrder;
                    // The row was loaded by db, so db tracks the three assignments and
                    // SubmitChanges writes them as an update.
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
            // The row is looked up before the try, so only failures in the delete and submit are
            // logged.
            var data = db.TmpAppointmentResources.Where(x => x.ID == dbID).SingleOrDefault();
            try
            {
                db.TmpAppointmentResources.DeleteOnSubmit(data);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }
        private void CreateTable()
        {
            // Builds DDL for an auto-incrementing ID primary key starting at 1, plus ResourceID, a
            // ResourceName of up to 150 characters and NotebookSortOrder.
            string sql = "CREATE TABLE tmpAppointmentResources(";
            sql = sql + "ID INTEGER IDENTITY(1,1) NOT NULL, ";
            sql = sql + "PRIMARY KEY (ID), ";
            sql = sql + "[ResourceID] int,";
            sql = sql + "[ResourceName] nvarchar(150),";
            sql = sql + "[NotebookSortOrder] int";
            sql = sql + ")";

            RunSql rq = new RunSql();
            rq.RunQueryNoError(sql, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
        }

        public void SetupTable()
        {
            DBGetSetCommon com = new DBGetSetCommon();
            // The drop must come before CreateTable, whose CREATE TABLE would otherwise meet an
            // existing table; any rows already there are discarded.
            com.PublicDropTable("tmpAppointmentResources");
            CreateTable();
        }
    }
    
}
