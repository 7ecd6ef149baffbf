/*
 * Reads, writes and deletes NotesMain rows through LINQ to SQL, and each method opens its own data
 * context on PublicVars.ConnStringFO, so calls share no state. Lookups return one row by ID or
 * every row that matches both a note type and a reference ID. WriteData updates the row with the
 * given ID, or inserts a new row when none matches. Failures inside the write and delete try
 * blocks are passed to PublicVars.PublicErrorLog instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Linq;

namespace jalrano
{
    class DBGetSetNotesMain
    {
        /// <summary>
        /// Returns a table bound to a new context, so a caller that inserts through it must submit
        /// through its Context, as WriteData does.
        /// </summary>
        public static Table<NotesMain> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);
            Table<NotesMain> myTable = db.GetTable<NotesMain>();

            return myTable;
        }

        //Methods that call direct to this class

        public static NotesMain GetInfoByID(Int32 dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // FirstOrDefault gives null when no row has this ID.
            NotesMain myReturn = db.GetTable<NotesMain>().Where(data => data.ID == dbID).FirstOrDefault();

            return myReturn;
        }

        public List<NotesMain> GetListByNoteTypeAndRefID(Int32 noteType, Int32 refID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // Both conditions must match; when nothing does, the list is empty rather than null.
            List<NotesMain> myList = db.NotesMain.Where(data => data.NoteType == noteType && data.RefID == refID).ToList();

            return myList;
        }

        // Methods that call multiple functions in class

        public void WriteData(Int32 dbID, String subject, String details, Int32 noteType, Int32 refID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // SingleOrDefault gives null for no match and throws for more than one; this runs
            // outside the try, so that exception reaches the caller.
            NotesMain myRecord = db.GetTable<NotesMain>().Where(data => data.ID == dbID).SingleOrDefault();

            // Any dbID with no matching row, such as 0, leads to an insert, and the new row is not
            // given the ID that was passed in.
            if (myRecord == null)
            {
                //no id > 0 so create a new do
                try
                {
                    // The insert runs on the context returned by GetTable, not on db, so it has to
                    // be submitted through myTable.Context.
                    Table<NotesMain> myTable = DBGetSetNotesMain.GetTable();
                    NotesMain myItem = new NotesMain();
                    myItem.Subject = subject;
                    myItem.Details = details;
                    myItem.RefID = refID;
                    myItem.NoteType = noteType;

                    myTable.InsertOnSubmit(myItem);
                    myTable.Context.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
            else
            {
                //id > 0
                try
                {
                    myRecord.Subject = subject;
                    myRecord.Details = details;
                    myRecord.RefID = refID;
                    myRecord.NoteType = noteType;

                    // db tracks myRecord, so submitting db writes the four assigned fields.
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        public void DeleteItem(Int32 dbID)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.ConnStringFO);

            // The lookup runs before the try, so an exception it throws is not logged here.
            NotesMain myRecord = db.GetTable<NotesMain>().Where(data => data.ID == dbID).SingleOrDefault();

            try
            {
                db.NotesMain.DeleteOnSubmit(myRecord);
                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }
    }
}
