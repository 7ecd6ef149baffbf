/*
 * Stores error messages as ErrorLogging rows and reads them back, with a new LINQ to SQL context
 * per method. WriteDataMain inserts a timestamped row marked unsent. If that insert fails, it
 * hands the failure to PublicVars.PublicErrorLog, and a per-thread flag stops that report from
 * nesting again. GetFullList returns every row in ascending ID order, and DeleteItem removes one
 * row by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace jalrano
{
    class DBGetSetErrorLogging
    {
        /// <summary>
        /// ThreadStatic gives each thread its own flag, so one thread reporting a failed insert
        /// does not silence another thread's report.
        /// </summary>
        [ThreadStatic]
        private static bool loggingInsertFailure;

        public static System.Data.Linq.Table<ErrorLogging> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            return db.GetTable<ErrorLogging>();
        }

        public List<ErrorLogging> GetFullList()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);
          
            List<ErrorLogging> resList = (from data in db.ErrorLogging orderby data.ID select data).ToList();

            return resList;
        }

        public void WriteDataMain(string className, string method, string message)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            try
            {
                System.Data.Linq.Table<ErrorLogging> addInto = GetTable();

                ErrorLogging insertOnSubmit = new ErrorLogging();
                insertOnSubmit.DateTimeStamp = DateTime.Now;
                insertOnSubmit.ClassName = className;
                insertOnSubmit.Method = method;
                insertOnSubmit.Message = message;
                insertOnSubmit.Sent = false;

                addInto.InsertOnSubmit(insertOnSubmit);
                addInto.Context.SubmitChanges();
            }
            catch (Exception ex)
            {
                // A failure here is reported back through the same error logger, which routes
                // back into this method, so a failure inside that call is not logged again.
                if (!loggingInsertFailure)
                {
                    // Trace: an insert fails while the flag is false, so the flag is set true and
                    // the error is reported. A nested failure during that report finds the flag
                    // true and is dropped. finally resets it to false even if the report throws,
                    // so the next failure on this thread is reported again.
                    loggingInsertFailure = true;
                    try
                    {
                        PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                    }
                    finally
                    {
                        loggingInsertFailure = false;
                    }
                }
            }
        }


        public void DeleteItem(int dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // The lookup runs before the try, so a failed query propagates, while a failed delete
            // is logged through the same logger.
            ErrorLogging myObject = (from data in db.GetTable<ErrorLogging>() where data.ID == dbID select data).SingleOrDefault();

            try
            {
                db.ErrorLogging.DeleteOnSubmit(myObject);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

        }

    }
}
