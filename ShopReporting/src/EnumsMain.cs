/*
 * Gathers the numeric codes the reporting code uses as nested enums; OrderTotals casts ItemTypes
 * members to int and puts them into the ItemType filter of its OrdersItems queries.
 */
namespace ShopReporting
{
    /// <summary>
    /// The class holds only the enums and an empty constructor; callers name the enums as
    /// EnumsMain.ItemTypes and so on, with no instance.
    /// </summary>
    internal class EnumsMain
    {
        public EnumsMain()
        {
        }

        /// <summary>
        /// The values leave gaps, and related reports sit together: Sales is 40 and its breakdowns
        /// run from 41 to 48.
        /// </summary>
        public enum ReportNames
        {
            CustomerList = 0,
            EmployeeList = 10,
            ItemsList = 20,
            InventoryList = 21,
            PartsReorder = 30,
            Sales = 40,
            AllSales = 41,
            PartsSales = 42,
            ServicesSales = 43,
            SubletsSales = 44,
            MiscItemsSales = 45,
            FuelOilSales = 46,
            LaborSales = 47,
            SalesByCustomer = 48,
            VehicleHistory = 50,
            Invoice = 60,
            Estimate = 70,
            PaymentReceipt = 80,
            Cost = 90,
            PartialPaymentReceipt = 100,
            NoShow = 105,
            LastVisit = 110,
            DeletedAppointments = 120,
            Visits = 125,
            EmployeeSchedule = 130,
            OpenAppointments = 135,
            SalesTicketsContainingSpecificProduct = 140,
            SalesTicketsContainingSpecificService = 145,
            Commissions = 150,
            SalesByCategory = 155,
            TotalSalesLast24Hrs = 160,
            TotalSalesLastWeek = 165,
            TotalSalesLastMonth = 170,
            TotalSalesCalendarQuarter = 175,
            TotalSalesLastYear = 180,
            TotalSalesLastCalendarMonth = 185,
            TotalSalesLastCalendarYear = 190,
            TaxAll = 195,
            TotalSales = 200,
            Tax1 = 205,
            Tax2 = 210,
            WorkOrder = 215

        }
        /// <summary>
        /// The values are explicit, so reordering members leaves the ints sent to queries
        /// unchanged; OrderTotals only queries Parts, Labor, Sublets, MiscItems and ShopMats, and
        /// fees are totalled through OrderMethods.
        /// </summary>
        public enum ItemTypes
        {
            All = 0,
            Parts = 5,
            Labor = 10,
            Sublets = 15,
            MiscItems = 25,
            ShopMats = 35,
            Fees = 40,
            JobPacks = 45
        }
        /// <summary>
        /// The two collected-tax codes are adjacent, at 20 and 21.
        /// </summary>
        public enum TransactionTypes
        {
            Order = 5
            ,SalesTicket = 10
            ,Expenses = 15
            ,Tax1Collected = 20
            ,Tax2Collected = 21
            ,Costing = 25
            ,Payment = 30
            ,ReceivablesInvoiceTotal = 35
            ,FinanceCharge = 40
        }
        /// <summary>
        /// Numbered variants of one footer are either adjacent, such as Estimate1 15 and Estimate2
        /// 16, or a step apart, such as WorkOrder1 20 and WorkOrder2 25.
        /// </summary>
        public enum FooterTypes
        {
            CounterSale1 = 5,
            Return1 = 10,
            Estimate1 = 15,
            Estimate2 = 16,
            WorkOrder1 = 20,
            WorkOrder2 = 25,
            Invoice1 = 30,
            Invoice2 = 31,
            CustomerStatement1 = 35,
            PartialPayment1 = 40
        }
    }
}
