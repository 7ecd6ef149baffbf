/*
 * Queries, writes, deletes and checks ResourcesMain rows, and each method opens its own LINQ to
 * SQL data context on PublicVars.ConnStringFO, so calls share no state. Rows are picked by ID, by
 * exact name, by type, or by a list code that maps to one or more resource types.
 * WriteDataAndGetID updates the row with the given ID, or inserts a new one, and returns the
 * resulting ID. The existence checks build SQL text for DBGetSetCommon.GetRecordCount and treat
 * any count above zero as true. Failures in writes, in deletes and in the name-to-ID lookup are
 * logged to PublicVars.PublicErrorLog instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;


namespace jalrano
{
    class DBGetSetResourcesMain
    {
        //Static Table

        public static Table<ResourcesMain> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);
            Table<ResourcesMain> myTable = db.GetTable<ResourcesMain>();

            return myTable;
        }


        //Methods that call direct to this class

        public static ResourcesMain GetInfoByID(Int32 dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // Null when no row has this ID.
            ResourcesMain myReturn = db.GetTable<ResourcesMain>().Where(data => data.ID == dbID).FirstOrDefault();

            return myReturn;
        }

        public static ResourcesMain GetInfoByName(string resourceName)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // Matches ResourceName exactly; when several rows share the name, the first row the
            // query yields is returned, and null when none match.
            ResourcesMain myReturn = db.GetTable<ResourcesMain>().Where(data => data.ResourceName == resourceName).FirstOrDefault();

            return myReturn;
        }

        /// <summary>
        /// Same query as GetListByResourceType: every row of the given type, in no set order.
        /// </summary>
        public List<ResourcesMain> GetFullList(Int32 resourceType)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            List<ResourcesMain> myList = db.ResourcesMain.Where(data => data.ResourceType == resourceType).ToList();

            return myList;
        }

        public List<ResourcesMain> GetFindList(String findString, Int32 resourceType)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);
            // A null or empty search falls back to every row of resourceType.
            if (String.IsNullOrEmpty(findString))
            {
                List<ResourcesMain> myList1 = db.ResourcesMain.Where(data => data.ResourceType == resourceType).ToList();
                return myList1;
            }
            
            // A non-empty search matches ResourceName exactly and does not filter on resourceType,
            // so rows of any type with that name are returned.
            List<ResourcesMain> myList = db.ResourcesMain.Where(data => data.ResourceName == findString).ToList();

            return myList;
        }

        public List<ResourcesMain> GetListByResourceType(Int32 resourceType)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            List<ResourcesMain> myList = db.ResourcesMain.Where(data => data.ResourceType == resourceType).ToList();

            return myList;
        }

        public List<ResourcesMain> GetListByResourceListType(Int32 resourceListType)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // Each list code selects a set of ResourceType values and sorts by ResourceName: 5, 10
            // and 15 each select their own type, 20 selects 5 and 10, 25 selects 5 and 15, 30
            // selects 10 and 15, and 35 selects all three. For example, 25 returns the type 5 and
            // type 15 rows together in name order.
            if (resourceListType == 10)
            {
                List<ResourcesMain> returnList = db.ResourcesMain.Where(data => data.ResourceType == 10).OrderBy(data => data.ResourceName).ToList();
                return returnList;
            }
            if (resourceListType == 30)
            {
                List<ResourcesMain> returnList = db.ResourcesMain.Where(data => data.ResourceType == 10 || data.ResourceType == 15).OrderBy(data => data.ResourceName).ToList();
                return returnList;
            }
            if (resourceListType == 5)
            {
                List<ResourcesMain> returnList = db.ResourcesMain.Where(data => data.ResourceType == 5).OrderBy(data => data.ResourceName).ToList();
                return returnList;
            }
            if (resourceListType == 20)
            {
                List<ResourcesMain> returnList = db.ResourcesMain.Where(data => data.ResourceType == 5 || data.ResourceType == 10).OrderBy(data => data.ResourceName).ToList();
                return returnList;
            }
            if (resourceListType == 25)
            {
                List<ResourcesMain> returnList = db.ResourcesMain.Where(data => data.ResourceType == 5 || data.ResourceType == 15).OrderBy(data => data.ResourceName).ToList();
                return returnList;
            }
            if (resourceListType == 35)
            {
                List<ResourcesMain> returnList = db.ResourcesMain.Where(data => data.ResourceType == 10 || data.ResourceType == 15 || data.ResourceType == 5).OrderBy(data => data.ResourceName).ToList();
                return returnList;
            }
            if (resourceListType == 15)
            {
                List<ResourcesMain> returnList = db.ResourcesMain.Where(data => data.ResourceType == 15).OrderBy(data => data.ResourceName).ToList();
                return returnList;
            }
            // Any other code falls through to a query for ID 0, which gives an empty list unless
            // some row has that ID.
            List<ResourcesMain> myList = db.ResourcesMain.Where(data => data.ID == 0).OrderBy(data => data.ResourceName).ToList();

            return myList;
        }

        //Methods that call multiple functions in class

        public Int32 WriteDataAndGetID(Int32 dbID, String firstName, String lastName, String resourceName, Int32 resourceType, String street, String city, String state, String postalCode, String homePhone, String mobilePhone, String email, Boolean doNotIncludeInScheduler, String notes)
        {
            // Starts as dbID, so an update returns the same ID, and an insert that fails also
            // returns the value that was passed in.
            Int32 returnIDInt = dbID;
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // SingleOrDefault throws when more than one row matches; this runs outside the try, so
            // that exception is not caught here.
            ResourcesMain myRecord = db.GetTable<ResourcesMain>().Where(data => data.ID == dbID).SingleOrDefault();

            // No row with dbID, for example 0, means a new row is inserted.
            if (myRecord == null)
            {
                //no dbId > 0 so create a new do
                try
                {
                    // The insert uses the separate context from GetTable, so it is submitted
                    // through myTable.Context, not through db.
                    Table<ResourcesMain> myTable = DBGetSetResourcesMain.GetTable();
                    ResourcesMain myItem = new ResourcesMain();
                    myItem.FirstName = firstName;
                    myItem.LastName = lastName;
                    myItem.Street = street;
                    myItem.City = city;
                    myItem.State = state;
                    myItem.PostalCode = postalCode;
                    myItem.HomePhone = homePhone;
                    myItem.MobilePhone = mobilePhone;
                    myItem.Email = email;
                    myItem.DoNotIncludeInScheduler = doNotIncludeInScheduler;
                    myItem.ResourceName = resourceName;
                    myItem.ResourceType = resourceType;
                    myItem.Notes = notes;

                    myTable.InsertOnSubmit(myItem);
                    myTable.Context.SubmitChanges();
                    // Read after SubmitChanges so the returned value is the ID the inserted entity
                    // now holds; if SubmitChanges throws, this line is skipped and returnIDInt
                    // keeps dbID.
                    returnIDInt = myItem.ID;
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
            else
            {
                // id > 0

                try
                {
                    myRecord.FirstName = firstName;
                    myRecord.LastName = lastName;
                    myRecord.Street = street;
                    myRecord.City = city;
                    myRecord.State = state;
                    myRecord.PostalCode = postalCode;
                    myRecord.HomePhone = homePhone;
                    myRecord.MobilePhone = mobilePhone;
                    myRecord.Email = email;
                    myRecord.DoNotIncludeInScheduler = doNotIncludeInScheduler;
                    myRecord.ResourceName = resourceName;
                    myRecord.ResourceType = resourceType;
                    myRecord.Notes = notes;

                    // db tracks myRecord, so submitting db writes all thirteen assigned fields.
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
            return returnIDInt;
        }

        public void DeleteItem(Int32 dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // The lookup runs before the try, so its exceptions reach the caller instead of the
            // log.
            ResourcesMain myRecord = db.GetTable<ResourcesMain>().Where(data => data.ID == dbID).SingleOrDefault();

            try
            {
                db.ResourcesMain.DeleteOnSubmit(myRecord);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        public void DeleteItemByResourceTypeAndDBID(Int32 resourceType, Int32 dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // Both the type and the ID must match, so a row with this ID but another type is not
            // found and stays in place.
            ResourcesMain myRecord = db.GetTable<ResourcesMain>().Where(data => data.ResourceType == resourceType && data.ID == dbID).SingleOrDefault();

            try
            {
                db.ResourcesMain.DeleteOnSubmit(myRecord);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        public Boolean ResourceNameExists(String resourceName)
        {
            Boolean returnBool = false;

            DBGetSetCommon myCommon = new DBGetSetCommon();
            // Single quotes in the name are doubled so the name stays inside the SQL string
            // literal, for example a'b becomes a''b; a null name is searched as an empty string.
            if (myCommon.GetRecordCount("select id from ResourcesMain where ResourceName='" + (resourceName ?? String.Empty).Replace("'", "''") + "'") > 0)
            {
                returnBool = true;
            }

            return returnBool;
        }

        public Int32 GetResourceIDByName(String resourceName)
        {
            Int32 resourceID = 0;
            try
            {
                // GetInfoByName gives null when no row has this name; reading ID then throws, the
                // catch logs it, and 0 is returned. When names repeat, the first match's ID is
                // returned.
                ResourcesMain myRecord = DBGetSetResourcesMain.GetInfoByName(resourceName);
                resourceID = myRecord.ID;
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
            return resourceID;
        }

        public Boolean ResourceTypeExists(Int32 resourceType)
        {
            Boolean returnBool = false;

            DBGetSetCommon myCommon = new DBGetSetCommon();
            // resourceType is an Int32, so it is appended as plain digits with no quoting.
            if (myCommon.GetRecordCount("select id from ResourcesMain where ResourceType=" + resourceType) > 0)
            {
                returnBool = true;
            }

            return returnBool;
        }

        public String GetResourceNameFromFirstLastName(String firstName, String lastName)
        {
            // Joins the two parts with one space, so A and B give "A B"; C# string concatenation
            // treats a null part as empty, so a null first name gives " B".
            String resourceName = firstName + " " + lastName;
            return resourceName;
        }

        public Boolean IsMoreThan0Employees()
        {
            Boolean returnValue = false;
            DBGetSetCommon myCommon = new DBGetSetCommon();
            // The same check as ResourceTypeExists with the type fixed at 5: true when at least
            // one row has ResourceType 5.
            if (myCommon.GetRecordCount("select ID from ResourcesMain where ResourceType=" + 5) > 0)
            {
                returnValue = true;
            }
            return returnValue;
        }
    }
}
