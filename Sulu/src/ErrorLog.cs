/*
 * Writes one error row per call, passing ID 0 so WriteDataMainAndGetID inserts unless a row with
 * ID 0 exists.
 */
namespace Sulu
{
    class ErrorLog
    {
        public void LogError(string className, string methodName, string errorToLog)
        {
            DBGetSetErrorLogging dbErrors = new DBGetSetErrorLogging();
            dbErrors.WriteDataMainAndGetID(0, className, methodName, errorToLog);
        }
    }
}
