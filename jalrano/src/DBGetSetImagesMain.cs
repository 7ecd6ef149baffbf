/*
 * Reads and writes rows of the ImagesMain table, where each row belongs to a record through RefID
 * and ImageType, holds a Location and title, and may be flagged as that record's main image. The
 * LINQ to SQL lookups each open a fresh data context. The existence and count checks instead build
 * SQL text and pass it to DBGetSetCommon.GetRecordCount. WriteData joins the two: it looks a row
 * up by ID, uses the current row count to decide whether to force the main-image flag, then
 * inserts or updates. Write and delete failures are logged through PublicVars.PublicErrorLog
 * rather than rethrown, so callers get no sign that a change failed.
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
    /// Holds no fields; every method builds its own data context, so an entity returned by one
    /// method is not tracked by the context another method submits through.
    /// </summary>
    class DBGetSetImagesMain
    {
        #region RetrieveSpecificData

        /// <summary>
        /// The table is bound to a new context; WriteData inserts through it and commits with
        /// curTable.Context, a different context from the one it used for its lookup.
        /// </summary>
        public static Table<ImagesMain> GetTable()
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            return curDC.GetTable<ImagesMain>();
        }

        public static ImagesMain GetInfoByID(int dbID)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // Yields null, not an exception, when no row has this ID.
            return curDC.GetTable<ImagesMain>().Where(data => data.ID == dbID).FirstOrDefault();
        }

        public static ImagesMain GetInfoByImageTitleAndImageType(string imageTitle, int imageType)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // Matches title and type exactly; null means no match, and with several matches
            // whichever row the query returns first is used.
            return curDC.GetTable<ImagesMain>().Where(data => data.ImageTitle == imageTitle && data.ImageType == imageType).FirstOrDefault();
        }

        public static ImagesMain GetInfoByRefIDAndImageType(int refID, int imageType)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            return curDC.GetTable<ImagesMain>().Where(data => data.RefID == refID && data.ImageType == imageType).FirstOrDefault();
        }

        public static ImagesMain GetInfoByRefIDAndImageTypeAndIsMain(int refID, int imageType)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // If several rows for one refID and type carry the flag, the first one returned wins.
            // WriteData sets the flag on one row without clearing it on the others.
            return curDC.GetTable<ImagesMain>().Where(data => data.RefID == refID && data.ImageType == imageType && data.IsMainImage == true).FirstOrDefault();
        }

        public List<ImagesMain> GetFullList(string findString)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // Returns every image row in the table, ordered by title.
            List<ImagesMain> curList = curDC.ImagesMain.OrderBy(data => data.ImageTitle).ToList();
            return curList;
        }

        public List<ImagesMain> GetListByImageTypeAndRefID(int imageType, int refID)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // All images of one record and type, sorted by title; an empty list when the record
            // has none.
            List<ImagesMain> curList = curDC.ImagesMain.Where(data => data.ImageType == imageType && data.RefID == refID).OrderBy(data => data.ImageTitle).ToList();
            return curList;
        }

        #endregion

        #region DatabaseTransactions

        public void DeleteItem(int dbID)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // SingleOrDefault gives null for an absent ID but throws if the ID matches more than
            // one row, and that throw happens outside the try.
            ImagesMain curEntry = curDC.GetTable<ImagesMain>()
                                    .Where(data => data.ID == dbID)
                                    .SingleOrDefault();
            try
            {
                // For a missing ID curEntry is null, so DeleteOnSubmit throws and the catch only
                // logs it; the caller sees nothing.
                curDC.ImagesMain.DeleteOnSubmit(curEntry);
                curDC.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        public void WriteData(int dbID, int imageType, int refID, string location, string imageTitle, string notes, bool isMainImage)
        {
            // Access Linq data context
            DataClassesMainDataContext curDC = new DataClassesMainDataContext(PublicVars.mainConnectionString);
            // This lookup chooses the path: any dbID with no row inserts, a matching ID updates
            // that row.
            ImagesMain curEntry = curDC.GetTable<ImagesMain>()
                                   .Where(data => data.ID == dbID)
                                   .SingleOrDefault();

            // The count runs before this write. On update, a record whose single image is being
            // edited is always kept as main. On insert, the flag is forced when the record has no
            // image yet.
            if (curEntry == null ? GetInfoByRefIDAndImageType(refID, imageType) == null : IsOnlyImage(refID, imageType))
                isMainImage = true;

            // Only this row's flag is written, and other rows for the same refID and type keep
            // theirs. On update the row count above uses the new refID and imageType, not the
            // row's stored values.
            if (curEntry == null)
            {
                try
                {
                    // The insert uses the separate context from GetTable and is committed by that
                    // table's Context, not by curDC.
                    Table<ImagesMain> curTable = GetTable();
                    ImagesMain newEntry = new ImagesMain();
                    newEntry.ImageType = imageType;
                    newEntry.RefID = refID;
                    newEntry.Location = location;
                    newEntry.ImageTitle = imageTitle;
                    newEntry.Notes = notes;
                    newEntry.IsMainImage = isMainImage;
                    curTable.InsertOnSubmit(newEntry);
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
                    curEntry.ImageType = imageType;
                    curEntry.RefID = refID;
                    curEntry.Location = location;
                    curEntry.ImageTitle = imageTitle;
                    curEntry.Notes = notes;
                    curEntry.IsMainImage = isMainImage;
                    // curDC has been tracking curEntry since the lookup, so SubmitChanges writes
                    // the changed fields back to that row.
                    curDC.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                        System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        #endregion

        #region CommonRoutines

        public string GetMainImage(int refID, int imageType)
        {
            string retVal = string.Empty;
            try
            {
                ImagesMain curEntry = GetInfoByRefIDAndImageTypeAndIsMain(refID, imageType);
                // If no row is flagged main, curEntry is null and reading Location throws. The
                // catch logs it and string.Empty is returned.
                retVal = curEntry.Location;
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            return retVal;
        }

        private bool IsOnlyImage(int refID, int imageType)
        {
            bool retVal = false;
            DBGetSetCommon dbo = new DBGetSetCommon();
            string sqlStatement = string.Concat("select ID from ImagesMain where RefID=", refID, " and ImageType=", imageType);
            // True only when the count is exactly 1; zero matches, or two or more, give false.
            // WriteData calls this before its own write, so on update the row being edited is
            // included in the count.
            if (dbo.GetRecordCount(sqlStatement) == 1)
            {
                retVal = true;
            }

            return retVal;
        }

        public bool IsExistsWithinType(string imageTitle, int imageType)
        {
            bool retVal = false;
            DBGetSetCommon dbo = new DBGetSetCommon();
            // Single quotes are doubled, so a title like Bob's is sent as 'Bob''s', and a null
            // title is checked as an empty one. Any count above zero means the title is already
            // used within that type.
            string sqlStatement = "Select ID from ImagesMain where ImageTitle='" + (imageTitle ?? string.Empty).Replace("'", "''") + "' and ImageType=" + imageType;
            if (dbo.GetRecordCount(sqlStatement) > 0)
            {
                retVal = true;
            }

            return retVal;
        }

        public bool IsMainImage(int refID, int imageType)
        {
            bool retVal = false;
            DBGetSetCommon dbo = new DBGetSetCommon();
            string sqlStatement = string.Concat("Select ID, Location from ImagesMain where RefID=",
                refID, " and ImageType=", imageType, " and IsMainImage=1");

            // Any count above zero is true. Location is selected, but only the number of matching
            // rows is used.
            if (dbo.GetRecordCount(sqlStatement) > 0)
            {
                retVal = true;
            }

            return retVal;
        }

        #endregion
    }
}
