/*
 * Stores pairs of employee and service IDs through LINQ to SQL, each method opening its own
 * context from the shared connection string. Rows are listed by employee and inserted or updated
 * by row ID. They are deleted by the employee and service pair rather than by ID. Failures inside
 * the try blocks are logged through the shared error log instead of thrown.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace jalrano
{
	internal class DBGetSetEmployeesServiceExclusions
	{
		public static System.Data.Linq.Table<EmployeesServiceExclusions> GetTable()
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			return dataClassesMainDataContext.GetTable<EmployeesServiceExclusions>();
		}

		public static EmployeesServiceExclusions GetInfoByID(int dbID)
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			return (from data in dataClassesMainDataContext.GetTable<EmployeesServiceExclusions>()
			where data.ID == dbID
			select data).FirstOrDefault<EmployeesServiceExclusions>();
		}

		/// <summary>
		/// Returns the employee's rows in no set order. An employee with no rows yields an empty
		/// list.
		/// </summary>
		public List<EmployeesServiceExclusions> GetListByEmployeeID(int employeeID)
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			var query = from data in dataClassesMainDataContext.EmployeesServiceExclusions
			where data.EmployeeID == employeeID
			select data;
			return query.ToList<EmployeesServiceExclusions>();
		}

		/// <summary>
		/// Inserts when no row has dbID and returns the new ID; otherwise it rewrites both IDs on
		/// that row and returns dbID. Inserting never looks at existing pairs, so two calls with
		/// dbID 0 and the same IDs give two rows.
		/// </summary>
		public int WriteDataMainAndGetID(int dbID, int employeeID, int serviceID)
		{
			int num = dbID;
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			EmployeesServiceExclusions employeesServiceExclusions = (from data in dataClassesMainDataContext.GetTable<EmployeesServiceExclusions>()
			where data.ID == dbID
			select data).SingleOrDefault<EmployeesServiceExclusions>();
			if (employeesServiceExclusions == null)
			{
				try
				{
					System.Data.Linq.Table<EmployeesServiceExclusions> table = GetTable();
					EmployeesServiceExclusions employeesServiceExclusions2 = new EmployeesServiceExclusions();
					employeesServiceExclusions2.EmployeeID = new int?(employeeID);
					employeesServiceExclusions2.ServiceID = new int?(serviceID);
					table.InsertOnSubmit(employeesServiceExclusions2);
					// Submitting through table.Context saves through the context GetTable created.
					// Only after that submit can the generated ID be read.
					table.Context.SubmitChanges();
					return employeesServiceExclusions2.ID;
				}
				catch (Exception ex)
				{
					PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
					return num;
				}
			}
			try
			{
				employeesServiceExclusions.EmployeeID = new int?(employeeID);
				employeesServiceExclusions.ServiceID = new int?(serviceID);
				dataClassesMainDataContext.SubmitChanges();
			}
			catch (Exception ex2)
			{
				PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex2.Message.ToString());
			}
			return num;
		}

		public void DeleteItem(int employeeID, int serviceID)
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			// Matching by pair with SingleOrDefault outside the try means two rows for one pair
			// throw to the caller. No match gives null, and the exception DeleteOnSubmit then
			// raises is logged.
			EmployeesServiceExclusions info = (from data in dataClassesMainDataContext.GetTable<EmployeesServiceExclusions>()
			where data.EmployeeID == employeeID && data.ServiceID == serviceID
			select data).SingleOrDefault<EmployeesServiceExclusions>();
			try
			{
				dataClassesMainDataContext.EmployeesServiceExclusions.DeleteOnSubmit(info);
				dataClassesMainDataContext.SubmitChanges();
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
		}
	}
}
