/*
 * Builds the database schema one table per public method: each method stores a table name in the
 * shared TableName field, asks the one Utils instance to create that table, then adds its columns
 * one call at a time. Every column call passes the table name, the column name and, for text
 * columns, a length. The numeric, decimal, currency, date, memo and boolean calls take no length.
 * Because TableName is overwritten at the start of each method, the column calls after it land on
 * the table that method just created. SetupConstraints adds foreign keys between tables built by
 * seven of the methods, so it has to run after them. No method returns a value or checks a result,
 * so how a failure shows up is left to Utils.
 */
using System.Data.SqlServerCe;

namespace SelleNor
{
    /// <summary>
    /// Keep calls on one instance one at a time: every table method writes the same TableName field
    /// and then reads it in each column call, so two overlapping calls could add columns to the
    /// wrong table.
    /// </summary>
    class CreateMainTables
    {
        //  Table Name
        string TableName;
        /// <summary>
        /// One Utils instance serves every method. Each call names its table explicitly, so the
        /// calls do not depend on one another except through the table having been created first.
        /// </summary>
        Utils Utils = new Utils();

        public void SettingsMain()
        {
            // This assignment has to come before CreateTable and the column calls, because they
            // all read TableName. If it were moved below them, they would act on whichever table
            // the previous method left in the field.
            TableName = "SettingsMain";

            Utils.CreateTable(TableName);

            //  Business Info
            Utils.TextField(TableName, "BusinessName", 50);
            // The business address, phone, email and website columns all take 50 as their text
            // length, the same width the other address tables below use for these parts.
            Utils.TextField(TableName, "Street", 50);
            Utils.TextField(TableName, "City", 50);
            Utils.TextField(TableName, "State", 50);
            Utils.TextField(TableName, "PostalCode", 50);
            Utils.TextField(TableName, "Phone", 50);
            Utils.TextField(TableName, "EmailAddress", 50);
            Utils.TextField(TableName, "Website", 50);
            // Logo1 and Logo2 are memo columns with no length argument, so a logo value is not
            // held to the 50-character limit of the fields above.
            Utils.MemoField(TableName, "Logo1");
            Utils.MemoField(TableName, "Logo2");
            Utils.BooleanField(TableName, "UseCategories");
            Utils.BooleanField(TableName, "CompanyNameDefault");

            //  Taxation Settings
            Utils.BooleanField(TableName, "TwoLinesTaxationOnOrderReports");

            //  Other Settings
            Utils.BooleanField(TableName, "CheckForUpdates");

            //  Employee Schedule Settings
            Utils.BooleanField(TableName, "UseEmployeeSchedule");

            //  Backup Settings
            Utils.MemoField(TableName, "AutoBackupLocation");

            //  Employee Schedule Settings
            Utils.TextField(TableName, "WorkdayStartTime", 20);
            // WorkdayStartTime, just above, is a 20-character text column rather than a date,
            // while WorkdayLength is numeric. ResourcesSchedules and AppointmentsMain store their
            // times as 20-character text in the same way.
            Utils.NumericField(TableName, "WorkdayLength");
            Utils.NumericField(TableName, "TimeOffColor");
            // DefaultApptIntervalEnum, TimeOffColor and SchedulerTheme hold plain numbers; nothing
            // in the schema limits which values they may take.
            Utils.NumericField(TableName, "DefaultApptIntervalEnum");
            Utils.NumericField(TableName, "SchedulerTheme");

            //  Error Logging
            Utils.BooleanField(TableName, "AutoSendErrorMessagesToSupport");
            // UniqueIdentifier gets a length of 150, matching UsageStats.UniqueID, so the same
            // string fits in both columns without being shortened.
            Utils.TextField(TableName, "UniqueIdentifier", 150);
        }

        public void CustomersMain()
        {
            TableName = "CustomersMain";

            Utils.CreateTable(TableName);

            //  Customer Fields
            Utils.TextField(TableName, "FirstName", 50);
            Utils.TextField(TableName, "LastName", 50);
            // FullName is 100 wide, twice the 50 of FirstName and LastName, and is a separate
            // stored column; nothing in the schema keeps it in step with the two name parts.
            Utils.TextField(TableName, "FullName", 100);
            Utils.TextField(TableName, "Category", 50);
            Utils.TextField(TableName, "Street", 50);
            Utils.TextField(TableName, "City", 50);
            Utils.TextField(TableName, "State", 50);
            Utils.TextField(TableName, "PostalCode", 50);
            Utils.TextField(TableName, "Email", 50);
            Utils.TextField(TableName, "Phone1", 50);
            Utils.TextField(TableName, "Phone2", 50);
            // Both discounts are declared through NumericDecimalField rather than CurrencyField,
            // the same call used for the tax rates in SettingsTaxation.
            Utils.NumericDecimalField(TableName, "ProductDiscount");
            Utils.NumericDecimalField(TableName, "ServiceDiscount");
            Utils.DateField(TableName, "Birthday");
            Utils.DateField(TableName, "Anniversary");
            Utils.DateField(TableName, "SpecialDay");
            // GenderEnum, AgeGroupEnum and SkinTypeEnum are plain numeric columns with no range
            // set here.
            Utils.NumericField(TableName, "GenderEnum");
            Utils.NumericField(TableName, "AgeGroupEnum");
            Utils.NumericField(TableName, "SkinTypeEnum");
        }

        /// <summary>
        /// This table is built with the same CreateTable-then-columns pattern as the others.
        /// </summary>
        public void Settings2()
        {
            TableName = "Settings2";

            Utils.CreateTable(TableName);

            // Seventeen memo columns follow, from D1 down to XT6, each added without a length;
            // their names are used here exactly as written.
            Utils.MemoField(TableName, "D1");
            Utils.MemoField(TableName, "E2");
            Utils.MemoField(TableName, "GD1");
            Utils.MemoField(TableName, "LD");
            Utils.MemoField(TableName, "LD1");
            Utils.MemoField(TableName, "LD2");
            Utils.MemoField(TableName, "LD3");
            Utils.MemoField(TableName, "LD4");
            Utils.MemoField(TableName, "UC");
            Utils.MemoField(TableName, "XT");
            Utils.MemoField(TableName, "XT2");
            Utils.MemoField(TableName, "XT3");
            Utils.MemoField(TableName, "XT4");
            Utils.MemoField(TableName, "XT5");
            Utils.MemoField(TableName, "G5817");
            Utils.MemoField(TableName, "LD5");
            Utils.MemoField(TableName, "XT6");
            // PayEmailAddress is this table's only text column, with a 50 length, and NT1 its only
            // numeric one.
            Utils.TextField(TableName, "PayEmailAddress", 50);
            Utils.NumericField(TableName, "NT1");
        }

        public void ErrorLogging()
        {
            TableName = "ErrorLogging";
            Utils.CreateTable(TableName);
            // Each error row records a DateTimeStamp, where the error occurred by class and method
            // name, the message, and a Sent flag.
            Utils.DateField(TableName, "DateTimeStamp");
            Utils.TextField(TableName, "ClassName", 50);
            Utils.TextField(TableName, "Method", 50);
            // Message has a length of 300, six times the 50 given to ClassName and Method. How
            // longer text is handled depends on Utils and the database, not on this class.
            Utils.TextField(TableName, "Message", 300);
            Utils.BooleanField(TableName, "Sent");
        }

