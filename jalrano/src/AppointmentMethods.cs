/*
 * Turns scheduler actions on appointments into database writes: creating, modifying, moving and
 * resizing appointments, time off, and marking customers arrived or in service. Some methods
 * forward to helper classes, and others build SQL update strings for RunSql. Parsing and colour
 * lookups support these actions. Each method creates its own helper objects, so calls share no
 * per-call state. The static start and end dates are shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace jalrano
{
    class AppointmentMethods
    {
        //************************************************************************************************
        //Scheduler Related Methods
        //Get variables

        private string strItemType { get; set; }
        private double dblSinglePrice { get; set; }

        private static int UniqueIDCounter { get; set; }

        private double dblCost { get; set; }
        /// <summary>
        /// GetTaxAmounts writes its results into these two properties, so a caller reads them after
        /// it returns.
        /// </summary>
        private double dblTax1 { get; set; }
        private double dblTax2 { get; set; }
        private double dblServiceDiscount { get; set; }
        private bool booTax1 { get; set; }
        private bool booTax2 { get; set; }

        /// <summary>
        /// Static, so one value is seen by every AppointmentMethods instance.
        /// </summary>
        public static DateTime dtApptStartDate { get; set; }
        public static DateTime dtApptEndDate { get; set; }

        public double CreateOrderServicePrice { get; set; }
        public double CreateOrderServiceCost { get; set; }
        public double CreateOrderLaborHrs { get; set; }
        public double CreateOrderLaborTax1 { get; set; }
        public double CreateOrderLaborTax2 { get; set; }

        /// <summary>
        /// Passes 0 as the record ID, the same value SetTimeOff uses when it writes a new row. The
        /// ID returned by WriteDataAndGetID is not kept.
        /// </summary>
        public void CreateNewAppointment(DateTime startDate, string startTime, int customerID, 
                   string customerName, int resourceID, string resourceName, int cellColor, int length, int status, int appointmentType, 
                   bool sentReminderEmail, int serviceCategoryID, int service1ID, string service1Name, 
                   int service2ID, string service2Name, int service3ID, string service3Name, int service4ID, string service4Name, 
                   int service5ID, string service5Name, string notes, string serviceDescription, bool simpleAppointment, 
                   int recurringID)
        {
            DBGetSetAppointmentsMain DBAppointmentsMainWriter = new DBGetSetAppointmentsMain();

            DBAppointmentsMainWriter.WriteDataAndGetID(0, startDate, startTime, customerID, customerName, resourceID,
                                                       cellColor, length, status, appointmentType, sentReminderEmail, 
                                                       serviceCategoryID, notes, serviceDescription, simpleAppointment, 
                                                       recurringID);
        }

        public void ModifyAppointment(int dbID, int customerID, string customerName, string phone, int cellColor, 
                                                int length, int serviceCategoryID, int service1ID, string service1Name,
                                                int service2ID, string service2Name, int service3ID, string service3Name, 
                                                int service4ID, string service4Name, int service5ID, string service5Name, 
                                                string serviceDescription)
        {
            DBGetSetAppointmentsMain DBAppointmentsMainWriter = new DBGetSetAppointmentsMain();
            DBAppointmentsMainWriter.ModifyAppointment(dbID, customerID, customerName, cellColor, length, serviceCategoryID, serviceDescription);
        }

        public void MoveAppointment(int appointmentID, string startTime, string resourceName)
        {
            DBGetSetAppointmentsMain DBAppointmentsMainWriter = new DBGetSetAppointmentsMain();
            DBAppointmentsMainWriter.MoveAppointment(appointmentID, startTime, resourceName);
        }

        /// <summary>
        /// Both strings go through Convert.ToDateTime, so text that does not parse as a date or
        /// time throws FormatException before anything is written. The minute count from Utils
        /// becomes the appointment's new length.
        /// </summary>
        public void ResizeAppointment(int appointmentID, string startTime, string endTime)
        {
            Utils objUtils = new Utils();
            int intLength = objUtils.GetLengthInMinues(Convert.ToDateTime(startTime), Convert.ToDateTime(endTime));

            DBGetSetAppointmentsMain DBAppointmentsMainWriter = new DBGetSetAppointmentsMain();
            DBAppointmentsMainWriter.ResizeAppointment(appointmentID, intLength);
        }

        /// <summary>
        /// Errors from the customer lookup are logged through the shared error log and not
        /// rethrown.
        /// </summary>
        public void DisplayApptMsg(int customerID)
        {
            try
            {
                DBGetSetCustomersMain dbReader = new DBGetSetCustomersMain();
                CustomersMain objCust = DBGetSetCustomersMain.GetInfoByID(customerID);
            }
            catch (Exception Excep)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), Excep.Message.ToString());    
            }
        }

        public void MarkAsInService(int ApptID)
        {
            string strCMd = string.Empty;
            strCMd = "Update AppointmentsMain SET ";
            strCMd = strCMd + "CustomerInService = True, ";
            strCMd = strCMd + "CustomerArrived = True ";
            // ApptID is an int, so appending it cannot break the SQL text. The statement sets both
            // flags, so a customer put in service is also marked arrived.
            strCMd = strCMd + "where ID=" + Convert.ToString(ApptID);

            RunSql RunSql = new RunSql();
            RunSql.RunQuery(strCMd, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
        }

        public void MarkAsInServiceByRefID(string refID)
        {
            string strCMd = string.Empty;
            strCMd = "Update AppointmentsMain SET ";
            strCMd = strCMd + "CustomerInService = True, ";
            strCMd = strCMd + "CustomerArrived = True ";
            // Doubling single quotes keeps a RefID that contains an apostrophe inside the SQL
            // literal, so O'Neil becomes 'O''Neil'. A null refID concatenates as empty, giving
            // RefID=''.
            strCMd = strCMd + "where RefID='" + (refID == null ? null : refID.Replace("'", "''")) + "'";

            RunSql RunSql = new RunSql();
            RunSql.RunQuery(strCMd, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
        }


        public void CustomerArrivedRoutine(string ToggleArrivedID)
        {
            string strCmd = "";
            int intArrivedID;
            // TryParse leaves 0 when the text is not a whole number, so such input runs the update
            // with ID=0.
            int.TryParse(ToggleArrivedID, out intArrivedID);
            strCmd = "Update AppointmentsMain SET CustomerArrived=True where ID=" + Convert.ToString(intArrivedID);
            RunSql RunSql = new RunSql();
            RunSql.RunQuery(strCmd, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            // The message appears once RunQuery returns, whatever number of rows the update
            // changed.
            System.Windows.Forms.MessageBox.Show("Client marked as Arrived and Sales Ticket Created.");

        }

        private void WriteSalesTotals(string FieldName, double Amount, int ID) 
        {
            string strSql = "";
            // FieldName is inserted as a column name exactly as given, so it must be a real column
            // of SalesTicketsMainSalon. Convert.ToString(double) uses the current culture, so 12.5
            // is written as '12,5' under a comma-decimal culture.
            strSql = "Update SalesTicketsMainSalon SET " + FieldName + " = '" + Convert.ToString(Amount) + "' where ID=" + Convert.ToString(ID);
            RunSql RunSql = new RunSql();
            RunSql.RunQuery(strSql, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
        }

        /// <summary>
        /// Both taxes are reset to zero first, and each is filled only when its flag is set. For
        /// example, Tax1 true and Tax2 false gives dblTax1 = GetTax1(amount) and dblTax2 = 0.
        /// </summary>
        private void GetTaxAmounts(decimal amount, bool Tax1, bool Tax2)
        {
            TaxMethods objTaxMethods = new TaxMethods();
            dblTax1 = 0.00;
            dblTax2 = 0.00;
            if (Tax1 == true) { dblTax1 = Convert.ToDouble(objTaxMethods.GetTax1(amount)); }
            if (Tax2 == true) { dblTax2 = Convert.ToDouble(objTaxMethods.GetTax2(amount)); }
        }

        /// <summary>
        /// Returns whatever ID the recurring-appointment helper reports for the written record.
        /// </summary>
        public int WriteRecurringRecordAndGetID(int recurringID, DateTime dateSubmitted, int customerID, int recurType)
        {
            DBGetSetAppointmentsRecurring dbRecurringAppt = new DBGetSetAppointmentsRecurring();
            return dbRecurringAppt.WriteDataAndGetID(recurringID, customerID, recurType);
        }

        /// <summary>
        /// Returns the full string form of the value unchanged. A null object converts to an empty
        /// string.
        /// </summary>
        public string ParseTime(Object TimeToParse)
        {
            string strParsedTime = string.Empty;
            strParsedTime = string.Empty;

            try
            {
                string strFullTime = string.Empty;
                strFullTime = System.Convert.ToString(TimeToParse);
                string[] strDT = strFullTime.Split(" ".ToCharArray());
                strParsedTime = strFullTime;
            }
            catch (Exception ex)
            {
                
            }

            return strParsedTime;
        }

        /// <summary>
        /// Returns the text before the first space, so a value of the form "&lt;date&gt;
        /// &lt;time&gt;" yields "&lt;date&gt;". A string with no space comes back whole, and null
        /// gives an empty string.
        /// </summary>
        public string ParseDate(Object timeToParse)
        {
            string strParsedDate = string.Empty;
            string strFullString = string.Empty;
            strFullString = System.Convert.ToString(timeToParse);
            string[] strDT;
            strDT = strFullString.Split(" ".ToCharArray());
            strParsedDate = strDT[0];
            return strParsedDate;
        }

        public int GetServiceCategoryCellColorByServiceCategoryID(int serviceCategoryID)
        {
            int intCellColor = 0;
            DBGetSetCategoriesMain DBGetSetColor = new DBGetSetCategoriesMain();
            intCellColor = DBGetSetColor.GetColor(serviceCategoryID);
            return intCellColor;
        }

        /// <summary>
        /// Resolves the colour in two lookups: the service's category ID first, then that
        /// category's colour.
        /// </summary>
        public int GetServiceCategoryCellColorByServiceID(int serviceID)
        {
            int intCellColor = 0;
            DBGetSetItemsMain DBGetSetColor = new DBGetSetItemsMain();
            intCellColor = this.GetServiceCategoryCellColorByServiceCategoryID(DBGetSetColor.GetCategoryID(serviceID));
            return intCellColor;
        }

        /// <summary>
        /// Writes the time off as a new appointment with no customer, in the time-off colour, with
        /// the duration and the text "Time Off". The parsed time is not used.
        /// </summary>
        public void SetTimeOff(int duration, DateTime startDate, string startTime, int resourceID, string resourceName)
        {   
            DBGetSetSettingsMain DBSettings = new DBGetSetSettingsMain();
            int intTimeOffColor = DBSettings.GetTimeOffColor();
            DateTime dt = Microsoft.VisualBasic.DateAndTime.Today;
            DateTime tm = Microsoft.VisualBasic.DateAndTime.Now;
            string strt1 = startDate.ToString();
            // Keeping only the date part and parsing it back yields startDate at midnight.
            // ToString and Parse both use the current culture, so the round trip agrees.
            strt1 = System.Convert.ToString(ParseDate(strt1));
            dt = DateTime.Parse(strt1);
            tm = System.Convert.ToDateTime(startTime);

            DBGetSetAppointmentsMain DBWriter = new DBGetSetAppointmentsMain();
            DBWriter.WriteDataAndGetID(0, dt, startTime, 0, string.Empty, resourceID, intTimeOffColor, duration, 0, 5, false, 0, string.Empty, "Time Off", false, 0);
        }

        /// <summary>
        /// SetupTable runs outside the try, so a failure there reaches the caller. Failures while
        /// listing or writing resources are logged instead. Each resource of the given list type is
        /// written as its own row with record ID 0.
        /// </summary>
        public void SetupTmpResourcesTable(int resourceListType)
        {
            DBGetSetTmpAppointmentResources DBTmpReader = new DBGetSetTmpAppointmentResources();
            DBTmpReader.SetupTable();
            DBGetSetResourcesMain DBResources = new DBGetSetResourcesMain();

            try
            {
                List<ResourcesMain> objResources = DBResources.GetListByResourceListType(resourceListType);
                foreach (ResourcesMain objResource in objResources)
                {
                    DBTmpReader.WriteDataMainAndGetID(0, objResource.ID, objResource.ResourceName, 0);
                }
            }
            catch (Exception Excep)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), Excep.Message.ToString());    
            }
        }

        public int GetTimeOffColor()
        {
            int intTimeOffColor = 0;
            DBGetSetSettingsMain DBSettings = new DBGetSetSettingsMain();
            intTimeOffColor = DBSettings.GetTimeOffColor();
            return intTimeOffColor;
        }

        /// <summary>
        /// Sums the service minutes of every service on the appointment; services of 30 and 45
        /// minutes give 75, and an appointment with no services gives 0. ServiceMinutes is read
        /// through .Value, so a service with no minutes set throws instead of counting as zero.
        /// </summary>
        public int GetTotalDuration(int appointmentID)
        {
            int totalDuration = 0;
            DBGetSetAppointmentsServices dbAppServices = new DBGetSetAppointmentsServices();
            List<AppointmentsServices> appServices = dbAppServices.GetListByAppointmentID(appointmentID);
            foreach (AppointmentsServices objAppointmentService in appServices)
            {
                totalDuration += Convert.ToInt32(objAppointmentService.ItemsMain.ServiceMinutes.Value);
            }
            return totalDuration;
        }

        /// <summary>
        /// Links the first appointment of a series to the recurring record created for it.
        /// </summary>
        public void UpdateOriginalAppWithRecurringID(int appointmentID, int recurringID)
        {
            DBGetSetAppointmentsMain DBAppointmentsMainWriter = new DBGetSetAppointmentsMain();
            DBAppointmentsMainWriter.UpdateRecurringID(appointmentID, recurringID);
        }





    }
}
