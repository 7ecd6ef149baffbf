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
            // Any failure, including opening the connection, is caught and logged here. The caller
            // never gets an exception and cannot tell whether the statement ran.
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

                // The log entry keeps only the first 300 characters of the statement. A
                // 1000-character insert logs characters 0 to 299; anything shorter is logged
                // whole.
                PublicVars.ErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                    MethodBase.GetCurrentMethod().Name.ToString(),
                    sql.Length > 300 ? sql.Substring(0, 300) : sql);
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