        public void ImagesMain()
        {
            TableName = "ImagesMain";

            Utils.CreateTable(TableName);

            // ImageType and RefID are two plain numeric columns. SetupConstraints adds no key for
            // RefID, so the schema does not tie it to a row in any table.
            Utils.NumericField(TableName, "ImageType");
            Utils.NumericField(TableName, "RefID");
            Utils.TextField(TableName, "Location", 150);
            Utils.TextField(TableName, "ImageTitle", 50);
            Utils.MemoField(TableName, "Notes");
            // IsMainImage is a per-row flag; nothing here limits how many rows may set it.
            Utils.BooleanField(TableName, "IsMainImage");
        }

        public void PurchaseOrdersMain()
        {
            TableName = "PurchaseOrdersMain";

            Utils.CreateTable(TableName);

            //  Order Details
            Utils.TextField(TableName, "OrderTitle", 250);
            Utils.DateField(TableName, "PODate");
            // SupplierID names SuppliersMain only by convention. SetupConstraints adds no key for
            // it, so the column accepts any number.
            Utils.NumericField(TableName, "SupplierID");
            Utils.NumericField(TableName, "PONumber");
            Utils.NumericField(TableName, "InvoiceNumber");
            Utils.DateField(TableName, "InvoiceDate");
            //  Pricing Details
            Utils.CurrencyField(TableName, "SubTotal");
            Utils.CurrencyField(TableName, "Tax1");
            Utils.CurrencyField(TableName, "Tax2");
            // Total is stored alongside SubTotal, Tax1 and Tax2, and below them ShippingAmount and
            // DiscountAmount; the schema does not compute or check Total from those columns.
            Utils.CurrencyField(TableName, "Total");
            //  Shipping Details
            Utils.DateField(TableName, "DeliverBy");
            Utils.TextField(TableName, "ShipVia", 50);
            Utils.TextField(TableName, "FOB", 50);
            //  Ship To
            Utils.TextField(TableName, "ShipToName", 100);
            Utils.TextField(TableName, "ShipToStreet", 100);
            Utils.TextField(TableName, "ShipToCity", 100);
            // ShipToState and ShipToPostalCode allow 20 characters, while the street, city and
            // name columns allow 100. The Bill To block below repeats these widths exactly.
            Utils.TextField(TableName, "ShipToState", 20);
            Utils.TextField(TableName, "ShipToPostalCode", 20);
            Utils.TextField(TableName, "ShipToPhone", 50);
            // Bill To
            Utils.TextField(TableName, "BillToName", 100);
            Utils.TextField(TableName, "BillToStreet", 100);
            Utils.TextField(TableName, "BillToCity", 100);
            Utils.TextField(TableName, "BillToState", 20);
            Utils.TextField(TableName, "BillToPostalCode", 20);
            Utils.TextField(TableName, "BillToPhone", 50);
            // Status
            Utils.NumericField(TableName, "Status");
            // The submitter and approver are stored as employee ID numbers, each followed by a
            // date column. None of these IDs has a foreign key.
            Utils.NumericField(TableName, "SubmittedByEmployeeID");
            Utils.DateField(TableName, "DateSubmitted");
            Utils.NumericField(TableName, "ApprovedByEmployeeID");
            Utils.DateField(TableName, "DateApproved");
            // Notes
            Utils.MemoField(TableName, "Notes");
            Utils.TextField(TableName, "Reference", 250);
            Utils.TextField(TableName, "AccountNumber", 50);
            Utils.MemoField(TableName, "Instructions");
            Utils.TextField(TableName, "Terms", 50);
            Utils.CurrencyField(TableName, "ShippingAmount");
            Utils.CurrencyField(TableName, "DiscountAmount");

            // The Closed flag and ClosedDate are separate columns, so nothing here forces a date
            // to be present when the flag is set.
            Utils.BooleanField(TableName, "Closed");
            Utils.DateField(TableName, "ClosedDate");

        }

        public void PurchaseOrdersItems()
        {
            TableName = "PurchaseOrdersItems";

            Utils.CreateTable(TableName);

            // PurchaseOrderID links each line to its order by number only; SetupConstraints adds
            // no key for it.
            Utils.NumericField(TableName, "PurchaseOrderID");
            Utils.TextField(TableName, "ItemCode", 50);
            Utils.TextField(TableName, "ItemName", 50);
            Utils.NumericField(TableName, "Qty");
            // Qty and QtyReceived are separate numeric columns, so a line can record, for example,
            // 4 received out of 10 ordered.
            Utils.NumericField(TableName, "QtyReceived");
            Utils.CurrencyField(TableName, "SingleCost");
            // Tax1 and Tax2 are kept per line as currency amounts, next to SingleCost.
            Utils.CurrencyField(TableName, "Tax1");
            Utils.CurrencyField(TableName, "Tax2");

        }

        public void SuppliersMain()
        {
            TableName = "SuppliersMain";

            Utils.CreateTable(TableName);

            // Address is a single 100-character column here, where the customer and resource
            // tables use a 50-character Street column.
            Utils.TextField(TableName, "CompanyName", 100);
            Utils.TextField(TableName, "Address", 100);
            Utils.TextField(TableName, "City", 50);
            Utils.TextField(TableName, "State", 50);
            Utils.TextField(TableName, "PostalCode", 50);
            Utils.TextField(TableName, "ContactFirstName", 50);
            Utils.TextField(TableName, "ContactLastName", 50);
            Utils.TextField(TableName, "ContactEmail", 50);
            Utils.TextField(TableName, "Phone1", 50);
            Utils.TextField(TableName, "Phone2", 50);
            Utils.TextField(TableName, "Fax", 50);
            // CreditLimit and NetTerms are 10-character text columns, not numeric ones. A value
            // such as 2500.00 fits in the width but comes back as a string.
            Utils.TextField(TableName, "CreditLimit", 10);
            Utils.TextField(TableName, "NetTerms", 10);
            Utils.TextField(TableName, "AccountNumber", 50);
            Utils.MemoField(TableName, "Comments");
            Utils.TextField(TableName, "Website", 100);

        }

        public void tmpEmployeeServiceExclusions()
        {
            TableName = "tmpEmployeeServiceExclusions";
            Utils.CreateTable(TableName);
            // This table pairs a ServiceID with a 50-character ServiceName.
            Utils.NumericField(TableName, "ServiceID");
            Utils.TextField(TableName, "ServiceName", 50);
        }

        public void EmployeesServiceExclusions()
        {
            TableName = "EmployeesServiceExclusions";
            Utils.CreateTable(TableName);
            // This table keeps IDs only, with no name text. Unlike AppointmentsServices.ServiceID,
            // its ServiceID gets no foreign key to ItemsMain in SetupConstraints, and neither does
            // EmployeeID.
            Utils.NumericField(TableName, "EmployeeID");
            Utils.NumericField(TableName, "ServiceID");
        }

