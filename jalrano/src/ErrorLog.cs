/*
 * Writes a class name, method name and message to the error store through DBGetSetErrorLogging,
 * and swallows any failure so logging never throws back to its caller.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq;

namespace jalrano
{
    public class ErrorLog
    {
        public void LogError(String className, String methodName, String errorToLog)
        {

            try
            {
                DBGetSetErrorLogging dbErrorLog = new DBGetSetErrorLogging();

                dbErrorLog.WriteDataMain(className, methodName, errorToLog);
            }
            catch
            {
                //No action needed here
            }

        }
    }
}
