// DataSet1 and its table adapters, in their plainest working form: the designer's DataSet1.xsd and the
// code generated from it are missing. Each table has the columns of the database table of the same
// name (the entity classes RptInvoiceAllMain, RptPartialPaymentReceipt, RptInvoiceAllItemsParts and
// the CustomersMain table of the schema), and each adapter's Fill reads that table.
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace ShopReporting
{
    public class DataSet1 : DataSet
    {
        public DataSet1()
        {
            DataSetName = "DataSet1";
            Tables.Add(new CustomersMainDataTable());
            Tables.Add(new rptPartialPaymentReceiptDataTable());
            Tables.Add(new rptInvoiceAllMainDataTable());
            Tables.Add(new rptInvoiceAllItemsLaborSubletsDataTable());
            Tables.Add(new rptInvoiceAllItemsPartsMiscItemsDataTable());
        }

        public CustomersMainDataTable CustomersMain { get { return (CustomersMainDataTable)Tables["CustomersMain"]; } }
        public rptPartialPaymentReceiptDataTable rptPartialPaymentReceipt { get { return (rptPartialPaymentReceiptDataTable)Tables["rptPartialPaymentReceipt"]; } }
        public rptInvoiceAllMainDataTable rptInvoiceAllMain { get { return (rptInvoiceAllMainDataTable)Tables["rptInvoiceAllMain"]; } }
        public rptInvoiceAllItemsLaborSubletsDataTable rptInvoiceAllItemsLaborSublets { get { return (rptInvoiceAllItemsLaborSubletsDataTable)Tables["rptInvoiceAllItemsLaborSublets"]; } }
        public rptInvoiceAllItemsPartsMiscItemsDataTable rptInvoiceAllItemsPartsMiscItems { get { return (rptInvoiceAllItemsPartsMiscItemsDataTable)Tables["rptInvoiceAllItemsPartsMiscItems"]; } }

        static void AddColumns(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names) table.Columns.Add(name, type);
        }

        public class CustomersMainDataTable : DataTable
        {
            public CustomersMainDataTable() : base("CustomersMain")
            {
                AddColumns(this, typeof(int), "ID");
                AddColumns(this, typeof(string), "FirstName", "LastName", "FullName", "Category", "Street", "City", "State", "PostalCode", "Email", "Phone1", "Phone2");
                AddColumns(this, typeof(decimal), "ProductDiscount", "ServiceDiscount");
                AddColumns(this, typeof(DateTime), "Birthday", "Anniversary", "SpecialDay");
                AddColumns(this, typeof(int), "GenderEnum", "AgeGroupEnum", "SkinTypeEnum");
            }
        }

        public class rptPartialPaymentReceiptDataTable : DataTable
        {
            public rptPartialPaymentReceiptDataTable() : base("rptPartialPaymentReceipt")
            {
                AddColumns(this, typeof(int), "ID");
                AddColumns(this, typeof(string), "CompanyName", "CompanyStreet", "CompanyCityStatePostal", "CustomerName", "CustomerStreet", "CustomerCityStatePostal");
                AddColumns(this, typeof(int), "InvoiceNumber");
                AddColumns(this, typeof(DateTime), "SaleDate", "PaymentDate");
                AddColumns(this, typeof(decimal), "TTLInvoiceAmount", "TTLPaymentAmount", "TTLAmountRemaining");
                AddColumns(this, typeof(int), "ReportNumber");
                AddColumns(this, typeof(string), "Logo1", "Logo2");
            }
        }

        public class rptInvoiceAllMainDataTable : DataTable
        {
            public rptInvoiceAllMainDataTable() : base("rptInvoiceAllMain")
            {
                AddColumns(this, typeof(int), "ID");
                AddColumns(this, typeof(string), "DatePrinted", "BusinessName", "BusinessStreet", "BusinessCityStatePostalCode", "BusinessPhoneFax",
                    "BusinessEmailAddress", "BusinessWebsite", "CustomerName", "CustomerStreet", "CustomerCityStatePostalCode", "CustomerEmail",
                    "CustomerPhone", "EmployeeName", "EquipmentName", "EIN", "TagNumber", "RunTimePrevious", "RunTimeCurrent");
                AddColumns(this, typeof(decimal), "TTLLabor", "TTLParts", "TTLSublets", "TTLFuelOil", "TTLMiscItems", "TTLOther", "TTLShopMats",
                    "TTLFees", "TTLTax1", "TTLTax2", "TTLTTL");
                AddColumns(this, typeof(string), "Tax1Name", "Tax2Name", "Footer", "Footer2", "PaidText");
                AddColumns(this, typeof(int), "OrderNumber");
                AddColumns(this, typeof(string), "Notes", "EstInvHeader1");
                AddColumns(this, typeof(int), "OrderID");
                AddColumns(this, typeof(string), "OrderType", "WarrantyInfo", "IntendedPaymentMethod", "Logo1Location", "Logo2Location", "Complaint");
            }
        }

        public class rptInvoiceAllItemsLaborSubletsDataTable : DataTable
        {
            public rptInvoiceAllItemsLaborSubletsDataTable() : base("rptInvoiceAllItemsLaborSublets") { AddItemColumns(this); }
        }

        public class rptInvoiceAllItemsPartsMiscItemsDataTable : DataTable
        {
            public rptInvoiceAllItemsPartsMiscItemsDataTable() : base("rptInvoiceAllItemsPartsMiscItems") { AddItemColumns(this); }
        }

        // The columns of an invoice item line (RptInvoiceAllItemsParts).
        static void AddItemColumns(DataTable table)
        {
            AddColumns(table, typeof(int), "ID", "ItemType");
            AddColumns(table, typeof(decimal), "Qty");
            AddColumns(table, typeof(string), "ItemCode", "ItemName");
            AddColumns(table, typeof(decimal), "SinglePrice", "ExtendedPrice");
        }
    }
}

