/*
 * Reads and writes customer records through LINQ to SQL, opening a fresh data context from the
 * shared connection string in each method. Lookups by ID feed the name, phone and address helpers.
 * The write method inserts or updates depending on whether the given ID already exists. Most
 * failures are logged through the shared error log and turned into a default value, but a few
 * paths let exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace jalrano
{
	internal class DBGetSetCustomersMain
	{
		/// <summary>
		/// Each call makes its own context, so entities from this table are tracked only by that
		/// context.
		/// </summary>
		public static System.Data.Linq.Table<CustomersMain> GetTable()
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			return dataClassesMainDataContext.GetTable<CustomersMain>();
		}

		public static CustomersMain GetInfoByID(int dbID)
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			return (from data in dataClassesMainDataContext.GetTable<CustomersMain>()
			where data.ID == dbID
			select data).FirstOrDefault<CustomersMain>();
		}

		public static CustomersMain GetInfoByLoginEmail(string emailAddress)
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			return (from data in dataClassesMainDataContext.GetTable<CustomersMain>()
			where data.Email == emailAddress
			select data).FirstOrDefault<CustomersMain>();
		}

		/// <summary>
		/// With no search text (null or empty), every customer is returned ordered by last name.
		/// Otherwise only customers whose first or last name contains the text are kept, still
		/// ordered by last name.
		/// </summary>
		public List<CustomersMain> GetFullList(string findString)
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			if (string.IsNullOrEmpty(findString))
			{
				var query = from data in dataClassesMainDataContext.CustomersMain
				orderby data.LastName
				select data;
				return query.ToList<CustomersMain>();
			}
			var query2 = from data in dataClassesMainDataContext.CustomersMain
			where data.FirstName.Contains(findString) || data.LastName.Contains(findString)
			orderby data.LastName
			select data;
			return query2.ToList<CustomersMain>();
		}

		/// <summary>
		/// Upserts one customer. If no row has dbID, a new row is inserted and its generated ID is
		/// returned. Otherwise that row is updated and dbID is returned. For example, 0 with no row
		/// 0 inserts and returns the new ID, while 42 for an existing row returns 42 even when the
		/// update fails and is only logged.
		/// </summary>
		public int WriteDataMainAndGetID(int dbID, string firstName, string lastName, string street, string city, string state, string postalCode, string email, string phone1, string phone2, DateTime birthday, DateTime anniversary, DateTime specialDay, int genderenum, int ageGroupEnum, int skinTypeEnum)
		{
			int num = dbID;
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			// SingleOrDefault sits outside the try, so more than one row with this ID throws to
			// the caller instead of being logged.
			CustomersMain customersMain = (from data in dataClassesMainDataContext.GetTable<CustomersMain>()
			where data.ID == dbID
			select data).SingleOrDefault<CustomersMain>();
			if (customersMain == null)
			{
				try
				{
					// The insert goes through a second context made by GetTable, so its changes
					// must be submitted through table.Context, not the lookup context.
					System.Data.Linq.Table<CustomersMain> table = GetTable();
					CustomersMain customersMain2 = new CustomersMain();
					customersMain2.FirstName = firstName;
					customersMain2.LastName = lastName;
					// FullName is derived here: first name A and last name B give "A B".
					// IsAValidCustomer matches against exactly this form.
					customersMain2.FullName = firstName + " " + lastName;
					customersMain2.Street = street;
					customersMain2.City = city;
					customersMain2.State = state;
					customersMain2.PostalCode = postalCode;
					customersMain2.Email = email;
					customersMain2.Phone1 = phone1;
					customersMain2.Phone2 = phone2;
					// Dates are wrapped as present values, so a default DateTime is stored as a
					// value rather than as null.
					customersMain2.Birthday = new DateTime?(birthday);
					customersMain2.Anniversary = new DateTime?(anniversary);
					customersMain2.SpecialDay = new DateTime?(specialDay);
					customersMain2.GenderEnum = new int?(genderenum);
					customersMain2.AgeGroupEnum = new int?(ageGroupEnum);
					customersMain2.SkinTypeEnum = new int?(skinTypeEnum);
					table.InsertOnSubmit(customersMain2);
					table.Context.SubmitChanges();
					// The ID is read only after SubmitChanges, the point at which LINQ to SQL
					// writes back database-generated values.
					return customersMain2.ID;
				}
				catch (Exception ex)
				{
					PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
					return num;
				}
			}
			try
			{
				customersMain.FirstName = firstName;
				customersMain.LastName = lastName;
				customersMain.FullName = firstName + " " + lastName;
				customersMain.Street = street;
				customersMain.City = city;
				customersMain.State = state;
				customersMain.PostalCode = postalCode;
				customersMain.Email = email;
				customersMain.Phone1 = phone1;
				customersMain.Phone2 = phone2;
				customersMain.Birthday = new DateTime?(birthday);
				customersMain.Anniversary = new DateTime?(anniversary);
				customersMain.SpecialDay = new DateTime?(specialDay);
				customersMain.GenderEnum = new int?(genderenum);
				customersMain.AgeGroupEnum = new int?(ageGroupEnum);
				customersMain.SkinTypeEnum = new int?(skinTypeEnum);
				dataClassesMainDataContext.SubmitChanges();
			}
			catch (Exception ex2)
			{
				PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex2.Message.ToString());
			}
			return num;
		}

		public void DeleteItem(int dbID)
		{
			DataClassesMainDataContext dataClassesMainDataContext = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
			// No match leaves info null, which makes DeleteOnSubmit throw. That exception, like
			// any submit failure, is logged rather than rethrown.
			CustomersMain info = (from data in dataClassesMainDataContext.GetTable<CustomersMain>()
			where data.ID == dbID
			select data).SingleOrDefault<CustomersMain>();
			try
			{
				dataClassesMainDataContext.CustomersMain.DeleteOnSubmit(info);
				dataClassesMainDataContext.SubmitChanges();
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
		}

		public string GetCityStatePostalCode(int customerID)
		{
			CustomersMain infoByID = GetInfoByID(customerID);
			// There is no try here: a missing customer makes infoByID null and the exception
			// reaches the caller. City A, state B and postal code C format as "A, B C".
			return infoByID.City + ", " + infoByID.State + " " + infoByID.PostalCode;
		}

		public string GetPhone1(int customerID)
		{
			string result = string.Empty;
			try
			{
				CustomersMain infoByID = GetInfoByID(customerID);
				// A missing customer throws on this dereference. The exception is logged and the
				// empty string is returned.
				result = infoByID.Phone1;
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
			return result;
		}

		public bool IsAValidCustomer(string fullName)
		{
			bool result = false;
			DBGetSetCommon dbgetSetCommon = new DBGetSetCommon();
			// Counts exact FullName matches with raw SQL. Null becomes empty, and each single
			// quote is doubled so it stays inside the literal: a'b becomes a''b. A failed count
			// yields 0, and so false.
			int recordCount = dbgetSetCommon.GetRecordCount("select ID, FullName from CustomersMain where FullName='" + (fullName ?? string.Empty).Replace("'", "''") + "'");
			if (recordCount > 0)
			{
				result = true;
			}
			return result;
		}

		public string GetCustomerName(int customerID)
		{
			string result = string.Empty;
			try
			{
				CustomersMain infoByID = GetInfoByID(customerID);
				result = infoByID.FullName;
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
			return result;
		}

		public string GetCustomerPhone(int customerID)
		{
			string result = string.Empty;
			try
			{
				CustomersMain infoByID = GetInfoByID(customerID);
				result = infoByID.Phone1;
			}
			catch (Exception ex)
			{
				PublicVars.PublicErrorLog.LogError(base.GetType().Name.ToString(), MethodInfo.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
			}
			return result;
		}

		public DBGetSetCustomersMain()
		{
		}
	}
}
