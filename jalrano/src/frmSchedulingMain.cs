/*
 * Shows one day of appointments in a grid whose columns are resources and whose rows are time
 * slots, and every action works on the current cell. Load must run SetupDay before SetupResources,
 * since SetupDay clears all columns, and LoadDay last, since it needs both rows and resource
 * columns. Column tags hold resource IDs and cell tags hold appointment IDs, and the buttons read
 * these to find the appointment, slot time and resource. The editor dialogs report back through
 * PublicVars flags rather than return values, and each action ends by reloading the day.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace jalrano
{
    /// <summary>
    /// The appointment calendar: one day, with the scheduler's resources (employees, rooms, beds)
    /// as columns and the workday's time slots as rows. Each appointment fills the slots of its
    /// length in its resource's column, in its colour, with its customer. The buttons add, open,
    /// move, resize, mark, delete and block out time through AppointmentMethods and
    /// DBGetSetAppointmentsMain, then reload the day.
    /// </summary>
    public class frmSchedulingMain : Form
    {
        #region Controls
        internal System.Windows.Forms.DateTimePicker dtpDate;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Button btnAdd;
        internal System.Windows.Forms.Button btnAddSimple;
        internal System.Windows.Forms.Button btnEdit;
        internal System.Windows.Forms.Button btnDelete;
        internal System.Windows.Forms.Button btnArrived;
        internal System.Windows.Forms.Button btnInService;
        internal System.Windows.Forms.Button btnMove;
        internal System.Windows.Forms.Button btnLength;
        internal System.Windows.Forms.Button btnTimeOff;
        internal System.Windows.Forms.ComboBox cmbLength;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnClose;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Variables
        /// <summary>
        /// Start of the appointment being edited in frmSchedulingEditSimple; its edit path writes
        /// it into the appointment's summary.
        /// </summary>
        public static DateTime StartTime { get; set; }

        /// <summary>
        /// Customer of the appointment being edited in frmSchedulingEditSimple, or of the customer
        /// just added by frmSchedulingCustomerQuickAdd; the simple editor's edit path saves it.
        /// </summary>
        public static int CustomerIDAdd { get; set; }

        /// <summary>
        /// Minutes per grid row; SetupDay sets it, and LoadDay and GetSelectedSlot convert between
        /// row index and time with it, so it cannot change without rebuilding the rows.
        /// </summary>
        private int Interval { get; set; }
        /// <summary>
        /// Time of the first row; row n starts at DayStart plus n times Interval.
        /// </summary>
        private TimeSpan DayStart { get; set; }
        /// <summary>
        /// Rows are made only for slots that begin before this time.
        /// </summary>
        private TimeSpan DayEnd { get; set; }
        /// <summary>
        /// Zero means no move is in progress; the first press of btnMove stores the picked
        /// appointment here.
        /// </summary>
        private int MoveApptID { get; set; }
        #endregion

        #region Load sequence
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public frmSchedulingMain()
        {
            InitializeComponent();
        }

        private void frmSchedulingMain_Load(object sender, EventArgs e)
        {
            // With CancelButton set, pressing Escape clicks btnClose and closes the form.
            CancelButton = btnClose;
            SetFormProperties();
            PopulateLength();
            SetupDay();
            SetupResources();
            LoadDay();
        }

        private void SetFormProperties()
        {
            // A missing or unreadable fb.ico is ignored and the form keeps its default icon.
            try
            {
                StartPosition = FormStartPosition.CenterScreen;
                BackColor = System.Drawing.Color.White;
                Icon = new System.Drawing.Icon("fb.ico");
            }
            catch (Exception)
            {
            }
        }

        private void PopulateLength()
        {
            cmbLength.Items.Clear();
            // 32 choices, from 15 minutes to 480 (eight hours) in steps of 15.
            for (int i = 15; i <= 480; i += 15)
            {
                cmbLength.Items.Add(i);
            }
            // Only the text is set, so 60 shows as the default without an item being selected;
            // btnLength_Click and btnTimeOff_Click read the text, not the selection.
            cmbLength.Text = "60";
        }

        /// <summary>
        /// Rows run from the workday start to its end (the whole day when the settings hold no
        /// workday), one per default appointment interval.
        /// </summary>
        private void SetupDay()
        {
            // 15 minutes stays in force when the settings are missing, throw, or hold a null, zero
            // or negative interval.
            Interval = 15;
            try
            {
                SettingsMain settings = DBGetSetSettingsMain.GetInfo();
                if (settings != null && settings.DefaultApptIntervalEnum.GetValueOrDefault() > 0)
                {
                    Interval = settings.DefaultApptIntervalEnum.Value;
                }
            }
            catch (Exception ex)
            {
                PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
            }

            DayStart = TimeSpan.Zero;
            DayEnd = TimeSpan.FromHours(24);
            if (!string.IsNullOrEmpty(PublicVars.WorkdayStartTime))
            {
                // Only the time of day is kept from the stored string, so "8:00 AM" gives a
                // DayStart of 08:00.
                DayStart = Convert.ToDateTime(PublicVars.WorkdayStartTime).TimeOfDay;
            }
            // An end at or before the start is ignored and the grid runs to midnight; with a start
            // of 09:00, an end of 08:00 and 15-minute slots that is 60 rows.
            if (!string.IsNullOrEmpty(PublicVars.WorkdayEndTime) && Convert.ToDateTime(PublicVars.WorkdayEndTime).TimeOfDay > DayStart)
            {
                DayEnd = Convert.ToDateTime(PublicVars.WorkdayEndTime).TimeOfDay;
            }

            // Clearing every column also drops the resource columns, so SetupResources has to run
            // after this method and LoadDay after both.
            DataGridView1.Columns.Clear();
            DataGridView1.Columns.Add("colTime", "Time");
            // The frozen time column stays in view while the resource columns scroll sideways.
            DataGridView1.Columns[0].Frozen = true;
            DataGridView1.Columns[0].Width = 70;
            DataGridView1.Rows.Clear();
            // 09:00 to 17:00 at 15 minutes gives 32 rows, 09:00 to 16:45; an interval that does
            // not divide the span leaves a shorter last slot, so at 25 minutes the last row starts
            // at 16:55.
            for (TimeSpan slot = DayStart; slot < DayEnd; slot = slot.Add(TimeSpan.FromMinutes(Interval)))
            {
                // DateTime.Today only supplies a date so the slot can be shown in the culture's
                // short time format.
                DataGridView1.Rows.Add(DateTime.Today.Add(slot).ToString("t"));
            }
        }

        /// <summary>
        /// One column per resource of the default resource list (employees unless changed), as
        /// the temporary resources table lists them, leaving out those not included in the
        /// scheduler.
        /// </summary>
        private void SetupResources()
        {
            // The employee quick-add sets the list to employees; until a list is chosen, employees.
            int resourceListType = Properties.Settings.Default.DefaultResourceEnum;
            if (resourceListType == (int)EnumsMain.ResourceListType.None)
            {
                resourceListType = (int)EnumsMain.ResourceListType.Employees;
            }
            AppointmentMethods objAppointmentMethods = new AppointmentMethods();
            // The temporary resources table is rebuilt for this list type before it is read below.
            objAppointmentMethods.SetupTmpResourcesTable(resourceListType);

            DBGetSetTmpAppointmentResources objTmpResources = new DBGetSetTmpAppointmentResources();
            foreach (TmpAppointmentResources objResource in objTmpResources.GetFullList(string.Empty))
            {
                ResourcesMain objResourcesMain = DBGetSetResourcesMain.GetInfoByID(objResource.ResourceID.Value);
                // Resources with no record, or marked not to appear in the scheduler, get no
                // column, so LoadDay skips their appointments.
                if (objResourcesMain == null || objResourcesMain.DoNotIncludeInScheduler == true)
                {
                    continue;
                }
                int col = DataGridView1.Columns.Add("colResource" + objResource.ResourceID, objResource.ResourceName);
                // The column's Tag holds the resource ID, which GetResourceColumn and
                // GetSelectedResourceID read back; the header text serves as the resource name.
                DataGridView1.Columns[col].Tag = objResource.ResourceID.Value;
                DataGridView1.Columns[col].Width = 160;
            }
        }
        #endregion

        #region Day view
        /// <summary>
        /// Fills the grid with the appointments of the chosen date. The first slot of each one
        /// shows its customer (or Time Off) and its status; the slots of its length take its
        /// colour and carry its ID.
        /// </summary>
        private void LoadDay()
        {
            // Starting at column 1 keeps the time labels; the text, tag and colour of every
            // resource cell are reset so nothing from the previous date survives the reload.
            foreach (DataGridViewRow row in DataGridView1.Rows)
            {
                for (int col = 1; col < DataGridView1.Columns.Count; col++)
                {
                    row.Cells[col].Value = null;
                    row.Cells[col].Tag = null;
                    row.Cells[col].Style.BackColor = Color.Empty;
                }
            }

            DBGetSetAppointmentsMain objAppointments = new DBGetSetAppointmentsMain();
            DBGetSetCustomersMain objCustomers = new DBGetSetCustomersMain();
            AppointmentMethods objAppointmentMethods = new AppointmentMethods();

            foreach (AppointmentsMain objAppt in objAppointments.GetListByStartDate(dtpDate.Value.Date))
            {
                try
                {
                    // Appointments whose resource has no column are not drawn.
                    int col = GetResourceColumn(objAppt.ResourceID.GetValueOrDefault());
                    if (col < 0)
                    {
                        continue;
                    }
                    // The row is the whole number of intervals since DayStart: with DayStart
                    // 09:00, 15-minute slots and a start of 10:40, 100 / 15 = 6.67 floors to row
                    // 6, the 10:30 slot. Starts before DayStart or past the last row are skipped.
                    int row = (int)Math.Floor((Convert.ToDateTime(objAppt.StartTime).TimeOfDay - DayStart).TotalMinutes / Interval);
                    if (row < 0 || row >= DataGridView1.Rows.Count)
                    {
                        continue;
                    }
                    // The appointment covers its length rounded up to whole slots, at least one:
                    // 50 minutes at 15 per slot gives 4 slots, and a null or zero length gives 1.
                    int slots = Math.Max(1, (int)Math.Ceiling(objAppt.Length.GetValueOrDefault() / (double)Interval));

                    // Time off is recognised by having no customer and a service description equal
                    // to PublicVars.TimeOffText.
                    bool timeOff = objAppt.CustomerID.GetValueOrDefault() == 0 && objAppt.ServiceDescription == PublicVars.TimeOffText;
                    Color cellColor = Color.FromArgb(timeOff ? objAppointmentMethods.GetTimeOffColor() : objAppt.Color.GetValueOrDefault());
                    // Color.FromArgb takes the alpha from the top byte, so a stored value with
                    // zero alpha, such as 0 or a plain RGB number, falls back to silver for time
                    // off and light steel blue otherwise.
                    if (cellColor.A == 0)
                    {
                        cellColor = timeOff ? Color.Silver : Color.LightSteelBlue;
                    }

                    string text = timeOff ? PublicVars.TimeOffText : objCustomers.GetCustomerName(objAppt.CustomerID.GetValueOrDefault());
                    if (objAppt.Status.GetValueOrDefault() != 0)
                    {
                        // The status number is shown by its enum name, or as the bare number when
                        // the enum has no such value.
                        text = text + " (" + ((EnumsMain.AppointmentStatus)objAppt.Status.Value).ToString() + ")";
                    }

                    // The loop stops at the last row, so an appointment running past the day's end
                    // is cut off; where appointments overlap, the one drawn later overwrites the
                    // earlier one's tag and colour.
                    for (int i = row; i < row + slots && i < DataGridView1.Rows.Count; i++)
                    {
                        DataGridViewCell cell = DataGridView1[col, i];
                        cell.Tag = objAppt.ID;
                        cell.Style.BackColor = cellColor;
                        cell.Value = i == row ? text : string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    // A failure on one appointment is logged and the rest of the day is still
                    // drawn.
                    PublicVars.PublicErrorLog.LogError(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name.ToString(), ex.Message.ToString());
                }
            }
        }

        private int GetResourceColumn(int resourceID)
        {
            // Column 0 is skipped because its Tag is null and the cast would fail; the first
            // matching column wins, and -1 means none matched.
            for (int col = 1; col < DataGridView1.Columns.Count; col++)
            {
                if ((int)DataGridView1.Columns[col].Tag == resourceID)
                {
                    return col;
                }
            }
            return -1;
        }

        /// <summary>The appointment in the current cell, or 0.</summary>
        private int GetSelectedApptID()
        {
            // Empty slots and the time column have no Tag, so 0 here means no appointment.
            if (DataGridView1.CurrentCell == null || DataGridView1.CurrentCell.Tag == null)
            {
                return 0;
            }
            return (int)DataGridView1.CurrentCell.Tag;
        }

        /// <summary>
        /// False (with a message) when the current cell is not a slot of a resource.
        /// </summary>
        private bool IsSlotChosen()
        {
            if (DataGridView1.CurrentCell == null || DataGridView1.CurrentCell.ColumnIndex < 1)
            {
                MessageBox.Show("Please choose a time slot in a resource's column.");
                return false;
            }
            return true;
        }

        private DateTime GetSelectedSlot()
        {
            // With DayStart 09:00, 15-minute slots and row 6 this gives 10:30 on the chosen date.
            // There must be a current cell.
            return dtpDate.Value.Date.Add(DayStart).AddMinutes(DataGridView1.CurrentCell.RowIndex * Interval);
        }

        private string GetSelectedSlotText()
        {
            return GetSelectedSlot().ToString("t");
        }

        private string GetSelectedResourceName()
        {
            return DataGridView1.Columns[DataGridView1.CurrentCell.ColumnIndex].HeaderText;
        }

        private int GetSelectedResourceID()
        {
            // Valid only for resource columns; the time column's Tag is null.
            return (int)DataGridView1.Columns[DataGridView1.CurrentCell.ColumnIndex].Tag;
        }

        private bool IsApptChosen(int apptID)
        {
            if (apptID == 0)
            {
                MessageBox.Show("Please choose an appointment.");
                return false;
            }
            return true;
        }
        #endregion

        #region Appointments
        private void AddAppointment(bool simple)
        {
            if (!IsSlotChosen())
            {
                return;
            }
            PublicVars.SchedulingLoadAddForm = true;
            // Clearing the series request first means only a request made in this dialog opens the
            // recurring editor afterwards.
            PublicVars.LoadRecurringAppointmentEditorApptID = 0;
            if (simple)
            {
                // ID 0 asks the editor for a new appointment at the chosen date, slot time and
                // resource.
                frmSchedulingEditSimple oForm = new frmSchedulingEditSimple(0, dtpDate.Value.Date, GetSelectedSlotText(), GetSelectedResourceName());
                oForm.ShowDialog();
            }
            else
            {
                frmSchedulingEdit oForm = new frmSchedulingEdit(0, dtpDate.Value.Date, GetSelectedSlotText(), GetSelectedResourceName());
                oForm.ShowDialog();
            }
            // The editors clear the flag when they write; still set means the add was cancelled.
            if (!PublicVars.SchedulingLoadAddForm)
            {
                // The series editor runs before the reload so appointments it creates appear in
                // the grid.
                LoadRecurringEditor();
                LoadDay();
            }
        }

        /// <summary>
        /// Opens the appointment in the editor it was made with: simple appointments in
        /// frmSchedulingEditSimple (which reads StartTime), the others in frmSchedulingEdit.
        /// </summary>
        private void EditAppointment(int apptID)
        {
            AppointmentsMain objAppt = DBGetSetAppointmentsMain.GetInfoByID(apptID);
            // An appointment deleted since the grid was drawn opens nothing.
            if (objAppt == null)
            {
                return;
            }
            // The resource name comes from the current cell's column.
            string resourceName = GetSelectedResourceName();
            PublicVars.LoadRecurringAppointmentEditorApptID = 0;
            if (objAppt.SimpleAppointment == true)
            {
                // StartTime joins the stored date with the time of day parsed from the stored
                // start time string.
                StartTime = objAppt.StartDate.Value.Date.Add(Convert.ToDateTime(objAppt.StartTime).TimeOfDay);
                frmSchedulingEditSimple oForm = new frmSchedulingEditSimple(apptID, objAppt.StartDate.Value, objAppt.StartTime, resourceName);
                oForm.ShowDialog();
            }
            else
            {
                frmSchedulingEdit oForm = new frmSchedulingEdit(apptID, objAppt.StartDate.Value, objAppt.StartTime, resourceName);
                oForm.ShowDialog();
            }
            // The day is reloaded whether or not the editor saved.
            LoadRecurringEditor();
            LoadDay();
        }

        /// <summary>
        /// frmSchedulingEdit asks for a series by leaving the appointment's ID in
        /// LoadRecurringAppointmentEditorApptID; an appointment already in a series passes its
        /// series on in SchedulingRecurringID.
        /// </summary>
        private void LoadRecurringEditor()
        {
            int apptID = PublicVars.LoadRecurringAppointmentEditorApptID;
            if (apptID > 0)
            {
                // The request is cleared before the dialog so it is handled only once.
                PublicVars.LoadRecurringAppointmentEditorApptID = 0;
                DBGetSetAppointmentsMain objAppointments = new DBGetSetAppointmentsMain();
                PublicVars.SchedulingRecurringID = objAppointments.GetRecurringID(apptID);
                frmSchedulingRecurring oForm = new frmSchedulingRecurring(apptID);
                oForm.ShowDialog();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddAppointment(false);
        }

        private void btnAddSimple_Click(object sender, EventArgs e)
        {
            AddAppointment(true);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int apptID = GetSelectedApptID();
            if (IsApptChosen(apptID))
            {
                EditAppointment(apptID);
            }
        }

        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and the time column do nothing; a double-click on an empty
            // slot opens the full editor for a new appointment.
            if (e.RowIndex < 0 || e.ColumnIndex < 1)
            {
                return;
            }
            int apptID = GetSelectedApptID();
            if (apptID > 0)
            {
                EditAppointment(apptID);
            }
            else
            {
                AddAppointment(false);
            }
        }

        /// <summary>
        /// An appointment of a series asks whether the rest of the series from this day on goes
        /// too; the series record goes once no appointment is left in it.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int apptID = GetSelectedApptID();
            if (!IsApptChosen(apptID))
            {
                return;
            }
            DBGetSetAppointmentsMain objAppointments = new DBGetSetAppointmentsMain();
            if (objAppointments.IsRecurringAppointment(apptID))
            {
                // Cancel deletes nothing, though the grid is still reloaded.
                DialogResult result = MessageBox.Show("Delete this and the following appointments of the series?\r\n(No deletes this appointment only.)", string.Empty, MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Yes)
                {
                    int recurringID = objAppointments.GetRecurringID(apptID);
                    // Only the series' appointments from the shown date on are deleted; earlier
                    // ones stay.
                    objAppointments.DeleteAppointmentsByRecurringID(recurringID, dtpDate.Value.Date);
                    // The series record is deleted only when none of its appointments remain after
                    // the date from Utils.GetDefaultDate.
                    if (objAppointments.GetListByRecurringIDAfterCurrentDate(recurringID, new Utils().GetDefaultDate()).Count == 0)
                    {
                        DBGetSetAppointmentsRecurring objRecurring = new DBGetSetAppointmentsRecurring();
                        objRecurring.DeleteItem(recurringID);
                    }
                }
                else if (result == DialogResult.No)
                {
                    objAppointments.DeleteAppointmentByID(apptID);
                }
            }
            else if (MessageBox.Show("Delete appointment?", string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                objAppointments.DeleteAppointmentByID(apptID);
            }
            LoadDay();
        }

        private void btnArrived_Click(object sender, EventArgs e)
        {
            int apptID = GetSelectedApptID();
            if (!IsApptChosen(apptID))
            {
                return;
            }
            AppointmentMethods objAppointmentMethods = new AppointmentMethods();
            objAppointmentMethods.CustomerArrivedRoutine(apptID.ToString());
            DBGetSetAppointmentsMain objAppointments = new DBGetSetAppointmentsMain();
            // The status is written after the arrival routine, and the reload shows it beside the
            // customer's name.
            objAppointments.WriteStatus(apptID, (int)EnumsMain.AppointmentStatus.Arrived);
            LoadDay();
        }

        private void btnInService_Click(object sender, EventArgs e)
        {
            int apptID = GetSelectedApptID();
            if (!IsApptChosen(apptID))
            {
                return;
            }
            AppointmentMethods objAppointmentMethods = new AppointmentMethods();
            objAppointmentMethods.MarkAsInService(apptID);
            DBGetSetAppointmentsMain objAppointments = new DBGetSetAppointmentsMain();
            objAppointments.WriteStatus(apptID, (int)EnumsMain.AppointmentStatus.InService);
            LoadDay();
        }

        /// <summary>
        /// First press picks the appointment in the current cell; the second press moves it to
        /// the slot and resource then current.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            // If the first press finds no appointment, MoveApptID stays 0 and the next press
            // starts over.
            if (MoveApptID == 0)
            {
                MoveApptID = GetSelectedApptID();
                if (IsApptChosen(MoveApptID))
                {
                    btnMove.Text = "Move Here";
                }
                return;
            }
            if (!IsSlotChosen())
            {
                return;
            }
            AppointmentMethods objAppointmentMethods = new AppointmentMethods();
            // The target is given as the slot's time text and the column's resource name.
            objAppointmentMethods.MoveAppointment(MoveApptID, GetSelectedSlotText(), GetSelectedResourceName());
            // Resetting the ID and the label returns the button to its pick state.
            MoveApptID = 0;
            btnMove.Text = "Move";
            LoadDay();
        }

        /// <summary>
        /// Sets the length of the appointment in the current cell to the minutes chosen in
        /// cmbLength, as its start and new end.
        /// </summary>
        private void btnLength_Click(object sender, EventArgs e)
        {
            int apptID = GetSelectedApptID();
            if (!IsApptChosen(apptID))
            {
                return;
            }
            AppointmentsMain objAppt = DBGetSetAppointmentsMain.GetInfoByID(apptID);
            DateTime start = Convert.ToDateTime(objAppt.StartTime);
            // Val reads the leading number of the text, so "90" with a 10:00 start gives an end of
            // 11:30, and text with no number gives 0 and an end equal to the start.
            DateTime end = start.AddMinutes(Microsoft.VisualBasic.Conversion.Val(cmbLength.Text));
            AppointmentMethods objAppointmentMethods = new AppointmentMethods();
            objAppointmentMethods.ResizeAppointment(apptID, start.ToString(), end.ToString());
            LoadDay();
        }

        /// <summary>
        /// Blocks the minutes chosen in cmbLength from the current slot in the current resource's
        /// column.
        /// </summary>
        private void btnTimeOff_Click(object sender, EventArgs e)
        {
            if (!IsSlotChosen())
            {
                return;
            }
            // Val gives 0 for empty or non-numeric text, which is refused here.
            if (Microsoft.VisualBasic.Conversion.Val(cmbLength.Text) == 0)
            {
                MessageBox.Show("Invalid Duration.");
                return;
            }
            AppointmentMethods objAppointmentMethods = new AppointmentMethods();
            // Convert.ToInt32 rounds the Val result to a whole minute, halves to even, so "22.5"
            // blocks 22 minutes.
            objAppointmentMethods.SetTimeOff(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(cmbLength.Text)), dtpDate.Value.Date, GetSelectedSlotText(), GetSelectedResourceID(), GetSelectedResourceName());
            LoadDay();
        }

        /// <summary>
        /// Only the appointments are reloaded; rows and resource columns stay as built at load.
        /// </summary>
        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            LoadDay();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Layout
        /// <summary>
        /// Each button is placed at x 12 with the given top, sized 124 by 36, wired to its handler
        /// and added to Controls here, so InitializeComponent needs no separate Add for it.
        /// </summary>
        private System.Windows.Forms.Button NewButton(string name, string text, int top, System.Drawing.Image image, EventHandler click)
        {
            System.Windows.Forms.Button button = new System.Windows.Forms.Button();
            button.Image = image;
            button.Location = new System.Drawing.Point(12, top);
            button.Name = name;
            button.Size = new System.Drawing.Size(124, 36);
            button.Text = text;
            button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        /// <summary>
        /// The grid is read-only with single-cell selection, so one current cell drives every
        /// action; the Load handler wired at the end runs the setup sequence when the form is first
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            dtpDate = new System.Windows.Forms.DateTimePicker();
            DataGridView1 = new System.Windows.Forms.DataGridView();
            cmbLength = new System.Windows.Forms.ComboBox();
            Label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // dtpDate
            // 
            dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            dtpDate.Location = new System.Drawing.Point(148, 12);
            dtpDate.Name = "dtpDate";
            dtpDate.Size = new System.Drawing.Size(250, 20);
            dtpDate.TabIndex = 0;
            dtpDate.ValueChanged += new System.EventHandler(dtpDate_ValueChanged);
            // 
            // DataGridView1
            // 
            DataGridView1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.AllowUserToDeleteRows = false;
            DataGridView1.AllowUserToResizeRows = false;
            DataGridView1.BackgroundColor = System.Drawing.Color.White;
            DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridView1.Location = new System.Drawing.Point(148, 40);
            DataGridView1.MultiSelect = false;
            DataGridView1.Name = "DataGridView1";
            DataGridView1.ReadOnly = true;
            DataGridView1.RowHeadersVisible = false;
            DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            DataGridView1.Size = new System.Drawing.Size(640, 560);
            DataGridView1.TabIndex = 1;
            DataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(DataGridView1_CellDoubleClick);
            // 
            // buttons
            // 
            btnAdd = NewButton("btnAdd", "New Appointment", 12, global::jalrano.Properties.Resources.add, new System.EventHandler(btnAdd_Click));
            btnAddSimple = NewButton("btnAddSimple", "Simple Appointment", 54, global::jalrano.Properties.Resources.add, new System.EventHandler(btnAddSimple_Click));
            btnEdit = NewButton("btnEdit", "Open", 96, global::jalrano.Properties.Resources.document2, new System.EventHandler(btnEdit_Click));
            btnDelete = NewButton("btnDelete", "Delete", 138, global::jalrano.Properties.Resources.delete, new System.EventHandler(btnDelete_Click));
            btnArrived = NewButton("btnArrived", "Arrived", 192, null, new System.EventHandler(btnArrived_Click));
            btnInService = NewButton("btnInService", "In Service", 234, null, new System.EventHandler(btnInService_Click));
            btnMove = NewButton("btnMove", "Move", 288, null, new System.EventHandler(btnMove_Click));
            btnLength = NewButton("btnLength", "Set Length", 330, null, new System.EventHandler(btnLength_Click));
            btnTimeOff = NewButton("btnTimeOff", "Set Time Off", 372, null, new System.EventHandler(btnTimeOff_Click));
            btnClose = NewButton("btnClose", "Close", 564, global::jalrano.Properties.Resources._1001_cancel, new System.EventHandler(btnClose_Click));
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(12, 416);
            Label1.Name = "Label1";
            Label1.Text = "Length (minutes)";
            // 
            // cmbLength
            // 
            cmbLength.Location = new System.Drawing.Point(12, 432);
            cmbLength.Name = "cmbLength";
            cmbLength.Size = new System.Drawing.Size(124, 21);
            cmbLength.TabIndex = 2;
            // 
            // frmSchedulingMain
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 612);
            Controls.Add(dtpDate);
            Controls.Add(DataGridView1);
            Controls.Add(Label1);
            Controls.Add(cmbLength);
            Name = "frmSchedulingMain";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Scheduling";
            Load += new System.EventHandler(frmSchedulingMain_Load);
            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
