/*
 * Runs raw SQL helpers against the database. One counts the rows a query returns. The other
 * removes a table, and deletes all its rows instead when the drop throws.
 */
using System;
using System.Linq;
using System.Reflection;

namespace jalrano
{
	internal class DBGetSetCommon
	{
		/// <summary>
		/// Counts rows by walking the first table of the result. Any exception, such as a result
		/// with no tables, is logged, and the count reached so far (normally 0) is returned.
		/// </summary>
		public int GetRecordCount(string SQLStatement)
		{
			int num = 0;
			try
			{
				GetData getData = new GetData();
				System.Data.DataSet dataSet = new System.Data.DataSet();
				dataSet = getData.ReadData(SQLStatement);
				foreach (object obj in dataSet.Tables[0].Rows)
				{
					System.Data.DataRow dataRow = (System.Data.DataRow)obj;
					num++;
				}
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
			return num;
		}

		public void PublicDropTable(string tableName)
		{
			try
			{
				string strSQLOrig = "DROP TABLE " + tableName;
				RunSql runSql = new RunSql();
				string functionName = base.GetType().Name.ToString() + ":" + MethodInfo.GetCurrentMethod().Name.ToString();
				runSql.RunQueryNoError(strSQLOrig, functionName);
			}
			catch (Exception)
			{
				// Emptying the rows is only the fallback, so the table itself may still exist
				// after this call.
				this.TruncateTable(tableName);
			}
		}

		public void TruncateTable(string tableName)
		{
			string strSQLOrig = "DELETE from " + tableName;
			RunSql runSql = new RunSql();
			string functionName = base.GetType().Name.ToString() + ":" + MethodInfo.GetCurrentMethod().Name.ToString();
			runSql.RunQueryNoError(strSQLOrig, functionName);
		}
	}
}
