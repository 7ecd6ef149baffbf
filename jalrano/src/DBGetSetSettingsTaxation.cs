/*
 * Keeps the tax settings in the SettingsTaxation table, treated as one row, using LINQ to SQL with
 * a new DataClassesMainDataContext per method. Initialize inserts the row with default values or,
 * when it already exists, writes the same defaults back, so the row reads the same either way
 * afterward. WriteData then overwrites seven columns of that row. GetInfo reads the row back and
 * returns null when the table is empty.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Reflection;
// ReSharper disable ConvertToLambdaExpression
using System.Linq.Expressions;
// ReSharper restore ConvertToLambdaExpression

namespace jalrano
{
    class DBGetSetSettingsTaxation
    {
        #region Table

        /// <summary>
        /// Returns the table on its own context. Initialize's insert is saved through this table's
        /// Context.SubmitChanges.
        /// </summary>
        public static Table<SettingsTaxation> GetTable()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            return db.GetTable<SettingsTaxation>();
        }

        /// <summary>
        /// Takes the first row without checking for others. A null result means Initialize has not
        /// created the row.
        /// </summary>
        public static SettingsTaxation GetInfo()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);
            System.Data.Linq.Table<SettingsTaxation> dbSettings = db.GetTable<SettingsTaxation>();
            return dbSettings.Select(data => data).FirstOrDefault();
        }

        /// <summary>
        /// Both branches store the same values: rates 0, TaxationType 0, both flags false, and
        /// names "PartsTax" and "LaborTax". The names are first set to empty and then overwritten,
        /// so the empty values never reach the database.
        /// </summary>
        public void Initialize()
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            //check if an entry exists in the SettingsTaxation table
            // ReSharper disable once InconsistentNaming
            System.Data.Linq.Table<SettingsTaxation> dbSettingsTaxation = db.GetTable<SettingsTaxation>();
            // SingleOrDefault gives null on an empty table, which chooses the insert. It throws
            // outside the try blocks if two or more rows exist.
            SettingsTaxation settingsTaxation = dbSettingsTaxation.Select(data => data).SingleOrDefault();

            // ReSharper disable once ConvertIfStatementToNullCoalescingExpression
            if (settingsTaxation == null)
            {
                //let's add a record
                try
                {
                    System.Data.Linq.Table<SettingsTaxation> dbSet = GetTable();

                    SettingsTaxation newSettings = new SettingsTaxation();
                    newSettings.Tax1Rate = 0;
                    newSettings.Tax2Rate = 0;
                    newSettings.Tax1Name = string.Empty;
                    newSettings.Tax2Name = string.Empty;
                    newSettings.SecondTaxApplyOnFirstTax = false;
                    newSettings.TwoLevelsTaxation = false;
                    newSettings.Tax1Name = "PartsTax";
                    newSettings.Tax2Name = "LaborTax";
                    newSettings.SecondTaxApplyOnFirstTax = false;
                    newSettings.TaxationType = 0;

                    dbSet.InsertOnSubmit(newSettings);
                    dbSet.Context.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
            else
            {
                try
                {
                    settingsTaxation.Tax1Rate = 0;
                    settingsTaxation.Tax2Rate = 0;
                    settingsTaxation.Tax1Name = string.Empty;
                    settingsTaxation.Tax2Name = string.Empty;
                    settingsTaxation.SecondTaxApplyOnFirstTax = false;
                    settingsTaxation.TwoLevelsTaxation = false;
                    settingsTaxation.Tax1Name = "PartsTax";
                    settingsTaxation.Tax2Name = "LaborTax";
                    settingsTaxation.SecondTaxApplyOnFirstTax = false;
                    settingsTaxation.TaxationType = 0;

                    // settingsTaxation is tracked by db, so this saves the restored defaults over
                    // whatever WriteData last stored.
                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        #endregion

        #region Write Data

        /// <summary>
        /// Replaces every tax column with the arguments, including both names, so callers must pass
        /// the current names to keep them. When the row does not exist, nothing is written and no
        /// error is logged, so Initialize must run first.
        /// </summary>
        public void WriteData(int taxationType, decimal tax1Rate, decimal tax2Rate, string tax1Name, string tax2Name, bool secondTaxApplyOnFirstTax, bool twoLevelsTaxation)
        {
            DataClassesMainDataContext db = new DataClassesMainDataContext(PublicVars.PublicConnectionString);

            // ReSharper disable once InconsistentNaming
            System.Data.Linq.Table<SettingsTaxation> dbSettingsTaxation = db.GetTable<SettingsTaxation>();
            // Uses the same single-row lookup as Initialize, so a duplicate row makes it throw
            // before the try.
            SettingsTaxation settingsTaxation = dbSettingsTaxation.Select(data => data).SingleOrDefault();

            if (settingsTaxation != null)
            {
                try
                {
                    settingsTaxation.Tax1Rate = tax1Rate;
                    settingsTaxation.Tax2Rate = tax2Rate;
                    settingsTaxation.Tax1Name = tax1Name;
                    settingsTaxation.Tax2Name = tax2Name;
                    settingsTaxation.SecondTaxApplyOnFirstTax = secondTaxApplyOnFirstTax;
                    settingsTaxation.TwoLevelsTaxation = twoLevelsTaxation;
                    settingsTaxation.TaxationType = taxationType;

                    db.SubmitChanges();
                }
                catch (Exception ex)
                {
                    // Handle Exception.
                    PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        #endregion
    }
}
