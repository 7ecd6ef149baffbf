/*
 * Maps the application's database tables to LINQ to SQL Table objects. Every constructor that
 * takes no mapping source uses the one static AttributeMappingSource, so table and column mapping
 * comes from attributes on the entity classes. Callers in the shown code create a new context per
 * operation from PublicVars.ConnectionString and either use a table property or call GetTable
 * directly. Changes are saved only by SubmitChanges on the context that loaded or inserted the
 * entity.
 */
namespace Sulu
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="C:\\bbtapps\\db\\SYSAFENAppsAD.sdf")]
	public class DataClassesMainDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Built once and shared by every instance that does not supply its own, so mapping
		/// metadata built from the attributes can be reused across contexts.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// The form used throughout the shown code, always given PublicVars.ConnectionString.
		/// </summary>
		public DataClassesMainDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Runs on a connection object the caller already holds rather than one built from a
		/// string.
		/// </summary>
		public DataClassesMainDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// These overloads take a caller's mapping source in place of the shared attribute mapping.
		/// </summary>
		public DataClassesMainDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DataClassesMainDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each property below calls GetTable for its entity type; a query written against it is
		/// sent to the database only when enumerated, e.g. by ToList or FirstOrDefault.
		/// </summary>
		public System.Data.Linq.Table<AppointmentsMain> AppointmentsMain
		{
			get
			{
				return this.GetTable<AppointmentsMain>();
			}
		}
		
		/// <summary>
		/// An entity type must carry the Table attribute for the attribute mapping to find it;
		/// GetTable on an unmapped type throws instead of returning a table.
		/// </summary>
		public System.Data.Linq.Table<CategoriesItems> CategoriesItems
		{
			get
			{
				return this.GetTable<CategoriesItems>();
			}
		}
		
		public System.Data.Linq.Table<CategoriesMain> CategoriesMain
		{
			get
			{
				return this.GetTable<CategoriesMain>();
			}
		}
		
		public System.Data.Linq.Table<CategoriesSub> CategoriesSub
		{
			get
			{
				return this.GetTable<CategoriesSub>();
			}
		}
		
		/// <summary>
		/// Rows read through these properties are tracked by this context instance, so edits are
		/// written back only by this instance's SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<CustomersMain> CustomersMain
		{
			get
			{
				return this.GetTable<CustomersMain>();
			}
		}
		
		public System.Data.Linq.Table<EmployeesMain> EmployeesMain
		{
			get
			{
				return this.GetTable<EmployeesMain>();
			}
		}
		
		public System.Data.Linq.Table<EquipmentMain> EquipmentMain
		{
			get
			{
				return this.GetTable<EquipmentMain>();
			}
		}
		
		public System.Data.Linq.Table<EquipmentMakesModels> EquipmentMakesModels
		{
			get
			{
				return this.GetTable<EquipmentMakesModels>();
			}
		}
		
		public System.Data.Linq.Table<EquipmentServiceReminders> EquipmentServiceReminders
		{
			get
			{
				return this.GetTable<EquipmentServiceReminders>();
			}
		}
		
		/// <summary>
		/// Read by DBGetSetErrorLogging.GetFullList, which orders the rows by ID; that class
		/// inserts through GetTable&lt;ErrorLogging&gt; rather than this property.
		/// </summary>
		public System.Data.Linq.Table<ErrorLogging> ErrorLogging
		{
			get
			{
				return this.GetTable<ErrorLogging>();
			}
		}
		
		public System.Data.Linq.Table<EstimatesInvoicesItems> EstimatesInvoicesItems
		{
			get
			{
				return this.GetTable<EstimatesInvoicesItems>();
			}
		}
		
		public System.Data.Linq.Table<EstimatesInvoicesMain> EstimatesInvoicesMain
		{
			get
			{
				return this.GetTable<EstimatesInvoicesMain>();
			}
		}
		
		public System.Data.Linq.Table<EstimatesInvoicesProblems> EstimatesInvoicesProblems
		{
			get
			{
				return this.GetTable<EstimatesInvoicesProblems>();
			}
		}
		
		public System.Data.Linq.Table<ExpensesMain> ExpensesMain
		{
			get
			{
				return this.GetTable<ExpensesMain>();
			}
		}
		
		public System.Data.Linq.Table<ImagesMain> ImagesMain
		{
			get
			{
				return this.GetTable<ImagesMain>();
			}
		}
		
		public System.Data.Linq.Table<ItemsCategoriesMain> ItemsCategoriesMain
		{
			get
			{
				return this.GetTable<ItemsCategoriesMain>();
			}
		}
		
		public System.Data.Linq.Table<ItemsInventory> ItemsInventory
		{
			get
			{
				return this.GetTable<ItemsInventory>();
			}
		}
		
		public System.Data.Linq.Table<ItemsJobPackContents> ItemsJobPackContents
		{
			get
			{
				return this.GetTable<ItemsJobPackContents>();
			}
		}
		
		public System.Data.Linq.Table<ItemsMain> ItemsMain
		{
			get
			{
				return this.GetTable<ItemsMain>();
			}
		}
		
		public System.Data.Linq.Table<NotesMain> NotesMain
		{
			get
			{
				return this.GetTable<NotesMain>();
			}
		}
		
		/// <summary>
		/// A new entity added with InsertOnSubmit on one of these tables is written only when
		/// SubmitChanges runs, and a failure there throws to the caller.
		/// </summary>
		public System.Data.Linq.Table<OrdersAuthorizations> OrdersAuthorizations
		{
			get
			{
				return this.GetTable<OrdersAuthorizations>();
			}
		}
		
		public System.Data.Linq.Table<OrdersDeposits> OrdersDeposits
		{
			get
			{
				return this.GetTable<OrdersDeposits>();
			}
		}
		
		public System.Data.Linq.Table<OrdersFees> OrdersFees
		{
			get
			{
				return this.GetTable<OrdersFees>();
			}
		}
		
		public System.Data.Linq.Table<OrdersItems> OrdersItems
		{
			get
			{
				return this.GetTable<OrdersItems>();
			}
		}
		
		public System.Data.Linq.Table<OrdersMain> OrdersMain
		{
			get
			{
				return this.GetTable<OrdersMain>();
			}
		}
		
		public System.Data.Linq.Table<OrdersPayments> OrdersPayments
		{
			get
			{
				return this.GetTable<OrdersPayments>();
			}
		}
		
		public System.Data.Linq.Table<OrdersProblems> OrdersProblems
		{
			get
			{
				return this.GetTable<OrdersProblems>();
			}
		}
		
		public System.Data.Linq.Table<ProblemsMain> ProblemsMain
		{
			get
			{
				return this.GetTable<ProblemsMain>();
			}
		}
		
		public System.Data.Linq.Table<PurchaseOrdersItems> PurchaseOrdersItems
		{
			get
			{
				return this.GetTable<PurchaseOrdersItems>();
			}
		}
		
		public System.Data.Linq.Table<PurchaseOrdersMain> PurchaseOrdersMain
		{
			get
			{
				return this.GetTable<PurchaseOrdersMain>();
			}
		}
		
		public System.Data.Linq.Table<ReceivablesMain> ReceivablesMain
		{
			get
			{
				return this.GetTable<ReceivablesMain>();
			}
		}
		
		public System.Data.Linq.Table<ResourcesMain> ResourcesMain
		{
			get
			{
				return this.GetTable<ResourcesMain>();
			}
		}
		
		/// <summary>
		/// The Rpt tables are ordinary mapped tables; nothing in this class treats them differently
		/// from the others.
		/// </summary>
		public System.Data.Linq.Table<RptCounterSalesAllMain> RptCounterSalesAllMain
		{
			get
			{
				return this.GetTable<RptCounterSalesAllMain>();
			}
		}
		
		public System.Data.Linq.Table<RptCustomerStatementSingle> RptCustomerStatementSingle
		{
			get
			{
				return this.GetTable<RptCustomerStatementSingle>();
			}
		}
		
		public System.Data.Linq.Table<RptEmployeeLaborHours> RptEmployeeLaborHours
		{
			get
			{
				return this.GetTable<RptEmployeeLaborHours>();
			}
		}
		
		public System.Data.Linq.Table<RptEquipmentHistory> RptEquipmentHistory
		{
			get
			{
				return this.GetTable<RptEquipmentHistory>();
			}
		}
		
		public System.Data.Linq.Table<RptInvoiceAllItems> RptInvoiceAllItems
		{
			get
			{
				return this.GetTable<RptInvoiceAllItems>();
			}
		}
		
		public System.Data.Linq.Table<RptInvoiceAllItemsLabor> RptInvoiceAllItemsLabor
		{
			get
			{
				return this.GetTable<RptInvoiceAllItemsLabor>();
			}
		}
		
		public System.Data.Linq.Table<RptInvoiceAllItemsParts> RptInvoiceAllItemsParts
		{
			get
			{
				return this.GetTable<RptInvoiceAllItemsParts>();
			}
		}
		
		public System.Data.Linq.Table<RptInvoiceAllMain> RptInvoiceAllMain
		{
			get
			{
				return this.GetTable<RptInvoiceAllMain>();
			}
		}
		
		public System.Data.Linq.Table<RptInvoiceAllProblems> RptInvoiceAllProblems
		{
			get
			{
				return this.GetTable<RptInvoiceAllProblems>();
			}
		}
		
		public System.Data.Linq.Table<RptPartialPaymentReceipt> RptPartialPaymentReceipt
		{
			get
			{
				return this.GetTable<RptPartialPaymentReceipt>();
			}
		}
		
		public System.Data.Linq.Table<RptProfit> RptProfit
		{
			get
			{
				return this.GetTable<RptProfit>();
			}
		}
		
		public System.Data.Linq.Table<RptProfitMargin> RptProfitMargin
		{
			get
			{
				return this.GetTable<RptProfitMargin>();
			}
		}
		
		public System.Data.Linq.Table<RptPurchaseOrderItems> RptPurchaseOrderItems
		{
			get
			{
				return this.GetTable<RptPurchaseOrderItems>();
			}
		}
		
		public System.Data.Linq.Table<RptPurchaseOrderMain> RptPurchaseOrderMain
		{
			get
			{
				return this.GetTable<RptPurchaseOrderMain>();
			}
		}
		
		public System.Data.Linq.Table<RptSalesTotal> RptSalesTotal
		{
			get
			{
				return this.GetTable<RptSalesTotal>();
			}
		}
		
		public System.Data.Linq.Table<RptTotalTax> RptTotalTax
		{
			get
			{
				return this.GetTable<RptTotalTax>();
			}
		}
		
		public System.Data.Linq.Table<RptWorkOrderAllItems> RptWorkOrderAllItems
		{
			get
			{
				return this.GetTable<RptWorkOrderAllItems>();
			}
		}
		
		public System.Data.Linq.Table<RptWorkOrderAllMain> RptWorkOrderAllMain
		{
			get
			{
				return this.GetTable<RptWorkOrderAllMain>();
			}
		}
		
		public System.Data.Linq.Table<RptWorkOrderAllProblems> RptWorkOrderAllProblems
		{
			get
			{
				return this.GetTable<RptWorkOrderAllProblems>();
			}
		}
		
		/// <summary>
		/// DBGetSetSettings2 reads this table through FirstOrDefault or SingleOrDefault and changes
		/// it with raw SQL, so those writes bypass this context's change tracking, and a row
		/// already loaded here does not show them.
		/// </summary>
		public System.Data.Linq.Table<Settings2> Settings2
		{
			get
			{
				return this.GetTable<Settings2>();
			}
		}
		
		/// <summary>
		/// The remaining Settings tables are mapped the same way; their rows are read and saved
		/// only through a context like this one.
		/// </summary>
		public System.Data.Linq.Table<SettingsEquipmentServiceReminders> SettingsEquipmentServiceReminders
		{
			get
			{
				return this.GetTable<SettingsEquipmentServiceReminders>();
			}
		}
		
		public System.Data.Linq.Table<SettingsFooters> SettingsFooters
		{
			get
			{
				return this.GetTable<SettingsFooters>();
			}
		}
		
		public System.Data.Linq.Table<SettingsFormNumbers> SettingsFormNumbers
		{
			get
			{
				return this.GetTable<SettingsFormNumbers>();
			}
		}
		
		public System.Data.Linq.Table<SettingsMain> SettingsMain
		{
			get
			{
				return this.GetTable<SettingsMain>();
			}
		}
		
		public System.Data.Linq.Table<SettingsMarkupsLaborRates> SettingsMarkupsLaborRates
		{
			get
			{
				return this.GetTable<SettingsMarkupsLaborRates>();
			}
		}
		
		public System.Data.Linq.Table<SettingsShopMaterials> SettingsShopMaterials
		{
			get
			{
				return this.GetTable<SettingsShopMaterials>();
			}
		}
		
		public System.Data.Linq.Table<SettingsTaxation> SettingsTaxation
		{
			get
			{
				return this.GetTable<SettingsTaxation>();
			}
		}
		
		public System.Data.Linq.Table<SuppliersMain> SuppliersMain
		{
			get
			{
				return this.GetTable<SuppliersMain>();
			}
		}
		
		/// <summary>
		/// Each access goes through GetTable rather than a stored field, so every property returns
		/// the table registered for this context instance.
		/// </summary>
		public System.Data.Linq.Table<TmpCustomerHistory> TmpCustomerHistory
		{
			get
			{
				return this.GetTable<TmpCustomerHistory>();
			}
		}
		
		public System.Data.Linq.Table<TmpJobPackItems> TmpJobPackItems
		{
			get
			{
				return this.GetTable<TmpJobPackItems>();
			}
		}
		
		public System.Data.Linq.Table<TmpOutstandingInvoices> TmpOutstandingInvoices
		{
			get
			{
				return this.GetTable<TmpOutstandingInvoices>();
			}
		}
		
		/// <summary>
		/// Last mapped table; a new table needs both an entity class with mapping attributes and,
		/// optionally, a property here.
		/// </summary>
		public System.Data.Linq.Table<TransactionsMain> TransactionsMain
		{
			get
			{
				return this.GetTable<TransactionsMain>();
			}
		}
	}
}
