/*
 * Follows the same read-to-DataSet pattern as GetData, but over System.Data.SqlClient with
 * SqlConnection and SqlDataAdapter. ReadData forwards to the matching GetDataSet overload. The
 * two-argument overloads use the caller's connection string, while the one-argument GetDataSet and
 * GetSQLiteConnection use a connection string written into the code. Failures inside GetDataSet
 * are logged through PublicVars.PublicErrorLog, and an empty or partly filled DataSet is returned
 * instead of an exception.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;

namespace jalrano
{
    class GetDataSQL
    {
        /// <summary>
        /// GetDataSet handles its own errors, so this wrapper normally just passes its DataSet
        /// through unchanged.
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

        /// <summary>
        /// Ignores PublicVars.PublicConnectionString, so changing that shared setting does not
        /// redirect this overload or GetSQLiteConnection.
        /// </summary>
        public DataSet GetDataSet(String sql)
        {

            //Creates a new dataset
            DataSet ds = new DataSet();

            try
            {
                //Opens connection to the database
                SqlConnection con = new SqlConnection("Data Source=C:\\SYSAFENApps\\db\\SYSAFENAppsFO.sdf;Persist Security Info=False;Password=<password>");
                con.Open();
                //Gets data from the passed SQL query
                SqlDataAdapter ad = new SqlDataAdapter(sql, con);
                //Sets the data adapter to the Dataset
                ad.Fill(ds);

                //Closes the connection
                con.Close();

            }
            catch (Exception exc)
            {

                // Logs this class and GetDataSet as the source, then falls through to return the
                // DataSet as filled so far.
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
                SqlConnection con = new SqlConnection(connectionString);
                // Any failure opening or filling is logged below, and the DataSet as filled so far
                // is returned.
                con.Open();
                //Gets data from the passed SQL query
                SqlDataAdapter ad = new SqlDataAdapter(sql, con);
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
        /// Unlike GetDataSet, nothing is caught here: a failed Open throws to the caller, and an
        /// opened connection is the caller's to close.
        /// </summary>
        public SqlConnection GetSQLiteConnection()
        {

            //Opens connection to the database
            SqlConnection con = new SqlConnection("Data Source=C:\\SYSAFENApps\\db\\SYSAFENAppsFO.sdf;Persist Security Info=False;Password=<password>");
            con.Open();
            return con;

        }
    }
}
