/*
 * Declares the database context that opens the local database, maps entity classes to its tables
 * from their attributes, and exposes one queryable table per entity type. Each constructor passes
 * a connection and a mapping source to DataContext and then calls OnCreated. Queries and changes
 * made through these tables are tracked by the same context instance until it is discarded.
 */
namespace jalrano {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using Sulu;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="C:\\bbtapps\\db\\SYSAFENAppsFO.sdf")]
	public partial class DataClassesMainDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Built once and shared by every context that does not pass its own, so mapping attributes
		/// are read only once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Hook run at the end of every constructor; if no other part of the class implements it,
		/// the call is removed.
		/// </summary>
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Takes a connection string or database file path and uses the shared attribute mapping.
		/// </summary>
		public DataClassesMainDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// Uses an already created connection; this context then works through that object rather
		/// than one it creates itself.
		/// </summary>
		public DataClassesMainDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// The parameter hides the static field, so a caller-supplied mapping source is used in
		/// place of the shared one.
		/// </summary>
		public DataClassesMainDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public DataClassesMainDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		/// <summary>
		/// GetTable returns the context's table for the entity type; queries composed on it run
		/// against the database only when enumerated.
		/// </summary>
		public System.Data.Linq.Table<AppointmentsMain> AppointmentsMain {
			get {
				return this.GetTable<AppointmentsMain>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentsRecurring> AppointmentsRecurring {
			get {
				return this.GetTable<AppointmentsRecurring>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentsServices> AppointmentsServices {
			get {
				return this.GetTable<AppointmentsServices>();
			}
		}
		
		public System.Data.Linq.Table<CategoriesMain> CategoriesMain {
			get {
				return this.GetTable<CategoriesMain>();
			}
		}
		
		public System.Data.Linq.Table<CustomersMain> CustomersMain {
			get {
				return this.GetTable<CustomersMain>();
			}
		}
		
		public System.Data.Linq.Table<EmployeesMain> EmployeesMain {
			get {
				return this.GetTable<EmployeesMain>();
			}
		}
		
		public System.Data.Linq.Table<EmployeesServiceExclusions> EmployeesServiceExclusions {
			get {
				return this.GetTable<EmployeesServiceExclusions>();
			}
		}
		
		public System.Data.Linq.Table<ErrorLogging> ErrorLogging {
			get {
				return this.GetTable<ErrorLogging>();
			}
		}
		
		public System.Data.Linq.Table<ExpensesMain> ExpensesMain {
			get {
				return this.GetTable<ExpensesMain>();
			}
		}
		
		public System.Data.Linq.Table<ImagesMain> ImagesMain {
			get {
				return this.GetTable<ImagesMain>();
			}
		}
		
		public System.Data.Linq.Table<ItemsMain> ItemsMain {
			get {
				return this.GetTable<ItemsMain>();
			}
		}
		
		public System.Data.Linq.Table<NotesMain> NotesMain {
			get {
				return this.GetTable<NotesMain>();
			}
		}
		
		public System.Data.Linq.Table<OrdersItems> OrdersItems {
			get {
				return this.GetTable<OrdersItems>();
			}
		}
		
		public System.Data.Linq.Table<OrdersMain> OrdersMain {
			get {
				return this.GetTable<OrdersMain>();
			}
		}
		
		public System.Data.Linq.Table<PurchaseOrdersItems> PurchaseOrdersItems {
			get {
				return this.GetTable<PurchaseOrdersItems>();
			}
		}
		
		public System.Data.Linq.Table<PurchaseOrdersMain> PurchaseOrdersMain {
			get {
				return this.GetTable<PurchaseOrdersMain>();
			}
		}
		
		public System.Data.Linq.Table<ReceivablesMain> ReceivablesMain {
			get {
				return this.GetTable<ReceivablesMain>();
			}
		}
		
		public System.Data.Linq.Table<ResourcesMain> ResourcesMain {
			get {
				return this.GetTable<ResourcesMain>();
			}
		}
		
		public System.Data.Linq.Table<ResourcesSchedules> ResourcesSchedules {
			get {
				return this.GetTable<ResourcesSchedules>();
			}
		}
		
		public System.Data.Linq.Table<ServiceCategories> ServiceCategories {
			get {
				return this.GetTable<ServiceCategories>();
			}
		}
		
		public System.Data.Linq.Table<Settings2> Settings2 {
			get {
				return this.GetTable<Settings2>();
			}
		}
		
		public System.Data.Linq.Table<SettingsMain> SettingsMain {
			get {
				return this.GetTable<SettingsMain>();
			}
		}
		
		public System.Data.Linq.Table<SettingsTaxation> SettingsTaxation {
			get {
				return this.GetTable<SettingsTaxation>();
			}
		}
		
		public System.Data.Linq.Table<SuppliersMain> SuppliersMain {
			get {
				return this.GetTable<SuppliersMain>();
			}
		}
		
		public System.Data.Linq.Table<TmpAppointmentResources> TmpAppointmentResources {
			get {
				return this.GetTable<TmpAppointmentResources>();
			}
		}
		
		public System.Data.Linq.Table<TmpAppointmentServices> TmpAppointmentServices {
			get {
				return this.GetTable<TmpAppointmentServices>();
			}
		}
		
		public System.Data.Linq.Table<TmpApptServices> TmpApptServices {
			get {
				return this.GetTable<TmpApptServices>();
			}
		}
		
		public System.Data.Linq.Table<TmpEmployeeServiceExclusions> TmpEmployeeServiceExclusions {
			get {
				return this.GetTable<TmpEmployeeServiceExclusions>();
			}
		}
		
		public System.Data.Linq.Table<TmpInService> TmpInService {
			get {
				return this.GetTable<TmpInService>();
			}
		}
		
		public System.Data.Linq.Table<UsageStats> UsageStats {
			get {
				return this.GetTable<UsageStats>();
			}
		}
		
		/// <summary>
		/// Last table accessor; like the others, it only forwards to GetTable and adds no
		/// filtering.
		/// </summary>
		public System.Data.Linq.Table<WaitingListMain> WaitingListMain {
			get {
				return this.GetTable<WaitingListMain>();
			}
		}
	}
}
