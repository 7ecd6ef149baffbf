/*
 * Reads and writes UsageStats rows through LINQ to SQL. Every method builds its own
 * DataClassesMainDataContext from PublicVars.PublicConnectionString, so no context or tracked row
 * is kept between calls. Lookups return the first match or null, and list methods run their query
 * at once with ToList. The write, delete and lookup-by-name methods catch exceptions and log them
 * to PublicVars.PublicErrorLog with the class and method name instead of throwing.
 * ServiceCategoryExists alone goes through DBGetSetCommon with a raw SQL count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;

namespace jalrano
{
    class DBGetSetUsageStats
    {
        /// <summary>
        /// The returned table belongs to the context created here; WriteDataMain inserts into it
        /// and submits through its Context, so both steps share that one context.
        /// </summary>
        public static Table<UsageStats> GetTable()
        {

            //Opens connection to the database
            var db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            return db.GetTable<UsageStats>();
        }

        /// <summary>
        /// Returns null when no row has this ID.
        /// </summary>
        public static UsageStats GetInfoByID(int dbID)
        {

            //Opens connection to the database
            var db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            // query database 
            return db.GetTable<UsageStats>().Where(data => data.ID == dbID).FirstOrDefault();
        }

        public static UsageStats GetInfoByCategoryName(string categoryName)
        {

            //Opens connection to the database
            var db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            IQueryable<UsageStats> q = from data in db.GetTable<UsageStats>() where data.CategoryName == categoryName select data;

            // Null when no category has exactly this name, so callers must check before reading
            // the result.
            return q.FirstOrDefault();
        }

        public List<UsageStats> GetFullList(string findString)
        {

            var db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            List<UsageStats> usageStats;

            // A null or empty search string returns every row; otherwise Contains becomes a
            // substring match in SQL, so "Hair" also finds "Haircut".
            if (string.IsNullOrEmpty(findString))
            {
                IQueryable<UsageStats> q = from data in db.UsageStats select data;

                usageStats = q.ToList();

                return usageStats;
            }
            else
            {
                IQueryable<UsageStats> q = from data in db.UsageStats where data.CategoryName.Contains(findString) select data;

                usageStats = q.ToList();
            }

            return usageStats;
        }

        public List<UsageStats> GetListByCategoryType(int categoryType)
        {

            //Opens connection to the database
            var db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            IQueryable<UsageStats> q = from data in db.UsageStats select data;

            // ToList runs the query here and returns every UsageStats row.
            List<UsageStats> usageStats = q.ToList();

            return usageStats;
        }

        public void WriteDataMain(string uniqueID, DateTime dateTimeLoad, DateTime dateTimeUnload)
        {
            //Opens connection to the database
            var db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
         
            try
            {

                // The new row goes into the table from GetTable and is submitted through
                // dbInfo.Context, so the insert and the submit use the same context.
                Table<UsageStats> dbInfo = GetTable();
                UsageStats infoToInsert = new UsageStats();
            
                infoToInsert.UniqueID = uniqueID;
                infoToInsert.DateTimeLoad = dateTimeLoad;
                infoToInsert.DateTimeUnLoad = dateTimeUnload;
                infoToInsert.Sent = false;

                dbInfo.InsertOnSubmit(infoToInsert);
                dbInfo.Context.SubmitChanges();

            }
            catch (Exception exc)
            {
                // Any failure, including the submit, is logged and not rethrown, so the caller
                // cannot tell that no row was written.
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }
        }

        public void DeleteItem(int dbID)
        {

            //Opens connection to the database
            var db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            // The lookup runs before the try, so an error from it, such as SingleOrDefault finding
            // more than one row with this ID, reaches the caller instead of the error log.
            UsageStats dbInfoToDelete = db.GetTable<UsageStats>().Where(data => data.ID == dbID).SingleOrDefault();
            try
            {
                // delete the product
                db.UsageStats.DeleteOnSubmit(dbInfoToDelete);

                // submit the change to the database
                db.SubmitChanges();

            }
            catch (Exception exc)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }

        }

        public int GetIDFromCategoryName(string categoryName)
        {

            int serviceCategoryID = 0;

            try
            {
                UsageStats categoryInfo = GetInfoByCategoryName(categoryName);

                // When no category has this name the lookup returns null, reading ID throws, the
                // error is logged and the method returns the initial 0.
                serviceCategoryID = categoryInfo.ID;

            }
            catch (Exception exc)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }

            return serviceCategoryID;
        }

        public int GetColor(int dbID)
        {
            int argbColorValue = 0;

            try
            {

                UsageStats categoryInfo = GetInfoByID(dbID);
            }
            catch (Exception exc)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }

            return argbColorValue;
        }

        public bool ServiceCategoryExists(string serviceCategoryName)
        {

            Boolean found = true;

            DBGetSetCommon dbgsCommon = new DBGetSetCommon();

            // Single quotes are doubled before the name goes into the SQL text, and null counts as
            // an empty name, so O'Neil is sent as 'O''Neil'. The result stays true only when at
            // least one row has the name.
            if (dbgsCommon.GetRecordCount("select ID from UsageStats where CategoryName='" + (serviceCategoryName ?? string.Empty).Replace("'", "''") + "'") < 1)
            {
                found = false;

            }

            return found;

        }

        public string GetCategoryNameFromID(int serviceCategoryID)
        {

            string serviceCategoryName = string.Empty;

            try
            {

                UsageStats categoryInfo = GetInfoByID(serviceCategoryID);
            }
            catch (Exception exc)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }

            return serviceCategoryName;
        }
    }
}
