using System;
using System.Data.SqlServerCe;

namespace Sulu
{
    using System.Reflection;
    
	/// <summary>
	/// These are the Run sql objects
	/// used to update the database.
	/// 
	/// contains insert and update procedures
	/// with error logging
	/// </summary>

    internal class RunSql
    {
        private string connectionString;
        private string applicationName;

        private string ConnectionString
        {
            get => connectionString;
            set => connectionString = value;
        }

        private string ApplicationName
        {
            get => applicationName;
            set => applicationName = value;
        }

        /// <summary>
        /// The connection string is read once, at construction. A later change to
        /// PublicVars.ConnectionString does not reach an existing instance.
        /// </summary>
        public RunSql()
        { this.ConnectionString = PublicVars.ConnectionString; }

        /// <summary>
		/// this procedure runs a SQL insert/update statement
		/// </summary>
		/// <param name="sql"></param>
		public void RunQuery(string sql,string callerName)
		{
            // Any failure, including opening the connection, is caught and logged here with the
            // caller's name and the error. The caller never gets an exception.
            try
			{
                using (SqlCeConnection conn = new SqlCeConnection(ConnectionString))
                using (SqlCeCommand sqlComm = new SqlCeCommand(sql, conn))
                {
                    conn.Open();
                    sqlComm.ExecuteNonQuery();
                    conn.Close();
                }

            }
            catch (Exception ex)
			{
                string classMethodName="";
                // Only an exactly empty string falls back to the declaring type name. A null
                // argument is taken as given.
                if (callerName != string.Empty)
                {
                    classMethodName = callerName;
                }
                else
                {
                    classMethodName = MethodBase.GetCurrentMethod().DeclaringType.Name.ToString();
                }

                // The log entry keeps only the first 300 characters of the caller's name, the
                // error and the statement; anything shorter is logged whole.
                string message = classMethodName + ": " + ex.Message + ": " + sql;
                PublicVars.ErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                    MethodBase.GetCurrentMethod().Name.ToString(),
                    message.Length > 300 ? message.Substring(0, 300) : message);
            }			
		}

        /// <summary>
        /// this procedure runs a SQL insert/update statement
        /// does not report and errors
        /// </summary>
        /// <param name="sql"></param>
        public void RunQueryNoError(string sql, string callerName)
        {
            // Every exception is discarded. The caller gets no sign that the statement failed.
            try
            {
                using (SqlCeConnection conn = new SqlCeConnection(ConnectionString))
                using (SqlCeCommand sqlComm = new SqlCeCommand(sql, conn))
                {
                    conn.Open();
                    sqlComm.ExecuteNonQuery();
                    conn.Close();
                }

            }
            catch (Exception)
            {
                //do nothing
            }
        }
	}
}