        public void ItemsMain()
        {
            TableName = "ItemsMain";

            Utils.CreateTable(TableName);

            Utils.TextField(TableName, "ItemCode", 50);
            Utils.TextField(TableName, "ItemCode2", 50);
            Utils.TextField(TableName, "ItemName", 300);
            // Price and Cost are currency columns. Qty, MinQty and ReorderQty further down are
            // numeric, and the schema sets no relation between them.
            Utils.CurrencyField(TableName, "Price");
            Utils.TextField(TableName, "ItemCode", 50);
            Utils.NumericField(TableName, "ItemType");
            Utils.BooleanField(TableName, "Tax1");
            Utils.BooleanField(TableName, "Tax2");
            Utils.CurrencyField(TableName, "Cost");
            Utils.MemoField(TableName, "Notes");
            // ServiceMinutes is declared here through NumericDecimalField, while OrdersItems
            // declares its ServiceMinutes through NumericField.
            Utils.NumericDecimalField(TableName, "ServiceMinutes");
            // CategoryID is this table's only column that SetupConstraints points at another
            // table, CategoriesMain.ID. Its own ID is in turn the parent of
            // AppointmentsServices.ServiceID. The text Category column and SubCategoryID below
            // have no key.
            Utils.NumericField(TableName, "CategoryID");
            Utils.NumericField(TableName, "Qty");
            Utils.NumericField(TableName, "MinQty");
            Utils.NumericField(TableName, "ReorderQty");

            // Columns the program's LINQ model maps on this table
            Utils.CurrencyField(TableName, "ExpirationAmount");
            Utils.TextField(TableName, "ExpirationType", 50);
            Utils.TextField(TableName, "Brand", 50);
            Utils.TextField(TableName, "Category", 50);
            Utils.TextField(TableName, "SubCategory", 50);
            Utils.MemoField(TableName, "Comments");
            // MarkUp1Price through MarkUp5Price are stored currency columns, and Markup1Percentage
            // through Markup5Percentage further down are stored decimals. The schema derives
            // neither from the other or from Cost, and the two families differ in capitalisation
            // as written.
            Utils.CurrencyField(TableName, "MarkUp1Price");
            Utils.CurrencyField(TableName, "MarkUp2Price");
            Utils.CurrencyField(TableName, "MarkUp3Price");
            Utils.CurrencyField(TableName, "MarkUp4Price");
            Utils.CurrencyField(TableName, "MarkUp5Price");
            Utils.NumericField(TableName, "StockLevel");
            // Five supplier slots are separate numeric columns, SupplierID through SupplierID5,
            // and none of them has a foreign key.
            Utils.NumericField(TableName, "SupplierID");
            Utils.NumericField(TableName, "SupplierID2");
            Utils.NumericField(TableName, "SupplierID3");
            Utils.NumericField(TableName, "SupplierID4");
            Utils.NumericField(TableName, "SupplierID5");
            Utils.MemoField(TableName, "ImageName");
            Utils.TextField(TableName, "AppliesToMake", 50);
            Utils.CurrencyField(TableName, "CoreCharge");
            Utils.TextField(TableName, "Shelf", 50);
            Utils.NumericField(TableName, "BackOrdered");
            Utils.NumericField(TableName, "LastPurchaseDate");
            Utils.NumericDecimalField(TableName, "EstimatedLaborHours");
            Utils.NumericField(TableName, "AppointmentsColor");
            Utils.NumericDecimalField(TableName, "Markup1Percentage");
            Utils.NumericDecimalField(TableName, "Markup2Percentage");
            Utils.NumericDecimalField(TableName, "Markup3Percentage");
            Utils.NumericDecimalField(TableName, "Markup4Percentage");
            Utils.NumericDecimalField(TableName, "Markup5Percentage");
            Utils.TextField(TableName, "ItemSize", 50);
            Utils.TextField(TableName, "ManufacturersPartNumber", 50);
            Utils.CurrencyField(TableName, "JobPackTax1TaxableAmount");
            Utils.CurrencyField(TableName, "JobPackTax2TaxableAmount");
            Utils.NumericField(TableName, "SubCategoryID");
        }

        public void NotesMain()
        {
            TableName = "NotesMain";

            Utils.CreateTable(TableName);

            // Each note has a LastUpdatedDate, a 50-character Subject, a memo Details, and a
            // NoteType/RefID pair of plain numbers with no key on RefID.
            Utils.DateField(TableName, "LastUpdatedDate");
            Utils.TextField(TableName, "Subject", 50);
            Utils.MemoField(TableName, "Details");
            Utils.NumericField(TableName, "NoteType");
            Utils.NumericField(TableName, "RefID");
        }

        public void SettingsTaxation()
        {
            TableName = "SettingsTaxation";

            Utils.CreateTable(TableName);

            // TaxationType is a plain number, and the two booleans are independent flags.
            Utils.NumericField(TableName, "TaxationType");
            Utils.BooleanField(TableName, "SecondTaxApplyOnFirstTax");
            Utils.BooleanField(TableName, "TwoLevelsTaxation");
            Utils.TextField(TableName, "Tax1Name", 50);
            // Tax1Rate and Tax2Rate are decimal columns, and each is paired with a 50-character
            // name.
            Utils.NumericDecimalField(TableName, "Tax1Rate");
            Utils.TextField(TableName, "Tax2Name", 50);
            Utils.NumericDecimalField(TableName, "Tax2Rate");
        }

        /// <summary>
        /// ResourcesMain.ID is the parent of two foreign keys in SetupConstraints:
        /// AppointmentsMain.ResourceID and WaitingListMain.ResourceIDRequested.
        /// </summary>
        public void ResourcesMain()
        {
            TableName = "ResourcesMain";

            Utils.CreateTable(TableName);

            Utils.TextField(TableName, "FirstName", 50);
            Utils.TextField(TableName, "LastName", 50);
            Utils.TextField(TableName, "ResourceName", 50);
            Utils.TextField(TableName, "Street", 50);
            Utils.TextField(TableName, "City", 50);
            Utils.TextField(TableName, "State", 50);
            Utils.TextField(TableName, "PostalCode", 50);
            Utils.TextField(TableName, "Category", 50);
            Utils.TextField(TableName, "HomePhone", 50);
            Utils.TextField(TableName, "MobilePhone", 50);
            Utils.TextField(TableName, "Email", 50);
            Utils.NumericField(TableName, "ResourceType");
            Utils.MemoField(TableName, "Notes");
            // DoNotIncludeInScheduler is a per-resource flag stored next to the numeric
            // ResourceType.
            Utils.BooleanField(TableName, "DoNotIncludeInScheduler");
        }

        public void ResourcesSchedules()
        {
            TableName = "ResourcesSchedules";

            Utils.CreateTable(TableName);

            // ResourceID links a schedule to its resource by number only; no foreign key is set
            // for it.
            Utils.NumericField(TableName, "ResourceID");
            Utils.NumericField(TableName, "ResourceType");

            // Each day from Sunday to Saturday gets the same three columns: a Work flag and start
            // and end times stored as 20-character text. Seven days times three, plus ResourceID,
            // ResourceType and Notes, makes 24 column calls.
            Utils.BooleanField(TableName, "SundayWork");
            Utils.TextField(TableName, "SundayStartTime", 20);
            Utils.TextField(TableName, "SundayEndTime", 20);

            Utils.BooleanField(TableName, "MondayWork");
            Utils.TextField(TableName, "MondayStartTime", 20);
            Utils.TextField(TableName, "MondayEndTime", 20);

            Utils.BooleanField(TableName, "TuesdayWork");
            Utils.TextField(TableName, "TuesdayStartTime", 20);
            Utils.TextField(TableName, "TuesdayEndTime", 20);

            Utils.BooleanField(TableName, "WednesdayWork");
            Utils.TextField(TableName, "WednesdayStartTime", 20);
            Utils.TextField(TableName, "WednesdayEndTime", 20);

            Utils.BooleanField(TableName, "ThursdayWork");
            Utils.TextField(TableName, "ThursdayStartTime", 20);
            Utils.TextField(TableName, "ThursdayEndTime", 20);

            Utils.BooleanField(TableName, "FridayWork");
            Utils.TextField(TableName, "FridayStartTime", 20);
            Utils.TextField(TableName, "FridayEndTime", 20);

            Utils.BooleanField(TableName, "SaturdayWork");
            Utils.TextField(TableName, "SaturdayStartTime", 20);
            Utils.TextField(TableName, "SaturdayEndTime", 20);

            Utils.MemoField(TableName, "Notes");
        }

