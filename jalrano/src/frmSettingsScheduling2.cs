/*
 * Loads, edits and saves the scheduling settings: theme, default appointment interval and time-off
 * colour. On load the combos are filled first, then ReadData selects entries by their displayed
 * text, so that order must be kept. Save and Close runs PassValidations, then WriteData stores the
 * selected interval value, the time-off colour and the theme value. WriteData also recolours
 * existing 'Time Off' appointments, but only when the colour differs from the one loaded.
 */
using System;



using System.Data.Linq;

using System.Drawing;


using System.Windows.Forms;

using System.Reflection;



using System.Data.SqlServerCe;

using Microsoft.VisualBasic;

namespace jalrano
{
    public partial class frmSettingsScheduling2
    {
        /// <summary>
        /// Packed ARGB value of the colour currently shown in picTimeOffColor; it is what WriteData
        /// saves.
        /// </summary>
        private int TimeOffColor { get; set; }

        /// <summary>
        /// Colour as loaded by ReadData; WriteData compares against it to decide whether stored
        /// appointments need recolouring.
        /// </summary>
        private int OriginalTimeOffColor { get; set; }

        private int OriginalDayOffColor { get; set; }

        /// <summary>
        /// Interval in minutes, kept in step by GetDefaultApptIntervalText and the interval combo's
        /// change handler.
        /// </summary>
        private int DefaultApptInterval { get; set; }

        public frmSettingsScheduling2()
        {
            InitializeComponent();
        }

        private void frmSettingsScheduling2_Load(object sender, EventArgs e)
        {
            // Makes Esc act like the Close button, which closes without saving.
            this.CancelButton = btnClose;

            // Must run before ReadData, which selects theme and interval entries by text and finds
            // nothing in empty lists.
            PopulateCombos();

            ReadData();

            SetFormProperties();

            ApplicationIdentity _thisAppIdentity = new ApplicationIdentity();
        }

        private void SetFormProperties()
        {
            try
            {
                this.StartPosition = FormStartPosition.CenterScreen;
                this.BackColor= System.Drawing.Color.White;
                this.FormBorderStyle = FormBorderStyle.FixedSingle;
                // The icon path is relative to the working directory; if loading it throws, the
                // error is ignored and the assignments above stay applied.
                this.Icon = new Icon("fb.ico");
            }
            catch (Exception)
            {

            }
        }

