/*
 * Runs one non-query SQL statement per call against the database named in PublicVars, using the
 * SQL Server Compact client or the SQL Server client depending on the SQLCeDB flag. Each call
 * opens its own connection, executes the statement and closes the connection. Failures go to the
 * error output with a caller label and never reach the caller, so the run continues after a failed
 * statement.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlServerCe;

namespace SelleNor
{
    class RunSql
    {
        public RunSql()
        {
            // The connection string is copied when the object is built, so a later change to
            // PublicVars affects only instances created after that change.
            ConnectionString = PublicVars.PublicConnectionString;
        }
        
        string ConnectionString { get; set; }
        string ApplicationName { get; set; }

        public void RunQuery(string sql, string callerName)
        {

            // The flag is read on every call; when it is true, as PublicVars sets it, statements
            // go to the SQL Server Compact path.
            if (PublicVars.SQLCeDB)
            {
                RunSQLCeQuery(sql, callerName);
            }
            else 
            {
                RunSqlQuery(sql, callerName);
            }
        }

        /// <summary>
        /// Any failure, such as a table or column that already exists, is written to the error
        /// output with the caller's name and not rethrown, so schema steps can be rerun.
        /// </summary>
        public void RunSQLCeQuery(string sql, string callerName)
        {
            SqlCeConnection connection = new SqlCeConnection(ConnectionString);
            SqlCeCommand command = new SqlCeCommand(sql, connection);

            try
            {
                connection = new SqlCeConnection(ConnectionString);
                connection.Open();
                command = new SqlCeCommand(sql, connection);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception ex)
            {
                connection.Close();
                string methodName = string.Empty;
                // An empty callerName falls back to the declaring type's name, which is RunSql; a
                // null callerName is not equal to the empty string, so it is used as is and the
                // error line begins with the colon.
                if (callerName != string.Empty)
                {
                    methodName = callerName;
                }
                else
                {
                    methodName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                }
                Console.Error.WriteLine(methodName + ": " + ex.Message);
            }
        }

        /// <summary>
        /// Follows the same steps as the SQL Server Compact path but uses SqlClient with the same
        /// connection string; the connection is closed after the error is written, not before.
        /// </summary>
        public void RunSqlQuery(string sql, string callerName)
        {
            SqlConnection connection = new SqlConnection(ConnectionString);
            SqlCommand command = new SqlCommand(sql, connection);
            
            try
            {
                connection = new SqlConnection(ConnectionString);
                connection.Open();
                command = new SqlCommand(sql, connection);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (Exception ex)
            {
                string methodName = string.Empty;
                if (callerName != string.Empty)
                {
                    methodName = callerName;
                }
                else
                {
                    methodName = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                }
                Console.Error.WriteLine(methodName + ": " + ex.Message);
                connection.Close();
            }
        } 
    }
}