        public void CategoriesMain()
        {
            TableName = "CategoriesMain";

            Utils.CreateTable(TableName);

            // CategoriesMain.ID is the parent of ItemsMain.CategoryID in SetupConstraints.
            // CategoryType and Color are plain numbers.
            Utils.TextField(TableName, "CategoryName", 50);
            Utils.NumericField(TableName, "CategoryType");
            Utils.NumericField(TableName, "Color");
        }

        public void AppointmentsMain()
        {
            TableName = "AppointmentsMain";

            Utils.CreateTable(TableName);

            // The date and the time of an appointment are split: StartDate is a date column, while
            // StartTime is 20-character text. Length is a separate number.
            Utils.DateField(TableName, "StartDate");
            Utils.TextField(TableName, "StartTime", 20);
            // CustomerID and ResourceID are the two columns of this table that SetupConstraints
            // turns into foreign keys, to CustomersMain.ID and ResourcesMain.ID.
            // AppointmentsMain.ID is itself the parent of AppointmentsServices.AppointmentID.
            Utils.NumericField(TableName, "CustomerID");
            Utils.NumericField(TableName, "ResourceID");
            Utils.NumericField(TableName, "Color");
            Utils.NumericField(TableName, "Length");
            Utils.NumericField(TableName, "Status");

            Utils.NumericField(TableName, "AppointmentType");
            Utils.BooleanField(TableName, "SentReminderEmail");
            // RecurringID, ServiceCategoryID and WaitingListID below are plain numbers with no
            // foreign key.
            Utils.NumericField(TableName, "RecurringID");
            Utils.NumericField(TableName, "ServiceCategoryID");
            Utils.TextField(TableName, "Subject", 50);
            Utils.MemoField(TableName, "Details");

            Utils.NumericField(TableName, "WaitingListID");
            Utils.MemoField(TableName, "ServiceDescription");
            Utils.MemoField(TableName, "Notes");
            Utils.BooleanField(TableName, "SimpleAppointment");

            // Columns the program's LINQ model maps on this table
            Utils.NumericField(TableName, "ResourceType");
            Utils.BooleanField(TableName, "CheckedOut");
            Utils.NumericField(TableName, "SalesTicketsMainID");
            Utils.BooleanField(TableName, "CustomerInService");
            Utils.BooleanField(TableName, "CustomerArrived");
            Utils.BooleanField(TableName, "Ticketed");
            Utils.BooleanField(TableName, "Scheduled");
            // RefID is 50-character text in this table, while ImagesMain, NotesMain,
            // RemindersMain, ReceivablesMain and TmpOutstandingInvoices declare their RefID as
            // numeric.
            Utils.TextField(TableName, "RefID", 50);
            Utils.TextField(TableName, "AlarmWindowText", 50);
            // The Alarm columns are five independent booleans next to a 50-character
            // AlarmWindowText.
            Utils.BooleanField(TableName, "AlarmIsArmed");
            Utils.BooleanField(TableName, "AlarmReminder");
            Utils.BooleanField(TableName, "AlarmAllowOpen");
            Utils.BooleanField(TableName, "AlarmAllowSnooze");
            Utils.BooleanField(TableName, "AlarmWasDismissed");
            Utils.BooleanField(TableName, "Uploaded");
            Utils.BooleanField(TableName, "SalesItemCreated");

            // Columns the program's SQL names on this table (the time-off colour update)
            Utils.NumericField(TableName, "CellColor");
            Utils.TextField(TableName, "CustomerName", 150);
        }

        public void tmpApptServices()
        {
            TableName = "tmpApptServices";
            Utils.CreateTable(TableName);
            // This table consists of a single 50-character ItemName column.
            Utils.TextField(TableName, "ItemName", 50);
        }

        public void AppointmentsRecurring()
        {
            TableName = "AppointmentsRecurring";

            Utils.CreateTable(TableName);

            Utils.DateField(TableName, "DateCreated");
            Utils.NumericField(TableName, "CustomerID");
            // RecurType is a plain number. AppointmentsMain.RecurringID refers to this table by
            // number only, without a key.
            Utils.NumericField(TableName, "RecurType");
        }

        public void tmpAppointmentResources()
        {
            TableName = "tmpAppointmentResources";

            Utils.CreateTable(TableName);

            Utils.NumericField(TableName, "ResourceID");
            Utils.TextField(TableName, "ResourceName", 150);
            // NotebookSortOrder is a plain numeric column stored next to each resource's ID and
            // 150-character name.
            Utils.NumericField(TableName, "NotebookSortOrder");

        }

        public void WaitingListMain()
        {
            TableName = "WaitingListMain";

            Utils.CreateTable(TableName);
            Utils.DateField(TableName, "DateTimeEntered");
            Utils.NumericField(TableName, "CustomerID");
            // CustomerID and ResourceIDRequested both get foreign keys in SetupConstraints, to
            // CustomersMain.ID and ResourcesMain.ID.
            Utils.NumericField(TableName, "ResourceIDRequested");
            Utils.BooleanField(TableName, "Serviced");

            // Columns the program's LINQ model maps on this table
            Utils.TextField(TableName, "CustomerName", 150);
            // EmployeeRequestedID and ServiceID have no key; of the two requested-person columns,
            // only ResourceIDRequested is constrained.
            Utils.NumericField(TableName, "EmployeeRequestedID");
            Utils.NumericField(TableName, "ServiceID");
        }

        public void WaitingListServices()
        {
            TableName = "WaitingListServices";

            Utils.CreateTable(TableName);
            // This table joins waiting-list rows to services by number only; neither column has a
            // foreign key.
            Utils.NumericField(TableName, "WaitingListID");
            Utils.NumericField(TableName, "ServiceID");

            
        }

        public void TmpInService()
        {
            TableName = "TmpInService";
            Utils.CreateTable(TableName);
            // This table holds IDs together with 150-character copies of the customer, service and
            // resource names, so each row carries its display text with it.
            Utils.NumericField(TableName, "ApptID");
            Utils.NumericField(TableName, "CustomerID");
            Utils.TextField(TableName, "CustomerName", 150);
            Utils.NumericField(TableName, "ServiceID");
            Utils.TextField(TableName, "ServiceName", 150);
            Utils.NumericField(TableName, "ResourceID");
            Utils.TextField(TableName, "ResourceName", 150);
            Utils.NumericField(TableName, "WaitingListMainID");

            // Columns the program's LINQ model maps on this table
            Utils.NumericField(TableName, "EmployeeID");
            Utils.TextField(TableName, "EmployeeName", 150);
        }

