/*
 * Keeps working-week schedules for resources in the ResourcesSchedules table: a work flag plus
 * start and end time strings for each day, and notes, keyed by ResourceID and ResourceType.
 * WriteData inserts or updates a row by its own ID, and DeleteItem removes one. ValidateSchedules
 * walks the resources of three types, fetched through DBGetSetResourcesMain. For each one that
 * ScheduleExists reports as having no row, CreateDefaultSchedule inserts a default week through
 * WriteData. Every method opens its own LINQ to SQL context, and write failures are logged through
 * PublicVars.PublicErrorLog and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace jalrano
{
    class DBGetSetResourcesSchedules
    {
        /// <summary>
        /// Table bound to a fresh context; WriteData's insert submits through this context rather
        /// than its own db.
        /// </summary>
        public static System.Data.Linq.Table<ResourcesSchedules> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            return db.GetTable<ResourcesSchedules>();
        }

        public static ResourcesSchedules GetInfoByResourceIDAndResourceType(int resourceID, int resourceType)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // Both ResourceID and ResourceType must match, the same pair that ScheduleExists
            // counts; null when no row matches.
            return (from data in db.GetTable<ResourcesSchedules>() where data.ResourceID == resourceID && data.ResourceType == resourceType select data).FirstOrDefault();
        }

        public static ResourcesSchedules GetInfoByFullName(string fullName)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            return (from data in db.GetTable<ResourcesSchedules>() select data).FirstOrDefault();
        }

        public static ResourcesSchedules GetInfoByLoginEmail(string emailAddress)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            return (from data in db.GetTable<ResourcesSchedules>() select data).FirstOrDefault();

        }

        public List<ResourcesSchedules> GetFullList(string findString)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            List<ResourcesSchedules> resList;

            if (string.IsNullOrEmpty(findString))
            {
                resList = (from data in db.ResourcesSchedules select data).ToList();
            }

            else
            {
                resList = (from data in db.ResourcesSchedules select data).ToList();
            }

            return resList;
        }

        public void WriteData(int dbID, int resourceID, int resourceType, bool sundayWork, string sundayStartTime, string sundayEndTime, bool mondayWork, string mondayStartTime, string mondayEndTime, bool tuesdayWork, string tuesdayStartTime, string tuesdayEndTime, bool wednesdayWork, string wednesdayStartTime, string wednesdayEndTime, bool thursdayWork, string thursdayStartTime, string thursdayEndTime, bool fridayWork, string fridayStartTime, string fridayEndTime, bool saturdayWork, string saturdayStartTime, string saturdayEndTime, string notes)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // Matching is on the row ID alone: an ID with no row, such as the 0 passed by
            // CreateDefaultSchedule, takes the insert branch. SingleOrDefault runs outside the
            // try, so a duplicate ID or a failing query throws without being logged.
            ResourcesSchedules myObject = (from data in db.GetTable<ResourcesSchedules>() where data.ID == dbID select data).SingleOrDefault();

            if (myObject == null)
            {
                try
                {
                    System.Data.Linq.Table<ResourcesSchedules> addInto = GetTable();

                    ResourcesSchedules insertOnSubmit = new ResourcesSchedules();

                    // Times are stored as the strings passed in, with no parsing, so their format
                    // is whatever the caller supplies.
                    insertOnSubmit.ResourceID = resourceID;
                    insertOnSubmit.ResourceType = resourceType;
                    insertOnSubmit.SundayWork = sundayWork;
                    insertOnSubmit.SundayStartTime = sundayStartTime;
                    insertOnSubmit.SundayEndTime = sundayEndTime;
                    insertOnSubmit.MondayWork = mondayWork;
                    insertOnSubmit.MondayStartTime = mondayStartTime;
                    insertOnSubmit.MondayEndTime = mondayEndTime;
                    insertOnSubmit.TuesdayWork = tuesdayWork;
                    insertOnSubmit.TuesdayStartTime = tuesdayStartTime;
                    insertOnSubmit.TuesdayEndTime = tuesdayEndTime;
                    insertOnSubmit.WednesdayWork = wednesdayWork;
                    insertOnSubmit.WednesdayStartTime = wednesdayStartTime;
                    insertOnSubmit.WednesdayEndTime = wednesdayEndTime;
                    insertOnSubmit.ThursdayWork = thursdayWork;
                    insertOnSubmit.ThursdayStartTime = thursdayStartTime;
                    insertOnSubmit.ThursdayEndTime = thursdayEndTime;
                    insertOnSubmit.FridayWork = fridayWork;
                    insertOnSubmit.FridayStartTime = fridayStartTime;
                    insertOnSubmit.FridayEndTime = fridayEndTime;
                    insertOnSubmit.SaturdayWork = saturdayWork;
                    insertOnSubmit.SaturdayStartTime = saturdayStartTime;
                    insertOnSubmit.SaturdayEndTime = saturdayEndTime;
                    insertOnSubmit.Notes = notes;

                    addInto.InsertOnSubmit(insertOnSubmit);
                    addInto.Context.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }

            else
            {
                try
                {
                    // Every column, including ResourceID and ResourceType, is overwritten from the
                    // arguments, so changing one day still requires passing all current values
                    // back in.
                    myObject.ResourceID = resourceID;
                    myObject.ResourceType = resourceType;
                    myObject.SundayWork = sundayWork;
                    myObject.SundayStartTime = sundayStartTime;
                    myObject.SundayEndTime = sundayEndTime;
                    myObject.MondayWork = mondayWork;
                    myObject.MondayStartTime = mondayStartTime;
                    myObject.MondayEndTime = mondayEndTime;
                    myObject.TuesdayWork = tuesdayWork;
                    myObject.TuesdayStartTime = tuesdayStartTime;
                    myObject.TuesdayEndTime = tuesdayEndTime;
                    myObject.WednesdayWork = wednesdayWork;
                    myObject.WednesdayStartTime = wednesdayStartTime;
                    myObject.WednesdayEndTime = wednesdayEndTime;
                    myObject.ThursdayWork = thursdayWork;
                    myObject.ThursdayStartTime = thursdayStartTime;
                    myObject.ThursdayEndTime = thursdayEndTime;
                    myObject.FridayWork = fridayWork;
                    myObject.FridayStartTime = fridayStartTime;
                    myObject.FridayEndTime = fridayEndTime;
                    myObject.SaturdayWork = saturdayWork;
                    myObject.SaturdayStartTime = saturdayStartTime;
                    myObject.SaturdayEndTime = saturdayEndTime;
                    myObject.Notes = notes;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        public void DeleteItem(int dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.DBConnectionString);

            // As in WriteData, the lookup precedes the try; only a failure of the delete and
            // submit is logged.
            ResourcesSchedules myObject = (from data in db.GetTable<ResourcesSchedules>() where data.ID == dbID select data).SingleOrDefault();

            try
            {
                db.ResourcesSchedules.DeleteOnSubmit(myObject);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

        }

        /// <summary>
        /// Argument trace: dbID 0 forces an insert. Sunday and Monday get false with empty times,
        /// Tuesday through Saturday get true with workdayStartTime and workdayEndTime, and notes
        /// are empty. Because WriteData swallows errors, a failed insert leaves no row, and
        /// ScheduleExists reports the resource as missing again on the next ValidateSchedules run.
        /// </summary>
        public void CreateDefaultSchedule(int resourceID, int resourceType, string workdayStartTime, string workdayEndTime)
        {
            WriteData(0, resourceID, resourceType, false, string.Empty, string.Empty, false, string.Empty, string.Empty, true, workdayStartTime, workdayEndTime, true, workdayStartTime, workdayEndTime, true, workdayStartTime, workdayEndTime, true, workdayStartTime, workdayEndTime, true, workdayStartTime, workdayEndTime, string.Empty);
        }

        /// <summary>
        /// Types 10, 5 and 15 are handled one after another with the same times. Running it again
        /// creates nothing for resources that already have a schedule, since ScheduleExists is
        /// checked for each resource.
        /// </summary>
        public void ValidateSchedules(string workdayStartTime, string workdayEndTime)
        {
            ValidateSchedules2(workdayStartTime, workdayEndTime, 10);
            ValidateSchedules2(workdayStartTime, workdayEndTime, 5);
            ValidateSchedules2(workdayStartTime, workdayEndTime, 15);
        }

        private void ValidateSchedules2(string workdayStartTime, string workdayEndTime, int resourceType)
        {
            DBGetSetResourcesMain dbGetSetResourcesMain = new DBGetSetResourcesMain();

            // Each resource row's ID becomes the ResourceID of its schedule, paired with the
            // resourceType being validated.
            List<ResourcesMain> myItems = dbGetSetResourcesMain.GetListByResourceType(resourceType);

            foreach (var row in myItems)
            {
                // Each check is its own count query, so a type with n resources costs n queries
                // plus one insert for each missing schedule.
                if (!ScheduleExists(row.ID, resourceType))
                {
                    CreateDefaultSchedule(row.ID, resourceType, workdayStartTime, workdayEndTime);
                }
            }

        }

        public bool ScheduleExists(int resourceID, int resourceType)
        {
            bool resValue = true;

            DBGetSetCommon dbGetSetCommon = new DBGetSetCommon();

            // The two ints are concatenated into the SQL text; for example, resource 7 of type 5
            // gives "select ID from ResourcesSchedules where ResourceID=7 and ResourceType=5".
            int recCount = dbGetSetCommon.GetRecordCount("select ID from ResourcesSchedules where ResourceID=" + resourceID + " and ResourceType=" + resourceType);

            // Any count of one or more means a schedule exists; only a count below one gives
            // false, so duplicate rows still read as existing.
            if(recCount < 1)
            {
                resValue = false;
            }

            return resValue;

        }
                

    }
}
