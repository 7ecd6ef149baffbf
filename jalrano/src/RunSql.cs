/*
 * Runs non-query SQL statements against the database named by PublicVars.PublicConnectionString.
 * Each call opens and closes its own connection. The three methods run the statement the same way
 * and differ only in how they fail. RunQuery writes a truncated copy of the SQL to the shared
 * error log, and the other two discard every exception. None returns a result or a row count, so
 * callers cannot tell whether a statement took effect.
 */
using System;
using System.Data.SqlServerCe;

namespace jalrano
{
    public class RunSql
    {

        /// <summary>
        /// Set only in the constructor, so every RunSql uses the shared PublicConnectionString.
        /// </summary>
        private string ConnectionString { get; set; }
        private string ApplicationName { get; set; }

        public RunSql()
        {
            ConnectionString = PublicVars.PublicConnectionString;
        }

        public void RunQuery(string sql, string callerName)
        {
            try
            {
                SqlCeConnection Cnn = new SqlCeConnection(ConnectionString);

                SqlCeCommand Cmd = new SqlCeCommand(sql, Cnn);

                Cnn = new SqlCeConnection(ConnectionString);
                Cnn.Open();
                Cmd = new SqlCeCommand(sql, Cnn);

                // Runs the statement as given. The SQL text reaches the command without
                // parameters, so any values must already be embedded in it.
                Cmd.ExecuteNonQuery();
                Cnn.Close();
            }
            catch (Exception Ex)
            {
                string strClassMethodName = string.Empty;

                if (callerName != string.Empty)
                {
                    strClassMethodName = callerName;
                }
                else
                {
                    strClassMethodName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                }

                // Logs the class name, the method name and at most the first 300 characters of the
                // SQL. A 450-character statement logs characters 0 to 299.
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), sql.Length > 300 ? sql.Substring(0, 300) : sql);
               
            }
        }

        /// <summary>
        /// Does not include error email and logging
        /// </summary>
        /// <param name="sql"></param>
        public void RunQueryNoError(string sql, string callerName)
        {
            // Any exception is discarded here, and the caller gets no sign that anything failed.
            try
            {
                SqlCeConnection Cnn = new SqlCeConnection(ConnectionString);
                SqlCeCommand Cmd = new SqlCeCommand(sql, Cnn);
                Cnn = new SqlCeConnection(ConnectionString);
                Cnn.Open();
                Cmd = new SqlCeCommand(sql, Cnn);

                Cmd.ExecuteNonQuery();
                Cnn.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Does not include error email and logging
        /// </summary>
        /// <param name="sql"></param>
        public void RunQueryErrorLoggingNoError(string sql, string callerName)
        {
            try
            {
                SqlCeConnection Cnn = new SqlCeConnection("");
                SqlCeCommand Cmd = new SqlCeCommand(sql, Cnn);
                // This is the connection that is opened and executed against, built from
                // ConnectionString.
                Cnn = new SqlCeConnection(ConnectionString);
                Cnn.Open();
                Cmd = new SqlCeCommand(sql, Cnn);

                Cmd.ExecuteNonQuery();
                Cnn.Close();
            }
            catch (Exception)
            {
            }
        }
    }

}
