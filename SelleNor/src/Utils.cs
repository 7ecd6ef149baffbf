/*
 * Builds schema statements as text and sends each one through a new RunSql, one statement per
 * call. CreateTable makes a table that holds only an identity primary key named ID. The field
 * methods each add one column with ALTER TABLE and differ only in the SQL type, while the
 * constraint methods add or drop a named foreign key. Table and field names are joined into the
 * SQL exactly as passed. RunSql reports and swallows errors, so calling a method again on an
 * existing table or column only writes an error line.
 */
using System;

namespace SelleNor
{
    class Utils
    {

        //Create Tables and Fields
        public void CreateTable(string TableName)
        {
            // For CreateTable("Notes") the text becomes CREATE TABLE Notes (ID INTEGER
            // IDENTITY(1,1) NOT NULL, PRIMARY KEY (ID)), and IDs start at 1 and rise by 1.
            string sqlCode = string.Empty;

            sqlCode = "CREATE TABLE " + TableName + " (";
            sqlCode += "ID INTEGER IDENTITY(1,1) NOT NULL, ";
            sqlCode += "PRIMARY KEY (ID)";
            sqlCode += ")";

            RunSql OBJRunSQL = new RunSql();
            // The label is built at run time through reflection, for example Utils:CreateTable,
            // and appears before the error message when the statement fails.
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void NumericField(string TableName, string FieldName)
        {
            string sqlCode = string.Empty;
            sqlCode = "ALTER TABLE " + TableName + " ADD " + FieldName + " int";    
            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void NumericDecimalField(string TableName, string FieldName)
        {
            string sqlCode = string.Empty;
            // numeric(18,5) keeps 18 digits in all with 5 after the point, so values with up to 13
            // whole digits fit; CurrencyField uses the same type.
            sqlCode = "ALTER TABLE " + TableName + " ADD " + FieldName + " numeric(18,5)";
            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void CurrencyField(string TableName, string Fieldname)
        {
            string sqlCode = string.Empty;
            sqlCode = "ALTER TABLE " + TableName + " ADD " + Fieldname + " numeric(18,5)";
            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void TextField(string TableName, string FieldName, int FieldLength)
        {
            string sqlCode = string.Empty;
            // For TextField("Customers", "Name", 150) this yields ALTER TABLE Customers ADD Name
            // NVarChar(150).
            sqlCode = "ALTER TABLE " + TableName + " ADD " + FieldName + " NVarChar(" + FieldLength.ToString() + ")";
            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void BooleanField(string TableName, string FieldName)
        {
            string sqlCode = string.Empty;
            sqlCode = "ALTER TABLE " + TableName + " ADD " + FieldName + " bit";
            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void DateField(string TableName, string FieldName)
        {
            string sqlCode = string.Empty;
            sqlCode = "ALTER TABLE " + TableName + " ADD " + FieldName + " DateTime";
            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void MemoField(string TableName, string FieldName)
        {
            string sqlCode = string.Empty;
            // ntext holds long Unicode text and takes no length argument, unlike TextField.
            sqlCode = "ALTER TABLE " + TableName + " ADD " + FieldName + " ntext";
            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void SetupForeignKeyConstraint(string childTableName, string foreignKeyName, string parentTableName, string parentTablePrimaryKeyName, string constraintName)
        {
            string sqlCode = string.Empty;
            // Given child Orders, key CustomerID, parent Customers, parent key ID and name
            // FK_Orders_Customers, the text reads ALTER TABLE Orders ADD CONSTRAINT
            // FK_Orders_Customers FOREIGN KEY (CustomerID) REFERENCES Customers(ID); the parent
            // table and column must already exist for the statement to succeed.
            sqlCode = "ALTER TABLE " + childTableName + " ";
            sqlCode = sqlCode + "ADD CONSTRAINT " + constraintName + " ";
            sqlCode = sqlCode + "FOREIGN KEY (" + foreignKeyName + ")";
            sqlCode = sqlCode + " REFERENCES " + parentTableName + "(" + parentTablePrimaryKeyName + ")";

            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }

        public void DropForeignKeyConstraint(string tableName, string foreignKeyName)
        {
            string sqlCode = string.Empty;
            sqlCode = "ALTER TABLE " + tableName + " ";
            // The second parameter is used as the constraint name, so it must match the name that
            // was given to SetupForeignKeyConstraint.
            sqlCode = sqlCode + "DROP CONSTRAINT " + foreignKeyName;

            RunSql OBJRunSQL = new RunSql();
            OBJRunSQL.RunQuery(sqlCode, (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name.ToString() + ":" + System.Reflection.MethodBase.GetCurrentMethod().Name.ToString()));
        }
    }
}