namespace ShopReporting.DataSet1TableAdapters
{
    /// <summary>
    /// What every adapter of DataSet1 shares: its connection, ClearBeforeFill, and a Fill that reads the
    /// database table of the DataSet1 table's name.
    /// </summary>
    public class DataSet1TableAdapter
    {
        private SqlCeConnection connection = new SqlCeConnection();
        internal SqlCeConnection Connection { get { return connection; } set { connection = value; } }
        public bool ClearBeforeFill { get; set; } = true;

        protected int FillTable(DataTable dataTable)
        {
            SqlCeDataAdapter adapter = new SqlCeDataAdapter("SELECT * FROM " + dataTable.TableName, Connection);
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return adapter.Fill(dataTable);
        }
    }

    public class CustomersMainTableAdapter : DataSet1TableAdapter
    {
        public int Fill(DataSet1.CustomersMainDataTable dataTable) { return FillTable(dataTable); }
    }

    public class rptPartialPaymentReceiptTableAdapter : DataSet1TableAdapter
    {
        public int Fill(DataSet1.rptPartialPaymentReceiptDataTable dataTable) { return FillTable(dataTable); }
    }

    public class rptInvoiceAllMainTableAdapter : DataSet1TableAdapter
    {
        public int Fill(DataSet1.rptInvoiceAllMainDataTable dataTable) { return FillTable(dataTable); }
    }

    public class rptInvoiceAllItemsLaborSubletsTableAdapter : DataSet1TableAdapter
    {
        public int Fill(DataSet1.rptInvoiceAllItemsLaborSubletsDataTable dataTable) { return FillTable(dataTable); }
    }

    public class rptInvoiceAllItemsPartsMiscItemsTableAdapter : DataSet1TableAdapter
    {
        public int Fill(DataSet1.rptInvoiceAllItemsPartsMiscItemsDataTable dataTable) { return FillTable(dataTable); }
    }
}
