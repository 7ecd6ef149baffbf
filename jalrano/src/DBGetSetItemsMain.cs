/*
 * Reads and writes rows of the ItemsMain table: items with a type, code, category, name, service
 * minutes, two tax flags, price, cost and notes. The LINQ to SQL lookups each open a new data
 * context, while the code and name existence checks build SQL text for
 * DBGetSetCommon.GetRecordCount. Each single-value helper wraps a lookup in try/catch, so a
 * missing row or an unset nullable column becomes a logged error and a default of 0 or an empty
 * string. WriteDataMainAndGetID creates an empty row and returns its ID. WriteServiceItem writes
 * every field of a row by ID, inserting a new row when none exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using Sulu;

namespace jalrano
{
    /// <summary>
    /// Holds no state; each method builds its own data context or SQL string.
    /// </summary>
    class DBGetSetItemsMain
    {
        #region RetrieveSpecificData

        public static Table<ItemsMain> GetTable()
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // The table is bound to a new context; the insert paths below commit through
            // curTable.Context rather than through the context used for their lookup.
            return curDC.GetTable<ItemsMain>();
        }

        public static ItemsMain GetInfoByID(int dbID)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // Null when no row has the ID; the helpers below turn that null into a caught
            // exception and a default return value.
            return curDC.GetTable<ItemsMain>().Where(data => data.ID == dbID).FirstOrDefault();
        }

        public static ItemsMain GetInfoByItemName(string itemName)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // Exact match on the whole name; FirstOrDefault returns the first of any duplicates,
            // or null when there is none.
            return curDC.GetTable<ItemsMain>().Where(data => data.ItemName == itemName).FirstOrDefault();
        }

        public List<ItemsMain> GetFullList(string findString, int itemType)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            List<ItemsMain> curList;
            // A null or empty findString skips the name filter. Example: findString "cut" with
            // itemType 1 keeps type-1 items whose names contain "cut" anywhere, because LINQ to
            // SQL turns Contains into a LIKE '%cut%' match. Neither branch orders the results.
            if (string.IsNullOrEmpty(findString))
            {
                curList = curDC.ItemsMain.Where(data => data.ItemType == itemType).ToList();
                return curList;
            }
            else
            {
                curList = curDC.ItemsMain.Where(data => data.ItemType == itemType && data.ItemName.Contains(findString)).ToList();
                return curList;
            }
        }

        public List<ItemsMain> GetListByItemType(int itemType)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // Unlike GetFullList, this list is sorted by name and has no name filter.
            List<ItemsMain> curList = curDC.ItemsMain.Where(data => data.ItemType == itemType).OrderBy(data => data.ItemName).ToList();
            return curList;
        }

        #endregion

        #region DatabaseTransactions

        public int WriteDataMainAndGetID(int dbID)
        {
            // Starts as dbID, so an existing row or a failed insert returns the same ID the caller
            // passed in.
            int retVal = dbID;
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            ItemsMain curEntry = curDC.GetTable<ItemsMain>()
                                    .Where(data => data.ID == dbID)
                                    .SingleOrDefault();
            // With no row for dbID, an item is inserted with every property left at its default
            // value, and the new row's ID is returned.
            if (curEntry == null)
            {
                try
                {
                    Table<ItemsMain> curTable = GetTable();
                    ItemsMain newEntry = new ItemsMain();
                    curTable.InsertOnSubmit(newEntry);
                    curTable.Context.SubmitChanges();
                    // ID is read only after SubmitChanges has run the insert. If the submit
                    // throws, this line is skipped and retVal stays dbID.
                    retVal = newEntry.ID;
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
            else
            {
                try
                {
                    // No properties of curEntry were changed, so this submit has no field updates
                    // to write; the method only returns the existing dbID.
                    curDC.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }

            return retVal;
        }

        public void WriteServiceItem(int dbID, int itemType, string itemCode, int categoryID, string itemName, int serviceMinutes, 
            bool tax1, bool tax2, decimal price, decimal cost, string notes)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // The lookup picks the path: a dbID with no row inserts a new item, and a matching ID
            // overwrites all ten fields with the arguments.
            ItemsMain curEntry = curDC.GetTable<ItemsMain>()
                                    .Where(data => data.ID == dbID)
                                    .SingleOrDefault();
            if (curEntry == null)
            {
                try
                {
                    Table<ItemsMain> curTable = GetTable();
                    ItemsMain newEntry = new ItemsMain();
                    newEntry.ItemType = itemType;
                    newEntry.ItemCode = itemCode;
                    newEntry.CategoryID = categoryID;
                    newEntry.ItemName = itemName;
                    newEntry.ServiceMinutes = serviceMinutes;
                    newEntry.Tax1 = tax1;
                    newEntry.Tax2 = tax2;
                    newEntry.Price = price;
                    newEntry.Cost = cost;
                    newEntry.Notes = notes;
                    curTable.InsertOnSubmit(newEntry);
                    // Commits through the table's own context; curDC was used only for the lookup.
                    curTable.Context.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
            else
            {
                try
                {
                    curEntry.ItemType = itemType;
                    curEntry.ItemCode = itemCode;
                    curEntry.CategoryID = categoryID;
                    curEntry.ItemName = itemName;
                    curEntry.ServiceMinutes = serviceMinutes;
                    curEntry.Tax1 = tax1;
                    curEntry.Tax2 = tax2;
                    curEntry.Price = price;
                    curEntry.Cost = cost;
                    curEntry.Notes = notes;
                    // curDC has been tracking curEntry since the lookup, so this writes the new
                    // values. Errors are logged, not rethrown, so a caller cannot tell whether the
                    // save failed.
                    curDC.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                    System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        public void DeleteItem(int dbID)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // SingleOrDefault returns null for an absent ID and throws on duplicate IDs; that
            // throw is outside the try and reaches the caller.
            ItemsMain curEntry = curDC.GetTable<ItemsMain>()
                                    .Where(data => data.ID == dbID)
                                    .SingleOrDefault();
            try
            {
                // For a missing ID curEntry is null, so DeleteOnSubmit throws and the catch only
                // logs it.
                curDC.ItemsMain.DeleteOnSubmit(curEntry);
                curDC.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        #endregion

        #region CommonRoutines

        public int GetIDFromItemName(string itemName)
        {
            int retVal = 0;

            try
            {
                ItemsMain curEntry = GetInfoByItemName(itemName);
                // A name with no row gives null; the resulting exception is caught, and 0 is
                // returned.
                retVal = curEntry.ID;
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return retVal;
        }

        public decimal GetServiceMinutesByItemName(string itemName)
        {
            decimal retVal = 0;

            try
            {
                ItemsMain curEntry = GetInfoByItemName(itemName);
                // ServiceMinutes is nullable, so a null value throws on .Value and the method
                // returns 0. A stored 45 goes through the int cast and comes back as 45m.
                retVal = (int)curEntry.ServiceMinutes.Value;
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return retVal;
        }

        public string GetItemNameFromID(int dbID)
        {
            string retVal = string.Empty;

            try
            {
                ItemsMain curEntry = GetInfoByID(dbID);
                // For a missing ID curEntry is null, so the catch logs the error and string.Empty
                // is returned.
                retVal = curEntry.ItemName;
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return retVal;
        }

        /// <summary>
        /// Looks up the name of the category that the item's CategoryID names.
        /// </summary>
        public string GetCategoryName(int dbID)
        {
            string retVal = string.Empty;

            try
            {
                ItemsMain curEntry = GetInfoByID(dbID);
                // A missing item and a null CategoryID both throw here and give string.Empty.
                // Otherwise the name comes from DBGetSetCategoriesMain for that category ID.
                retVal = new DBGetSetCategoriesMain().GetCategoryNameFromID(curEntry.CategoryID.Value);
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return retVal;
        }

        public int GetCategoryID(int dbID)
        {
            int retVal = 0;

            try
            {
                ItemsMain curEntry = GetInfoByID(dbID);
                // For a missing item or a null CategoryID, the catch runs and 0 is returned.
                retVal = curEntry.CategoryID.Value;
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return retVal;
        }

        public bool ItemCodeExists(string itemCode)
        {
            bool retVal = false;
            DBGetSetCommon dbo = new DBGetSetCommon();
            // Single quotes are doubled, so a code like AB'1 is sent as 'AB''1', and a null code
            // is checked as an empty string. Any count above zero means the code is already in
            // use.
            string sqlStatement = "select ID from ItemsMain where ItemCode='" + (itemCode ?? string.Empty).Replace("'", "''") + "'";
            if (dbo.GetRecordCount(sqlStatement) > 0)
            {
                retVal = true;
            }

            return retVal;
        }

        public bool ItemNameExists(string itemName)
        {
            bool retVal = false;
            DBGetSetCommon dbo = new DBGetSetCommon();
            // Uses the same quoting as ItemCodeExists. Unlike GetFullList's Contains, this is an
            // exact match on the whole name.
            string sqlStatement = "select ID from ItemsMain where ItemName='" + (itemName ?? string.Empty).Replace("'", "''") + "'";
            if (dbo.GetRecordCount(sqlStatement) > 0)
            {
                retVal = true;
            }

            return retVal;
        }
        #endregion
    }
}
