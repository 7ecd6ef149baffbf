/*
 * Maps one appointment row to an object that LINQ to SQL can load, track and save, and keeps it
 * linked to its customer, its resource and its service rows. Every column setter does nothing when
 * the new value equals the stored one; otherwise it calls an OnXChanging hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and calls an OnXChanged hook. The two
 * foreign-key setters also refuse a new key once the matching reference has been loaded or
 * assigned. The reference and collection properties keep both sides of each relationship in step,
 * copying the parent's key into the foreign-key field.
 */
namespace jalrano {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute()]
	public partial class AppointmentsMain : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared, empty-named instance is sent with every PropertyChanging event, so no new
		/// object is made per change. Listeners therefore learn only that this object is about to
		/// change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key, filled in by the database on insert (see the ID column mapping); zero until
		/// then.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Stores only the date part of the start as mapped; the time of day is held separately as
		/// text in _StartTime.
		/// </summary>
		private System.Nullable<System.DateTime> _StartDate;
		
		private string _StartTime;
		
		private System.Nullable<int> _CustomerID;
		
		private System.Nullable<int> _ResourceID;
		
		private System.Nullable<int> _ResourceType;
		
		private System.Nullable<int> _Color;
		
		private System.Nullable<int> _Length;
		
		private System.Nullable<int> _Status;
		
		private System.Nullable<bool> _CheckedOut;
		
		private System.Nullable<int> _SalesTicketsMainID;
		
		private System.Nullable<bool> _CustomerInService;
		
		private System.Nullable<bool> _CustomerArrived;
		
		private System.Nullable<int> _AppointmentType;
		
		private System.Nullable<bool> _SentReminderEmail;
		
		private System.Nullable<bool> _Ticketed;
		
		private System.Nullable<bool> _Scheduled;
		
		private System.Nullable<int> _RecurringID;
		
		private System.Nullable<int> _ServiceCategoryID;
		
		private string _RefID;
		
		private string _Subject;
		
		private string _Details;
		
		private string _AlarmWindowText;
		
		private System.Nullable<bool> _AlarmIsArmed;
		
		private System.Nullable<bool> _AlarmReminder;
		
		private System.Nullable<bool> _AlarmAllowOpen;
		
		private System.Nullable<bool> _AlarmAllowSnooze;
		
		private System.Nullable<bool> _AlarmWasDismissed;
		
		private System.Nullable<bool> _Uploaded;
		
		private System.Nullable<int> _WaitingListID;
		
		private string _ServiceDescription;
		
		private string _Notes;
		
		private System.Nullable<bool> _SalesItemCreated;
		
		private System.Nullable<bool> _SimpleAppointment;
		
		/// <summary>
		/// Holds the child service rows whose AppointmentID matches this ID; it is built in the
		/// constructor with attach and detach callbacks so that adding or removing a child updates
		/// the child's back-reference.
		/// </summary>
		private EntitySet<AppointmentsServices> _AppointmentsServices;
		
		/// <summary>
		/// Lazy or assigned reference to the owning customer; its HasLoadedOrAssignedValue flag is
		/// what locks CustomerID against direct edits.
		/// </summary>
		private EntityRef<CustomersMain> _CustomersMain;
		
		/// <summary>
		/// Lazy or assigned reference to the resource; it plays the same role for ResourceID as
		/// _CustomersMain does for CustomerID.
		/// </summary>
		private EntityRef<ResourcesMain> _ResourcesMain;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: any that no other part of the class implements are dropped by the
		/// compiler together with their calls, so unused ones cost nothing at run time.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnStartDateChanging(System.Nullable<System.DateTime> value);
		partial void OnStartDateChanged();
		partial void OnStartTimeChanging(string value);
		partial void OnStartTimeChanged();
		partial void OnCustomerIDChanging(System.Nullable<int> value);
		partial void OnCustomerIDChanged();
		partial void OnResourceIDChanging(System.Nullable<int> value);
		partial void OnResourceIDChanged();
		partial void OnResourceTypeChanging(System.Nullable<int> value);
		partial void OnResourceTypeChanged();
		partial void OnColorChanging(System.Nullable<int> value);
		partial void OnColorChanged();
		partial void OnLengthChanging(System.Nullable<int> value);
		partial void OnLengthChanged();
		partial void OnStatusChanging(System.Nullable<int> value);
		partial void OnStatusChanged();
		partial void OnCheckedOutChanging(System.Nullable<bool> value);
		partial void OnCheckedOutChanged();
		partial void OnSalesTicketsMainIDChanging(System.Nullable<int> value);
		partial void OnSalesTicketsMainIDChanged();
		partial void OnCustomerInServiceChanging(System.Nullable<bool> value);
		partial void OnCustomerInServiceChanged();
		partial void OnCustomerArrivedChanging(System.Nullable<bool> value);
		partial void OnCustomerArrivedChanged();
		partial void OnAppointmentTypeChanging(System.Nullable<int> value);
		partial void OnAppointmentTypeChanged();
		partial void OnSentReminderEmailChanging(System.Nullable<bool> value);
		partial void OnSentReminderEmailChanged();
		partial void OnTicketedChanging(System.Nullable<bool> value);
		partial void OnTicketedChanged();
		partial void OnScheduledChanging(System.Nullable<bool> value);
		partial void OnScheduledChanged();
		partial void OnRecurringIDChanging(System.Nullable<int> value);
		partial void OnRecurringIDChanged();
		partial void OnServiceCategoryIDChanging(System.Nullable<int> value);
		partial void OnServiceCategoryIDChanged();
		partial void OnRefIDChanging(string value);
		partial void OnRefIDChanged();
		partial void OnSubjectChanging(string value);
		partial void OnSubjectChanged();
		partial void OnDetailsChanging(string value);
		partial void OnDetailsChanged();
		partial void OnAlarmWindowTextChanging(string value);
		partial void OnAlarmWindowTextChanged();
		partial void OnAlarmIsArmedChanging(System.Nullable<bool> value);
		partial void OnAlarmIsArmedChanged();
		partial void OnAlarmReminderChanging(System.Nullable<bool> value);
		partial void OnAlarmReminderChanged();
		partial void OnAlarmAllowOpenChanging(System.Nullable<bool> value);
		partial void OnAlarmAllowOpenChanged();
		partial void OnAlarmAllowSnoozeChanging(System.Nullable<bool> value);
		partial void OnAlarmAllowSnoozeChanged();
		partial void OnAlarmWasDismissedChanging(System.Nullable<bool> value);
		partial void OnAlarmWasDismissedChanged();
		partial void OnUploadedChanging(System.Nullable<bool> value);
		partial void OnUploadedChanged();
		partial void OnWaitingListIDChanging(System.Nullable<int> value);
		partial void OnWaitingListIDChanged();
		partial void OnServiceDescriptionChanging(string value);
		partial void OnServiceDescriptionChanged();
		partial void OnNotesChanging(string value);
		partial void OnNotesChanged();
		partial void OnSalesItemCreatedChanging(System.Nullable<bool> value);
		partial void OnSalesItemCreatedChanged();
		partial void OnSimpleAppointmentChanging(System.Nullable<bool> value);
		partial void OnSimpleAppointmentChanged();
		#endregion
		
		/// <summary>
		/// Prepares the relationship holders before OnCreated runs, so a hook implementation can
		/// already use them.
		/// </summary>
		public AppointmentsMain() {
			// The two delegates are called by the EntitySet whenever a service row is added to or
			// removed from this collection.
			this._AppointmentsServices = new EntitySet<AppointmentsServices>(new Action<AppointmentsServices>(this.attach_AppointmentsServices), new Action<AppointmentsServices>(this.detach_AppointmentsServices));
			// A default EntityRef has nothing loaded or assigned, so CustomerID can be set freely
			// until a customer is loaded or assigned.
			this._CustomersMain = default(EntityRef<CustomersMain>);
			this._ResourcesMain = default(EntityRef<ResourcesMain>);
			OnCreated();
		}
		
		/// <summary>
		/// AutoSync.OnInsert makes LINQ to SQL read the identity value back into _ID after
		/// SubmitChanges inserts the row; IsDbGenerated keeps the value out of the INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				// The comparison skips every hook and event when the value is unchanged, so
				// setting ID to its current value is a no-op.
				if ((this._ID != value)) {
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate {
			get {
				return this._StartDate;
			}
			set {
				// Nullable comparison is lifted: null to null counts as equal and fires nothing,
				// while null to any date, or one date to another, counts as a change.
				if ((this._StartDate != value)) {
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Start time is kept as free text up to 20 characters; nothing here checks its format or
		/// ties it to StartDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="NVarChar(20)")]
		public string StartTime {
			get {
				return this._StartTime;
			}
			set {
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._StartTime != value)) {
					this.OnStartTimeChanging(value);
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
					this.OnStartTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to a customer; it and the CustomersMain property describe the same link, so
		/// they must agree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerID", DbType="Int")]
		public System.Nullable<int> CustomerID {
			get {
				return this._CustomerID;
			}
			set {
				if ((this._CustomerID != value)) {
					// Once a customer entity is loaded or assigned, changing the raw key would
					// leave the reference and the key disagreeing, so the setter throws and the
					// change has to go through the CustomersMain property.
					if (this._CustomersMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustomerIDChanging(value);
					this.SendPropertyChanging();
					this._CustomerID = value;
					this.SendPropertyChanged("CustomerID");
					this.OnCustomerIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Foreign key to a resource, guarded the same way as CustomerID against disagreeing with
		/// the loaded ResourcesMain reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int")]
		public System.Nullable<int> ResourceID {
			get {
				return this._ResourceID;
			}
			set {
				if ((this._ResourceID != value)) {
					// Throws ForeignKeyReferenceAlreadyHasValueException when the resource
					// reference is already loaded or assigned; set ResourcesMain instead.
					if (this._ResourcesMain.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnResourceIDChanging(value);
					this.SendPropertyChanging();
					this._ResourceID = value;
					this.SendPropertyChanged("ResourceID");
					this.OnResourceIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceType", DbType="Int")]
		public System.Nullable<int> ResourceType {
			get {
				return this._ResourceType;
			}
			set {
				if ((this._ResourceType != value)) {
					this.OnResourceTypeChanging(value);
					this.SendPropertyChanging();
					this._ResourceType = value;
					this.SendPropertyChanged("ResourceType");
					this.OnResourceTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="Int")]
		public System.Nullable<int> Color {
			get {
				return this._Color;
			}
			set {
				if ((this._Color != value)) {
					this.OnColorChanging(value);
					this.SendPropertyChanging();
					this._Color = value;
					this.SendPropertyChanged("Color");
					this.OnColorChanged();
				}
			}
		}
		
		/// <summary>
		/// Plain nullable integer column; no range or unit is enforced here, so negative or null
		/// values are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Length", DbType="Int")]
		public System.Nullable<int> Length {
			get {
				return this._Length;
			}
			set {
				if ((this._Length != value)) {
					this.OnLengthChanging(value);
					this.SendPropertyChanging();
					this._Length = value;
					this.SendPropertyChanged("Length");
					this.OnLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status {
			get {
				return this._Status;
			}
			set {
				if ((this._Status != value)) {
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckedOut", DbType="Bit")]
		public System.Nullable<bool> CheckedOut {
			get {
				return this._CheckedOut;
			}
			set {
				if ((this._CheckedOut != value)) {
					this.OnCheckedOutChanging(value);
					this.SendPropertyChanging();
					this._CheckedOut = value;
					this.SendPropertyChanged("CheckedOut");
					this.OnCheckedOutChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTicketsMainID", DbType="Int")]
		public System.Nullable<int> SalesTicketsMainID {
			get {
				return this._SalesTicketsMainID;
			}
			set {
				if ((this._SalesTicketsMainID != value)) {
					this.OnSalesTicketsMainIDChanging(value);
					this.SendPropertyChanging();
					this._SalesTicketsMainID = value;
					this.SendPropertyChanged("SalesTicketsMainID");
					this.OnSalesTicketsMainIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerInService", DbType="Bit")]
		public System.Nullable<bool> CustomerInService {
			get {
				return this._CustomerInService;
			}
			set {
				if ((this._CustomerInService != value)) {
					this.OnCustomerInServiceChanging(value);
					this.SendPropertyChanging();
					this._CustomerInService = value;
					this.SendPropertyChanged("CustomerInService");
					this.OnCustomerInServiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerArrived", DbType="Bit")]
		public System.Nullable<bool> CustomerArrived {
			get {
				return this._CustomerArrived;
			}
			set {
				if ((this._CustomerArrived != value)) {
					this.OnCustomerArrivedChanging(value);
					this.SendPropertyChanging();
					this._CustomerArrived = value;
					this.SendPropertyChanged("CustomerArrived");
					this.OnCustomerArrivedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppointmentType", DbType="Int")]
		public System.Nullable<int> AppointmentType {
			get {
				return this._AppointmentType;
			}
			set {
				if ((this._AppointmentType != value)) {
					this.OnAppointmentTypeChanging(value);
					this.SendPropertyChanging();
					this._AppointmentType = value;
					this.SendPropertyChanged("AppointmentType");
					this.OnAppointmentTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SentReminderEmail", DbType="Bit")]
		public System.Nullable<bool> SentReminderEmail {
			get {
				return this._SentReminderEmail;
			}
			set {
				if ((this._SentReminderEmail != value)) {
					this.OnSentReminderEmailChanging(value);
					this.SendPropertyChanging();
					this._SentReminderEmail = value;
					this.SendPropertyChanged("SentReminderEmail");
					this.OnSentReminderEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ticketed", DbType="Bit")]
		public System.Nullable<bool> Ticketed {
			get {
				return this._Ticketed;
			}
			set {
				if ((this._Ticketed != value)) {
					this.OnTicketedChanging(value);
					this.SendPropertyChanging();
					this._Ticketed = value;
					this.SendPropertyChanged("Ticketed");
					this.OnTicketedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scheduled", DbType="Bit")]
		public System.Nullable<bool> Scheduled {
			get {
				return this._Scheduled;
			}
			set {
				if ((this._Scheduled != value)) {
					this.OnScheduledChanging(value);
					this.SendPropertyChanging();
					this._Scheduled = value;
					this.SendPropertyChanged("Scheduled");
					this.OnScheduledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecurringID", DbType="Int")]
		public System.Nullable<int> RecurringID {
			get {
				return this._RecurringID;
			}
			set {
				if ((this._RecurringID != value)) {
					this.OnRecurringIDChanging(value);
					this.SendPropertyChanging();
					this._RecurringID = value;
					this.SendPropertyChanged("RecurringID");
					this.OnRecurringIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCategoryID", DbType="Int")]
		public System.Nullable<int> ServiceCategoryID {
			get {
				return this._ServiceCategoryID;
			}
			set {
				if ((this._ServiceCategoryID != value)) {
					this.OnServiceCategoryIDChanging(value);
					this.SendPropertyChanging();
					this._ServiceCategoryID = value;
					this.SendPropertyChanged("ServiceCategoryID");
					this.OnServiceCategoryIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefID", DbType="NVarChar(50)")]
		public string RefID {
			get {
				return this._RefID;
			}
			set {
				if ((this._RefID != value)) {
					this.OnRefIDChanging(value);
					this.SendPropertyChanging();
					this._RefID = value;
					this.SendPropertyChanged("RefID");
					this.OnRefIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subject", DbType="NVarChar(50)")]
		public string Subject {
			get {
				return this._Subject;
			}
			set {
				if ((this._Subject != value)) {
					this.OnSubjectChanging(value);
					this.SendPropertyChanging();
					this._Subject = value;
					this.SendPropertyChanged("Subject");
					this.OnSubjectChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic-concurrency WHERE
		/// clause on update, so another user's change to it does not cause a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Details", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Details {
			get {
				return this._Details;
			}
			set {
				if ((this._Details != value)) {
					this.OnDetailsChanging(value);
					this.SendPropertyChanging();
					this._Details = value;
					this.SendPropertyChanged("Details");
					this.OnDetailsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmWindowText", DbType="NVarChar(50)")]
		public string AlarmWindowText {
			get {
				return this._AlarmWindowText;
			}
			set {
				if ((this._AlarmWindowText != value)) {
					this.OnAlarmWindowTextChanging(value);
					this.SendPropertyChanging();
					this._AlarmWindowText = value;
					this.SendPropertyChanged("AlarmWindowText");
					this.OnAlarmWindowTextChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmIsArmed", DbType="Bit")]
		public System.Nullable<bool> AlarmIsArmed {
			get {
				return this._AlarmIsArmed;
			}
			set {
				if ((this._AlarmIsArmed != value)) {
					this.OnAlarmIsArmedChanging(value);
					this.SendPropertyChanging();
					this._AlarmIsArmed = value;
					this.SendPropertyChanged("AlarmIsArmed");
					this.OnAlarmIsArmedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmReminder", DbType="Bit")]
		public System.Nullable<bool> AlarmReminder {
			get {
				return this._AlarmReminder;
			}
			set {
				if ((this._AlarmReminder != value)) {
					this.OnAlarmReminderChanging(value);
					this.SendPropertyChanging();
					this._AlarmReminder = value;
					this.SendPropertyChanged("AlarmReminder");
					this.OnAlarmReminderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmAllowOpen", DbType="Bit")]
		public System.Nullable<bool> AlarmAllowOpen {
			get {
				return this._AlarmAllowOpen;
			}
			set {
				if ((this._AlarmAllowOpen != value)) {
					this.OnAlarmAllowOpenChanging(value);
					this.SendPropertyChanging();
					this._AlarmAllowOpen = value;
					this.SendPropertyChanged("AlarmAllowOpen");
					this.OnAlarmAllowOpenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmAllowSnooze", DbType="Bit")]
		public System.Nullable<bool> AlarmAllowSnooze {
			get {
				return this._AlarmAllowSnooze;
			}
			set {
				if ((this._AlarmAllowSnooze != value)) {
					this.OnAlarmAllowSnoozeChanging(value);
					this.SendPropertyChanging();
					this._AlarmAllowSnooze = value;
					this.SendPropertyChanged("AlarmAllowSnooze");
					this.OnAlarmAllowSnoozeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlarmWasDismissed", DbType="Bit")]
		public System.Nullable<bool> AlarmWasDismissed {
			get {
				return this._AlarmWasDismissed;
			}
			set {
				if ((this._AlarmWasDismissed != value)) {
					this.OnAlarmWasDismissedChanging(value);
					this.SendPropertyChanging();
					this._AlarmWasDismissed = value;
					this.SendPropertyChanged("AlarmWasDismissed");
					this.OnAlarmWasDismissedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uploaded", DbType="Bit")]
		public System.Nullable<bool> Uploaded {
			get {
				return this._Uploaded;
			}
			set {
				if ((this._Uploaded != value)) {
					this.OnUploadedChanging(value);
					this.SendPropertyChanging();
					this._Uploaded = value;
					this.SendPropertyChanged("Uploaded");
					this.OnUploadedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaitingListID", DbType="Int")]
		public System.Nullable<int> WaitingListID {
			get {
				return this._WaitingListID;
			}
			set {
				if ((this._WaitingListID != value)) {
					this.OnWaitingListIDChanging(value);
					this.SendPropertyChanging();
					this._WaitingListID = value;
					this.SendPropertyChanged("WaitingListID");
					this.OnWaitingListIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Also excluded from concurrency checks, like Details and Notes; the three NText columns
		/// are the only ones with UpdateCheck.Never.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceDescription", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string ServiceDescription {
			get {
				return this._ServiceDescription;
			}
			set {
				if ((this._ServiceDescription != value)) {
					this.OnServiceDescriptionChanging(value);
					this.SendPropertyChanging();
					this._ServiceDescription = value;
					this.SendPropertyChanged("ServiceDescription");
					this.OnServiceDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Notes {
			get {
				return this._Notes;
			}
			set {
				if ((this._Notes != value)) {
					this.OnNotesChanging(value);
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
					this.OnNotesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesItemCreated", DbType="Bit")]
		public System.Nullable<bool> SalesItemCreated {
			get {
				return this._SalesItemCreated;
			}
			set {
				if ((this._SalesItemCreated != value)) {
					this.OnSalesItemCreatedChanging(value);
					this.SendPropertyChanging();
					this._SalesItemCreated = value;
					this.SendPropertyChanged("SalesItemCreated");
					this.OnSalesItemCreatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SimpleAppointment", DbType="Bit")]
		public System.Nullable<bool> SimpleAppointment {
			get {
				return this._SimpleAppointment;
			}
			set {
				if ((this._SimpleAppointment != value)) {
					this.OnSimpleAppointmentChanging(value);
					this.SendPropertyChanging();
					this._SimpleAppointment = value;
					this.SendPropertyChanged("SimpleAppointment");
					this.OnSimpleAppointmentChanged();
				}
			}
		}
		
		/// <summary>
		/// Links this row's ID to AppointmentID on the service rows; the DeleteRule is recorded in
		/// the mapping only and does not delete children from this object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fkApptMainApptServices", Storage="_AppointmentsServices", ThisKey="ID", OtherKey="AppointmentID", DeleteRule="NO ACTION")]
		public EntitySet<AppointmentsServices> AppointmentsServices {
			get {
				return this._AppointmentsServices;
			}
			set {
				// Assign replaces the whole contents of the existing set with the given rows, so
				// the callbacks fire for each row removed and each row added; the set object
				// itself is never replaced.
				this._AppointmentsServices.Assign(value);
			}
		}
		
		/// <summary>
		/// Navigation to the owning customer through CustomerID; assigning it is the way to change
		/// the customer once the reference has a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fkCustomersAppointments", Storage="_CustomersMain", ThisKey="CustomerID", OtherKey="ID", IsForeignKey=true)]
		public CustomersMain CustomersMain {
			get {
				return this._CustomersMain.Entity;
			}
			set {
				CustomersMain previousValue = this._CustomersMain.Entity;
				// The second test lets a first assignment go ahead even when the value equals the
				// current default null, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._CustomersMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before leaving the old customer's collection,
						// so if that removal calls back into this setter with null, the comparison
						// finds nothing to change and returns.
						this._CustomersMain.Entity = null;
						previousValue.AppointmentsMain.Remove(this);
					}
					this._CustomersMain.Entity = value;
					if ((value != null)) {
						value.AppointmentsMain.Add(this);
						// The key is written to the field directly, because the CustomerID setter
						// would throw now that the reference holds a value; no CustomerID change
						// event is raised. For example, assigning a customer whose ID is 7 leaves
						// _CustomerID equal to 7.
						this._CustomerID = value.ID;
					}
					else {
						// Assigning null leaves _CustomerID null, so the row is saved without a
						// customer.
						this._CustomerID = default(Nullable<int>);
					}
					this.SendPropertyChanged("CustomersMain");
				}
			}
		}
		
		/// <summary>
		/// Navigation to the resource through ResourceID, kept in sync with the resource's
		/// AppointmentsMain collection the same way CustomersMain is.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="fkResourcesAppointments", Storage="_ResourcesMain", ThisKey="ResourceID", OtherKey="ID", IsForeignKey=true)]
		public ResourcesMain ResourcesMain {
			get {
				return this._ResourcesMain.Entity;
			}
			set {
				ResourcesMain previousValue = this._ResourcesMain.Entity;
				if (((previousValue != value) 
							|| (this._ResourcesMain.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// Clears the reference first so that a re-entrant call with null through
						// the old resource's collection sees no change.
						this._ResourcesMain.Entity = null;
						previousValue.AppointmentsMain.Remove(this);
					}
					this._ResourcesMain.Entity = value;
					if ((value != null)) {
						value.AppointmentsMain.Add(this);
						// Writes the key straight to _ResourceID for the same reason as
						// _CustomerID: the guarded setter would throw. Assigning null instead
						// makes ResourceID null.
						this._ResourceID = value.ID;
					}
					else {
						this._ResourceID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ResourcesMain");
				}
			}
		}
		
		/// <summary>
		/// The LINQ to SQL change tracker subscribes here so it can take a snapshot of original
		/// values before the first change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each field write, so any snapshot taken by a listener still holds the old
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property name; unlike the changing event, this one
		/// allocates new arguments each time so the name can be passed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// EntitySet callback for a row added to AppointmentsServices: it points the child back at
		/// this appointment, which lets the child's own setter copy this ID into its key.
		/// </summary>
		private void attach_AppointmentsServices(AppointmentsServices entity) {
			this.SendPropertyChanging();
			entity.AppointmentsMain = this;
		}
		
		/// <summary>
		/// Callback for a row removed from the set: it clears the child's back-reference so the
		/// child no longer refers to this appointment.
		/// </summary>
		private void detach_AppointmentsServices(AppointmentsServices entity) {
			this.SendPropertyChanging();
			entity.AppointmentsMain = null;
		}
	}
}
