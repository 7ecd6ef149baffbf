/*
 * Stores error entries in the ErrorLogging table through LINQ to SQL, using whatever connection
 * string an earlier call placed in PublicVars.ConnectionString. WriteDataMainAndGetID inserts a
 * timestamped row when no row has the given ID and otherwise overwrites that row's text fields,
 * returning the row's ID. ErrorLog is the usual route in, so a failed insert would call back into
 * this class; a per-thread flag stops that loop.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using jalrano;

namespace Sulu
{
    internal class DBGetSetErrorLogging
    {
        PublicVars PublicVars = new PublicVars();

        /// <summary>
        /// ThreadStatic gives each thread its own flag starting at false, so one thread's guard
        /// does not silence logging on another.
        /// </summary>
        [ThreadStatic]
        private static bool loggingInsertFailure;
        
        /// <summary>
        /// Creates a fresh context on each call; the returned table is bound to it, so an insert
        /// has to be submitted through that table's Context.
        /// </summary>
        public static System.Data.Linq.Table<ErrorLogging> GetTable()
        {
            //DBName-Name of DataContext.dbml file.  In this dbml, you'll customize the db file you wish to connect and perform task against
            DataClassesMainDataContext dc = new DataClassesMainDataContext(PublicVars.ConnectionString);
            return dc.GetTable<ErrorLogging>();
        }
        
        /// <summary>
        /// Loads every error row into memory, ordered by ID.
        /// </summary>
        public List<ErrorLogging> GetFullList()
        {
            DataClassesMainDataContext dc = new DataClassesMainDataContext(PublicVars.ConnectionString);
            return dc.ErrorLogging.OrderBy(data => data.ID).ToList();
        }
        
        public int WriteDataMainAndGetID(int dbID, string className, string method, string message)
        {
            int localDBID = dbID;
            DataClassesMainDataContext dcDataClass = new DataClassesMainDataContext(PublicVars.ConnectionString);
            // SingleOrDefault returns null when no row has this ID, which selects the insert
            // branch.
            ErrorLogging temp = dcDataClass.GetTable<ErrorLogging>().Where(data => data.ID == localDBID).SingleOrDefault();
            
            if (temp == null)
            {
                try
                {
                    // The insert goes through a second context obtained from GetTable, not through
                    // dcDataClass.
                    var dataSourceToUpdate = GetTable();
                    var dataToUpdate = new ErrorLogging();
                    dataToUpdate.DateTimeStamp = DateTime.Now;
                    dataToUpdate.ClassName = className;
                    dataToUpdate.Method = method;
                    dataToUpdate.Message = message;
                    dataSourceToUpdate.InsertOnSubmit(dataToUpdate);
                    dataSourceToUpdate.Context.SubmitChanges();

                    // Read after SubmitChanges so the key assigned on insert is returned; if the
                    // insert throws, the ID passed in is returned instead.
                    localDBID = dataToUpdate.ID;
                }
                catch(Exception ex)
                {
                    // Logging a failure here re-enters this method through ErrorLog, so a failure
                    // inside that call is not logged again.
                    if (!loggingInsertFailure)
                    {
                        loggingInsertFailure = true;
                        try
                        {
                            PublicVars.ErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                        }
                        finally
                        {
                            loggingInsertFailure = false;
                        }
                    }
                }
            }
            else
            {
                try
                {
                    // DateTimeStamp keeps the value from the original insert; only the text fields
                    // change.
                    temp.ClassName = className;
                    temp.Method = method;
                    temp.Message = message;
                    dcDataClass.SubmitChanges();
                }
                catch(Exception ex)
                {
                    PublicVars.ErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }

           return localDBID;
        }
    }
}
