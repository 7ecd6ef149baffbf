/*
 * Runs SQL text against a SQL Server Compact database through SqlCeConnection and SqlCeDataAdapter
 * and returns the rows as a DataSet. ReadData only forwards to the matching GetDataSet overload;
 * the one-argument overloads use PublicVars.PublicConnectionString and the two-argument ones the
 * caller's connection string. Errors in GetDataSet are logged through PublicVars.PublicErrorLog
 * with class and method name and not rethrown, so callers get an empty or partly filled DataSet
 * instead of an exception. GetSQLiteConnection hands back an already opened connection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Linq;

namespace jalrano
{
    class GetData
    {
        /// <summary>
        /// GetDataSet already catches and logs its own errors, so this catch only sees failures
        /// that escape it; the result is whatever GetDataSet returned.
        /// </summary>
        public DataSet ReadData(String sql)
        {

            DataSet ds = new DataSet();

            try
            {
                ds = GetDataSet(sql);

            }
            catch (Exception exc)
            {
                // The logged names come from reflection at the moment of failure, here this class
                // and ReadData.
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }

            return ds;
        }

        public DataSet ReadData(String sql, String connectionString)
        {

            DataSet ds = new DataSet();

            try
            {

                ds = GetDataSet(sql, connectionString);

            }
            catch (Exception exc)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }

            return ds;

        }

        public DataSet GetDataSet(String sql)
        {

            //Creates a new dataset
            DataSet ds = new DataSet();

            try
            {
                //Opens connection to the database
                SqlCeConnection con = new SqlCeConnection(PublicVars.PublicConnectionString);
                
                // If the connection string is bad or the file cannot be opened, the error is
                // logged below and the still empty DataSet is returned.
                con.Open();
                //Gets data from the passed SQL query
                SqlCeDataAdapter ad = new SqlCeDataAdapter(sql, con);
                //Sets the data adapter to the Dataset
                ad.Fill(ds);

                //Closes the connection
                con.Close();

            }
            catch (Exception exc)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }

            return ds;

        }

        public DataSet GetDataSet(String sql, String connectionString)
        {

            //Creates a new dataset
            DataSet ds = new DataSet();

            try
            {
                //Opens connection to the database
                SqlCeConnection con = new SqlCeConnection(connectionString);
                // Same steps as the one-argument overload, but with the caller's connection string
                // instead of the shared one.
                con.Open();
                //Gets data from the passed SQL query
                SqlCeDataAdapter ad = new SqlCeDataAdapter(sql, con);
                //Sets the data adapter to the Dataset
                ad.Fill(ds);

                //Closes the connection
                con.Close();

            }
            catch (Exception exc)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), exc.Message.ToString());
            }

            return ds;

        }

        /// <summary>
        /// Nothing is caught here, so a failed Open throws to the caller; on success the caller
        /// owns the open connection and must close or dispose it.
        /// </summary>
        public SqlCeConnection GetSQLiteConnection()
        {

            //Opens connection to the database
            SqlCeConnection con = new SqlCeConnection(PublicVars.PublicConnectionString);
            con.Open();
            return con;

        }
    }
}
