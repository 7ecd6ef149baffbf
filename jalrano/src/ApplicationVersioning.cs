/*
 * Checks whether a newer release exists by downloading a text file over HTTP, reading its first
 * line as "major.minor" and comparing that with the running assembly's version. GetUpdateVersion
 * parses the file and stores the numbers in CurrentMajorVersion and CurrentMinorVersion, and
 * IsExistsMoreRecentVersion calls it and then reads those two properties. A download or parse
 * failure is logged and leaves the stored numbers as they were, which is zero on a fresh instance.
 */
using System;
using System.Text;
using System.Net;

namespace jalrano
{
    class ApplicationVersioning
    {
        int _currentMajorVersion = 0;
        int _currentMinorVersion = 0;

        public int CurrentMajorVersion
        {
            get
            {
                return _currentMajorVersion;
            }
            set
            {
                _currentMajorVersion = value;
            }
        }

        public int CurrentMinorVersion
        {
            get
            {
                return _currentMinorVersion;
            }
            set
            {
                _currentMinorVersion = value;
            }
        }

        /// <summary>
        /// Reports true only when the majors are equal and the remote minor is higher. For example,
        /// running 3.2 against a file saying 3.4 gives true, while 3.2 against 4.0 gives false
        /// because differing majors never reach the minor check.
        /// </summary>
        public bool IsExistsMoreRecentVersion()
        {
            bool isExistsMoreRecentVersion = false;
            System.Version softwareVersion =
          System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            GetUpdateVersion();  //Sets CurrentMajorVersion and CurrentMinorVersion

            if (Convert.ToInt32(softwareVersion.Major) == this.CurrentMajorVersion)
            {
                if (Convert.ToInt32(softwareVersion.Minor) < this.CurrentMinorVersion)
                {
                    isExistsMoreRecentVersion = true;
                }
            }
            return isExistsMoreRecentVersion;
        }

        public void GetUpdateVersion()
        {
            try 
            {
                string strVersionInformation = string.Empty;
                byte[] fileData = GetFileViaHttp("http://downloads.bbtsoft.example/fb2017updates.txt");
                string strFileText = System.Text.Encoding.UTF8.GetString(fileData);
                // Splitting on CRLF with RemoveEmptyEntries drops blank lines, so index 0 is the
                // first non-empty line; text without any CRLF stays as a single entry.
                string[] strLines = strFileText.Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);
                strVersionInformation = strLines[0];

                // A line "3.4" splits into "3" and "4". A line with no dot makes index 1 throw,
                // and the catch below logs it.
                string[] strVersionParts = strLines[0].Split(".".ToCharArray());
                CurrentMajorVersion = Convert.ToInt32(strVersionParts[0]);
                CurrentMinorVersion = Convert.ToInt32(strVersionParts[1]);
            }
            catch (Exception ex) 
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Downloads the whole response body into memory. The using block disposes the WebClient,
        /// and network errors propagate to the caller, here GetUpdateVersion's catch.
        /// </summary>
        public byte[] GetFileViaHttp(string url)
        {
            using (var wc = new WebClient())
                return wc.DownloadData(url);
        }    

    }
}
