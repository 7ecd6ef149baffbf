using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace jalrano
{
    public partial class frmMain
    {
        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        //
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolStripButtonScheduling = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonCustomers = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonServices = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonEmployees = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonProducts = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSalesTickets = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRooms = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonBeds = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonCategories = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonResources = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonSuppliers = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonMarketing = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonReports = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonExpenses = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonHelpDesk = new System.Windows.Forms.ToolStripButton();
            this.ToolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoyaltyPointSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SoftwareActivationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EmployeeMessagingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimeClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClockInOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddEditEmployeeTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemindersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SecurityToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.SecuritySettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ModuleAccessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AppointmentSchedulingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClientsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EmployeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ServicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.categoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.roomsBedsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timLicenseCompliance = new System.Windows.Forms.Timer(this.components);
            this.timBusinessName = new System.Windows.Forms.Timer(this.components);
            this.timSoftwareExpired = new System.Windows.Forms.Timer(this.components);
            this.tim1Minute = new System.Windows.Forms.Timer(this.components);
            this.tim5Minute = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStrip1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStrip1
            // 
            this.ToolStrip1.BackColor = System.Drawing.Color.White;
            this.ToolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ToolStrip1.ImageScalingSize = new System.Drawing.Size(71, 67);
            this.ToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripButtonScheduling,
            this.ToolStripButtonCustomers,
            this.ToolStripButtonServices,
            this.ToolStripButtonEmployees,
            this.ToolStripButtonProducts,
            this.ToolStripButtonSalesTickets,
            this.toolStripButtonRooms,
            this.ToolStripButtonBeds,
            this.toolStripButtonCategories,
            this.toolStripButtonResources,
            this.ToolStripButtonSuppliers,
            this.ToolStripButtonMarketing,
            this.ToolStripButtonReports,
            this.ToolStripButtonExpenses,
            this.ToolStripButtonHelpDesk,
            this.ToolStripButtonExit});
            this.ToolStrip1.Location = new System.Drawing.Point(0, 24);
            this.ToolStrip1.Name = "ToolStrip1";
            this.ToolStrip1.Size = new System.Drawing.Size(564, 69);
            this.ToolStrip1.TabIndex = 103;
            this.ToolStrip1.Text = "ToolStrip1";
            // 
            // ToolStripButtonScheduling
            // 
            this.ToolStripButtonScheduling.Image = global::jalrano.Properties.Resources._0177_calendar__2_;
            this.ToolStripButtonScheduling.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonScheduling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonScheduling.Name = "ToolStripButtonScheduling";
            this.ToolStripButtonScheduling.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.ToolStripButtonScheduling.Size = new System.Drawing.Size(75, 66);
            this.ToolStripButtonScheduling.Text = "Scheduling";
            this.ToolStripButtonScheduling.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonScheduling.Click += new System.EventHandler(this.ToolStripButtonScheduling_Click);
            // 
            // ToolStripButtonCustomers
            // 
            this.ToolStripButtonCustomers.Image = global::jalrano.Properties.Resources._4500_user_vendor;
            this.ToolStripButtonCustomers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonCustomers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonCustomers.Name = "ToolStripButtonCustomers";
            this.ToolStripButtonCustomers.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.ToolStripButtonCustomers.Size = new System.Drawing.Size(73, 66);
            this.ToolStripButtonCustomers.Text = "Customers";
            this.ToolStripButtonCustomers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonCustomers.Click += new System.EventHandler(this.ToolStripButtonCustomers_Click);
            // 
            // ToolStripButtonServices
            // 
            this.ToolStripButtonServices.Image = global::jalrano.Properties.Resources._0140_task;
            this.ToolStripButtonServices.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonServices.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonServices.Name = "ToolStripButtonServices";
            this.ToolStripButtonServices.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.ToolStripButtonServices.Size = new System.Drawing.Size(58, 66);
            this.ToolStripButtonServices.Text = "Services";
            this.ToolStripButtonServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonServices.Click += new System.EventHandler(this.ToolStripButtonServices_Click);
            // 
            // ToolStripButtonEmployees
            // 
            this.ToolStripButtonEmployees.Image = global::jalrano.Properties.Resources._4502_users2;
            this.ToolStripButtonEmployees.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonEmployees.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonEmployees.Name = "ToolStripButtonEmployees";
            this.ToolStripButtonEmployees.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.ToolStripButtonEmployees.Size = new System.Drawing.Size(73, 66);
            this.ToolStripButtonEmployees.Text = "Employees";
            this.ToolStripButtonEmployees.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonEmployees.Click += new System.EventHandler(this.ToolStripButtonEmployees_Click);
            // 
            // ToolStripButtonProducts
            // 
            this.ToolStripButtonProducts.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonProducts.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonProducts.Name = "ToolStripButtonProducts";
            this.ToolStripButtonProducts.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.ToolStripButtonProducts.Size = new System.Drawing.Size(63, 66);
            this.ToolStripButtonProducts.Text = "Products";
            this.ToolStripButtonProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonProducts.Visible = false;
            // 
            // ToolStripButtonSalesTickets
            // 
            this.ToolStripButtonSalesTickets.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonSalesTickets.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSalesTickets.Name = "ToolStripButtonSalesTickets";
            this.ToolStripButtonSalesTickets.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.ToolStripButtonSalesTickets.Size = new System.Drawing.Size(42, 66);
            this.ToolStripButtonSalesTickets.Text = "Sales";
            this.ToolStripButtonSalesTickets.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonSalesTickets.Visible = false;
            // 
            // toolStripButtonRooms
            // 
            this.toolStripButtonRooms.Image = global::jalrano.Properties.Resources._0200_scroll1;
            this.toolStripButtonRooms.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonRooms.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRooms.Name = "toolStripButtonRooms";
            this.toolStripButtonRooms.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.toolStripButtonRooms.Size = new System.Drawing.Size(53, 66);
            this.toolStripButtonRooms.Text = "Rooms";
            this.toolStripButtonRooms.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonRooms.Click += new System.EventHandler(this.toolStripButtonRooms_Click);
            // 
            // ToolStripButtonBeds
            // 
            this.ToolStripButtonBeds.Image = global::jalrano.Properties.Resources._0120_window;
            this.ToolStripButtonBeds.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonBeds.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonBeds.Name = "ToolStripButtonBeds";
            this.ToolStripButtonBeds.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.ToolStripButtonBeds.Size = new System.Drawing.Size(41, 66);
            this.ToolStripButtonBeds.Text = "Beds";
            this.ToolStripButtonBeds.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonBeds.Click += new System.EventHandler(this.ToolStripButtonBeds_Click);
            // 
            // toolStripButtonCategories
            // 
            this.toolStripButtonCategories.Image = global::jalrano.Properties.Resources._0008_doc_edit1;
            this.toolStripButtonCategories.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonCategories.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCategories.Name = "toolStripButtonCategories";
            this.toolStripButtonCategories.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.toolStripButtonCategories.Size = new System.Drawing.Size(72, 66);
            this.toolStripButtonCategories.Text = "Categories";
            this.toolStripButtonCategories.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonCategories.Click += new System.EventHandler(this.toolStripButtonCategories_Click);
            // 
            // toolStripButtonResources
            // 
            this.toolStripButtonResources.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonResources.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonResources.Name = "toolStripButtonResources";
            this.toolStripButtonResources.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.toolStripButtonResources.Size = new System.Drawing.Size(69, 34);
            this.toolStripButtonResources.Text = "Resources";
            this.toolStripButtonResources.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonResources.Visible = false;
            this.toolStripButtonResources.Click += new System.EventHandler(this.toolStripButtonResources_Click);
            // 
            // ToolStripButtonSuppliers
            // 
            this.ToolStripButtonSuppliers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonSuppliers.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonSuppliers.Name = "ToolStripButtonSuppliers";
            this.ToolStripButtonSuppliers.Padding = new System.Windows.Forms.Padding(0, 15, 5, 0);
            this.ToolStripButtonSuppliers.Size = new System.Drawing.Size(64, 34);
            this.ToolStripButtonSuppliers.Text = "Suppliers";
            this.ToolStripButtonSuppliers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonSuppliers.Visible = false;
            // 
            // ToolStripButtonMarketing
            // 
            this.ToolStripButtonMarketing.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonMarketing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonMarketing.Name = "ToolStripButtonMarketing";
            this.ToolStripButtonMarketing.Size = new System.Drawing.Size(65, 19);
            this.ToolStripButtonMarketing.Text = "Marketing";
            this.ToolStripButtonMarketing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonMarketing.Visible = false;
            // 
            // ToolStripButtonReports
            // 
            this.ToolStripButtonReports.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonReports.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonReports.Name = "ToolStripButtonReports";
            this.ToolStripButtonReports.Size = new System.Drawing.Size(51, 19);
            this.ToolStripButtonReports.Text = "Reports";
            this.ToolStripButtonReports.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonReports.Visible = false;
            // 
            // ToolStripButtonExpenses
            // 
            this.ToolStripButtonExpenses.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonExpenses.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonExpenses.Name = "ToolStripButtonExpenses";
            this.ToolStripButtonExpenses.Size = new System.Drawing.Size(58, 19);
            this.ToolStripButtonExpenses.Text = "Expenses";
            this.ToolStripButtonExpenses.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonExpenses.Visible = false;
            // 
            // ToolStripButtonHelpDesk
            // 
            this.ToolStripButtonHelpDesk.Image = global::jalrano.Properties.Resources._1008_help;
            this.ToolStripButtonHelpDesk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonHelpDesk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonHelpDesk.Name = "ToolStripButtonHelpDesk";
            this.ToolStripButtonHelpDesk.Size = new System.Drawing.Size(61, 51);
            this.ToolStripButtonHelpDesk.Text = "HelpDesk";
            this.ToolStripButtonHelpDesk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonHelpDesk.Click += new System.EventHandler(this.ToolStripButtonHelpDesk_Click);
            // 
            // ToolStripButtonExit
            // 
            this.ToolStripButtonExit.Image = global::jalrano.Properties.Resources._1005_exit;
            this.ToolStripButtonExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolStripButtonExit.Name = "ToolStripButtonExit";
            this.ToolStripButtonExit.Size = new System.Drawing.Size(36, 51);
            this.ToolStripButtonExit.Text = "Exit";
            this.ToolStripButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolStripButtonExit.Click += new System.EventHandler(this.ToolStripButtonExit_Click);
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.BackColor = System.Drawing.Color.White;
            this.MenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.ToolsToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(564, 24);
            this.MenuStrip1.TabIndex = 102;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "&File";
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.ExitToolStripMenuItem.Text = "E&xit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ToolStripButtonExit_Click);
            // 
            // ToolsToolStripMenuItem
            // 
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingsToolStripMenuItem,
            this.LoyaltyPointSettingsToolStripMenuItem,
            this.SoftwareActivationToolStripMenuItem,
            this.EmployeeMessagingToolStripMenuItem,
            this.TimeClockToolStripMenuItem,
            this.RemindersToolStripMenuItem,
            this.SecurityToolStripMenuItem1,
            this.ImportToolStripMenuItem,
            this.ToolStripMenuItem6});
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            this.ToolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.ToolsToolStripMenuItem.Text = "&Tools";
            // 
            // SettingsToolStripMenuItem
            // 
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            this.SettingsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.SettingsToolStripMenuItem.Text = "&Settings";
            this.SettingsToolStripMenuItem.Click += new System.EventHandler(this.SettingsToolStripMenuItem_Click);
            // 
            // LoyaltyPointSettingsToolStripMenuItem
            // 
            this.LoyaltyPointSettingsToolStripMenuItem.Name = "LoyaltyPointSettingsToolStripMenuItem";
            this.LoyaltyPointSettingsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.LoyaltyPointSettingsToolStripMenuItem.Text = "&Loyalty Point Settings";
            this.LoyaltyPointSettingsToolStripMenuItem.Visible = false;
            // 
            // SoftwareActivationToolStripMenuItem
            // 
            this.SoftwareActivationToolStripMenuItem.Name = "SoftwareActivationToolStripMenuItem";
            this.SoftwareActivationToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.SoftwareActivationToolStripMenuItem.Text = "Software &Activation";
            this.SoftwareActivationToolStripMenuItem.Click += new System.EventHandler(this.SoftwareActivationToolStripMenuItem_Click);
            // 
            // EmployeeMessagingToolStripMenuItem
            // 
            this.EmployeeMessagingToolStripMenuItem.Enabled = false;
            this.EmployeeMessagingToolStripMenuItem.Name = "EmployeeMessagingToolStripMenuItem";
            this.EmployeeMessagingToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.EmployeeMessagingToolStripMenuItem.Text = "&Employee Messaging";
            this.EmployeeMessagingToolStripMenuItem.Visible = false;
            // 
            // TimeClockToolStripMenuItem
            // 
            this.TimeClockToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClockInOutToolStripMenuItem,
            this.AddEditEmployeeTimeToolStripMenuItem});
            this.TimeClockToolStripMenuItem.Name = "TimeClockToolStripMenuItem";
            this.TimeClockToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.TimeClockToolStripMenuItem.Text = "&Time Clock";
            this.TimeClockToolStripMenuItem.Visible = false;
            // 
            // ClockInOutToolStripMenuItem
            // 
            this.ClockInOutToolStripMenuItem.Name = "ClockInOutToolStripMenuItem";
            this.ClockInOutToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.ClockInOutToolStripMenuItem.Text = "&Clock In/Out";
            // 
            // AddEditEmployeeTimeToolStripMenuItem
            // 
            this.AddEditEmployeeTimeToolStripMenuItem.Name = "AddEditEmployeeTimeToolStripMenuItem";
            this.AddEditEmployeeTimeToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.AddEditEmployeeTimeToolStripMenuItem.Text = "&Add/Edit Employee Time";
            // 
            // RemindersToolStripMenuItem
            // 
            this.RemindersToolStripMenuItem.Enabled = false;
            this.RemindersToolStripMenuItem.Name = "RemindersToolStripMenuItem";
            this.RemindersToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.RemindersToolStripMenuItem.Text = "&Reminders";
            this.RemindersToolStripMenuItem.Visible = false;
            // 
            // SecurityToolStripMenuItem1
            // 
            this.SecurityToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SecuritySettingsToolStripMenuItem,
            this.ModuleAccessToolStripMenuItem});
            this.SecurityToolStripMenuItem1.Name = "SecurityToolStripMenuItem1";
            this.SecurityToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.SecurityToolStripMenuItem1.Text = "&Security";
            this.SecurityToolStripMenuItem1.Visible = false;
            // 
            // SecuritySettingsToolStripMenuItem
            // 
            this.SecuritySettingsToolStripMenuItem.Name = "SecuritySettingsToolStripMenuItem";
            this.SecuritySettingsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.SecuritySettingsToolStripMenuItem.Text = "&Security Settings";
            // 
            // ModuleAccessToolStripMenuItem
            // 
            this.ModuleAccessToolStripMenuItem.Name = "ModuleAccessToolStripMenuItem";
            this.ModuleAccessToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ModuleAccessToolStripMenuItem.Text = "&Module Access";
            // 
            // ImportToolStripMenuItem
            // 
            this.ImportToolStripMenuItem.Name = "ImportToolStripMenuItem";
            this.ImportToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.ImportToolStripMenuItem.Text = "&Import Data";
            this.ImportToolStripMenuItem.Visible = false;
            // 
            // ToolStripMenuItem6
            // 
            this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            this.ToolStripMenuItem6.Size = new System.Drawing.Size(188, 22);
            this.ToolStripMenuItem6.Text = ".";
            this.ToolStripMenuItem6.Visible = false;
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ManualToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "&Help";
            // 
            // ManualToolStripMenuItem
            // 
            this.ManualToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AppointmentSchedulingToolStripMenuItem,
            this.ClientsToolStripMenuItem,
            this.EmployeesToolStripMenuItem,
            this.ServicesToolStripMenuItem,
            this.categoriesToolStripMenuItem,
            this.roomsBedsToolStripMenuItem});
            this.ManualToolStripMenuItem.Name = "ManualToolStripMenuItem";
            this.ManualToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.ManualToolStripMenuItem.Text = "&Manual";
            // 
            // AppointmentSchedulingToolStripMenuItem
            // 
            this.AppointmentSchedulingToolStripMenuItem.Name = "AppointmentSchedulingToolStripMenuItem";
            this.AppointmentSchedulingToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.AppointmentSchedulingToolStripMenuItem.Text = "&Scheduling";
            this.AppointmentSchedulingToolStripMenuItem.Click += new System.EventHandler(this.AppointmentSchedulingToolStripMenuItem_Click);
            // 
            // ClientsToolStripMenuItem
            // 
            this.ClientsToolStripMenuItem.Name = "ClientsToolStripMenuItem";
            this.ClientsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.ClientsToolStripMenuItem.Text = "&Customers";
            this.ClientsToolStripMenuItem.Click += new System.EventHandler(this.ClientsToolStripMenuItem_Click);
            // 
            // EmployeesToolStripMenuItem
            // 
            this.EmployeesToolStripMenuItem.Name = "EmployeesToolStripMenuItem";
            this.EmployeesToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.EmployeesToolStripMenuItem.Text = "&Employees";
            this.EmployeesToolStripMenuItem.Click += new System.EventHandler(this.EmployeesToolStripMenuItem_Click);
            // 
            // ServicesToolStripMenuItem
            // 
            this.ServicesToolStripMenuItem.Name = "ServicesToolStripMenuItem";
            this.ServicesToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.ServicesToolStripMenuItem.Text = "S&ervices";
            this.ServicesToolStripMenuItem.Click += new System.EventHandler(this.ServicesToolStripMenuItem_Click);
            // 
            // categoriesToolStripMenuItem
            // 
            this.categoriesToolStripMenuItem.Name = "categoriesToolStripMenuItem";
            this.categoriesToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.categoriesToolStripMenuItem.Text = "&Categories";
            this.categoriesToolStripMenuItem.Click += new System.EventHandler(this.categoriesToolStripMenuItem_Click);
            // 
            // roomsBedsToolStripMenuItem
            // 
            this.roomsBedsToolStripMenuItem.Name = "roomsBedsToolStripMenuItem";
            this.roomsBedsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.roomsBedsToolStripMenuItem.Text = "&Rooms/Beds";
            this.roomsBedsToolStripMenuItem.Click += new System.EventHandler(this.roomsBedsToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.AboutToolStripMenuItem.Text = "&About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // timLicenseCompliance
            // 
            this.timLicenseCompliance.Interval = 30000;
            // 
            // tim1Minute
            // 
            this.tim1Minute.Enabled = true;
            this.tim1Minute.Interval = 60000;
            // 
            // tim5Minute
            // 
            this.tim5Minute.Interval = 300000;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 89);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(564, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 104;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 111);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ToolStrip1);
            this.Controls.Add(this.MenuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ToolStrip1.ResumeLayout(false);
            this.ToolStrip1.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