        public void OrdersMain()
        {
            TableName = "OrdersMain";

            Utils.CreateTable(TableName);
            // CreationDateTime and, below, ClosedDateTime are date columns, while OrderNumber is a
            // separate number from the table's own ID.
            Utils.DateField(TableName, "CreationDateTime");
            Utils.NumericField(TableName, "CustomerID");
            Utils.BooleanField(TableName, "PrintNotes");
            Utils.MemoField(TableName, "Notes");
            // Employee1ID and Employee2ID are plain numbers with no foreign key.
            Utils.NumericField(TableName, "Employee1ID");
            Utils.NumericField(TableName, "Employee2ID");

            Utils.NumericField(TableName, "OrderType");
            Utils.BooleanField(TableName, "Closed");
            Utils.NumericField(TableName, "OrderNumber");
            Utils.BooleanField(TableName, "AccountingImported");
            Utils.DateField(TableName, "ClosedDateTime");
            Utils.NumericField(TableName, "SaleType");
            Utils.BooleanField(TableName, "Archived");
            

            // Columns the program's LINQ model maps on this table
            Utils.NumericField(TableName, "EquipmentID");
            Utils.NumericDecimalField(TableName, "EquipmentRuntimePrevious");
            Utils.NumericDecimalField(TableName, "EquipmentRuntimeCurrent");
            Utils.BooleanField(TableName, "EquipmentGivenDirectlyToCustomer");
            Utils.BooleanField(TableName, "ReturnReplacedParts");
            Utils.BooleanField(TableName, "CallWhenWorkComplete");
            Utils.MemoField(TableName, "Complaint");
            // Each equipment date and time is its own date column, six in all: In, Due and Done,
            // each split into Date and Time.
            Utils.DateField(TableName, "EquipmentInDate");
            Utils.DateField(TableName, "EquipmentInTime");
            Utils.DateField(TableName, "EquipmentDueDate");
            Utils.DateField(TableName, "EquipmentDueTime");
            Utils.DateField(TableName, "EquipmentDoneDate");
            Utils.DateField(TableName, "EquipmentDoneTime");
        }

        public void OrdersItems()
        {
            TableName = "OrdersItems";

            Utils.CreateTable(TableName);

            // OrderID links a line to OrdersMain by number only; SetupConstraints adds no key for
            // it.
            Utils.NumericField(TableName, "OrderID");
            Utils.DateField(TableName, "CreatedDateTime");
            Utils.TextField(TableName, "ItemCode", 50);
            Utils.TextField(TableName, "ItemName", 300);
            Utils.NumericField(TableName, "ItemType");
            Utils.NumericField(TableName, "ServiceMinutes");

            // A line stores SinglePrice, per-line Tax1 and Tax2, Qty and SingleCost, but no
            // extended amount. InvoicesItems and the report item tables store ExtendedPrice
            // instead.
            Utils.CurrencyField(TableName, "SinglePrice");
            Utils.MemoField(TableName, "Notes");
            Utils.CurrencyField(TableName, "Tax1");
            Utils.CurrencyField(TableName, "Tax2");

            Utils.NumericField(TableName, "Qty");
            Utils.CurrencyField(TableName, "SingleCost");
            Utils.MemoField(TableName, "ExtendedDescription");
        }

        public void ReturnsMain()
        {
            TableName = "ReturnsMain";

            Utils.CreateTable(TableName);
            // Compared with OrdersMain, this table has ReturnNumber in place of OrderNumber and no
            // OrderType, SaleType or equipment columns.
            Utils.DateField(TableName, "CreationDateTime");
            Utils.NumericField(TableName, "CustomerID");
            Utils.BooleanField(TableName, "PrintNotes");
            Utils.MemoField(TableName, "Notes");
            Utils.NumericField(TableName, "Employee1ID");
            Utils.NumericField(TableName, "Employee2ID");

            Utils.BooleanField(TableName, "Closed");
            Utils.NumericField(TableName, "ReturnNumber");
            Utils.BooleanField(TableName, "AccountingImported");
            Utils.DateField(TableName, "ClosedDateTime");
            Utils.BooleanField(TableName, "Archived");
        }

        public void ReturnsItems()
        {
            TableName = "ReturnsItems";

            Utils.CreateTable(TableName);

            // The columns mirror OrdersItems, with ReturnID in place of OrderID and without
            // ServiceMinutes.
            Utils.NumericField(TableName, "ReturnID");
            Utils.DateField(TableName, "CreatedDateTime");
            Utils.TextField(TableName, "ItemCode", 50);
            Utils.TextField(TableName, "ItemName", 300);
            Utils.NumericField(TableName, "ItemType");

            Utils.CurrencyField(TableName, "SinglePrice");
            Utils.MemoField(TableName, "Notes");
            Utils.CurrencyField(TableName, "Tax1");
            Utils.CurrencyField(TableName, "Tax2");

            Utils.NumericField(TableName, "Qty");
            Utils.CurrencyField(TableName, "SingleCost");
            Utils.MemoField(TableName, "ExtendedDescription");
        }

        public void RemindersMain()
        {
            TableName = "RemindersMain";

            Utils.CreateTable(TableName);

            Utils.NumericField(TableName, "ReminderType");
            Utils.NumericField(TableName, "RefID");
            Utils.TextField(TableName, "Title", 150);
            // Details is 300-character text here, while NotesMain and AppointmentsMain keep their
            // Details in memo columns.
            Utils.TextField(TableName, "Details", 300);

            // RemindDate, RemindTime and NextRemindDateTime are three separate date columns, and
            // the Recurring flag sits beside a numeric frequency type.
            Utils.DateField(TableName, "RemindDate");
            Utils.DateField(TableName, "RemindTime");
            Utils.DateField(TableName, "NextRemindDateTime");
            Utils.BooleanField(TableName, "Recurring");
            Utils.NumericField(TableName, "ReminderRecurringFrequencyType");
            Utils.BooleanField(TableName, "Reminded");
        }

        public void AppointmentServices()
        {
            // The table is named AppointmentsServices, with an s that the method name lacks.
            // SetupConstraints refers to AppointmentsServices, so that name must stay as it is.
            TableName = "AppointmentsServices";

            Utils.CreateTable(TableName);

            // AppointmentID and ServiceID both become foreign keys in SetupConstraints, to
            // AppointmentsMain.ID and ItemsMain.ID, which makes this table depend on both of those
            // tables.
            Utils.NumericField(TableName, "AppointmentID");
            Utils.NumericField(TableName, "ServiceID");
        }

        public void tmpAppointmentServices()
        {
            TableName = "tmpAppointmentServices";

            Utils.CreateTable(TableName);

            // AppointmentsServicesID spells the table name in full, matching the name created by
            // AppointmentServices.
            Utils.NumericField(TableName, "AppointmentsServicesID");
            Utils.TextField(TableName, "ServiceName", 150);
        }

        public void SettingsFormNumbers()
        {
            TableName = "SettingsFormNumbers";
            Utils.CreateTable(TableName);
            // The two counters are plain numeric columns; nothing in the schema makes them
            // increase or keeps them unique.
            Utils.NumericField(TableName, "CurrentSalesTicketNumber");
            Utils.NumericField(TableName, "CurrentReturnNumber");
        }

        public void ReceivablesMain()
        {
            TableName = "ReceivablesMain";

            Utils.CreateTable(TableName);

            Utils.DateField(TableName, "DateTimeStamp");
            Utils.NumericField(TableName, "TransactionType");
            Utils.NumericField(TableName, "RefID");
            // ChargeAmount and PaymentAmount are separate currency columns, and the schema stores
            // no running balance.
            Utils.CurrencyField(TableName, "ChargeAmount");
            Utils.CurrencyField(TableName, "PaymentAmount");
            Utils.TextField(TableName, "Description", 250);
            Utils.BooleanField(TableName, "Closed");
            Utils.BooleanField(TableName, "AccountingImported");


            // Columns the program's LINQ model maps on this table
            Utils.NumericField(TableName, "JobID");
        }