        private void ReadData()
        {
            DBGetSetSettingsMain objDBGetSetSettingsMain = new DBGetSetSettingsMain();

            try
            {
                // If any read below throws, the remaining assignments are skipped and the error is
                // logged with this class and method name.
                SettingsMain theseSettings = DBGetSetSettingsMain.GetInfo();

                // The stored theme number is turned into its enum name and matched against the
                // combo text; no match gives index -1, which leaves the combo empty and fails
                // validation on save.
                cmbTheme.SelectedIndex = cmbTheme.FindStringExact(Enum.GetName(typeof(EnumsMain.SchedulerTheme), theseSettings.SchedulerTheme.Value));
                cmbDefaultApptInterval.Text = GetDefaultApptIntervalText(theseSettings.DefaultApptIntervalEnum.Value);
                // Both copies start equal, so an unchanged colour skips the appointment update in
                // WriteData.
                TimeOffColor = OriginalTimeOffColor = theseSettings.TimeOffColor.Value;
                picTimeOffColor.BackColor = Color.FromArgb(TimeOffColor);
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            
        }

        /// <summary>
        /// Maps a stored interval to its combo label; only 5, 10, 15, 20, 30 and 60 are known. Any
        /// other value, e.g. 45, returns "15 minutes" and leaves DefaultApptInterval as it was.
        /// </summary>
        private string GetDefaultApptIntervalText(int defaultApptInterval)
        {
            string sDefaultApptInterval = "";

             sDefaultApptInterval = "15 minutes";

            if (defaultApptInterval==5)
            {
                sDefaultApptInterval = "5 minutes";
                this.DefaultApptInterval = 5;
            }

            else if (defaultApptInterval == 10)
            {
                sDefaultApptInterval = "10 minutes";
                this.DefaultApptInterval = 10;
            }

            else if (defaultApptInterval == 15)
            {
                sDefaultApptInterval = "15 minutes";
                this.DefaultApptInterval = 15;
            }

            else if(defaultApptInterval == 20)
            {
                sDefaultApptInterval = "20 minutes";
                this.DefaultApptInterval = 20;
            }
            
            else if(defaultApptInterval == 30)
            {
                sDefaultApptInterval = "30 minutes";
                this.DefaultApptInterval = 30;
            }

            else if(defaultApptInterval == 60)
            {
                sDefaultApptInterval = "60 minutes";
                this.DefaultApptInterval = 60;
            }

            return sDefaultApptInterval;

        }

        private void PopulateCombos()
        {
            // Each list is cleared before filling so a repeated call does not duplicate entries.
            cmbWorkdayStartTime.Items.Clear();

            cmbWorkdayStartTime.Items.Add("12:00 AM");
            cmbWorkdayStartTime.Items.Add("1:00 AM");
            cmbWorkdayStartTime.Items.Add("1:30 AM");
            cmbWorkdayStartTime.Items.Add("2:00 AM");
            cmbWorkdayStartTime.Items.Add("2:30 AM");
            cmbWorkdayStartTime.Items.Add("3:00 AM");
            cmbWorkdayStartTime.Items.Add("3:30 AM");
            cmbWorkdayStartTime.Items.Add("4:00 AM");
            cmbWorkdayStartTime.Items.Add("4:30 AM");
            cmbWorkdayStartTime.Items.Add("5:00 AM");
            cmbWorkdayStartTime.Items.Add("5:30 AM");
            cmbWorkdayStartTime.Items.Add("6:00 AM");
            cmbWorkdayStartTime.Items.Add("6:30 AM");
            cmbWorkdayStartTime.Items.Add("7:00 AM");
            cmbWorkdayStartTime.Items.Add("7:30 AM");
            cmbWorkdayStartTime.Items.Add("8:00 AM");
            cmbWorkdayStartTime.Items.Add("8:30 AM");
            cmbWorkdayStartTime.Items.Add("9:00 AM");
            cmbWorkdayStartTime.Items.Add("9:30 AM");
            cmbWorkdayStartTime.Items.Add("10:00 AM");
            cmbWorkdayStartTime.Items.Add("10:30 AM");
            cmbWorkdayStartTime.Items.Add("11:00 AM");
            cmbWorkdayStartTime.Items.Add("11:30 AM");
            cmbWorkdayStartTime.Items.Add("12:00 PM");
            cmbWorkdayStartTime.Items.Add("12:30 PM");
            cmbWorkdayStartTime.Items.Add("1:00 PM");
            cmbWorkdayStartTime.Items.Add("1:30 PM");
            cmbWorkdayStartTime.Items.Add("2:00 PM");
            cmbWorkdayStartTime.Items.Add("2:30 PM");
            cmbWorkdayStartTime.Items.Add("3:00 PM");
            cmbWorkdayStartTime.Items.Add("3:30 PM");
            cmbWorkdayStartTime.Items.Add("4:00 PM");
            cmbWorkdayStartTime.Items.Add("4:30 PM");
            cmbWorkdayStartTime.Items.Add("5:00 PM");
            cmbWorkdayStartTime.Items.Add("5:30 PM");
            cmbWorkdayStartTime.Items.Add("6:00 PM");
            cmbWorkdayStartTime.Items.Add("6:30 PM");
            cmbWorkdayStartTime.Items.Add("7:00 PM");
            cmbWorkdayStartTime.Items.Add("7:30 PM");
            cmbWorkdayStartTime.Items.Add("8:00 PM");
            cmbWorkdayStartTime.Items.Add("8:30 PM");
            cmbWorkdayStartTime.Items.Add("9:00 PM");
            cmbWorkdayStartTime.Items.Add("9:30 PM");
            cmbWorkdayStartTime.Items.Add("10:00 PM");
            cmbWorkdayStartTime.Items.Add("10:30 PM");
            cmbWorkdayStartTime.Items.Add("11:00 PM");
            cmbWorkdayStartTime.Items.Add("11:30 PM");

            cmbWorkdayLength.Items.Clear();
            int i = 0;
            // Workday length choices are whole hours from 1 to 24.
            for (i = 1; i <= 24; i++)
            {
                cmbWorkdayLength.Items.Add(i);
            }

            cmbDefaultApptInterval.Items.Clear();
            // Each entry pairs the minutes saved by WriteData with the label that
            // GetDefaultApptIntervalText produces, so loading selects the matching entry.
            cmbDefaultApptInterval.Items.Add(new VDPair(5, "5 minutes"));
            cmbDefaultApptInterval.Items.Add(new VDPair(10, "10 minutes"));
            cmbDefaultApptInterval.Items.Add(new VDPair(15, "15 minutes"));
            cmbDefaultApptInterval.Items.Add(new VDPair(20, "20 minutes"));
            cmbDefaultApptInterval.Items.Add(new VDPair(30, "30 minutes"));
            cmbDefaultApptInterval.Items.Add(new VDPair(60, "60 minutes"));

            PopulateTheme();

        }

        private void PopulateTheme()
        {
            cmbTheme.Items.Clear();
            // WriteData saves the number paired here, while ReadData selects by the enum name of
            // the stored number, so a saved theme reselects correctly only if each number equals
            // its enum member's value.
            cmbTheme.Items.Add(new VDPair(5, Enum.GetName(typeof(EnumsMain.SchedulerTheme), EnumsMain.SchedulerTheme.Light)));
            cmbTheme.Items.Add(new VDPair(25, Enum.GetName(typeof(EnumsMain.SchedulerTheme), EnumsMain.SchedulerTheme.Lila)));
            cmbTheme.Items.Add(new VDPair(20, Enum.GetName(typeof(EnumsMain.SchedulerTheme), EnumsMain.SchedulerTheme.Silver)));
            cmbTheme.Items.Add(new VDPair(35, Enum.GetName(typeof(EnumsMain.SchedulerTheme), EnumsMain.SchedulerTheme.Standard)));
            cmbTheme.Items.Add(new VDPair(15, Enum.GetName(typeof(EnumsMain.SchedulerTheme), EnumsMain.SchedulerTheme.Vista)));
            cmbTheme.Items.Add(new VDPair(30, Enum.GetName(typeof(EnumsMain.SchedulerTheme), EnumsMain.SchedulerTheme.Windows2003)));
        }

        private void WriteData()
        {
            DBGetSetSettingsMain objDBGetSetSettingsMain = new DBGetSetSettingsMain();

            // The casts need a selected item in both combos; PassValidations ensures this, because
            // a drop-down list shows text only when an item is selected.
            objDBGetSetSettingsMain.WriteSchedulingData(Convert.ToInt32(((VDPair)cmbDefaultApptInterval.SelectedItem).Value),
                this.TimeOffColor, Convert.ToInt32(((VDPair)cmbTheme.SelectedItem).Value));

            if (OriginalTimeOffColor != this.TimeOffColor)
            {
                RunSql objRunSql = new RunSql();
                // Sets the new colour on every appointment whose customer name is 'Time Off'; the
                // second argument labels the caller as "frmSettingsScheduling2:WriteData".
                objRunSql.RunQuery("Update AppointmentsMain SET CellColor=" + Convert.ToString(this.TimeOffColor) + " where CustomerName='Time Off'", this.Name.ToString() +":" + MethodBase.GetCurrentMethod().Name.ToString());
            }

            chkUseEmployeeSchedule.CheckState = CheckState.Checked;
        }

        private void cmbWorkdayLength_Leave(object sender, EventArgs e)
        {
            
            // Conversion.Val reads the leading number and gives 0 for text without one; Math.Round
            // rounds halves to even, so "8.6" becomes "9" and "8.5" becomes "8".
            cmbWorkdayLength.Text = Math.Round(Conversion.Val(cmbWorkdayLength.Text), 0).ToString();
        }

        private void btnTimeOffColor_Click(object sender, EventArgs e)
        {
            // Cancel keeps the colour that was there.
            if (ColorDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // ToArgb includes the alpha channel, so the stored int rebuilds the same colour
            // through Color.FromArgb.
            this.TimeOffColor = Convert.ToInt32(ColorDialog1.Color.ToArgb());
            picTimeOffColor.BackColor = Color.FromArgb(this.TimeOffColor);
            
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // Nothing is written and the form stays open when validation fails.
            if (PassValidations())
            {
                WriteData();
                this.Close();
            }
            
        }

        private bool PassValidations()
        {
            bool bPassValidations = true;

            // Both checks always run, so the user can see two messages in one attempt.
            if (cmbDefaultApptInterval.Text == string.Empty)
            {
                bPassValidations = false;
                MessageBox.Show("Invalid Default Appointment Interval.");
            }

            if (cmbTheme.Text == string.Empty)
            {
                bPassValidations = false;
                MessageBox.Show("Invalid Visual Theme.");
            }

            return bPassValidations;
        }
        private void cmbDefaultApptInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // When no item is selected the cast throws; the exception is ignored and the
                // previous interval is kept.
                DefaultApptInterval = Convert.ToInt32(((VDPair)cmbDefaultApptInterval.SelectedItem).Value);
            }
            catch(Exception)
            {

            }
        }

        private void btnDayOffColor_Click(object sender, EventArgs e)
        {
            // The dialog's result is not read; the time-off swatch is repainted from TimeOffColor,
            // so it keeps the value set by ReadData or btnTimeOffColor_Click.
            ColorDialog1.ShowDialog();
            picTimeOffColor.BackColor = Color.FromArgb(this.TimeOffColor);
        }
    }
}
