/*
 * Holds assorted helpers for a Windows Forms application: timed pauses, folder and file
 * operations, opening URLs, internet checks, percentage and time conversions, duration text,
 * joining a date to a time, and a hashed, time-stamped string. The instance methods keep no state
 * between calls, so any Utils object gives the same results. Failures are handled in one of three
 * ways: swallowed silently, written to PublicVars.PublicErrorLog, or replaced with a default
 * value. GetDurationDisplayFromMinutes builds its text from the private GetHours and GetMinutes,
 * whose hour bands must stay in step.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using System.Reflection;
using Sulu;


namespace jalrano
{
    class Utils
    {
        public void PauseTime(double Seconds)
        {
            // Convert.ToInt32 rounds to the nearest integer, so 1.5 seconds gives 1500 ms. Sleep
            // blocks the calling thread, and on the UI thread that freezes the window for that
            // long.
            Int32 ms = Convert.ToInt32((Seconds * 1000));
            Thread.Sleep(ms);
        }

        public void CreateNewFolder(string Path)
        {
            if (!Directory.Exists(Path))
            {
                // CreateDirectory also creates any missing parent folders in the path.
                Directory.CreateDirectory(Path);
            }
        }

        public void DisplayURL(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception ex)
            {
                // Any failure to start the URL is logged with the exception message and not shown
                // to the user.
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }

        public bool InternetAccessEnabled()
        {
            bool blnInternetAccessEnabled = false;

            try
            {
                // A stream that opens successfully counts as access, and the page is never read.
                // DNS, proxy or timeout failures all land in the catch below and give false.
                using (WebClient client = new WebClient())
                using (client.OpenRead("http://www.google.com"))
                {
                    blnInternetAccessEnabled = true;
                }
            }
            catch
            {
                blnInternetAccessEnabled = false;
            }

            return blnInternetAccessEnabled;
        }

        public DateTime GetDefaultDate()
        {
            // Day and month are both 1, so the result is 1 January 1900 whether the current
            // culture reads month or day first.
            DateTime DefaultDate =  DateTime.Parse("1/1/1900");
            return DefaultDate;
        }

        public void FileCopy(string sourcePath, string destinationPath, string filename)
        {
            try
            {
                if (File.Exists(sourcePath))
                {
                    // The copy takes the given filename, not the source's name. File.Copy does not
                    // overwrite, so an existing destination file throws, and the empty catch below
                    // discards that.
                    File.Copy(sourcePath, destinationPath + "\\" + filename);
                }
            }
            catch (Exception)
            {
            }
        }

        public void FileDelete(string fileToDelete)
        {
            try
            {
                if (File.Exists(fileToDelete))
                {
                    // A missing file is skipped, and locked or protected files fail silently in
                    // the catch.
                    File.Delete(fileToDelete);
                }
            }
            catch (Exception)
            {
            }
        }

        public decimal ConvertPercentage(double value)
        {
            // 7.5 becomes 0.075. Convert.ToDecimal(double) keeps at most 15 significant digits,
            // which drops binary noise such as 0.07500000000000001.
            decimal decValue = Convert.ToDecimal(value * .01);
            return decValue;
        }

        public void DisplayExpressVersionMessage()
        {
            MessageBox.Show("This feature is not included in the Express version.");
        }

        public string GetMinutesFromDecimal(decimal value)
        {
            string strMinutesFromDecimal = "0"; //fans-4996
            decimal decMinutesFromDecimal = value - (int)value;  //15.5 - 15 = .5
            decMinutesFromDecimal = decMinutesFromDecimal * 100;// .5 * 100 = 50
            // The cast truncates, so only two decimals count: 1.333 gives 33, and -1.5 gives -50.
            int intMinutes = (int)decMinutesFromDecimal;

            strMinutesFromDecimal = intMinutes.ToString();

            // Quarter-hour fractions map to clock minutes: .25 to 15, .50 to 30, .75 to 45. Any
            // other fraction returns its hundredths unchanged, so 2.10 gives "10".
            switch (intMinutes)
            {
                case 0:
                    strMinutesFromDecimal = "0";
                    break;
                case 25:
                    strMinutesFromDecimal = "15";
                    break;
                case 50:
                    strMinutesFromDecimal = "30";
                    break;
                case 75:
                    strMinutesFromDecimal = "45";
                    break;
            }
           
            return strMinutesFromDecimal;
            
        }

        public string GetDurationDisplayFromMinutes(int totalMinutes)
        {
            string strDuration = string.Empty;

            //Example, 130 total minutes = 120(2 hours) + 10 minutes

            strDuration = string.Format("{0} hours {1} minutes", GetHours(totalMinutes).ToString(), GetMinutes(totalMinutes).ToString());


            return strDuration;
        }

        private int GetHours(int intMinutes)
        {
            int intHours = 0;

            // Each band is one hour of minutes. 0–59 gives 0, 60–119 gives 1, and 130 gives 2. The
            // band for 24 spans 1440–1559.
            if (intMinutes <= 59) { intHours = 0; }
            else if (intMinutes > 59 && intMinutes <= 119) { intHours = 1; }
            else if (intMinutes > 119 && intMinutes <= 179) { intHours = 2; }
            else if (intMinutes > 179 && intMinutes <= 239) { intHours = 3; }
            else if (intMinutes > 239 && intMinutes <= 299) { intHours = 4; }
            else if (intMinutes > 299 && intMinutes <= 359) { intHours = 5; }
            else if (intMinutes > 359 && intMinutes <= 419) { intHours = 6; }
            else if (intMinutes > 419 && intMinutes <= 479) { intHours = 7; }
            else if (intMinutes > 479 && intMinutes <= 539) { intHours = 8; }
            else if (intMinutes > 539 && intMinutes <= 599) { intHours = 9; }
            else if (intMinutes > 599 && intMinutes <= 659) { intHours = 10; }
            else if (intMinutes > 659 && intMinutes <= 719) { intHours = 11; }
            else if (intMinutes > 719 && intMinutes <= 779) { intHours = 12; }
            else if (intMinutes > 779 && intMinutes <= 839) { intHours = 13; }
            else if (intMinutes > 839 && intMinutes <= 899) { intHours = 14; }
            else if (intMinutes > 899 && intMinutes <= 959) { intHours = 15; }
            else if (intMinutes > 959 && intMinutes <= 1019) { intHours = 16; }
            else if (intMinutes > 1019 && intMinutes <= 1079) { intHours = 17; }
            else if (intMinutes > 1079 && intMinutes <= 1139) { intHours = 18; }
            else if (intMinutes > 1139 && intMinutes <= 1199) { intHours = 19; }
            else if (intMinutes > 1199 && intMinutes <= 1259) { intHours = 20; }
            else if (intMinutes > 1259 && intMinutes <= 1319) { intHours = 21; }
            else if (intMinutes > 1319 && intMinutes <= 1379) { intHours = 22; }
            else if (intMinutes > 1379 && intMinutes <= 1439) { intHours = 23; }
            else if (intMinutes > 1439 && intMinutes <= 1559) { intHours = 24; }
            else { intHours = intMinutes; }

            return intHours;
        }

        private int GetMinutes(int minutes)
        {
            int intLessThanHour = 0;

            if (minutes <= 59) { intLessThanHour = minutes; }
            else if (minutes > 59 && minutes <= 119) { intLessThanHour = 120 - minutes; }
            else if (minutes > 119 && minutes <= 179) { intLessThanHour = 180 - minutes; }
            else if (minutes > 179 && minutes <= 239) { intLessThanHour = 240 - minutes; }
            else if (minutes > 239 && minutes <= 299) { intLessThanHour = 300 - minutes; }
            else if (minutes > 299 && minutes <= 359) { intLessThanHour = 360 - minutes; }
            else if (minutes > 359 && minutes <= 419) { intLessThanHour = 420 - minutes; }
            else if (minutes > 419 && minutes <= 479) { intLessThanHour = 480 - minutes; }
            else if (minutes > 479 && minutes <= 539) { intLessThanHour = 540 - minutes; }
            else if (minutes > 539 && minutes <= 599) { intLessThanHour = 600 - minutes; }
            else if (minutes > 599 && minutes <= 659) { intLessThanHour = 660 - minutes; }
            else if (minutes > 659 && minutes <= 719) { intLessThanHour = 720 - minutes; }
            else if (minutes > 719 && minutes <= 779) { intLessThanHour = 780 - minutes; }
            else if (minutes > 779 && minutes <= 839) { intLessThanHour = 840 - minutes; }
            else if (minutes > 839 && minutes <= 899) { intLessThanHour = 900 - minutes; }
            else if (minutes > 899 && minutes <= 959) { intLessThanHour = 960 - minutes; }
            else if (minutes > 959 && minutes <= 1019) { intLessThanHour = 1020 - minutes; }
            else if (minutes > 1019 && minutes <= 1079) { intLessThanHour = 1080 - minutes; }
            else if (minutes > 1079 && minutes <= 1139) { intLessThanHour = 1140 - minutes; }
            else if (minutes > 1139 && minutes <= 1199) { intLessThanHour = 1200 - minutes; }
            else if (minutes > 1199 && minutes <= 1259) { intLessThanHour = 1260 - minutes; }
            else if (minutes > 1259 && minutes <= 1319) { intLessThanHour = 1320 - minutes; }
            else if (minutes > 1319 && minutes <= 1379) { intLessThanHour = 1380 - minutes; }
            else if (minutes > 1379 && minutes <= 1439) { intLessThanHour = 1440 - minutes; }
            else if (minutes > 1439 && minutes <= 1499) { intLessThanHour = 1500 - minutes; }
            else { intLessThanHour = minutes; }

            // Trace for 130: 180 − 130 = 50, then 60 − 50 = 10. For exactly 120: 180 − 120 = 60,
            // then 60 − 60 = 0.
            if (minutes > 59) { intLessThanHour = 60 - intLessThanHour; }
            if (intLessThanHour == 60) { intLessThanHour = 0; }

            return intLessThanHour;
        }

        public DateTime CombineStartDateAndStartTime(DateTime startDate, string startTime)
        {
            DateTime CombinedDateTime = startDate;
        
            // Parsing then formatting as short time uses the current culture and drops seconds.
            // "14:30:45" becomes "2:30 PM" in en-US. A startTime that cannot be parsed throws
            // FormatException, and nothing here catches it.
            startTime = Convert.ToDateTime(startTime).ToShortTimeString();

            string strDate = startDate.ToShortDateString();

            strDate = strDate + " " + startTime;

            // The date and time are joined as text and parsed back, so both halves must be in the
            // same culture's format.
            CombinedDateTime = Convert.ToDateTime(strDate);
            return CombinedDateTime;
        }

        public int GetLengthInMinues(DateTime startTime, DateTime endTime)
        {
            int intMinutes = 0;
            
            try
            {
                // Convert.ToInt32 rounds halves to even, so 90.5 minutes gives 90. An end before
                // the start gives a negative result.
                intMinutes = Convert.ToInt32(endTime.Subtract(startTime).TotalMinutes);
            }
            catch (Exception Ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), Ex.Message.ToString());
                // An OverflowException from a span beyond the int range ends here and yields 30.
                intMinutes = 30; //Defaulting to 30 minutes needed to prevent error
            }

            return intMinutes;
        }

        public string GetUniqueString()
        {
            string strUniqueString = string.Empty; 

            DBGetSetSettingsMain dbGetSetSettings = new DBGetSetSettingsMain();
            string strBusinessName = dbGetSetSettings.GetBusinessName();

            // Prefixes the constant string to the business name and hashes the whole text, giving
            // 128 hex characters.
            strBusinessName = CreateHashedValue(strBusinessName, "12345");

            DateTime Now = DateTime.Now;

            // The result is unique only to the minute. Two calls within the same minute return the
            // same string.
            strUniqueString = strBusinessName + "|" + Now.ToShortDateString() + "|" + DateTime.Now.ToShortTimeString();
            return strUniqueString;
        }

        private string CreateHashedValue(string value, string salt)
        {
            string PasswordString = string.Empty;
            PasswordHash PH = new PasswordHash();
            PasswordString = PasswordHash.CreateHash(salt + value);
            return PasswordString;

        }

        public static bool PassInternetConnectionCheck()
        {
            try
            {
                // Makes the same check as InternetAccessEnabled, but is static so it needs no
                // Utils object. It returns true as soon as the stream opens.
                using (WebClient client = new WebClient())
                using (client.OpenRead("http://www.google.com"))
                return true;
            }
            catch
            {
                return false;
            }
        }

        public int GetRunCount()
        {
            int intRunCount = 0;
            DBGetSetSettings2 DBGetSetSettings = new DBGetSetSettings2(PublicVars.ApplicationNameEnum);
            // The count belongs to the application selected by PublicVars.ApplicationNameEnum.
            intRunCount = DBGetSetSettings.GetApplicationRunCount();
            return intRunCount;
        }

    }
}