        public void TransactionsMain()
        {
            TableName = "TransactionsMain";
            Utils.CreateTable(TableName);
            Utils.DateField(TableName, "DateTimeStamp");
            Utils.NumericField(TableName, "ReferenceID");
            Utils.NumericField(TableName, "TransactionType");
            // Amount is declared through NumericDecimalField, not CurrencyField, and ReferenceID
            // is paired with a numeric TransactionType.
            Utils.NumericDecimalField(TableName, "Amount");
            Utils.TextField(TableName, "Notes", 300);

        }

        public void TmpOutstandingInvoices()
        {
            TableName = "TmpOutstandingInvoices";

            Utils.CreateTable(TableName);
            Utils.NumericField(TableName, "OrderID");
            Utils.NumericField(TableName, "RefID");
            // AmtOutstanding is declared as a decimal. OrderID, RefID, ReceivablesMainID and
            // CustomerID are plain numbers with no keys.
            Utils.NumericDecimalField(TableName, "AmtOutstanding");
            Utils.NumericField(TableName, "ReceivablesMainID");
            Utils.NumericField(TableName, "CustomerID");
        }

        public void OrdersPayments()
        {
            TableName = "OrdersPayments";

            Utils.CreateTable(TableName);

            // Nothing here makes OrderID unique, so one order may have several payment rows.
            Utils.NumericField(TableName, "OrderID");
            Utils.DateField(TableName, "PaymentDate");
            Utils.NumericField(TableName, "PaymentMethod");
            Utils.CurrencyField(TableName, "AmountPaid");
            Utils.BooleanField(TableName, "AccountingImported");
        }

        public void ExpensesMain()
        {
            TableName = "ExpensesMain";

            Utils.CreateTable(TableName);

            Utils.DateField(TableName, "DatePaid");
            // CategoryID is numeric with no foreign key. ReferenceID and ReferenceType are a plain
            // numeric pair.
            Utils.NumericField(TableName, "CategoryID");
            Utils.TextField(TableName, "ExpenseName", 150);
            Utils.CurrencyField(TableName, "AmountPaid");
            Utils.MemoField(TableName, "Notes");
            Utils.NumericField(TableName, "ReferenceID");
            Utils.NumericField(TableName, "ReferenceType");

            // Columns the program's LINQ model maps on this table
            Utils.TextField(TableName, "Category", 50);
        }

        /// <summary>
        /// One row per program run, keyed by the machine's unique string.
        /// </summary>
        public void UsageStats()
        {
            TableName = "UsageStats";

            Utils.CreateTable(TableName);

            // UniqueID has the same 150 length as SettingsMain.UniqueIdentifier.
            Utils.TextField(TableName, "UniqueID", 150);
            // The load and unload moments are stored as two date columns.
            Utils.DateField(TableName, "DateTimeLoad");
            Utils.DateField(TableName, "DateTimeUnLoad");
            Utils.BooleanField(TableName, "Sent");
            Utils.TextField(TableName, "CategoryName", 50);
        }

        /// <summary>
        /// Each call names a child table and column, a parent table and column, and a constraint
        /// name. The tables named here are created by AppointmentsMain, CustomersMain,
        /// ResourcesMain, AppointmentServices, ItemsMain, CategoriesMain and WaitingListMain, so
        /// call this method only after all of those have run.
        /// </summary>
        public void SetupConstraints()
        {
            // The parent column is ID in each of the seven calls. The seven constraint names all
            // differ, so a new constraint should also get a name not used here.
            Utils.SetupForeignKeyConstraint("AppointmentsMain", "CustomerID", "CustomersMain", "ID", "fkCustomersMainAppointments");
            Utils.SetupForeignKeyConstraint("AppointmentsMain", "ResourceID", "ResourcesMain", "ID", "fkResourcesMainAppointments");
            // AppointmentsServices is the child of two parents, AppointmentsMain and ItemsMain, so
            // it needs both of those tables in place as well as its own.
            Utils.SetupForeignKeyConstraint("AppointmentsServices", "AppointmentID", "AppointmentsMain", "ID", "fkApptMainApptServices");
            Utils.SetupForeignKeyConstraint("AppointmentsServices", "ServiceID", "ItemsMain", "ID", "fkItemsMainApptServices");
            // ItemsMain is both a parent, through the call above, and a child, through this one on
            // CategoryID.
            Utils.SetupForeignKeyConstraint("ItemsMain", "CategoryID", "CategoriesMain", "ID", "fkCategoriesMainItemsMain");
            Utils.SetupForeignKeyConstraint("WaitingListMain", "CustomerID", "CustomersMain", "ID", "fkCustomersMainWaitingListMain");
            Utils.SetupForeignKeyConstraint("WaitingListMain", "ResourceIDRequested", "ResourcesMain", "ID", "fkResourcesMainWaitingListMain");

        }

        public void InvoicesMain()
        {
            TableName = "InvoicesMain";

            Utils.CreateTable(TableName);

            // DatePrinted is 50-character text rather than a date, so the printing code's format
            // is stored as written.
            Utils.TextField(TableName, "DatePrinted", 50);
            Utils.NumericField(TableName, "OrderID");
            Utils.NumericField(TableName, "OrderType");
            Utils.TextField(TableName, "OrderTypeName", 50);
            Utils.TextField(TableName, "BusinessName", 50);
            Utils.TextField(TableName, "BusinessStreet", 50);
            Utils.TextField(TableName, "BusinessCityStatePostalCode", 50);
            Utils.TextField(TableName, "BusinessPhoneFax", 50);
            Utils.TextField(TableName, "BusinessEmailAddress", 50);
            Utils.TextField(TableName, "BusinessWebsite", 50);
            Utils.TextField(TableName, "CustomerName", 50);
            Utils.TextField(TableName, "CustomerStreet", 50);
            Utils.TextField(TableName, "CustomerCityStatePostalCode", 50);
            Utils.TextField(TableName, "CustomerEmail", 50);
            Utils.TextField(TableName, "CustomerPhone", 50);
            Utils.TextField(TableName, "Employee1Name", 50);
            Utils.TextField(TableName, "Employee2Name", 50);
            // Each printed total is its own currency column. TTLTTL is stored beside the others
            // rather than summed by the schema.
            Utils.CurrencyField(TableName, "TTLServices");
            Utils.CurrencyField(TableName, "TTLProducts");
            Utils.CurrencyField(TableName, "TTLSublets");
            Utils.CurrencyField(TableName, "TTLFuelOil");
            Utils.CurrencyField(TableName, "TTLMiscItems");
            Utils.CurrencyField(TableName, "TTLOther");
            Utils.CurrencyField(TableName, "TTLShopMats");
            Utils.CurrencyField(TableName, "TTLFees");
            Utils.CurrencyField(TableName, "TTLTax1");
            Utils.CurrencyField(TableName, "TTLTax2");
            Utils.CurrencyField(TableName, "TTLTTL");
            Utils.TextField(TableName, "PaidText", 50);
            // Tax1Name and Tax2Name allow 15 characters here, fewer than the 50 of the same names
            // in SettingsTaxation and rptInvoiceAllMain.
            Utils.TextField(TableName, "Tax1Name", 15);
            Utils.TextField(TableName, "Tax2Name", 15);
            Utils.MemoField(TableName, "Footer");
            Utils.NumericField(TableName, "OrderNumber");
            Utils.MemoField(TableName, "Notes");
            Utils.TextField(TableName, "EstInvHeader1", 50);
            Utils.TextField(TableName, "OrderType", 50);
            Utils.MemoField(TableName, "WarrantyInfo");
            Utils.TextField(TableName, "IntendedPaymentMethod", 10);
            Utils.MemoField(TableName, "Logo1Location");
            Utils.MemoField(TableName, "Logo2Location");
        }

