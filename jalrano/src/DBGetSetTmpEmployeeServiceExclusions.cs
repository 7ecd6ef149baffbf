/*
 * Manages the tmpEmployeeServiceExclusions table of service IDs and names through LINQ to SQL,
 * with a fresh DataClassesMainDataContext on PublicVars.DBCon per call. GetFullList returns the
 * rows sorted by ServiceName, WriteDat inserts or updates by ID, and DeleteItem removes one row.
 * CreateTable issues the DDL through RunSql. Failures inside the write and delete try blocks are
 * logged to PublicVars.PublicErrorLog and swallowed.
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
    class DBGetSetTmpEmployeeServiceExclusions
    {
        public static Table<TmpEmployeeServiceExclusions> GetTable()
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            return db.GetTable<TmpEmployeeServiceExclusions>();
        }
        public static TmpEmployeeServiceExclusions GetInfoByID(int dbID)
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            var data = (from dataRow in db.GetTable<TmpEmployeeServiceExclusions>()
                        where dataRow.ID == dbID
                        select dataRow).FirstOrDefault();

            return data;
        }
        public System.Collections.Generic.List<TmpEmployeeServiceExclusions> GetFullList()
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            var data = db.TmpEmployeeServiceExclusions.OrderBy(x => x.ServiceName).ToList();
            return data;
        }
        /// <summary>
        /// Inserts a row when dbID matches none and returns its generated ID; for example, 0 yields
        /// the new identity because IDs start at 1. Otherwise it updates ServiceID and ServiceName
        /// and returns dbID. A logged failure also returns dbID.
        /// </summary>
        public int WriteDat(int dbID, int serviceID, string serviceName)
        {
            int returnID = dbID;

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBCon);

            // This query is outside the try blocks, so its exceptions propagate to the caller.
            TmpEmployeeServiceExclusions data = db.TmpEmployeeServiceExclusions.Where(x => x.ID == dbID).SingleOrDefault(); // Linq query
            if (data == null)
            {
                try
                {
                    // GetTable supplies a second context for the insert, and SubmitChanges on it
                    // assigns data.ID.
                    var t = GetTable();
                    data = new TmpEmployeeServiceExclusions();
                    data.ServiceID = serviceID;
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
                    data.ServiceID = serviceID;
                    data.ServiceName = serviceName;
                    // Only db tracks the loaded row, so the update has to be submitted on db.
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
            // The lookup precedes the try, so only failures in the delete and submit are logged.
            var data = db.TmpEmployeeServiceExclusions.Where(x => x.ID == dbID).SingleOrDefault();
            try
            {
                db.TmpEmployeeServiceExclusions.DeleteOnSubmit(data);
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
            // ID is an identity column starting at 1, and ServiceName allows up to 50 characters.
            sql = "CREATE TABLE tmpEmployeeServiceExclusions (";
            sql = sql + "ID INTEGER IDENTITY(1,1) NOT NULL, ";
            sql = sql + " ServiceID int, ";
            sql = sql + " ServiceName nvarchar(50)";
            sql = sql + ")";

            RunSql rq = new RunSql();
            rq.RunQuery(sql, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
        }
    }
    
}
