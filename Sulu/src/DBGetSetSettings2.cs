/*
 * Reads and writes the settings row in the Settings2 table. The constructor sets the shared static
 * PublicVars.ConnectionString for an application value, and the static GetTable and GetInfo read
 * it, so an instance has to be created before they are called. Row reads go through LINQ to SQL,
 * while WriteItem and WriteNumericItem build UPDATE statements run by RunSql. Read failures are
 * logged through ErrorLog and give the method's default value.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using jalrano;

namespace Sulu
{
    public class DBGetSetSettings2
    {
        PublicVars PublicVars = new PublicVars();
        
        /// <summary>
        /// Its only work is the side effect on the shared connection string.
        /// </summary>
        public DBGetSetSettings2(int applicationNameEnum)
        {
            GetConnectionString getConnectionString = new GetConnectionString();
            getConnectionString.PopulateConnectionString(applicationNameEnum);
        }

        public static System.Data.Linq.Table<Settings2> GetTable()
        {
            //DBName-Name of DataContext.dbml file.  In this dbml, you'll customize the db file you wish to connect and perform task against
            DataClassesMainDataContext dc = new DataClassesMainDataContext(PublicVars.ConnectionString);
            return dc.GetTable<Settings2>();
        }

        /// <summary>
        /// Returns the first row, or null when the table is empty; unlike Initialize it does not
        /// throw when more than one row exists.
        /// </summary>
        public static Settings2 GetInfo()
        
        {
            DataClassesMainDataContext dc = new DataClassesMainDataContext(PublicVars.ConnectionString);
            var t = dc.GetTable<Settings2>();
            return t.Select(data => data).FirstOrDefault();
        }

        public void Initialize()
        {
            //DBName-Name of DataContext.dbml file.  In this dbml, you'll customize the db file you wish to connect and perform task against
            DataClassesMainDataContext dc = new DataClassesMainDataContext(PublicVars.ConnectionString);
            var t = dc.GetTable<Settings2>();
            // SingleOrDefault throws if the table holds more than one row, and this sits outside
            // the try, so that exception reaches the caller.
            var q = t.Select(data => data).SingleOrDefault();
            
            if(q == null)
            {
                try
                {
                // Inserts one row with D1 empty and the other columns at their defaults, giving
                // later UPDATEs a row to change.
                var dataSourceToUpdate = GetTable();
                var dataToUpdate = new Settings2();
                dataToUpdate.D1 = string.Empty;
                dataSourceToUpdate.InsertOnSubmit(dataToUpdate);
                dataSourceToUpdate.Context.SubmitChanges();
                }
                catch(Exception ex)
                {
                    PublicVars.ErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        public void WritePayEmailAddress(string payEmailAddress)
        {
            //DBName-Name of DataContext.dbml file.  In this dbml, you'll customize the db file you wish to connect and perform task against
            DataClassesMainDataContext dc = new DataClassesMainDataContext(PublicVars.ConnectionString);
            var t = dc.GetTable<Settings2>();
            var q = t.Select(data => data).SingleOrDefault();
            
            // With no row the address is not stored and nothing is logged, so Initialize has to
            // run first.
            if (q != null)
            {
                try
                {
                    q.PayEmailAddress = payEmailAddress;
                    dc.SubmitChanges();
                }
                catch(Exception ex)
                {
                    PublicVars.ErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        /// <summary>
        /// Builds an UPDATE with no WHERE clause, so every row gets the value; single quotes are
        /// doubled and null becomes empty, e.g. O'Neil is written as 'O''Neil'. fieldName goes into
        /// the statement as given.
        /// </summary>
        public void WriteItem(string fieldName, string value)
        {
            string strSQL = "Update Settings2 SET ";
            strSQL = strSQL + fieldName + "='" + (value ?? string.Empty).Replace("'", "''") + "' ";
            
            RunSql q = new RunSql();
            // The second argument labels the query as "DBGetSetSettings2:WriteItem".
            q.RunQuery(strSQL, MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + MethodInfo.GetCurrentMethod().Name.ToString());
        }

        public void WriteNumericItem(string fieldName, int value)
        {
            string strSQL = "Update Settings2 SET ";
            // The value is written unquoted, e.g. NT1 and 3 produce "Update Settings2 SET NT1=3".
            strSQL = strSQL + fieldName + "=" + Convert.ToString(value);
            
            RunSql q = new RunSql();
            q.RunQuery(strSQL, MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + MethodInfo.GetCurrentMethod().Name.ToString());
        }

        public string GetPayEmailAddress()
        {
            string info = string.Empty;
            
            try
            {
                // With no row objSettings2 is null; the exception is logged and string.Empty
                // returned. A null column gives null.
                Settings2 objSettings2 = DBGetSetSettings2.GetInfo();
                info = objSettings2.PayEmailAddress;
            }
            catch(Exception ex)
            {
                PublicVars.ErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            
            return info;
        }
        
        public int GetApplicationRunCount()
        {
            int info = 0;
            
            try
            {
                Settings2 objSettings2 = DBGetSetSettings2.GetInfo();
                // NT1 is nullable; a null value or a missing row throws, is logged, and 0 is
                // returned.
                info = objSettings2.NT1.Value;
            }
            catch(Exception ex)
            {
                PublicVars.ErrorLog.LogError(MethodInfo.GetCurrentMethod().DeclaringType.Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            
            return info;
        }
    }
}
