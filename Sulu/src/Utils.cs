using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;


namespace Sulu
{
 /// <summary>
	/// general utility procedures
	/// with error logging
	/// </summary>
    /// 
    public class Utils
    {
        /// <summary>
        /// this is my super equation used to determine valid email format
        /// this is a general formula and easily meets the requirements
        /// of most systems
        /// </summary>
        /// <param name="emailAddress"></param>
        /// <returns></returns>
        /// 
        public bool IsValidEmailFormat(string emailAddress)
        {
            string patternStrict = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            // A null address makes Regex throw, because nothing here guards against it.
            if (Regex.IsMatch(emailAddress, patternStrict))
            {
                if (Regex.Replace(emailAddress, patternStrict, string.Empty).Length == 0)
                {
                   return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }//end if
        }//end IsvalidEmail method

        public static bool PassInternetConnectionCheck()
        {
            try
            {
                // True only if the page could actually be opened. Any failure, such as DNS, proxy
                // or timeout, reads as no connection. The call blocks until the request completes
                // or times out.
                using (var client = new WebClient())
                using (client.OpenRead("http://www.google.com")) // try opening google
                    return true;
            }
            catch (Exception)
            {
                return false; // no internet available
            }
        }


        /// <summary>
        /// this method will open an html url
        /// with the default browser. not all
        /// machines have a default web browser
        /// on the operating system, so this
        /// method will, in many potential
        /// circumstances, not work right.
        /// 
        /// Note: need internet connection
        /// </summary>
        /// <param name="url"></param>
        public void DisplayURL(string url)
        {
            try
            {
                // The string goes to the shell, so it opens in whatever handler is registered for
                // it. Failures are logged, not thrown.
                System.Diagnostics.Process.Start(url);
            }
            catch (Exception exe)
            {
                //log the error
                PublicVars.ErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(),
                    MethodBase.GetCurrentMethod().Name.ToString(),
                    exe.Message.ToString());
            }
        }

        public void PauseTime(Double Seconds)
        {
            // Seconds become milliseconds, rounded, so 1.5 gives 1500. Negative values other than
            // -1 make Sleep throw. The calling thread blocks for the whole pause.
            Int32 theTime = Convert.ToInt32(Seconds * 1000);
            System.Threading.Thread.Sleep(theTime);
        }

        /// <summary>
        /// this procedure will create a new work folder
        /// if the new work folder is designated
        /// </summary>
        /// <param name="Path"></param>
        public void CreateNewFolder(string Path)
        {
            if (Directory.Exists(Path) == false)
            {//folder doe not exist

                // CreateDirectory also creates any missing parent folders.
                DirectoryInfo dirInfo = Directory.CreateDirectory(Path);
            }
        }

        /// <summary>
        /// this funciton determines if internet
        /// access is present
        /// </summary>
        /// <returns></returns>
        public bool InternetAccessEnabled()
        {
            var result = false;

            try
            {
                // Same check as PassInternetConnectionCheck, but as an instance method. Any
                // exception yields false.
                using (var client = new WebClient())
                using (client.OpenRead("http://www.google.com")) // try opening google
                    result = true;
            }
            catch
            {
                result = false; // no internet available
            }

            return result;

         }
    

        /// <summary>
        /// returns the default date
        /// </summary>
        /// <returns></returns>
        public DateTime GetDefaultDate()
        {
            // Parsed with the current culture. "1/1/1900" reads as 1 January whether the culture
            // puts month or day first.
            DateTime defaultDate = DateTime.Parse("1/1/1900");
            return defaultDate;
        }

        /// <summary>
        /// this procedure
        /// will copy a file into the destination folder
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="destinationPath"></param>
        /// <param name="filename"></param>
        public void FileCopy(string sourcePath, string destinationPath, string filename)
        {
            try
            {
                if (File.Exists(sourcePath))
                {
                    // File.Copy does not overwrite. If the target exists, the error is swallowed
                    // and the old file stays. A missing source also does nothing.
                    File.Copy(sourcePath, destinationPath + "\\" + filename);
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// this procedure is used to delete a file
        /// </summary>
        /// <param name="fileToDelete"></param>
        public void FileDelete(string fileToDelete)
        {
            try
            {
                if (File.Exists(fileToDelete))
                {
                    File.Delete(fileToDelete);
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// this procedure is used to convert percentage
        /// points into a value
        /// 
        /// 10% will be converted to 0.10, for example
        /// </summary>
        /// <param name="value"></param>
        public decimal ConvertPercentage(Double value)
        {            
            // Percentage points to a fraction, so 10 gives 0.10 and 250 gives 2.5. The double is
            // converted to decimal after the multiply.
            decimal percentValue = Convert.ToDecimal((value * .01));
            return percentValue;
        }
    }//end class
}
