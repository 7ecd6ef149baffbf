/*
 * Reads and writes rows of the CategoriesMain table through LINQ to SQL. Each method opens its own
 * DataClassesMainDataContext on PublicVars.PublicConnectionString, so calls share no entities or
 * change tracking. WriteDataMainAndGetID, DeleteItem and the ID, colour and name helpers catch any
 * exception, pass the class name, method name and message to PublicVars.PublicErrorLog.LogError,
 * and return a default instead of throwing. WriteDataMainAndGetID handles both insert and update,
 * and on update it also passes the new colour to DBGetSetAppointmentsMain.UpdateColors.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
// ReSharper disable ConvertToLambdaExpression
using System.Linq.Expressions;
// ReSharper restore ConvertToLambdaExpression
#endregion

namespace jalrano
{
    class DBGetSetCategoriesMain
    {
        #region Table

        /// <summary>
        /// Seeds two rows, one of type 5 and one of type 10, both with colour -1. Each goes through
        /// WriteDataMainAndGetID with ID 0, so a row is inserted on every call unless a row with ID
        /// 0 exists. Names are not checked, so calling this twice leaves duplicate names.
        /// </summary>
        public void Initialize()
        {
            // ServiceCategory 1
            WriteDataMainAndGetID(0, 5, "Service Category 1", -1);
            // ProductCategory 1
            WriteDataMainAndGetID(0, 10, "Product Category 1", -1);
        }

        /// <summary>
        /// Returns the table bound to a fresh context, so changes queued on it must be saved with
        /// the table's Context.SubmitChanges, as WriteDataMainAndGetID does.
        /// </summary>
        public static System.Data.Linq.Table<CategoriesMain> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            return db.GetTable<CategoriesMain>();
        }

        #endregion

        #region Single Info

        public static CategoriesMain GetInfoByID(int dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            return db.GetTable<CategoriesMain>().Where(data => data.ID == dbID).FirstOrDefault();
        }

        /// <summary>
        /// Matches the whole name exactly, not as a substring. It returns the first match when
        /// several rows share the name, or null when none does.
        /// </summary>
        public static CategoriesMain GetInfoByCategoryName(string categoryName)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            return db.GetTable<CategoriesMain>().Where(data => data.CategoryName == categoryName).FirstOrDefault();
        }

        #endregion

        #region Multiple Info

        /// <summary>
        /// A null or empty findString returns every row. Otherwise only names containing findString
        /// are kept, so "Cat" would keep "Product Category 1". Either way the list is sorted by
        /// CategoryName.
        /// </summary>
        public List<CategoriesMain> GetFullList(string findString)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            if (string.IsNullOrEmpty(findString))
            {
                //find an entry for everything in the table
                // ReSharper disable once InconsistentNaming
                List<CategoriesMain> listCategories = db.CategoriesMain.OrderBy(data => data.CategoryName).ToList<CategoriesMain>();
                return listCategories;
            }
            else
            {
                //find an entry based on the search criteria
                // ReSharper disable once InconsistentNaming
                List<CategoriesMain> listCategories = db.CategoriesMain.Where(data => data.CategoryName.Contains(findString)).OrderBy(data => data.CategoryName).ToList<CategoriesMain>();
                return listCategories;
            }
        }

        #endregion

        #region Special Info

        public List<CategoriesMain> GetListByCategoryType(int categoryType, string findString)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            // Only an exact empty string takes the unfiltered branch. A null findString, which
            // GetFullList treats as empty, goes to the Contains filter below.
            if (findString == string.Empty)
            {
                //find an entry for everything in the table
                // ReSharper disable once InconsistentNaming
                List<CategoriesMain> listCategories = db.CategoriesMain.Where(data => data.CategoryType == categoryType).OrderBy(data => data.CategoryName).ToList<CategoriesMain>();
                return listCategories;
            }
            else
            {
                //find an entry based on the search criteria
                // ReSharper disable once InconsistentNaming
                List<CategoriesMain> listCategories = db.CategoriesMain.Where(data => data.CategoryType == categoryType && data.CategoryName.Contains(findString)).OrderBy(data => data.CategoryName).ToList<CategoriesMain>();
                return listCategories;
            }
        }
        
        #endregion

        #region Write Data

        /// <summary>
        /// Inserts when no row has ID dbID, updates otherwise, and returns the row's ID. Passing 0,
        /// as Initialize does, inserts and returns the new ID read back after SubmitChanges. If the
        /// insert fails, the error is logged and dbID itself comes back, so a caller passing 0 gets
        /// 0.
        /// </summary>
        public int WriteDataMainAndGetID(int dbID, int categoryType, string categoryName, int color)
        {
            int returnValue = dbID;

            // This context serves both the lookup and the update branch. The SingleOrDefault
            // lookup that follows runs outside the try blocks, so an exception from it reaches the
            // caller instead of the error log.
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            //check if an entry exists in the CategoriesMain table
            CategoriesMain category = db.GetTable<CategoriesMain>().Where(data => data.ID == dbID).SingleOrDefault();

            // ReSharper disable once ConvertIfStatementToNullCoalescingExpression
            if (category == null)
            {
                //let's add a new record
                try
                {
                    // ReSharper disable once InconsistentNaming
                    System.Data.Linq.Table<CategoriesMain> dbCategory = GetTable();

                    CategoriesMain newCategory = new CategoriesMain();
                    newCategory.CategoryName = categoryName;
                    newCategory.CategoryType = categoryType;

                    //add the color
                    newCategory.Color = color;

                    // The insert goes through the separate context returned by GetTable, not db,
                    // so it is saved with dbCategory.Context.SubmitChanges.
                    dbCategory.InsertOnSubmit(newCategory);
                    dbCategory.Context.SubmitChanges();

                    // Reached only when SubmitChanges succeeds. If it throws, this line is skipped
                    // and returnValue keeps dbID.
                    returnValue = newCategory.ID;
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                } 
            }
            else
            {
                //save an existing record
                try
                {
                    // category is tracked by db from the lookup, so setting its properties and
                    // calling db.SubmitChanges writes the update.
                    category.CategoryName = categoryName;
                    category.CategoryType = categoryType;

                    //write the color
                    category.Color = color;

                    db.SubmitChanges();

                    //update any appointments of this type
                    DBGetSetAppointmentsMain dbAppointmentsMain = new DBGetSetAppointmentsMain();
                    // Runs only after the update is saved, because an exception in SubmitChanges
                    // jumps to the catch. Inserts never reach this call.
                    dbAppointmentsMain.UpdateColors(dbID, color);
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }

            return returnValue;
        }
        
        #endregion

        #region Delete Data

        /// <summary>
        /// Removes the row with ID dbID. The lookup is outside the try, but DeleteOnSubmit and
        /// SubmitChanges failures are logged and not rethrown, so the caller cannot tell whether a
        /// row was deleted.
        /// </summary>
        public void DeleteItem(int dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            CategoriesMain category = db.GetTable<CategoriesMain>().Where(data => data.ID == dbID).SingleOrDefault();

            try
            {
                db.CategoriesMain.DeleteOnSubmit(category);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        #endregion

        #region Special Actions

        /// <summary>
        /// Returns the ID of the first row whose name equals categoryName, or 0 when none does. In
        /// that case the null from GetInfoByCategoryName throws on .ID, the exception is logged,
        /// and returnID keeps 0.
        /// </summary>
        public int GetIDFromCategoryName(string categoryName)
        {
            int returnID = 0;

            try
            {
                CategoriesMain categoryMain = GetInfoByCategoryName(categoryName);
                returnID = categoryMain.ID;
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return returnID;
        }

        /// <summary>
        /// Color is read through .Value, so a missing row and a row with a null Color both end in a
        /// logged exception and a return of 0.
        /// </summary>
        public int GetColor(int dbID)
        {
            int returnValue = 0;
            try
            {
                CategoriesMain categoryMain = GetInfoByID(dbID);
                returnValue = categoryMain.Color.Value;
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return returnValue;
        }

        /// <summary>
        /// Counts rows with this exact name through raw SQL built by concatenation. Single quotes
        /// are doubled to keep the literal intact, so it's becomes 'it''s', and null is treated as
        /// an empty name. CategoryType is not filtered, so a name used by any category type returns
        /// true.
        /// </summary>
        public bool ServiceCategoryExists(string serviceCategoryName)
        {
            bool returnValue = true;

            DBGetSetCommon dbCommon = new DBGetSetCommon();
            if (dbCommon.GetRecordCount("select ID from CategoriesMain where CategoryName='" + (serviceCategoryName ?? string.Empty).Replace("'", "''") + "'") < 1)
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Returns the CategoryName of row serviceCategoryID. When no such row exists, the
        /// exception is logged and an empty string is returned.
        /// </summary>
        public string GetCategoryNameFromID(int serviceCategoryID)
        {
            string returnName = string.Empty;

            try
            {
                CategoriesMain categoryMain = GetInfoByID(serviceCategoryID);
                returnName = categoryMain.CategoryName;
            }
            catch (Exception ex)
            {
                // Handle Exception.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return returnName;
        }
        #endregion
    }
}
