/*
 * Provides LINQ to SQL reads and writes for the tmpApptServices table, which holds an identity ID
 * and an ItemName. Each method opens its own DataClassesMainDataContext on PublicVars.DBCon.
 * GetFullList filters and sorts by name, WriteDataMainAndGetID upserts by ID and reports the key,
 * and CreateTable builds the table through RunSql. Errors inside the write and delete try blocks
 * are logged to PublicVars.PublicErrorLog and not rethrown.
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
    class DBGetSetTmpApptServices
    {
        public static Table<TmpApptServices> GetTable()
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            return db.GetTable<TmpApptServices>();
        }
        public static TmpApptServices GetInfoByID(int dbID)
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            var data = (from dataRow in db.GetTable<TmpApptServices>()
                         where dataRow.ID == dbID
                         select dataRow).FirstOrDefault();

            return data;
        }
        /// <summary>
        /// A null or empty findString returns every row. Otherwise Contains becomes a SQL LIKE with
        /// wildcards on both sides, so "cut" matches "Haircut" and "Cuticle", subject to the
        /// column's collation. Both branches sort by ItemName.
        /// </summary>
        public System.Collections.Generic.List<TmpApptServices> GetFullList(string findString)
        {
            var db = new DataClassesMainDataContext(PublicVars.DBCon);
            if (string.IsNullOrEmpty(findString))
            {
                var data = db.TmpApptServices.OrderBy(x => x.ItemName).ToList();
                return data;
            }
            else
            {
                var data = db.TmpApptServices.Where(x => x.ItemName.Contains(findString)).OrderBy(x => x.ItemName).ToList();
                return data;
            }
        }
        /// <summary>
        /// With dbID 0 no row matches, since IDs start at 1, so a new row is inserted and its
        /// generated ID returned. With an existing ID the name is overwritten and dbID is returned.
        /// Failures are logged and leave the result at dbID.
        /// </summary>
        public int WriteDataMainAndGetID(int dbID, string itemName)
        {
            int returnID = dbID;

            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBCon);

            TmpApptServices data = db.TmpApptServices.Where(x => x.ID == dbID).SingleOrDefault(); // Linq query
            if (data == null)
            {
                try
                {
                    // The insert runs through the context that GetTable creates, and SubmitChanges
                    // there fills in data.ID.
                    var t = GetTable();
                    data = new TmpApptServices();
                    data.ItemName = itemName;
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

                    data.ItemName = itemName;
                    // The row came from db, so db's change tracking sends the new name as an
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
            // The lookup runs before the try, so errors in it reach the caller rather than the
            // log.
            var data = db.TmpApptServices.Where(x => x.ID == dbID).SingleOrDefault();

            try
            {
                db.TmpApptServices.DeleteOnSubmit(data);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }
        public void CreateTable()
        {
            // ItemName is varchar(50), which is non-Unicode, unlike the nvarchar name columns of
            // the other temp tables here.
            string sql = "CREATE TABLE tmpApptServices (";
            sql = sql + "ID INTEGER IDENTITY(1,1) NOT NULL, ";
            sql = sql + "PRIMARY KEY (ID), ";
            sql = sql + " ItemName varchar(50)";
            sql = sql + ")";

            RunSql rq = new RunSql();
            rq.RunQueryNoError(sql, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
        }
    }
    
}
