/*
 * Declares the main window's toolbar, menu bar, timers and status strip fields, plus the
 * constructor that builds them. InitializeComponent creates every one of these fields, lays them
 * out and wires their Click handlers, so all of them stay null until the constructor has called
 * it.
 */
using System.Windows.Forms;
using System.ComponentModel;
using Sulu;


namespace jalrano
{
    public partial class frmMain : Form
    {
        #region "Properties"

        /// <summary>
        /// Starts false, so FirstRunSetup shows all of its dialogs unless ExitFirstRun is set to
        /// true while one of them is open.
        /// </summary>
        private bool hk = false;
        /// <summary>
        /// FirstRunSetup checks this before and between its startup dialogs and stops as soon as it
        /// reads true; frmMain_Load sets it back to false once the first-run check is done.
        /// </summary>
        private bool ExitFirstRun { get { return hk; } set { hk = value; } }

        #endregion

        #region "Control Declarations"

        /// <summary>
        /// Sits under the menu bar at y=24. Of its sixteen buttons, seven are hidden: Products,
        /// Sales, Resources, Suppliers, Marketing, Reports and Expenses.
        /// </summary>
        internal ToolStrip ToolStrip1;
        internal ToolStripButton ToolStripButtonScheduling;
        internal ToolStripButton ToolStripButtonCustomers;
        internal ToolStripButton ToolStripButtonServices;
        internal ToolStripButton ToolStripButtonEmployees;
        internal ToolStripButton ToolStripButtonProducts;
        internal ToolStripButton ToolStripButtonSalesTickets;
        internal ToolStripButton ToolStripButtonBeds;
        internal ToolStripButton ToolStripButtonSuppliers;
        internal ToolStripButton ToolStripButtonMarketing;
        internal ToolStripButton ToolStripButtonReports;
        internal ToolStripButton ToolStripButtonExpenses;
        internal ToolStripButton ToolStripButtonHelpDesk;
        internal ToolStripButton ToolStripButtonExit;
        /// <summary>
        /// Holds File, Tools and Help. File &gt; Exit shares ToolStripButtonExit_Click with the
        /// toolbar Exit button, so both quit the same way.
        /// </summary>
        internal MenuStrip MenuStrip1;
        internal ToolStripMenuItem FileToolStripMenuItem;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal ToolStripMenuItem ToolsToolStripMenuItem;
        internal ToolStripMenuItem SettingsToolStripMenuItem;
        internal ToolStripMenuItem LoyaltyPointSettingsToolStripMenuItem;
        internal ToolStripMenuItem SoftwareActivationToolStripMenuItem;
        internal ToolStripMenuItem EmployeeMessagingToolStripMenuItem;
        internal ToolStripMenuItem TimeClockToolStripMenuItem;
        internal ToolStripMenuItem ClockInOutToolStripMenuItem;
        internal ToolStripMenuItem AddEditEmployeeTimeToolStripMenuItem;
        internal ToolStripMenuItem RemindersToolStripMenuItem;
        internal ToolStripMenuItem SecurityToolStripMenuItem1;
        internal ToolStripMenuItem SecuritySettingsToolStripMenuItem;
        internal ToolStripMenuItem ModuleAccessToolStripMenuItem;
        internal ToolStripMenuItem ImportToolStripMenuItem;
        internal ToolStripMenuItem ToolStripMenuItem6;
        internal ToolStripMenuItem HelpToolStripMenuItem;
        internal ToolStripMenuItem AboutToolStripMenuItem;
        internal ToolStripMenuItem ManualToolStripMenuItem;
        internal ToolStripMenuItem AppointmentSchedulingToolStripMenuItem;
        internal ToolStripMenuItem ClientsToolStripMenuItem;
        internal ToolStripMenuItem EmployeesToolStripMenuItem;
        internal ToolStripMenuItem ServicesToolStripMenuItem;
        /// <summary>
        /// All five timers are created with the components container as owner. Only tim1Minute is
        /// set Enabled (60000 ms); timLicenseCompliance gets 30000 ms and tim5Minute gets 300000
        /// ms.
        /// </summary>
        internal Timer timLicenseCompliance;
        internal Timer timBusinessName;
        internal Timer timSoftwareExpired;
        internal Timer tim1Minute;
        internal Timer tim5Minute;
        internal ToolStripButton toolStripButtonResources;
        internal ToolStripButton toolStripButtonRooms;
        internal ToolStripButton toolStripButtonCategories;
        private StatusStrip statusStrip1;
        private ToolStripMenuItem categoriesToolStripMenuItem;
        private ToolStripMenuItem roomsBedsToolStripMenuItem;
        /// <summary>
        /// Owns the timers; Dispose(true) disposes it, which releases them along with the form.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region "ctors"

        /// <summary>
        /// InitializeComponent must run before any control field is read; it also hooks
        /// frmMain_Load, where the startup work happens.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
        }

        #endregion
    }
}
