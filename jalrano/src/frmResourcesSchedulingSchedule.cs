using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// Dialog editing one resource's weekly schedule: a worked flag plus start and end time per
    /// weekday, and notes. It is opened for a resource ID, name and type, and saves only after the
    /// times pass validation.
    /// </summary>
    public class frmResourcesSchedulingSchedule:Form
    {
        internal Button btnSaveAndClose;
        internal Button btnClose;
        internal GroupBox GroupBox4;
        internal TextBox txtNotes;
        internal Label lblPassword;
        internal CheckBox chkSatWork;
        internal CheckBox chkFriWork;
        internal CheckBox chkThursWork;
        internal CheckBox chkWedWork;
        internal CheckBox chkTuesWork;
        internal CheckBox chkMonWork;
        internal CheckBox chkSunWork;
        internal ComboBox cmbSatEndTime;
        internal ComboBox cmbSatStartTime;
        internal ComboBox cmbFriEndTime;
        internal Label Label23;
        internal ComboBox cmbFriStartTime;
        internal ComboBox cmbThursEndTime;
        internal ComboBox cmbThursStartTime;
        internal ComboBox cmbWedEndTime;
        internal ComboBox cmbWedStartTime;
        internal ComboBox cmbTuesEndTime;
        internal ComboBox cmbTuesStartTime;
        internal ComboBox cmbMonEndTime;
        internal ComboBox cmbMonStartTime;
        internal Label Label27;
        internal ComboBox cmbSunEndTime;
        internal Label Label26;
        internal ComboBox cmbSunStartTime;
        internal Label Label25;
        internal Label Label24;
        internal Label Label22;
        internal Label Label21;
        internal Label Label20;
        internal Label Label19;

        /// <summary>
        /// Business-day bounds read from the main settings as text. They set the range offered in
        /// the time lists and the limits checked on save, so they must parse with DateTime.Parse.
        /// </summary>
        private string WorkdayStartTime { get; set; } = "";

        private string WorkdayEndTime { get; set; } = "";

        private int ResourceID { get; set; } = 0;


        /// <summary>
        /// Starts at 0 and is replaced by the ID of the stored schedule row in ReadData. WriteData
        /// passes it back so the save targets that row.
        /// </summary>
        private int ResourceScheduleID { get; set; } = 0;


        private int ResourceType { get; set; } = 0;

        private string ResourceName { get; set; } = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the arguments. The lists are filled and the data is loaded in the Load
        /// handler, once the controls exist.
        /// </summary>
        public frmResourcesSchedulingSchedule(int resourceID, string resourceName, int resourceType)
        {
            InitializeComponent();

            ResourceID = resourceID;
            ResourceName= resourceName;
            ResourceType = resourceType;
        }

        private void frmResourcesSchedulingSchedule_Load(object sender, EventArgs e)
        {
            // Lets Esc close the dialog through the Close button without saving.
            CancelButton = btnClose;

            // The lists must be filled before ReadData. The combos are DropDownList style, so
            // assigning Text only selects an entry that is already in the list.
            PopulateStartEndTimeCombos();
            // All time lists start disabled. Only the checkboxes that ReadData ticks should have
            // their times editable.
            DisableAllTimeCombos();
            ReadData();
            SetFormProperties();
            this.Text = "Schedule: " + ResourceName;
            SetFormProperties();
        }

        /// <summary>
        /// Window chrome and icon. Any exception, such as the icon file missing from the working
        /// directory, is swallowed, so the dialog still opens with the default look.
        /// </summary>
        private void SetFormProperties()
        {
            try
            {
                StartPosition =FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                this.BackColor = System.Drawing.Color.White;
                FormBorderStyle = FormBorderStyle.FixedSingle;
                Icon = new System.Drawing.Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Loads the stored schedule for this resource ID and type into the controls. Any failure
        /// is logged and leaves the controls as they were, and ResourceScheduleID stays 0.
        /// </summary>
        private void ReadData()
        {
            try
            {
                DBGetSetResourcesSchedules objResourcesSchedule = new DBGetSetResourcesSchedules();
                ResourcesSchedules objResourceSchedules = DBGetSetResourcesSchedules.GetInfoByResourceIDAndResourceType(ResourceID, ResourceType); ;

                // An empty stored time leaves the list unselected. A non-empty one is reformatted
                // with ToShortTimeString so it matches the text of the list items exactly; the
                // stored text may be in a different format.
                if (objResourceSchedules.SundayStartTime != string.Empty )
                {
                    cmbSunStartTime.Text = Convert.ToDateTime( objResourceSchedules.SundayStartTime).ToShortTimeString();       
                }
                if (objResourceSchedules.SundayEndTime != string.Empty )
                {
                    cmbSunEndTime.Text = Convert.ToDateTime(objResourceSchedules.SundayEndTime).ToShortTimeString();
                }
                if (objResourceSchedules.MondayStartTime != string.Empty)
                {
                    cmbMonStartTime.Text = Convert.ToDateTime(objResourceSchedules.MondayStartTime).ToShortTimeString();
                }
                if (objResourceSchedules.MondayEndTime != string.Empty)
                {
                    cmbMonEndTime.Text = Convert.ToDateTime(objResourceSchedules.MondayEndTime).ToShortTimeString();
                }
                if (objResourceSchedules.TuesdayStartTime != string.Empty)
                {
                    cmbTuesStartTime.Text = Convert.ToDateTime(objResourceSchedules.TuesdayStartTime).ToShortTimeString();
                }
                if (objResourceSchedules.TuesdayEndTime != string.Empty)
                {
                    cmbTuesEndTime.Text = Convert.ToDateTime(objResourceSchedules.TuesdayEndTime).ToShortTimeString();
                }
                if (objResourceSchedules.WednesdayStartTime != string.Empty)
                {
                    cmbWedStartTime.Text = Convert.ToDateTime(objResourceSchedules.WednesdayStartTime).ToShortTimeString();
                }
                if (objResourceSchedules.WednesdayEndTime != string.Empty)
                {
                    cmbWedEndTime.Text = Convert.ToDateTime(objResourceSchedules.WednesdayEndTime).ToShortTimeString();
                }
                if (objResourceSchedules.ThursdayStartTime != string.Empty)
                {
                    cmbThursStartTime.Text = Convert.ToDateTime(objResourceSchedules.ThursdayStartTime).ToShortTimeString();
                }
                if (objResourceSchedules.ThursdayEndTime != string.Empty)
                {
                    cmbThursEndTime.Text = Convert.ToDateTime(objResourceSchedules.ThursdayEndTime).ToShortTimeString();
                }
                if (objResourceSchedules.FridayStartTime != string.Empty)
                {
                    cmbFriStartTime.Text = Convert.ToDateTime(objResourceSchedules.FridayStartTime).ToShortTimeString();
                }
                if (objResourceSchedules.FridayEndTime != string.Empty)
                {
                    cmbFriEndTime.Text = Convert.ToDateTime(objResourceSchedules.FridayEndTime).ToShortTimeString();
                }
                if (objResourceSchedules.SaturdayStartTime != string.Empty)
                {
                    cmbSatStartTime.Text = Convert.ToDateTime(objResourceSchedules.SaturdayStartTime).ToShortTimeString();
                }
                if (objResourceSchedules.SaturdayEndTime != string.Empty)
                {
                    cmbSatEndTime.Text = Convert.ToDateTime(objResourceSchedules.SaturdayEndTime).ToShortTimeString();
                }

                // The day flags are nullable, and .Value throws on null. The exception goes to the
                // catch below, so the flags after it, the notes and the ID are not loaded.
                if (objResourceSchedules.SundayWork.Value)
                {
                    chkSunWork.Checked = true;
                }
                if (objResourceSchedules.MondayWork.Value)
                {
                    chkMonWork.Checked = true;
                }
                if (objResourceSchedules.TuesdayWork.Value)
                {
                    chkTuesWork.Checked = true;
                }
                if (objResourceSchedules.WednesdayWork.Value)
                {
                    chkWedWork.Checked = true;
                }
                if (objResourceSchedules.ThursdayWork.Value)
                {
                    chkThursWork.Checked = true;
                }
                if (objResourceSchedules.FridayWork.Value)
                {
                    chkFriWork.Checked = true;
                }
                if (objResourceSchedules.SaturdayWork.Value)
                {
                    chkSatWork.Checked = true;
                }

                // The ID is read last. If any earlier step throws, ResourceScheduleID keeps its
                // previous value.
                txtNotes.Text = objResourceSchedules.Notes;
                ResourceScheduleID = objResourceSchedules.ID;
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }
        }
        /// <summary>
        /// Fills all fourteen time lists in 30-minute steps from the business-day bounds. Start
        /// lists stop before the day end; end lists include it.
        /// </summary>
        private void PopulateStartEndTimeCombos()
        {
            DBGetSetSettingsMain objSettingsMain = new DBGetSetSettingsMain();
            WorkdayStartTime = objSettingsMain.GetWorkdayStartTime();
            WorkdayEndTime= objSettingsMain.GetWorkdayEndTime();

           
            cmbSunStartTime.Items.Clear();
            cmbMonStartTime.Items.Clear();
            cmbTuesStartTime.Items.Clear();
            cmbWedStartTime.Items.Clear();
            cmbThursStartTime.Items.Clear();
            cmbFriStartTime.Items.Clear();
            cmbSatStartTime.Items.Clear();

            cmbSunEndTime.Items.Clear();
            cmbMonEndTime.Items.Clear();
            cmbTuesEndTime.Items.Clear();
            cmbWedEndTime.Items.Clear();
            cmbThursEndTime.Items.Clear();
            cmbFriEndTime.Items.Clear();
            cmbSatEndTime.Items.Clear();

            // Parsing time-only text gives today's date plus that time. This keeps comparisons to
            // the time of day, as long as both values are parsed on the same day.
            DateTime dd1 = default(DateTime);
            DateTime dd2 = default(DateTime);
            dd1 = DateTime.Parse(WorkdayStartTime);
            dd2 = DateTime.Parse(WorkdayEndTime);

            cmbSunStartTime.Items.Clear();
            cmbMonStartTime.Items.Clear();
            cmbTuesStartTime.Items.Clear();
            cmbWedStartTime.Items.Clear();
            cmbThursStartTime.Items.Clear();
            cmbFriStartTime.Items.Clear();
            cmbSatStartTime.Items.Clear();

            // The strict < leaves the day end out of the start choices. For example, with a day
            // from 08:00 to 17:00 the start lists run 08:00…16:30, which is 18 items. If the start
            // is not earlier than the end, the lists stay empty.
            while (dd1 < dd2)
            {
                cmbSunStartTime.Items.Add(dd1.ToShortTimeString());
                cmbMonStartTime.Items.Add(dd1.ToShortTimeString());
                cmbTuesStartTime.Items.Add(dd1.ToShortTimeString());
                cmbWedStartTime.Items.Add(dd1.ToShortTimeString());
                cmbThursStartTime.Items.Add(dd1.ToShortTimeString());
                cmbFriStartTime.Items.Add(dd1.ToShortTimeString());
                cmbSatStartTime.Items.Add(dd1.ToShortTimeString());
                dd1 = dd1.AddMinutes(30);
            }




            dd1 = DateTime.Parse(WorkdayStartTime);
            dd2 = DateTime.Parse(WorkdayEndTime);


            // The extra 30 minutes adds the day end itself as the last end choice. With the same
            // 08:00–17:00 day, the end lists run 08:00…17:00, which is 19 items. A day length that
            // is not a multiple of 30 minutes ends on the last step before end + 30.
            while (dd1 < dd2.AddMinutes(30))
            {
                cmbSunEndTime.Items.Add(dd1.ToShortTimeString());
                cmbMonEndTime.Items.Add(dd1.ToShortTimeString());
                cmbTuesEndTime.Items.Add(dd1.ToShortTimeString());
                cmbWedEndTime.Items.Add(dd1.ToShortTimeString());
                cmbThursEndTime.Items.Add(dd1.ToShortTimeString());
                cmbFriEndTime.Items.Add(dd1.ToShortTimeString());
                cmbSatEndTime.Items.Add(dd1.ToShortTimeString());
                dd1 = dd1.AddMinutes(30);
            }



        }
        /// <summary>
        /// Save-time validation. Stops at the first failing day, in order Sunday to Saturday, shows
        /// one message and returns false.
        /// </summary>
        private bool PassValidateStartEndTimes()
        {
            bool pass = false;
            pass = true;

            //Check to ensure that all the inputs are valid
            if (chkSunWork.Checked == true)
            {
                if (cmbSunStartTime.Text == string.Empty || cmbSunEndTime.Text == string.Empty)
                {
                    pass = false;
                    MessageBox.Show("Invalid Sunday Start/End times.");
                    return pass;
                }
            }
            if (chkMonWork.Checked == true)
            {
                if (cmbMonStartTime.Text == string.Empty || cmbMonEndTime.Text == string.Empty)
                {
                    pass = false;
                    MessageBox.Show("Invalid Monday Start/End times.");
                    return pass;
                }
            }
            if (chkTuesWork.Checked == true)
            {
                if (cmbTuesStartTime.Text == string.Empty || cmbTuesEndTime.Text == string.Empty)
                {
                    pass = false;
                    MessageBox.Show("Invalid Tuesday Start/End times.");
                    return pass;
                }
            }
            if (chkWedWork.Checked == true)
            {
                if (cmbWedStartTime.Text == string.Empty || cmbWedEndTime.Text == string.Empty)
                {
                    pass = false;
                    MessageBox.Show("Invalid Wednesday Start/End times.");
                    return pass;
                }
            }
            if (chkThursWork.Checked == true)
            {
                if (cmbThursStartTime.Text == string.Empty || cmbThursEndTime.Text == string.Empty)
                {
                    pass = false;
                    MessageBox.Show("Invalid Thursday Start/End times.");
                    return pass;
                }
            }
            if (chkFriWork.Checked == true)
            {
                if (cmbFriStartTime.Text == string.Empty || cmbFriEndTime.Text == string.Empty)
                {
                    pass = false;
                    MessageBox.Show("Invalid Friday Start/End times.");
                    return pass;
                }
            }
            if (chkSatWork.Checked == true)
            {
                if (cmbSatStartTime.Text == string.Empty || cmbSatEndTime.Text == string.Empty)
                {
                    pass = false;
                    MessageBox.Show("Invalid Saturday Start/End times.");
                    return pass;
                }
            }


            //Pass the values 
            pass = PassTimeValidate2(Convert.ToString(cmbSunStartTime.Text), Convert.ToString(cmbSunEndTime.Text), "Sunday");
            if (pass == false)
            {
                return pass;
            }

            pass = PassTimeValidate2(Convert.ToString(cmbMonStartTime.Text), Convert.ToString(cmbMonEndTime.Text), "Monday");
            if (pass == false)
            {
                return pass;
            }

            pass = PassTimeValidate2(Convert.ToString(cmbTuesStartTime.Text), Convert.ToString(cmbTuesEndTime.Text), "Tuesday");
            if (pass == false)
            {
                return pass;
            }

            pass = PassTimeValidate2(Convert.ToString(cmbWedStartTime.Text), Convert.ToString(cmbWedEndTime.Text), "Wednesday");
            if (pass == false)
            {
                return pass;
            }

            pass = PassTimeValidate2(Convert.ToString(cmbThursStartTime.Text), Convert.ToString(cmbThursEndTime.Text), "Thursday");
            if (pass == false)
            {
                return pass;
            }

            pass = PassTimeValidate2(Convert.ToString(cmbFriStartTime.Text), Convert.ToString(cmbFriEndTime.Text), "Friday");
            if (pass == false)
            {
                return pass;
            }

            pass = PassTimeValidate2(Convert.ToString(cmbSatStartTime.Text), Convert.ToString(cmbSatEndTime.Text), "Saturday");
            if (pass == false)
            {
                return pass;
            }
            return pass;
        }

        /// <summary>
        /// Checks one day's pair of time texts. Both empty passes, because it means no hours.
        /// Exactly one empty fails. When both are set, start must be strictly before end and both
        /// must lie within the business-day bounds, inclusive.
        /// </summary>
        private bool PassTimeValidate2( string StartTime,string  EndTime,string dayName)
        {
            bool pass = false;
            pass = true;


            if (StartTime == string.Empty && EndTime.Length > 0)
            {
                MessageBox.Show(dayName + " Start Time not valid.");
                pass = false;
                return pass;
            }

            if (EndTime == string.Empty && StartTime.Length > 0)
            {
                MessageBox.Show(dayName + " End Time not valid.");
                pass = false;
                return pass;
            }

            if (StartTime != string.Empty && EndTime != string.Empty)
            {
                // Both texts come from the same short-time format used for the list items, so
                // DateTime.Parse reads them back under the same culture.
                if (DateTime.Parse(StartTime) == DateTime.Parse(EndTime))
                {
                    MessageBox.Show(dayName + " Start Time should not be the same as End Time");
                    pass = false;
                    return pass;
                }
                if (DateTime.Parse(StartTime) > DateTime.Parse(EndTime))
                {
                    MessageBox.Show(dayName + " Start Time should not be later than End Time");
                    pass = false;
                    return pass;
                }
                // Compared against the settings text, which is parsed again on each call. It must
                // use a format DateTime.Parse accepts, or this throws.
                if (DateTime.Parse(StartTime) < DateTime.Parse(WorkdayStartTime))
                {
                    MessageBox.Show(dayName + " Start Time should not be before Start of Day (" + Convert.ToString(WorkdayStartTime) + ")");
                    pass = false;
                    return pass;
                }
                if (DateTime.Parse(EndTime) > DateTime.Parse(WorkdayEndTime))
                {
                    MessageBox.Show(dayName + " End Time should not be after End of Day (" + Convert.ToString(WorkdayEndTime) + ")");
                    pass = false;
                    return pass;
                }
            }

            if (StartTime.Length == 0 && EndTime.Length > 0)
            {
                MessageBox.Show(dayName + " Start Time not valid.");
                pass = false;
                return pass;
            }
            else if (EndTime.Length == 0 && StartTime.Length > 0)
            {
                MessageBox.Show(dayName + " End Time not valid.");
                pass = false;
                return pass;
            }
            return pass;
        }



        private bool PassTimeValidate3()
        {
            bool pass = false;
            pass = true;

            //Check to ensure that all the inputs are valid
            if (cmbSunStartTime.Text == string.Empty || cmbSunEndTime.Text == string.Empty)
            {
                pass = false;
                MessageBox.Show("Invalid Sunday Start/End times.");
                return pass;
            }


            if (cmbMonStartTime.Text == string.Empty || cmbMonEndTime.Text == string.Empty)
            {
                pass = false;
                MessageBox.Show("Invalid Monday Start/End times.");
                return pass;
            }


            if (cmbTuesStartTime.Text == string.Empty || cmbTuesEndTime.Text == string.Empty)
            {
                pass = false;
                MessageBox.Show("Invalid Tuesday Start/End times.");
                return pass;
            }

            if (cmbWedStartTime.Text == string.Empty || cmbWedEndTime.Text == string.Empty)
            {
                pass = false;
                MessageBox.Show("Invalid Wednesday Start/End times.");
                return pass;
            }

            if (cmbThursStartTime.Text == string.Empty || cmbThursEndTime.Text == string.Empty)
            {
                pass = false;
                MessageBox.Show("Invalid Thursday Start/End times.");
                return pass;
            }

            if (cmbFriStartTime.Text == string.Empty || cmbFriEndTime.Text == string.Empty)
            {
                pass = false;
                MessageBox.Show("Invalid Friday Start/End times.");
                return pass;
            }

            if (cmbSatStartTime.Text == string.Empty || cmbSatEndTime.Text == string.Empty)
            {
                pass = false;
                MessageBox.Show("Invalid Saturday Start/End times.");
                return pass;
            }
            return pass;
        }
       

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes only after a successful validation. On failure the dialog stays open with the
        /// user's entries.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            bool valid = false;

            valid = PassValidateStartEndTimes();

            if (valid == true)
            {
                WriteData();
                this.Close();
            }

        }
        /// <summary>
        /// Sends every day's flag and the raw list texts to storage, with empty text where no time
        /// is chosen, and the notes. The row is identified by ResourceScheduleID, ResourceID and
        /// ResourceType.
        /// </summary>
        private void WriteData()
        {
            DBGetSetCommon objCommon = new DBGetSetCommon();
            DBGetSetResourcesSchedules objResourcesSchedule = new DBGetSetResourcesSchedules();

            objResourcesSchedule.WriteData(ResourceScheduleID, ResourceID,ResourceType, chkSunWork.Checked, cmbSunStartTime.Text, cmbSunEndTime.Text, chkMonWork.Checked, cmbMonStartTime.Text, cmbMonEndTime.Text, chkTuesWork.Checked, cmbTuesStartTime.Text, cmbTuesEndTime.Text, chkWedWork.Checked, cmbWedStartTime.Text, cmbWedEndTime.Text, chkThursWork.Checked, cmbThursStartTime.Text, cmbThursEndTime.Text, chkFriWork.Checked, cmbFriStartTime.Text, cmbFriEndTime.Text, chkSatWork.Checked, cmbSatStartTime.Text, cmbSatEndTime.Text, txtNotes.Text);
        }

        /// <summary>
        /// Keeps each day's time lists usable only while the day is ticked. Unticking disables the
        /// lists but keeps the selected times, and those are still validated and saved.
        /// </summary>
        private void chkSunWork_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSunWork.Checked == true)
            {
                cmbSunStartTime.Enabled = true;
                cmbSunEndTime.Enabled = true;
            }
            else
            {
                cmbSunStartTime.Enabled = false;
                cmbSunEndTime.Enabled = false;
            }
        }

        private void chkMonWork_CheckedChanged(object sender, EventArgs e)
        {

            if (chkMonWork.Checked)
            {
                cmbMonStartTime.Enabled = true;
                cmbMonEndTime.Enabled = true;

            }
            else
            {
                cmbMonStartTime.Enabled = false;
                cmbMonEndTime.Enabled = false;
            }
        }

        private void chkTuesWork_CheckedChanged(object sender, EventArgs e)
        {

            if (chkTuesWork.Checked == true)
            {
                cmbTuesStartTime.Enabled = true;
                cmbTuesEndTime.Enabled = true;

            }
            else
            {
                cmbTuesStartTime.Enabled = false;
                cmbTuesEndTime.Enabled = false;
            }
        }

        private void chkWedWork_CheckedChanged(object sender, EventArgs e)
        {

            if (chkWedWork.Checked == true)
            {
                cmbWedStartTime.Enabled = true;
                cmbWedEndTime.Enabled = true;

            }
            else
            {
                cmbWedStartTime.Enabled = false;
                cmbWedEndTime.Enabled = false;
            }
        }

        private void chkThursWork_CheckedChanged(object sender, EventArgs e)
        {

            if (chkThursWork.Checked)
            {
                cmbThursStartTime.Enabled = true;
                cmbThursEndTime.Enabled = true;

            }
            else
            {
                cmbThursStartTime.Enabled = false;
                cmbThursEndTime.Enabled = false;

            }
        }

        private void chkFriWork_CheckedChanged(object sender, EventArgs e)
        {

            if (chkFriWork.Checked == true)
            {
                cmbFriStartTime.Enabled = true;
                cmbFriEndTime.Enabled = true;

            }
            else
            {
                cmbFriStartTime.Enabled = false;
                cmbFriEndTime.Enabled = false;
            }
        }

        private void chkSatWork_CheckedChanged(object sender, EventArgs e)
        {

            if (chkSatWork.Checked == true)
            {
                cmbSatStartTime.Enabled = true;
                cmbSatEndTime.Enabled = true;

            }
            else
            {
                cmbSatStartTime.Enabled = false;
                cmbSatEndTime.Enabled = false;
            }
        }
        /// <summary>
        /// Disables every time list regardless of the checkboxes. Used on load before the stored
        /// flags are applied.
        /// </summary>
        private void DisableAllTimeCombos()
        {

                cmbSunStartTime.Enabled = false;
                cmbSunEndTime.Enabled = false;
                cmbMonStartTime.Enabled = false;
                cmbMonEndTime.Enabled = false;
                cmbTuesStartTime.Enabled = false;
                cmbTuesEndTime.Enabled = false;
                cmbWedStartTime.Enabled = false;
                cmbWedEndTime.Enabled = false;
                cmbThursStartTime.Enabled = false;
                cmbThursEndTime.Enabled = false;
                cmbFriStartTime.Enabled = false;
                cmbFriEndTime.Enabled = false;
                cmbSatStartTime.Enabled = false;
                cmbSatEndTime.Enabled = false;
        }

        /// <summary>
        /// Only enables lists; it never disables them. Days that are not ticked keep whatever state
        /// they already had.
        /// </summary>
        private void EnableTimeCombos()
        {
            if (chkSunWork.Checked)
            {
                cmbSunStartTime.Enabled = true;
                cmbSunEndTime.Enabled = true;

            }

            if (chkMonWork.Checked)
            {
                cmbMonStartTime.Enabled = true;
                cmbMonEndTime.Enabled = true;

            }

            if (chkTuesWork.Checked )
            {
                cmbTuesStartTime.Enabled = true;
                cmbTuesEndTime.Enabled = true;

            }

            if (chkWedWork.Checked )
            {
                cmbWedStartTime.Enabled = true;
                cmbWedEndTime.Enabled = true;

            }

            if (chkThursWork.Checked )
            {
                cmbThursStartTime.Enabled = true;
                cmbThursEndTime.Enabled = true;

            }

            if (chkFriWork.Checked )
            {
                cmbFriStartTime.Enabled = true;
                cmbFriEndTime.Enabled = true;

            }

            if (chkSatWork.Checked)
            {
                cmbSatStartTime.Enabled = true;
                cmbSatEndTime.Enabled = true;

            }
        }

        /// <summary>
        /// Disposes designer components, if any were created, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnSaveAndClose = new Button();
            btnClose = new Button();
            GroupBox4 = new GroupBox();
            txtNotes = new TextBox();
            lblPassword = new Label();
            chkSatWork = new CheckBox();
            chkFriWork = new CheckBox();
            chkThursWork = new CheckBox();
            chkWedWork = new CheckBox();
            chkTuesWork = new CheckBox();
            chkMonWork = new CheckBox();
            chkSunWork = new CheckBox();
            cmbSatEndTime = new ComboBox();
            cmbSatStartTime = new ComboBox();
            cmbFriEndTime = new ComboBox();
            Label23 = new Label();
            cmbFriStartTime = new ComboBox();
            cmbThursEndTime = new ComboBox();
            cmbThursStartTime = new ComboBox();
            cmbWedEndTime = new ComboBox();
            cmbWedStartTime = new ComboBox();
            cmbTuesEndTime = new ComboBox();
            cmbTuesStartTime = new ComboBox();
            cmbMonEndTime = new ComboBox();
            cmbMonStartTime = new ComboBox();
            Label27 = new Label();
            cmbSunEndTime = new ComboBox();
            Label26 = new Label();
            cmbSunStartTime = new ComboBox();
            Label25 = new Label();
            Label24 = new Label();
            Label22 = new Label();
            Label21 = new Label();
            Label20 = new Label();
            Label19 = new Label();
            GroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveAndClose
            // 
            btnSaveAndClose.Image = Properties.Resources.ok;
            btnSaveAndClose.Location = new Point(86, 414);
            btnSaveAndClose.Name = "btnSaveAndClose";
            btnSaveAndClose.Size = new Size(112, 41);
            btnSaveAndClose.TabIndex = 89;
            btnSaveAndClose.Text = "Save And Close";
            btnSaveAndClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSaveAndClose.UseVisualStyleBackColor = true;
            btnSaveAndClose.Click += new EventHandler(btnSaveAndClose_Click);
            // 
            // btnClose
            // 
            btnClose.Image = Properties.Resources._1001_cancel;
            btnClose.Location = new Point(204, 414);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(112, 41);
            btnClose.TabIndex = 90;
            btnClose.Text = "Close";
            btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // GroupBox4
            // 
            GroupBox4.Controls.Add(txtNotes);
            GroupBox4.Controls.Add(lblPassword);
            GroupBox4.Controls.Add(chkSatWork);
            GroupBox4.Controls.Add(chkFriWork);
            GroupBox4.Controls.Add(chkThursWork);
            GroupBox4.Controls.Add(chkWedWork);
            GroupBox4.Controls.Add(chkTuesWork);
            GroupBox4.Controls.Add(chkMonWork);
            GroupBox4.Controls.Add(chkSunWork);
            GroupBox4.Controls.Add(cmbSatEndTime);
            GroupBox4.Controls.Add(cmbSatStartTime);
            GroupBox4.Controls.Add(cmbFriEndTime);
            GroupBox4.Controls.Add(Label23);
            GroupBox4.Controls.Add(cmbFriStartTime);
            GroupBox4.Controls.Add(cmbThursEndTime);
            GroupBox4.Controls.Add(cmbThursStartTime);
            GroupBox4.Controls.Add(cmbWedEndTime);
            GroupBox4.Controls.Add(cmbWedStartTime);
            GroupBox4.Controls.Add(cmbTuesEndTime);
            GroupBox4.Controls.Add(cmbTuesStartTime);
            GroupBox4.Controls.Add(cmbMonEndTime);
            GroupBox4.Controls.Add(cmbMonStartTime);
            GroupBox4.Controls.Add(Label27);
            GroupBox4.Controls.Add(cmbSunEndTime);
            GroupBox4.Controls.Add(Label26);
            GroupBox4.Controls.Add(cmbSunStartTime);
            GroupBox4.Controls.Add(Label25);
            GroupBox4.Controls.Add(Label24);
            GroupBox4.Controls.Add(Label22);
            GroupBox4.Controls.Add(Label21);
            GroupBox4.Controls.Add(Label20);
            GroupBox4.Controls.Add(Label19);
            GroupBox4.Location = new Point(11, 11);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(304, 397);
            GroupBox4.TabIndex = 88;
            GroupBox4.TabStop = false;
            // 
            // txtNotes
            // 
            txtNotes.Location = new Point(9, 316);
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.ScrollBars = ScrollBars.Vertical;
            txtNotes.Size = new Size(282, 75);
            txtNotes.TabIndex = 68;
            // 
            // lblPassword
            // 
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(6, 300);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(35, 13);
            lblPassword.TabIndex = 69;
            lblPassword.Text = "Notes";
            // 
            // chkSatWork
            // 
            chkSatWork.AutoSize = true;
            chkSatWork.Location = new Point(74, 274);
            chkSatWork.Name = "chkSatWork";
            chkSatWork.Size = new Size(15, 14);
            chkSatWork.TabIndex = 29;
            chkSatWork.UseVisualStyleBackColor = true;
            chkSatWork.CheckedChanged += new EventHandler(chkSatWork_CheckedChanged);
            // 
            // chkFriWork
            // 
            chkFriWork.AutoSize = true;
            chkFriWork.Location = new Point(74, 241);
            chkFriWork.Name = "chkFriWork";
            chkFriWork.Size = new Size(15, 14);
            chkFriWork.TabIndex = 28;
            chkFriWork.UseVisualStyleBackColor = true;
            chkFriWork.CheckedChanged += new EventHandler(chkFriWork_CheckedChanged);
            // 
            // chkThursWork
            // 
            chkThursWork.AutoSize = true;
            chkThursWork.Location = new Point(74, 206);
            chkThursWork.Name = "chkThursWork";
            chkThursWork.Size = new Size(15, 14);
            chkThursWork.TabIndex = 27;
            chkThursWork.UseVisualStyleBackColor = true;
            chkThursWork.CheckedChanged += new EventHandler(chkThursWork_CheckedChanged);
            // 
            // chkWedWork
            // 
            chkWedWork.AutoSize = true;
            chkWedWork.Location = new Point(74, 169);
            chkWedWork.Name = "chkWedWork";
            chkWedWork.Size = new Size(15, 14);
            chkWedWork.TabIndex = 26;
            chkWedWork.UseVisualStyleBackColor = true;
            chkWedWork.CheckedChanged += new EventHandler(chkWedWork_CheckedChanged);
            // 
            // chkTuesWork
            // 
            chkTuesWork.AutoSize = true;
            chkTuesWork.Location = new Point(74, 132);
            chkTuesWork.Name = "chkTuesWork";
            chkTuesWork.Size = new Size(15, 14);
            chkTuesWork.TabIndex = 25;
            chkTuesWork.UseVisualStyleBackColor = true;
            chkTuesWork.CheckedChanged += new EventHandler(chkTuesWork_CheckedChanged);
            // 
            // chkMonWork
            // 
            chkMonWork.AutoSize = true;
            chkMonWork.Location = new Point(74, 94);
            chkMonWork.Name = "chkMonWork";
            chkMonWork.Size = new Size(15, 14);
            chkMonWork.TabIndex = 24;
            chkMonWork.UseVisualStyleBackColor = true;
            chkMonWork.CheckedChanged += new EventHandler(chkMonWork_CheckedChanged);
            // 
            // chkSunWork
            // 
            chkSunWork.AutoSize = true;
            chkSunWork.Location = new Point(74, 56);
            chkSunWork.Name = "chkSunWork";
            chkSunWork.Size = new Size(15, 14);
            chkSunWork.TabIndex = 23;
            chkSunWork.UseVisualStyleBackColor = true;
            chkSunWork.CheckedChanged += new EventHandler(chkSunWork_CheckedChanged);
            // 
            // cmbSatEndTime
            // 
            cmbSatEndTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbSatEndTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbSatEndTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSatEndTime.FormattingEnabled = true;
            cmbSatEndTime.Location = new Point(221, 267);
            cmbSatEndTime.Name = "cmbSatEndTime";
            cmbSatEndTime.Size = new Size(70, 21);
            cmbSatEndTime.TabIndex = 22;
            // 
            // cmbSatStartTime
            // 
            cmbSatStartTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbSatStartTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbSatStartTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSatStartTime.FormattingEnabled = true;
            cmbSatStartTime.Location = new Point(116, 267);
            cmbSatStartTime.Name = "cmbSatStartTime";
            cmbSatStartTime.Size = new Size(70, 21);
            cmbSatStartTime.TabIndex = 21;
            // 
            // cmbFriEndTime
            // 
            cmbFriEndTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbFriEndTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbFriEndTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFriEndTime.FormattingEnabled = true;
            cmbFriEndTime.Location = new Point(221, 234);
            cmbFriEndTime.Name = "cmbFriEndTime";
            cmbFriEndTime.Size = new Size(70, 21);
            cmbFriEndTime.TabIndex = 20;
            // 
            // Label23
            // 
            Label23.AutoSize = true;
            Label23.Location = new Point(6, 207);
            Label23.Name = "Label23";
            Label23.Size = new Size(51, 13);
            Label23.TabIndex = 4;
            Label23.Text = "Thursday";
            // 
            // cmbFriStartTime
            // 
            cmbFriStartTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbFriStartTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbFriStartTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFriStartTime.FormattingEnabled = true;
            cmbFriStartTime.Location = new Point(116, 234);
            cmbFriStartTime.Name = "cmbFriStartTime";
            cmbFriStartTime.Size = new Size(70, 21);
            cmbFriStartTime.TabIndex = 19;
            // 
            // cmbThursEndTime
            // 
            cmbThursEndTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbThursEndTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbThursEndTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbThursEndTime.FormattingEnabled = true;
            cmbThursEndTime.Location = new Point(221, 200);
            cmbThursEndTime.Name = "cmbThursEndTime";
            cmbThursEndTime.Size = new Size(70, 21);
            cmbThursEndTime.TabIndex = 18;
            // 
            // cmbThursStartTime
            // 
            cmbThursStartTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbThursStartTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbThursStartTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbThursStartTime.FormattingEnabled = true;
            cmbThursStartTime.Location = new Point(116, 200);
            cmbThursStartTime.Name = "cmbThursStartTime";
            cmbThursStartTime.Size = new Size(70, 21);
            cmbThursStartTime.TabIndex = 17;
            // 
            // cmbWedEndTime
            // 
            cmbWedEndTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbWedEndTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbWedEndTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWedEndTime.FormattingEnabled = true;
            cmbWedEndTime.Location = new Point(221, 162);
            cmbWedEndTime.Name = "cmbWedEndTime";
            cmbWedEndTime.Size = new Size(70, 21);
            cmbWedEndTime.TabIndex = 16;
            // 
            // cmbWedStartTime
            // 
            cmbWedStartTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbWedStartTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbWedStartTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbWedStartTime.FormattingEnabled = true;
            cmbWedStartTime.Location = new Point(116, 162);
            cmbWedStartTime.Name = "cmbWedStartTime";
            cmbWedStartTime.Size = new Size(70, 21);
            cmbWedStartTime.TabIndex = 15;
            // 
            // cmbTuesEndTime
            // 
            cmbTuesEndTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbTuesEndTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbTuesEndTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTuesEndTime.FormattingEnabled = true;
            cmbTuesEndTime.Location = new Point(221, 126);
            cmbTuesEndTime.Name = "cmbTuesEndTime";
            cmbTuesEndTime.Size = new Size(70, 21);
            cmbTuesEndTime.TabIndex = 14;
            // 
            // cmbTuesStartTime
            // 
            cmbTuesStartTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbTuesStartTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbTuesStartTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbTuesStartTime.FormattingEnabled = true;
            cmbTuesStartTime.Location = new Point(116, 126);
            cmbTuesStartTime.Name = "cmbTuesStartTime";
            cmbTuesStartTime.Size = new Size(70, 21);
            cmbTuesStartTime.TabIndex = 13;
            // 
            // cmbMonEndTime
            // 
            cmbMonEndTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbMonEndTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbMonEndTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMonEndTime.FormattingEnabled = true;
            cmbMonEndTime.Location = new Point(221, 92);
            cmbMonEndTime.Name = "cmbMonEndTime";
            cmbMonEndTime.Size = new Size(70, 21);
            cmbMonEndTime.TabIndex = 12;
            // 
            // cmbMonStartTime
            // 
            cmbMonStartTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbMonStartTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbMonStartTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMonStartTime.FormattingEnabled = true;
            cmbMonStartTime.Location = new Point(116, 92);
            cmbMonStartTime.Name = "cmbMonStartTime";
            cmbMonStartTime.Size = new Size(70, 21);
            cmbMonStartTime.TabIndex = 11;
            // 
            // Label27
            // 
            Label27.AutoSize = true;
            Label27.Location = new Point(223, 26);
            Label27.Name = "Label27";
            Label27.Size = new Size(52, 13);
            Label27.TabIndex = 10;
            Label27.Text = "End Time";
            // 
            // cmbSunEndTime
            // 
            cmbSunEndTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbSunEndTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbSunEndTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSunEndTime.FormattingEnabled = true;
            cmbSunEndTime.Location = new Point(221, 54);
            cmbSunEndTime.Name = "cmbSunEndTime";
            cmbSunEndTime.Size = new Size(70, 21);
            cmbSunEndTime.TabIndex = 9;
            // 
            // Label26
            // 
            Label26.AutoSize = true;
            Label26.Location = new Point(118, 26);
            Label26.Name = "Label26";
            Label26.Size = new Size(55, 13);
            Label26.TabIndex = 8;
            Label26.Text = "Start Time";
            // 
            // cmbSunStartTime
            // 
            cmbSunStartTime.AutoCompleteMode = AutoCompleteMode.Append;
            cmbSunStartTime.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbSunStartTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSunStartTime.FormattingEnabled = true;
            cmbSunStartTime.Location = new Point(116, 54);
            cmbSunStartTime.Name = "cmbSunStartTime";
            cmbSunStartTime.Size = new Size(70, 21);
            cmbSunStartTime.TabIndex = 7;
            // 
            // Label25
            // 
            Label25.AutoSize = true;
            Label25.Location = new Point(6, 274);
            Label25.Name = "Label25";
            Label25.Size = new Size(49, 13);
            Label25.TabIndex = 6;
            Label25.Text = "Saturday";
            // 
            // Label24
            // 
            Label24.AutoSize = true;
            Label24.Location = new Point(6, 241);
            Label24.Name = "Label24";
            Label24.Size = new Size(35, 13);
            Label24.TabIndex = 5;
            Label24.Text = "Friday";
            // 
            // Label22
            // 
            Label22.AutoSize = true;
            Label22.Location = new Point(6, 169);
            Label22.Name = "Label22";
            Label22.Size = new Size(64, 13);
            Label22.TabIndex = 3;
            Label22.Text = "Wednesday";
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Location = new Point(5, 133);
            Label21.Name = "Label21";
            Label21.Size = new Size(48, 13);
            Label21.TabIndex = 2;
            Label21.Text = "Tuesday";
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Location = new Point(6, 99);
            Label20.Name = "Label20";
            Label20.Size = new Size(45, 13);
            Label20.TabIndex = 1;
            Label20.Text = "Monday";
            // 
            // Label19
            // 
            Label19.AutoSize = true;
            Label19.Location = new Point(6, 61);
            Label19.Name = "Label19";
            Label19.Size = new Size(43, 13);
            Label19.TabIndex = 0;
            Label19.Text = "Sunday";
            // 
            // frmResourcesSchedulingSchedule
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(327, 467);
            this.Controls.Add(btnSaveAndClose);
            this.Controls.Add(btnClose);
            this.Controls.Add(GroupBox4);
            this.Name = "frmResourcesSchedulingSchedule";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Resources Schedule";
            Load += new EventHandler(frmResourcesSchedulingSchedule_Load);
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

    }

}