        public void InvoicesItems()
        {
            TableName = "InvoicesItems";

            Utils.CreateTable(TableName);

            // MainID, OrderID and OrderType are plain numbers with no foreign keys.
            Utils.NumericField(TableName, "MainID");
            Utils.NumericField(TableName, "OrderID");
            Utils.NumericField(TableName, "OrderType");
            Utils.NumericField(TableName, "Qty");
            Utils.TextField(TableName, "ItemCode", 50);
            Utils.TextField(TableName, "ItemName", 50);
            Utils.CurrencyField(TableName, "SinglePrice");
            // ExtendedPrice is stored next to Qty and SinglePrice; nothing in the schema checks
            // that it equals their product.
            Utils.CurrencyField(TableName, "ExtendedPrice");
        }

        public void ReturnInvoicesMain()
        {
            TableName = "ReturnInvoicesMain";

            Utils.CreateTable(TableName);

            // The column calls match InvoicesMain one for one, with the same names, kinds and
            // lengths.
            Utils.TextField(TableName, "DatePrinted", 50);
            Utils.NumericField(TableName, "OrderID");
            Utils.NumericField(TableName, "OrderType");
            Utils.TextField(TableName, "OrderTypeName", 50);
            Utils.TextField(TableName, "BusinessName", 50);
            Utils.TextField(TableName, "BusinessStreet", 50);
            Utils.TextField(TableName, "BusinessCityStatePostalCode", 50);
            Utils.TextField(TableName, "BusinessPhoneFax", 50);
            Utils.TextField(TableName, "BusinessEmailAddress", 50);
            Utils.TextField(TableName, "BusinessWebsite", 50);
            Utils.TextField(TableName, "CustomerName", 50);
            Utils.TextField(TableName, "CustomerStreet", 50);
            Utils.TextField(TableName, "CustomerCityStatePostalCode", 50);
            Utils.TextField(TableName, "CustomerEmail", 50);
            Utils.TextField(TableName, "CustomerPhone", 50);
            Utils.TextField(TableName, "Employee1Name", 50);
            Utils.TextField(TableName, "Employee2Name", 50);
            Utils.CurrencyField(TableName, "TTLServices");
            Utils.CurrencyField(TableName, "TTLProducts");
            Utils.CurrencyField(TableName, "TTLSublets");
            Utils.CurrencyField(TableName, "TTLFuelOil");
            Utils.CurrencyField(TableName, "TTLMiscItems");
            Utils.CurrencyField(TableName, "TTLOther");
            Utils.CurrencyField(TableName, "TTLShopMats");
            Utils.CurrencyField(TableName, "TTLFees");
            Utils.CurrencyField(TableName, "TTLTax1");
            Utils.CurrencyField(TableName, "TTLTax2");
            Utils.CurrencyField(TableName, "TTLTTL");
            Utils.TextField(TableName, "PaidText", 50);
            Utils.TextField(TableName, "Tax1Name", 15);
            Utils.TextField(TableName, "Tax2Name", 15);
            Utils.MemoField(TableName, "Footer");
            Utils.NumericField(TableName, "OrderNumber");
            Utils.MemoField(TableName, "Notes");
            Utils.TextField(TableName, "EstInvHeader1", 50);
            Utils.TextField(TableName, "OrderType", 50);
            Utils.MemoField(TableName, "WarrantyInfo");
            Utils.TextField(TableName, "IntendedPaymentMethod", 10);
            Utils.MemoField(TableName, "Logo1Location");
            Utils.MemoField(TableName, "Logo2Location");
        }

        public void ReturnInvoicesItems()
        {
            TableName = "ReturnInvoicesItems";

            Utils.CreateTable(TableName);

            // The columns mirror InvoicesItems exactly.
            Utils.NumericField(TableName, "MainID");
            Utils.NumericField(TableName, "OrderID");
            Utils.NumericField(TableName, "OrderType");
            Utils.NumericField(TableName, "Qty");
            Utils.TextField(TableName, "ItemCode", 50);
            Utils.TextField(TableName, "ItemName", 50);
            Utils.CurrencyField(TableName, "SinglePrice");
            Utils.CurrencyField(TableName, "ExtendedPrice");
        }

        public void ClassTrack()
        {
            TableName = "ClassTrack";
            Utils.CreateTable(TableName);
            // Each row holds a time, a 150-character ClassName and an Uploaded flag.
            Utils.DateField(TableName, "DateTimeEntered");
            Utils.TextField(TableName, "ClassName", 150);
            Utils.BooleanField(TableName, "Uploaded");
        }

        public void PopupMessages()
        {
            TableName = "PopupMessages";
            Utils.CreateTable(TableName);
            Utils.DateField(TableName, "DateTimeEntered");
            // Width and Height are plain numbers stored with each message, beside a 300-character
            // Title and memo Details.
            Utils.NumericField(TableName, "Width");
            Utils.NumericField(TableName, "Height");
            Utils.TextField(TableName, "Title", 300);
            Utils.MemoField(TableName, "Details");

        }

        /// <summary>
        /// Footer text and font size per printed document, read by the report forms (ShopReporting).
        /// </summary>
        public void SettingsFooters()
        {
            TableName = "SettingsFooters";
            Utils.CreateTable(TableName);
            // Eleven documents each get a memo text column and a numeric font size, written as 22
            // calls in pairs.
            Utils.MemoField(TableName, "Estimate1Text");
            Utils.NumericField(TableName, "Estimate1FontSize");
            Utils.MemoField(TableName, "Estimate2Text");
            Utils.NumericField(TableName, "Estimate2FontSize");
            Utils.MemoField(TableName, "WorkOrder1Text");
            Utils.NumericField(TableName, "WorkOrder1FontSize");
            Utils.MemoField(TableName, "WorkOrder2Text");
            Utils.NumericField(TableName, "WorkOrder2FontSize");
            Utils.MemoField(TableName, "Invoice1Text");
            Utils.NumericField(TableName, "Invoice1FontSize");
            Utils.MemoField(TableName, "Invoice2Text");
            Utils.NumericField(TableName, "Invoice2FontSize");
            Utils.MemoField(TableName, "PartialPayment1Text");
            Utils.NumericField(TableName, "PartialPayment1FontSize");
            Utils.MemoField(TableName, "Return1Text");
            Utils.NumericField(TableName, "Return1FontSize");
            Utils.MemoField(TableName, "CustomerStatement1Text");
            Utils.NumericField(TableName, "CustomerStatement1FontSize");
            Utils.MemoField(TableName, "CounterSale1Text");
            Utils.NumericField(TableName, "CounterSale1FontSize");
            Utils.MemoField(TableName, "PurchaseOrder1Text");
            Utils.NumericField(TableName, "PurchaseOrder1FontSize");
        }

