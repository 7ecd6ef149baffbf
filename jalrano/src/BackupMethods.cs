/*
 * Copies the database file to a backup file named with the current time as soon as an instance is
 * created: the constructor calls AutoBackup, which calls RunBackup. The target folder comes from
 * the settings record, with a fixed folder used when that setting is blank. Nothing is copied when
 * the source file does not exist. Any exception, such as a null setting, a missing folder or a
 * target that already exists, is logged rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace jalrano
{
    class BackupMethods
    {
        public BackupMethods()
        {
            this.AutoBackup();
        }

        public void AutoBackup()
        {
            this.RunBackup();
        }

        private void RunBackup()
        {
            DBGetSetCommon DBCommon = new DBGetSetCommon();

            try
            {
                DBGetSetSettingsMain DBSettings;
                SettingsMain objSetting;

                DBSettings = new DBGetSetSettingsMain();
                objSetting = DBGetSetSettingsMain.GetInfo();

                string strAutoBackupLocation = objSetting.AutoBackupLocation;
                // Trim on a null setting throws NullReferenceException, which the catch below
                // logs.
                if (strAutoBackupLocation.Trim() == string.Empty)
                {
                    strAutoBackupLocation = @"C:\SYSAFENApps\db\backups";
                }
                // Only the time of day goes into the name; "9:05:30 AM" becomes "90530AM". Backups
                // taken at the same clock time on different days therefore get the same name, and
                // the second copy fails.
                string strDateTime = DateTime.Now.ToLongTimeString();
                strDateTime = strDateTime.Replace("/", "-");
                strDateTime = strDateTime.Replace(" ", "");
                strDateTime = strDateTime.Replace(":", "");

                string strSourceDBLocation;   //Full file path of the database file
                strSourceDBLocation = @"C:\SYSAFENApps\db\SYSAFENAppsFO.sdf";
                // Only this exact setting value sends the backup to the database folder. Any other
                // value is treated as a folder, and the file name is appended to it.
                if (strAutoBackupLocation == @"C:\SYSAFENApps\db\backups\SYSAFENAppsfb.sdf")  //If loc is this then there is no path
                {
                    strAutoBackupLocation = @"C:\SYSAFENApps\db\SYSAFENAppsBackupfb" + strDateTime + ".sdf";
                }
                else
                {
                    strAutoBackupLocation = strAutoBackupLocation + @"\BBTAppsBackupfb" + strDateTime + ".sdf";
                }

                if (File.Exists(strSourceDBLocation))  // Source exists
                {
                    // File.Copy without the overwrite flag throws IOException when the target
                    // exists, and the catch logs it.
                    File.Copy(strSourceDBLocation, strAutoBackupLocation);
                }
            }
            catch (Exception Excep)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), Excep.Message.ToString());    
            }

        }

    }
}
