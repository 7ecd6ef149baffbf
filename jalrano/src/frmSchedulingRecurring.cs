/*
 * Creates a series of future appointments from one existing appointment, either every N weeks or
 * monthly on a chosen date or weekday. On load, ReadData copies the customer, start date and time,
 * resource, length and service of the source appointment into private properties, and the form is
 * laid out and its combos filled for weekly mode. Save and Close runs PassValidations, then
 * WriteData writes a recurring record to get RecurringID and AddApptsToSched steps a date from one
 * interval after the source date up to an end date, writing one appointment row per step and
 * copying the source's services onto it. The end date comes either from the occurrence count
 * through GetEndRecurDate or from the End By picker, and leaving the count box refreshes that
 * picker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace jalrano
{
    public partial class frmSchedulingRecurring
    {
        /// <summary>
        /// Key of the recurring record written by WriteData; every generated appointment row
        /// carries it, and it is also stamped onto the source appointment.
        /// </summary>
        private int RecurringID { get; set; }
        /// <summary>
        /// Appointment length read from the source appointment and written unchanged onto every
        /// generated occurrence.
        /// </summary>
        private int Length { get; set; }
        /// <summary>
        /// Source appointment passed to the constructor; ReadData loads it and WriteServiceData
        /// copies its services from it.
        /// </summary>
        private int MainAppointmentID { get; set; }
        private int CustomerID { get; set; }
        /// <summary>
        /// Week counter shared by FigureOutWhichWeek and the weekday search in
        /// GetNextMonthScheduledDate; each sets it to 1 before counting.
        /// </summary>
        private int intWeekNumber { get; set; }
        /// <summary>
        /// Scratch date for the weekday-in-month search; GetNextMonthScheduledDate and
        /// GetToBeginningOfTheWeek both move it, so the order of those calls matters.
        /// </summary>
        private DateTime datDateToWorkWith { get; set; }
        /// <summary>
        /// Target week 1 to 5 parsed from cmbWhichWeek by GetTargetWeekNumber; it keeps its
        /// previous value, 0 at first, when the combo text matches no entry.
        /// </summary>
        private int intTargetWeekNumber { get; set; }
        /// <summary>
        /// Target weekday with Sunday as 1 and Saturday as 7, the numbering DateAndTime.Weekday
        /// returns with FirstDayOfWeek.Sunday; set from cmbMonthlyWhichDay.
        /// </summary>
        private int intTargetWeekDayNumber { get; set; }
        /// <summary>
        /// Weekday number of cmbDayEveryWeek in the same Sunday-as-1 numbering, set by
        /// TranslateWeekDayName.
        /// </summary>
        private int intWeekDayNumber { get; set; }
        /// <summary>
        /// Source start time kept as text; it is parsed with Convert.ToDateTime wherever a time or
        /// weekday is needed, so it must hold parseable date or time text.
        /// </summary>
        private string StartTime { get; set; }
        /// <summary>
        /// One of the EnumsMain.RecurType values stored as an int; it selects the layout in
        /// SetupRecurType, the checks in PassValidations and the stepping in GetEndRecurDate and
        /// AddApptsToSched.
        /// </summary>
        private int RecurType { get; set; }
        /// <summary>
        /// Service of the source appointment; its category supplies the category and cell colour of
        /// each new row.
        /// </summary>
        private int Service1ID { get; set; }
        private string Service1Name { get; set; }
        /// <summary>
        /// Date of the source appointment; the first generated occurrence is one interval after it,
        /// and end dates are counted from it.
        /// </summary>
        private DateTime StartDate { get; set; }
        /// <summary>
        /// Resource of the source appointment, reused for every occurrence.
        /// </summary>
        private int ResourceID { get; set; }
        private string ResourceName { get; set; }

        /// <summary>
        /// Only stores the source id; the appointment itself is read on Load, once the controls
        /// exist.
        /// </summary>
        public frmSchedulingRecurring(int appointmentID)
        {
            InitializeComponent();
            MainAppointmentID = appointmentID;
        }

        private void frmSchedulingRecurring_Load(object sender, EventArgs e)
        {
            // Pressing Esc then acts as the Close button.
            CancelButton = btnClose;
            // ReadData must run before GetCaption and PopulateCombos, since they read the
            // CustomerID and StartTime it fills.
            ReadData();
            GetCaption();

            // Load always starts in weekly mode. The radio handlers switch to monthly, and to date
            // or day every month for the two monthly sub-options. SetupRecurType lays out only
            // weekly and monthly.
            RecurType = (int)EnumsMain.RecurType.Weekly;
            // Runs before PopulateCombos, so its reset of the interval and week combo texts
            // happens before their item lists are rebuilt.
            SetupRecurType();
            PopulateCombos();
            SetFormProperties();
        }

        /// <summary>
        /// Titles the window with the customer name looked up by CustomerID; if ReadData failed,
        /// CustomerID is still 0 and that is the id looked up.
        /// </summary>
        private void GetCaption()
        {
            var objBLL = new DBGetSetCustomersMain();
            Text = "Recurring Appointment for " + Convert.ToString(objBLL.GetCustomerName(CustomerID));
        }

        /// <summary>
        /// Fixes the window as a white, non-resizable dialog. All steps share one try, so a failure
        /// stops the later steps but keeps the ones already applied.
        /// </summary>
        private void SetFormProperties()
        {
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                BackColor = Color.White;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                // The icon path is relative, so it resolves against the working directory of the
                // process; a missing file throws into the empty catch and the default icon stays.
                Icon = new Icon("fb.ico");
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies the source appointment's fields and the service record returned for it into the
        /// private properties. Any failure, such as a null CustomerID, StartDate, ResourceID or
        /// Length whose .Value throws, is logged with the class and method name and disables Save
        /// and Close, so the series cannot be saved from this form.
        /// </summary>
        private void ReadData()
        {
            try
            {
                var objBLL = new DBGetSetAppointmentsMain();
                var objServicesBLL = new DBGetSetAppointmentsServices();
                AppointmentsMain appointmentsMain = DBGetSetAppointmentsMain.GetInfoByID(MainAppointmentID);
                AppointmentsServices appServices = DBGetSetAppointmentsServices.GetInfoByAppointmentID(appointmentsMain.ID);

                CustomerID = appointmentsMain.CustomerID.Value;
                StartTime = appointmentsMain.StartTime;
                Service1ID = appServices.ItemsMain.ID;
                Service1Name = appServices.ItemsMain.ItemName;
                StartDate = appointmentsMain.StartDate.Value;
                ResourceID = appointmentsMain.ResourceID.Value;
                ResourceName = appointmentsMain.ResourcesMain.ResourceName;
                Length = appointmentsMain.Length.Value;

            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                btnSaveAndClose.Enabled = false;
            }
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets to the weekly type, the Date monthly option and an occurrence count of "0";
        /// checking radRecurWeekly fires its handler, which lays the form out again when the value
        /// changes.
        /// </summary>
        private void ClearFields()
        {
            radRecurWeekly.Checked = true;
            radDateEveryMonth.Checked = true;
            txtNumOfOccurances.Text = "0";
        }

        /// <summary>
        /// Writes only when PassValidations returns true; a failed check has already shown its own
        /// message box, and the form stays open for correction.
        /// </summary>
        private void btnSaveAndClose_Click(System.Object sender, System.EventArgs e)
        {
            if (PassValidations())
            {
                WriteData();
                MessageBox.Show("Recurring Appointment created.");
                Close();
            }
        }

        private void cmbMonthsInAdvance_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Fills the pattern combos and sets defaults derived from the source appointment. The
        /// weekday names must match the strings compared in TranslateWeekDayName and
        /// GetTargetWeekDayNumber, and the date ordinals must match those in
        /// GetNextMonthsScheduledDateDateEveryMonth, or those lookups find nothing.
        /// </summary>
        private void PopulateCombos()
        {
            int i = 0;
            cmbDayEveryWeek.Items.Clear();
            cmbDayEveryWeek.Items.Add("Sunday");
            cmbDayEveryWeek.Items.Add("Monday");
            cmbDayEveryWeek.Items.Add("Tuesday");
            cmbDayEveryWeek.Items.Add("Wednesday");
            cmbDayEveryWeek.Items.Add("Thursday");
            cmbDayEveryWeek.Items.Add("Friday");
            cmbDayEveryWeek.Items.Add("Saturday");

            // DateAndTime.Weekday with FirstDayOfWeek.Sunday returns 1 for Sunday through 7 for
            // Saturday, and the chain maps that number to the matching item; a start on a
            // Wednesday gives 4 and selects "Wednesday".
            if (DateAndTime.Weekday(Convert.ToDateTime(StartTime), FirstDayOfWeek.Sunday) == 1)
            {
                cmbDayEveryWeek.Text = "Sunday";
            }
            else if (DateAndTime.Weekday(Convert.ToDateTime(StartTime), FirstDayOfWeek.Sunday) == 2)
            {
                cmbDayEveryWeek.Text = "Monday";
            }
            else if (DateAndTime.Weekday(Convert.ToDateTime(StartTime), FirstDayOfWeek.Sunday) == 3)
            {
                cmbDayEveryWeek.Text = "Tuesday";
            }
            else if (DateAndTime.Weekday(Convert.ToDateTime(StartTime), FirstDayOfWeek.Sunday) == 4)
            {
                cmbDayEveryWeek.Text = "Wednesday";
            }
            else if (DateAndTime.Weekday(Convert.ToDateTime(StartTime), FirstDayOfWeek.Sunday) == 5)
            {
                cmbDayEveryWeek.Text = "Thursday";
            }
            else if (DateAndTime.Weekday(Convert.ToDateTime(StartTime), FirstDayOfWeek.Sunday) == 6)
            {
                cmbDayEveryWeek.Text = "Friday";
            }
            else if (DateAndTime.Weekday(Convert.ToDateTime(StartTime), FirstDayOfWeek.Sunday) == 7)
            {
                cmbDayEveryWeek.Text = "Saturday";
            }

            cmbEveryNumOfMonths.Items.Clear();

            // Interval choices 1 to 10 are added as integers; the combo shows them as "1" to "10",
            // the text PassValidations compares in weekly mode.
            for (i = 1; i <= 10; i++)
            {
                cmbEveryNumOfMonths.Items.Add(i);
            }

            var objBLL = new DBGetSetSettingsMain();
            string strWorkdayStartTime = objBLL.GetWorkdayStartTime();
            string strWorkdayEndTime = objBLL.GetWorkdayEndTime();


            cmbWhichWeek.Items.Clear();
            cmbWhichWeek.Items.Add("1st");
            cmbWhichWeek.Items.Add("2nd");
            cmbWhichWeek.Items.Add("3rd");
            cmbWhichWeek.Items.Add("4th");

            // Ordinals 1st to 31st; GetNextMonthsScheduledDateDateEveryMonth turns the selected
            // text back into a day number and clamps days the month lacks.
            cmbWhichDate.Items.Clear();
            cmbWhichDate.Items.Add("1st");
            cmbWhichDate.Items.Add("2nd");
            cmbWhichDate.Items.Add("3rd");
            cmbWhichDate.Items.Add("4th");
            cmbWhichDate.Items.Add("5th");
            cmbWhichDate.Items.Add("6th");
            cmbWhichDate.Items.Add("7th");
            cmbWhichDate.Items.Add("8th");
            cmbWhichDate.Items.Add("9th");
            cmbWhichDate.Items.Add("10th");
            cmbWhichDate.Items.Add("11th");
            cmbWhichDate.Items.Add("12th");
            cmbWhichDate.Items.Add("13th");
            cmbWhichDate.Items.Add("14th");
            cmbWhichDate.Items.Add("15th");
            cmbWhichDate.Items.Add("16th");
            cmbWhichDate.Items.Add("17th");
            cmbWhichDate.Items.Add("18th");
            cmbWhichDate.Items.Add("19th");
            cmbWhichDate.Items.Add("20th");
            cmbWhichDate.Items.Add("21st");
            cmbWhichDate.Items.Add("22nd");
            cmbWhichDate.Items.Add("23rd");
            cmbWhichDate.Items.Add("24th");
            cmbWhichDate.Items.Add("25th");
            cmbWhichDate.Items.Add("26th");
            cmbWhichDate.Items.Add("27th");
            cmbWhichDate.Items.Add("28th");
            cmbWhichDate.Items.Add("29th");
            cmbWhichDate.Items.Add("30th");
            cmbWhichDate.Items.Add("31st");


            cmbWhichWeek.Items.Add("1st");
            cmbWhichWeek.Items.Add("2nd");
            cmbWhichWeek.Items.Add("3rd");
            cmbWhichWeek.Items.Add("4th");

            cmbMonthlyWhichDay.Items.Add("Sunday");
            cmbMonthlyWhichDay.Items.Add("Monday");
            cmbMonthlyWhichDay.Items.Add("Tuesday");
            cmbMonthlyWhichDay.Items.Add("Wednesday");
            cmbMonthlyWhichDay.Items.Add("Thursday");
            cmbMonthlyWhichDay.Items.Add("Friday");
            cmbMonthlyWhichDay.Items.Add("Saturday");
            // The monthly weekday default follows the weekly one, so both start at the weekday of
            // StartTime.
            cmbMonthlyWhichDay.Text = cmbDayEveryWeek.Text;
        }

        private void radDateEveryMonth_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radDateEveryMonth.Checked == true)
            {
                RecurType = (int)EnumsMain.RecurType.DateEveryMonth;
                SetupRecurType();
            }
        }

        private void radDayEveryMonth_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radDayEveryMonth.Checked == true)
            {
                RecurType = (int)EnumsMain.RecurType.DayEveryMonth;
                SetupRecurType();
            }
        }

        /// <summary>
        /// Lays the form out for RecurType. Monthly shows the monthly pattern group and hides the
        /// weekly one; the range group and buttons sit 20 pixels lower than in weekly mode (164
        /// against 144, 245 against 225) and the form is 20 taller. Any other RecurType value falls
        /// through both branches and leaves the layout as it was.
        /// </summary>
        private void SetupRecurType()
        {
            // Runs before either branch, so the week combo is reset on every layout change.
            FigureOutWhichWeek();

            if (RecurType == (int)EnumsMain.RecurType.Monthly)
            {
                Width = 349;
                Height = 331;

                grpRecurrenceType.Top = 12;
                grpRecurrenceType.Left = 12;

                grpWeeklyRecurrencePattern.Visible = false;

                grpMonthlyRecurrencePattern.Visible = true;
                grpMonthlyRecurrencePattern.Top = 74;
                grpMonthlyRecurrencePattern.Left = 12;

                grpRecurrenceDurationAndRange.Visible = true;
                grpRecurrenceDurationAndRange.Left = 12;
                grpRecurrenceDurationAndRange.Top = 164;

                Label2.Visible = true;
                lblMonthsOnThe.Visible = true;
                lblMonthsOnThe.Text = "month(s) on the";
                cmbEveryNumOfMonths.Visible = true;
                // Both branches reset the interval to 1, so switching recurrence type discards an
                // interval the user had picked.
                cmbEveryNumOfMonths.Text = "1";

                btnSaveAndClose.Top = 245;
                btnSaveAndClose.Left = 97;

                btnClose.Top = 245;
                btnClose.Left = 225;
            }
            else if (RecurType == (int)EnumsMain.RecurType.Weekly)
            {
                Width = 349;
                Height = 311;

                grpMonthlyRecurrencePattern.Visible = false;

                grpWeeklyRecurrencePattern.Visible = true;
                grpWeeklyRecurrencePattern.Top = 74;
                grpWeeklyRecurrencePattern.Left = 12;

                grpRecurrenceType.Top = 12;
                grpRecurrenceType.Left = 12;

                grpRecurrenceDurationAndRange.Visible = true;
                grpRecurrenceDurationAndRange.Left = 12;
                grpRecurrenceDurationAndRange.Top = 144;

                Label2.Text = "Schedule every";
                Label2.Visible = true;
                lblMonthsOnThe.Text = "week(s)";
                lblMonthsOnThe.Visible = true;
                cmbEveryNumOfMonths.Visible = true;
                cmbEveryNumOfMonths.Text = "1";

                btnSaveAndClose.Top = 225;
                btnSaveAndClose.Left = 97;

                btnClose.Top = 225;
                btnClose.Left = 225;
            }

        }

        /// <summary>
        /// The recurring record is written first because AddApptsToSched stamps its id on every
        /// generated row and on the source appointment.
        /// </summary>
        private void WriteData()
        {
            var objCommonBLL = new DBGetSetCommon();
            var objMethodsBLL = new AppointmentMethods();

            // PublicVars.SchedulingRecurringID, the current time, the customer and RecurType go
            // into the record, and its new id comes back.
            RecurringID = objMethodsBLL.WriteRecurringRecordAndGetID(PublicVars.SchedulingRecurringID, DateTime.Now, CustomerID, RecurType);

            AddApptsToSched();
        }

        private void radEveryNumOfMonths_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }

        private void MakeControlsInvisible()
        {
        }

        /// <summary>
        /// Sets cmbWhichWeek from a week number counted against d. The count starts at 1 and, only
        /// when d falls after Tuesday, the loop adds one week per 7 days until the day count passes
        /// d's weekday. With d at default(DateTime), which falls on a Monday, the condition is
        /// false and the combo is set to "1st".
        /// </summary>
        private void FigureOutWhichWeek()
        {
            DateTime d = default(DateTime);

            // this will tell us the weeknumber 1 thru 4
            int intNumberDaysInWeek = 0;

            // figure out which week number we're in by using the question: DAY OF WEEK OF FIRST DAY OF MONTH?
            intNumberDaysInWeek = DateAndTime.DatePart("w", d.Month + "-1-" + Convert.ToString(d.Year));

            intWeekNumber = 1;

            // if the date of the week is NOT a sunday, monday or tuesday - continue
            if (d.DayOfWeek > DayOfWeek.Tuesday)
            {
                // Each pass advances the day count by a full week and the week number by one.
                while (intNumberDaysInWeek - 1 <= (int)d.DayOfWeek)
                {
                    intNumberDaysInWeek += 7;
                    intWeekNumber = intWeekNumber + 1;
                }
            }


            if (intWeekNumber == 1)
            {
                cmbWhichWeek.Text = "1st";
            }
            else if (intWeekNumber == 2)
            {
                cmbWhichWeek.Text = "2nd";
            }
            else if (intWeekNumber == 3)
            {
                cmbWhichWeek.Text = "3rd";
            }
            else if (intWeekNumber == 4)
            {
                cmbWhichWeek.Text = "4th";
            }
            else if (intWeekNumber == 5)
            {
                // A fifth week selects "4th" as well, since the week combo offers only four
                // ordinals.
                cmbWhichWeek.Text = "4th";
            }

        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows its own message box and
        /// returns false. Conversion.Val reads a leading number and gives 0 for blank or
        /// non-numeric text, so "abc" fails the occurrence check while "3x" passes as 3.
        /// </summary>
        private bool PassValidations()
        {
            bool flgValid = false;

            flgValid = true;

            if (radEndAfter.Checked == true)
            {
                // A count below 1, including blank text, is rejected here for every recurrence
                // type. Fractions pass: "2.5" reads as 2.5 and is later converted with
                // Convert.ToInt32, which rounds half to even, giving 2.
                if (Conversion.Val(txtNumOfOccurances.Text) < 1)
                {
                    flgValid = false;
                    Interaction.MsgBox("Invalid number of occurences.", MsgBoxStyle.OkOnly);
                    return flgValid;
                }
            }

            if (RecurType == (int)EnumsMain.RecurType.Weekly)
            {
                if (radEndAfter.Checked == true)
                {
                    if (Conversion.Val(txtNumOfOccurances.Text) == 0)
                    {
                        flgValid = false;
                        Interaction.MsgBox("Invalid number of occurances.", MsgBoxStyle.OkOnly);
                        return flgValid;
                    }
                }
            }

            if (RecurType == (int)EnumsMain.RecurType.EveryNumOfMonths)
            {
                // EveryNumOfMonths is never assigned in this form, so these checks apply only if
                // another caller sets it.
                if (cmbWhichWeek.Text != "1st" && cmbWhichWeek.Text != "2nd" && cmbWhichWeek.Text != "3rd" && cmbWhichWeek.Text != "4th")
                {
                    Interaction.MsgBox("Invalid Number of Week.", MsgBoxStyle.OkOnly);
                    flgValid = false;
                    return flgValid;
                }

                if (cmbEveryNumOfMonths.Text != "1" && cmbEveryNumOfMonths.Text != "2" && cmbEveryNumOfMonths.Text != "3" && cmbEveryNumOfMonths.Text != "4" && cmbEveryNumOfMonths.Text != "5" && cmbEveryNumOfMonths.Text != "6")
                {
                    Interaction.MsgBox("Invalid Number of Months.", MsgBoxStyle.OkOnly);
                    flgValid = false;
                    return flgValid;
                }
            }
            else if (RecurType == (int)EnumsMain.RecurType.Weekly)
            {
                // Weekly intervals must be exactly the text "1" through "10", so " 3" or "01"
                // fails; the monthly types get no interval check here, and MonthInterval treats a
                // blank or 0 as 1.
                if (cmbEveryNumOfMonths.Text != "1" && cmbEveryNumOfMonths.Text != "2" && cmbEveryNumOfMonths.Text != "3" && cmbEveryNumOfMonths.Text != "4" && cmbEveryNumOfMonths.Text != "5" && cmbEveryNumOfMonths.Text != "6" && cmbEveryNumOfMonths.Text != "7" && cmbEveryNumOfMonths.Text != "8" && cmbEveryNumOfMonths.Text != "9" && cmbEveryNumOfMonths.Text != "10")
                {
                    Interaction.MsgBox("Invalid Number of Weeks.", MsgBoxStyle.OkOnly);
                    flgValid = false;
                    return flgValid;
                }
            }

            return flgValid;
        }

        private void radEveryNumOfWeeks_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Moves a date that is already in the target month to the chosen day of that month. With
        /// the Date radio checked it delegates to GetNextMonthsScheduledDateDateEveryMonth;
        /// otherwise it finds the Nth given weekday by starting at day 1, stepping whole weeks to
        /// the target week, backing up to that week's Sunday, walking forward to the target weekday
        /// and then adding one more week when the day found lies outside the target week's day
        /// range.
        /// </summary>
        private DateTime GetNextMonthScheduledDate(DateTime NewDate)
        {
            var ReturnDate = default(DateTime);

            ReturnDate = NewDate;

            int intDayNumber = 0;

            if (radDateEveryMonth.Checked == true)
            {
                ReturnDate = GetNextMonthsScheduledDateDateEveryMonth(NewDate);
            }
            else
            {

                var baseDate = default(DateTime);

                datDateToWorkWith = NewDate;

                // The caller has already moved NewDate into the target month.
                baseDate = datDateToWorkWith;

                intDayNumber = DateAndTime.DatePart(DateInterval.Day, baseDate) - 1;
                // This steps back to day 1 of that month. For example, from day 17, subtracting 16
                // days gives day 1.
                datDateToWorkWith = DateAndTime.DateAdd("d", -intDayNumber, baseDate);

                // now we're at the first day of the month.  
                // Now - we need to know if that day is the first day of the week that we're interested in - the one that matches the target day

                TranslateWeekDayName();
                // Target week and weekday are read from cmbWhichWeek and cmbMonthlyWhichDay on
                // each call; an unmatched text leaves the value from an earlier call.
                GetTargetWeekNumber();
                GetTargetWeekDayNumber();

                GetWeekNumber(); // this will gather information about which week this date appears in
                // Day 1 is in the month's first week, for every occurrence of the series.
                intWeekNumber = 1;

                // Steps intTargetWeekNumber minus 1 whole weeks from day 1; for the 3rd week that
                // is two steps, from day 1 to day 15.
                while (!(intWeekNumber == intTargetWeekNumber))
                {
                    datDateToWorkWith = DateAndTime.DateAdd("ww", 1, datDateToWorkWith);
                    intWeekNumber = intWeekNumber + 1;
                }

                // we're in the correct week number - let's see if it's the correct day of the week.  If not, move the date forward one day unit at a time until we're on the correct day

                GetToBeginningOfTheWeek();

                // Walks at most six days forward from that Sunday; intTargetWeekDayNumber must be
                // 1 to 7 for the loop to end.
                while (DateAndTime.Weekday(datDateToWorkWith, FirstDayOfWeek.Sunday) != intTargetWeekDayNumber)
                {
                    datDateToWorkWith = DateAndTime.DateAdd("d", 1, datDateToWorkWith);
                }

                // at this point, datDateToWorkwith has the target day, but it is a week early when that day comes before the weekday
                // of day 1 (for the 1st week it is then in the previous month).  Days 1 to 7 of a month hold its 1st such day,
                // 8 to 14 its 2nd, and so on, so the day number shows whether we need to add another week.

                if ((datDateToWorkWith.Day - 1) / 7 + 1 != intTargetWeekNumber)
                {
                    // Example: in a month whose day 1 is a Wednesday, target 2nd Monday. One week
                    // step gives day 8, its Sunday is day 5, the walk reaches Monday on day 6, and
                    // (6 - 1) / 7 + 1 = 1 differs from 2, so a week is added, giving day 13.
                    datDateToWorkWith = DateAndTime.DateAdd("ww", 1, datDateToWorkWith);
                }

                // For the 1st Monday of that same month, the walk starts at the Sunday three days
                // before day 1, lands on the Monday just before it in the previous month, and the
                // added week brings it to day 6.
                ReturnDate = datDateToWorkWith;
            }

            return ReturnDate;

        }

        /// <summary>
        /// Rebuilds the date as month/day/year from NewDate's month and year and the ordinal in
        /// cmbWhichDate. A day the month lacks makes DateTime.Parse throw, and the catch clamps it:
        /// the 31st in April, June, September or November becomes the 30th, and the 29th to 31st in
        /// February becomes the 28th. A leap-year February 29th parses and is kept, and text
        /// matching no ordinal returns NewDate unchanged.
        /// </summary>
        private DateTime GetNextMonthsScheduledDateDateEveryMonth(DateTime NewDate)
        {
            DateTime ReturnDate = default(DateTime);

            ReturnDate = NewDate;

            string newYear = "";


            // The caller has already moved NewDate into the target month, so its own month and
            // year are used, December too.
            newYear = NewDate.Year.ToString();

            try
            {
                // The string is parsed as month/day/year with the invariant culture, so the result
                // does not depend on the current culture's date order.
                if (cmbWhichDate.Text == "1st")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/1/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "2nd")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/2/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "3rd")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/3/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "4th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/4/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "5th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/5/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "6th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/6/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "7th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/7/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "8th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/8/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "9th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/9/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "10th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/10/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "11th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/11/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "12th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/12/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "13th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/13/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "14th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/14/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "15th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/15/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "16th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/16/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "17th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/17/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "18th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/18/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "19th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/19/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "20th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/20/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "21st")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/21/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "22nd")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/22/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "23rd")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/23/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "24th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/24/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "25th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/25/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "26th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/26/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "27th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/27/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "28th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/28/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "29th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/29/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "30th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/30/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (cmbWhichDate.Text == "31st")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/31/" + newYear, CultureInfo.InvariantCulture);
                }
                // Reached only after a successful parse, so the returned date is at midnight and
                // keeps no time of day from the input.
                ReturnDate = NewDate;

            }
            catch (Exception ex)
            {
                // NewDate still holds the input here, since the failed Parse assigned nothing, so
                // its month is the target month. Example: a date in April with "31st" fails on
                // "4/31/" plus the year and becomes April 30.
                if (NewDate.Month.ToString() == "6" && cmbWhichDate.Text == "31st")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/30/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (NewDate.Month.ToString() == "9" && cmbWhichDate.Text == "31st")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/30/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (NewDate.Month.ToString() == "4" && cmbWhichDate.Text == "31st")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/30/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (NewDate.Month.ToString() == "11" && cmbWhichDate.Text == "31st")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/30/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (NewDate.Month.ToString() == "2" && cmbWhichDate.Text == "31st")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/28/" + newYear, CultureInfo.InvariantCulture);
                }

                else if (NewDate.Month.ToString() == "2" && cmbWhichDate.Text == "30th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/28/" + newYear, CultureInfo.InvariantCulture);
                }
                else if (NewDate.Month.ToString() == "2" && cmbWhichDate.Text == "29th")
                {
                    NewDate = DateTime.Parse(NewDate.Month.ToString() + @"/28/" + newYear, CultureInfo.InvariantCulture);
                }
                ReturnDate = NewDate;
            }
            return ReturnDate;
        }

        /// <summary>
        /// Computes the week of the year of StartDate, with weeks starting on Sunday and days
        /// before the first Sunday counted as week 0. The offset is the number of days from 1
        /// January to the next Sunday, 6 when 1 January is a Monday, and the rest is a ceiling
        /// division by 7. The result stays in the local intWeekNumber, which hides the property of
        /// the same name.
        /// </summary>
        private void GetWeekNumber()
        {
            DateTime currentDate = default(DateTime);
            currentDate = StartDate;

            int intDayOfTheYear = 0;
            int intFirstDayOfTheWeek = 0;
            int intWeekNumber = 0;

            string strDate = "";
            DateTime dtmWorkDate;
            dtmWorkDate = DateTime.Now;


            intDayOfTheYear = currentDate.DayOfYear;

            // "1/1/" reads the same whether the current culture puts day or month first, so
            // DateValue gives 1 January either way.
            strDate = "1/1/" + currentDate.Year.ToString();
            dtmWorkDate = DateAndTime.DateValue(strDate);

            if (dtmWorkDate.DayOfWeek == DayOfWeek.Sunday)
            {
                intFirstDayOfTheWeek = 0;
            }
            else if (dtmWorkDate.DayOfWeek == DayOfWeek.Monday)
            {
                intFirstDayOfTheWeek = 6;
            }
            else if (dtmWorkDate.DayOfWeek == DayOfWeek.Tuesday)
            {
                intFirstDayOfTheWeek = 5;
            }
            else if (dtmWorkDate.DayOfWeek == DayOfWeek.Wednesday)
            {
                intFirstDayOfTheWeek = 4;
            }
            else if (dtmWorkDate.DayOfWeek == DayOfWeek.Thursday)
            {
                intFirstDayOfTheWeek = 3;
            }
            else if (dtmWorkDate.DayOfWeek == DayOfWeek.Friday)
            {
                intFirstDayOfTheWeek = 2;
            }
            else if (dtmWorkDate.DayOfWeek == DayOfWeek.Saturday)
            {
                intFirstDayOfTheWeek = 1;
            }

            intDayOfTheYear = intDayOfTheYear - intFirstDayOfTheWeek;

            // Example: with 1 January on a Monday the offset is 6; day 10 becomes 4, giving 4 / 7
            // + 1 = 1; day 14 becomes 8, giving week 2; day 6 becomes 0 and gives week 0.
            if (intDayOfTheYear % 7 == 0)
            {
                intWeekNumber = Convert.ToInt32(intDayOfTheYear / 7);
            }
            else
            {
                intWeekNumber = Convert.ToInt32(intDayOfTheYear / 7 + 1);
            }

        }

        /// <summary>
        /// Maps the ordinal text to 1 to 5; any other text, blank included, leaves
        /// intTargetWeekNumber unchanged.
        /// </summary>
        private void GetTargetWeekNumber()
        {
            if (cmbWhichWeek.Text == "1st")
            {
                intTargetWeekNumber = 1;
            }
            else if (cmbWhichWeek.Text == "2nd")
            {
                intTargetWeekNumber = 2;
            }
            else if (cmbWhichWeek.Text == "3rd")
            {
                intTargetWeekNumber = 3;
            }
            else if (cmbWhichWeek.Text == "4th")
            {
                intTargetWeekNumber = 4;
            }
            else if (cmbWhichWeek.Text == "5th")
            {
                intTargetWeekNumber = 5;
            }
        }

        /// <summary>
        /// Moves datDateToWorkWith back to the Sunday of its week, one day per weekday number above
        /// 1, so a Thursday (5) goes back 4 days; a Sunday (1) is left as it is.
        /// </summary>
        private void GetToBeginningOfTheWeek()
        {
            if (DateAndTime.Weekday(datDateToWorkWith, FirstDayOfWeek.Sunday) == 7)
            {
                datDateToWorkWith = DateAndTime.DateAdd("d", -6, datDateToWorkWith); // Saturday
            }
            else if (DateAndTime.Weekday(datDateToWorkWith, FirstDayOfWeek.Sunday) == 6)
            {
                datDateToWorkWith = DateAndTime.DateAdd("d", -5, datDateToWorkWith); // Friday
            }
            else if (DateAndTime.Weekday(datDateToWorkWith, FirstDayOfWeek.Sunday) == 5)
            {
                datDateToWorkWith = DateAndTime.DateAdd("d", -4, datDateToWorkWith); // Thursday
            }
            else if (DateAndTime.Weekday(datDateToWorkWith, FirstDayOfWeek.Sunday) == 4)
            {
                datDateToWorkWith = DateAndTime.DateAdd("d", -3, datDateToWorkWith); // Wednesday
            }
            else if (DateAndTime.Weekday(datDateToWorkWith, FirstDayOfWeek.Sunday) == 3)
            {
                datDateToWorkWith = DateAndTime.DateAdd("d", -2, datDateToWorkWith); // Tuesday
            }
            else if (DateAndTime.Weekday(datDateToWorkWith, FirstDayOfWeek.Sunday) == 2)
            {
                datDateToWorkWith = DateAndTime.DateAdd("d", -1, datDateToWorkWith); // Monday
            }

        }

        /// <summary>
        /// Same mapping as GetTargetWeekDayNumber but from cmbDayEveryWeek into intWeekDayNumber;
        /// unmatched text leaves the old value.
        /// </summary>
        private void TranslateWeekDayName()
        {
            if (cmbDayEveryWeek.Text == "Sunday")
            {
                intWeekDayNumber = 1;
            }
            else if (cmbDayEveryWeek.Text == "Monday")
            {
                intWeekDayNumber = 2;
            }
            else if (cmbDayEveryWeek.Text == "Tuesday")
            {
                intWeekDayNumber = 3;
            }
            else if (cmbDayEveryWeek.Text == "Wednesday")
            {
                intWeekDayNumber = 4;
            }
            else if (cmbDayEveryWeek.Text == "Thursday")
            {
                intWeekDayNumber = 5;
            }
            else if (cmbDayEveryWeek.Text == "Friday")
            {
                intWeekDayNumber = 6;
            }
            else if (cmbDayEveryWeek.Text == "Saturday")
            {
                intWeekDayNumber = 7;
            }
        }

        /// <summary>
        /// Reads cmbMonthlyWhichDay for the weekday search; unmatched text leaves the previous
        /// number, 0 at first.
        /// </summary>
        private void GetTargetWeekDayNumber()
        {
            if (cmbMonthlyWhichDay.Text == "Sunday")
            {
                intTargetWeekDayNumber = 1;
            }
            else if (cmbMonthlyWhichDay.Text == "Monday")
            {
                intTargetWeekDayNumber = 2;
            }
            else if (cmbMonthlyWhichDay.Text == "Tuesday")
            {
                intTargetWeekDayNumber = 3;
            }
            else if (cmbMonthlyWhichDay.Text == "Wednesday")
            {
                intTargetWeekDayNumber = 4;
            }
            else if (cmbMonthlyWhichDay.Text == "Thursday")
            {
                intTargetWeekDayNumber = 5;
            }
            else if (cmbMonthlyWhichDay.Text == "Friday")
            {
                intTargetWeekDayNumber = 6;
            }
            else if (cmbMonthlyWhichDay.Text == "Saturday")
            {
                intTargetWeekDayNumber = 7;
            }
        }

        /// <summary>
        /// Writes one appointment row per occurrence from one interval after the source date up to
        /// the end date, inclusive. The end date comes from the occurrence count or the End By
        /// picker, and with neither radio checked it stays at the current moment. Each row reuses
        /// the source customer, resource, length and service category, carries RecurringID, and
        /// gets copies of the source's services.
        /// </summary>
        private void AddApptsToSched()
        {
            var objCustomersBLL = new DBGetSetCustomersMain();
            // This local hides the StartDate property, which is copied into it below; from there
            // on StartDate names the moving occurrence date.
            DateTime StartDate;
            DateTime datEndDate = DateAndTime.Now;
            DateTime datStartTime = Convert.ToDateTime(StartTime);

            if (radEndAfter.Checked == true)
            {
                datEndDate = GetEndRecurDate(Convert.ToInt32(Conversion.Val(txtNumOfOccurances.Text)));
            }
            else if (radEndBy.Checked == true)
            {
                datEndDate = dtEndBy.Value;
            }

            string strCustomerName = string.Empty;
            strCustomerName = objCustomersBLL.GetCustomerName(CustomerID);

            StartDate = this.StartDate;

            // Starting one interval on keeps the source appointment out of the series. Example:
            // weekly every 1 week with 4 occurrences ends 28 days after the source, and the loop
            // writes at 7, 14, 21 and 28 days, four rows.
            if (RecurType == (int)EnumsMain.RecurType.Weekly)
            {
                StartDate = StartDate.AddDays(Conversion.Val(cmbEveryNumOfMonths.Text) * 7);
            }
            else if (IsMonthly())
            {
                StartDate = StartDate.AddMonths(MonthInterval());
            }

            var objItemBLL = new DBGetSetItemsMain();
            var objCommonBLL = new DBGetSetCommon();
            var objMethodsBLL = new AppointmentMethods();

            int newRecurringCategoryID = 0;
            string strDescription = string.Empty;
            var objAppsTableBLL = new DBGetSetAppointmentsMain();
            var objUtils = new Utils();
            var objApptsTableBLL = new DBGetSetAppointmentsRecurring();
            int newRowID = 0;

            // The bound is inclusive, so an occurrence falling on the end date itself is written.
            while (StartDate <= datEndDate)
            {
                if (RecurType == (int)EnumsMain.RecurType.Weekly)
                {
                    // The result feeds both the 24-hour "HH:mm" text stored on the row and the
                    // short-time text in the description.
                    datStartTime = objUtils.CombineStartDateAndStartTime(StartDate, datStartTime.ToString());           
                    strDescription = datStartTime.ToString("t") + " " + strCustomerName + " " + Service1Name;
                    newRecurringCategoryID = objItemBLL.GetCategoryID(Service1ID);

                    newRowID = objAppsTableBLL.WriteDataAndGetID(0, StartDate, datStartTime.ToString("HH:mm"), CustomerID, objCustomersBLL.GetCustomerName(CustomerID), ResourceID, objMethodsBLL.GetServiceCategoryCellColorByServiceCategoryID(newRecurringCategoryID), Length, 0, 15, false, newRecurringCategoryID, string.Empty, strDescription, false, RecurringID);
                    // Services are copied from the source appointment rather than from the single
                    // service read in ReadData, so every service on the source is repeated on each
                    // occurrence.
                    WriteServiceData(MainAppointmentID, newRowID);

                    // PassValidations has already limited the weekly interval text to "1" through
                    // "10", so each pass moves the date forward by 7 to 70 days.
                    StartDate = StartDate.AddDays(7 * Conversion.Val(cmbEveryNumOfMonths.Text));
                }
                else if (IsMonthly())
                {
                    newRecurringCategoryID = objItemBLL.GetCategoryID(Service1ID);        
                    // The loop bound was tested on the stepped date before this call moves it to
                    // the chosen day. Example with "31st": a date on January 31 steps to February
                    // 28 or 29, where "2/31" fails and gives the 28th; the next step reaches March
                    // 28 and the call moves it to March 31, since the day is chosen afresh each
                    // month.
                    StartDate = GetNextMonthScheduledDate(StartDate);

                    strDescription = datStartTime.ToString("t") + " " + strCustomerName + " " + Service1Name;
                    newRowID = objAppsTableBLL.WriteDataAndGetID(0, StartDate, datStartTime.ToString(), CustomerID, strCustomerName, ResourceID, objMethodsBLL.GetServiceCategoryCellColorByServiceCategoryID(newRecurringCategoryID), Length, 0, 15, false, newRecurringCategoryID, string.Empty, strDescription, false, RecurringID);
                    WriteServiceData(MainAppointmentID, newRowID);
                    // After writing, the date advances by the chosen number of months before the
                    // next pass computes its target.
                    StartDate = StartDate.AddMonths(MonthInterval());
                }

                // Runs once per written occurrence with the same arguments; if the loop body never
                // runs, the source appointment is not linked.
                objMethodsBLL.UpdateOriginalAppWithRecurringID(MainAppointmentID, RecurringID);

            }

        }

        /// <summary>
        /// Copies every service row of the source appointment onto the new appointment, one
        /// WriteData call per ServiceID; an empty list writes nothing.
        /// </summary>
        private void WriteServiceData(int mainAppointmentID, int newRecurringAppointmentID)
        {
            var objBLL = new DBGetSetAppointmentsServices();
            List<AppointmentsServices> list = objBLL.GetListByAppointmentID(mainAppointmentID);

            foreach (AppointmentsServices item in list)
            {
                objBLL.WriteData(0, newRecurringAppointmentID, (int)item.ServiceID);
            }

        }

        private void radRecurMonthly_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radRecurMonthly.Checked == true)
            {
                RecurType = (int)EnumsMain.RecurType.Monthly;
                SetupRecurType();
            }
        }

        private void radRecurWeekly_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radRecurWeekly.Checked == true)
            {
                RecurType = (int)EnumsMain.RecurType.Weekly;
                SetupRecurType();
            }
        }

        private void cmbTotalDuration_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The three monthly recurrence types (monthly, date every month, day every month) share one
        /// schedule.
        /// </summary>
        private bool IsMonthly()
        {
            return RecurType == (int)EnumsMain.RecurType.Monthly || RecurType == (int)EnumsMain.RecurType.DateEveryMonth || RecurType == (int)EnumsMain.RecurType.DayEveryMonth;
        }

        /// <summary>
        /// Months between the occurrences of a monthly series; a blank or 0 interval counts as 1.
        /// </summary>
        private int MonthInterval()
        {
            return Math.Max(1, Convert.ToInt32(Conversion.Val(cmbEveryNumOfMonths.Text)));
        }

        /// <summary>
        /// Counts the end from the source StartDate so that the last of numberOfAppointments steps
        /// lands on it. Weekly uses the raw interval: 4 occurrences every 2 weeks gives 4 * 14 = 56
        /// days. Monthly uses MonthInterval, so a blank interval counts as 1, and any other
        /// RecurType returns StartDate itself.
        /// </summary>
        private DateTime GetEndRecurDate(int numberOfAppointments)
        {
            DateTime RetEndDate = default(DateTime);
            int Interval = 0;

            Interval = Convert.ToInt32(Conversion.Val(cmbEveryNumOfMonths.Text));
            RetEndDate = StartDate;

            if (RecurType == (int)EnumsMain.RecurType.Weekly)
            {
                RetEndDate = RetEndDate.AddDays(numberOfAppointments * (7 * Interval));
            }
            else if (IsMonthly())
            {
                // The monthly end is StartDate plus the occurrence count times the month interval.
                RetEndDate = RetEndDate.AddMonths(numberOfAppointments * MonthInterval());
            }

            return RetEndDate;
        }

        private void lblMonthsOnThe_Click(object sender, EventArgs e)
        {

        }

        private void lblOccurances_Click(object sender, EventArgs e)
        {

        }

        private void radEndAfter_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void dtEndBy_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void radEndBy_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Keeps the End By picker in step with the occurrence count whenever the text box loses
        /// focus; a blank or non-numeric count reads as 0 and sets the picker to the source date.
        /// </summary>
        private void txtNumOfOccurances_Leave(object sender, EventArgs e)
        {
            dtEndBy.Value = GetEndRecurDate(Convert.ToInt32(Conversion.Val(txtNumOfOccurances.Text)));
        }
    }

}