        /// <summary>
        /// The partial payment receipt as printed, read by the PartialPaymentReceipt report.
        /// </summary>
        public void rptPartialPaymentReceipt()
        {
            TableName = "rptPartialPaymentReceipt";
            Utils.CreateTable(TableName);
            // The company and customer address parts are 100-character text columns. InvoiceNumber
            // is a plain number.
            Utils.TextField(TableName, "CompanyName", 100);
            Utils.TextField(TableName, "CompanyStreet", 100);
            Utils.TextField(TableName, "CompanyCityStatePostal", 100);
            Utils.TextField(TableName, "CustomerName", 100);
            Utils.TextField(TableName, "CustomerStreet", 100);
            Utils.TextField(TableName, "CustomerCityStatePostal", 100);
            Utils.NumericField(TableName, "InvoiceNumber");
            Utils.DateField(TableName, "SaleDate");
            Utils.DateField(TableName, "PaymentDate");
            // The invoice, payment and remaining amounts are three stored currency columns; the
            // schema does not derive any one of them from the others.
            Utils.CurrencyField(TableName, "TTLInvoiceAmount");
            Utils.CurrencyField(TableName, "TTLPaymentAmount");
            Utils.CurrencyField(TableName, "TTLAmountRemaining");
            Utils.NumericField(TableName, "ReportNumber");
            // Logo1 and Logo2 are memo columns, as in SettingsMain, while the invoice tables use
            // Logo1Location and Logo2Location.
            Utils.MemoField(TableName, "Logo1");
            Utils.MemoField(TableName, "Logo2");
        }

        /// <summary>
        /// The estimate or invoice header as printed, read by the EstInv report forms.
        /// </summary>
        public void rptInvoiceAllMain()
        {
            TableName = "rptInvoiceAllMain";
            Utils.CreateTable(TableName);
            Utils.TextField(TableName, "DatePrinted", 50);
            Utils.TextField(TableName, "BusinessName", 100);
            Utils.TextField(TableName, "BusinessStreet", 50);
            // Both CityStatePostalCode columns allow 250 characters here, against 50 in
            // InvoicesMain.
            Utils.TextField(TableName, "BusinessCityStatePostalCode", 250);
            Utils.TextField(TableName, "BusinessPhoneFax", 50);
            Utils.TextField(TableName, "BusinessEmailAddress", 50);
            Utils.TextField(TableName, "BusinessWebsite", 50);
            Utils.TextField(TableName, "CustomerName", 50);
            Utils.TextField(TableName, "CustomerStreet", 50);
            Utils.TextField(TableName, "CustomerCityStatePostalCode", 250);
            Utils.TextField(TableName, "CustomerEmail", 50);
            Utils.TextField(TableName, "CustomerPhone", 50);
            Utils.TextField(TableName, "EmployeeName", 100);
            Utils.TextField(TableName, "EquipmentName", 50);
            Utils.TextField(TableName, "EIN", 50);
            Utils.TextField(TableName, "TagNumber", 50);
            // RunTimePrevious and RunTimeCurrent are 50-character text here, while OrdersMain
            // keeps EquipmentRuntimePrevious and EquipmentRuntimeCurrent as decimals.
            Utils.TextField(TableName, "RunTimePrevious", 50);
            Utils.TextField(TableName, "RunTimeCurrent", 50);
            // The totals use TTLLabor and TTLParts where InvoicesMain has TTLServices and
            // TTLProducts; the other TTL columns match.
            Utils.CurrencyField(TableName, "TTLLabor");
            Utils.CurrencyField(TableName, "TTLParts");
            Utils.CurrencyField(TableName, "TTLSublets");
            Utils.CurrencyField(TableName, "TTLFuelOil");
            Utils.CurrencyField(TableName, "TTLMiscItems");
            Utils.CurrencyField(TableName, "TTLOther");
            Utils.CurrencyField(TableName, "TTLShopMats");
            Utils.CurrencyField(TableName, "TTLFees");
            Utils.CurrencyField(TableName, "TTLTax1");
            Utils.CurrencyField(TableName, "TTLTax2");
            Utils.CurrencyField(TableName, "TTLTTL");
            Utils.TextField(TableName, "Tax1Name", 50);
            Utils.TextField(TableName, "Tax2Name", 50);
            Utils.MemoField(TableName, "Footer");
            // Footer2 and Complaint are memo columns that InvoicesMain does not have.
            Utils.MemoField(TableName, "Footer2");
            Utils.TextField(TableName, "PaidText", 50);
            Utils.NumericField(TableName, "OrderNumber");
            Utils.MemoField(TableName, "Notes");
            Utils.TextField(TableName, "EstInvHeader1", 50);
            Utils.NumericField(TableName, "OrderID");
            Utils.TextField(TableName, "OrderType", 50);
            Utils.MemoField(TableName, "WarrantyInfo");
            Utils.TextField(TableName, "IntendedPaymentMethod", 50);
            Utils.MemoField(TableName, "Logo1Location");
            Utils.MemoField(TableName, "Logo2Location");
            Utils.MemoField(TableName, "Complaint");
        }

        /// <summary>
        /// The labour and sublet lines of the printed estimate or invoice.
        /// </summary>
        public void rptInvoiceAllItemsLaborSublets()
        {
            TableName = "rptInvoiceAllItemsLaborSublets";
            Utils.CreateTable(TableName);
            Utils.NumericField(TableName, "ItemType");
            // Qty is declared through NumericDecimalField in the three report item tables, while
            // InvoicesItems declares Qty through NumericField.
            Utils.NumericDecimalField(TableName, "Qty");
            Utils.TextField(TableName, "ItemCode", 50);
            // ItemName is 50 wide here, while OrdersItems and ItemsMain allow 300 for ItemName.
            Utils.TextField(TableName, "ItemName", 50);
            Utils.CurrencyField(TableName, "SinglePrice");
            Utils.CurrencyField(TableName, "ExtendedPrice");
        }

        /// <summary>
        /// The parts and miscellaneous lines of the printed estimate or invoice.
        /// </summary>
        public void rptInvoiceAllItemsPartsMiscItems()
        {
            TableName = "rptInvoiceAllItemsPartsMiscItems";
            Utils.CreateTable(TableName);
            Utils.NumericField(TableName, "ItemType");
            // The column list is the same as in rptInvoiceAllItemsLaborSublets, call for call.
            Utils.NumericDecimalField(TableName, "Qty");
            Utils.TextField(TableName, "ItemCode", 50);
            Utils.TextField(TableName, "ItemName", 50);
            Utils.CurrencyField(TableName, "SinglePrice");
            Utils.CurrencyField(TableName, "ExtendedPrice");
        }

        /// <summary>
        /// All lines of the printed estimate or invoice, read by the narrow report's items subreport.
        /// </summary>
        public void RptInvoiceAllItems()
        {
            TableName = "RptInvoiceAllItems";
            Utils.CreateTable(TableName);
            // This table has the same six columns as the two rptInvoiceAllItems tables above.
            Utils.NumericField(TableName, "ItemType");
            Utils.NumericDecimalField(TableName, "Qty");
            Utils.TextField(TableName, "ItemCode", 50);
            Utils.TextField(TableName, "ItemName", 50);
            Utils.CurrencyField(TableName, "SinglePrice");
            Utils.CurrencyField(TableName, "ExtendedPrice");
        }

        /// <summary>
        /// The fees charged on an order, summed by the report library's OrderTotals with their taxes.
        /// </summary>
        public void OrdersFees()
        {
            TableName = "OrdersFees";
            Utils.CreateTable(TableName);
            // OrderID links each fee to an order by number only; no foreign key is set for it.
            Utils.NumericField(TableName, "OrderID");
            Utils.TextField(TableName, "FeeName", 50);
            // Amount, Tax1 and Tax2 are stored per fee as currency columns, so each fee row
            // carries its own tax amounts.
            Utils.CurrencyField(TableName, "Amount");
            Utils.CurrencyField(TableName, "Tax1");
            Utils.CurrencyField(TableName, "Tax2");
        }
    }
}
