/*
 * Runs the database setup against a test folder and inspects the result with SQL Server Compact
 * queries. The first test checks the tables and columns that setup creates and inserts two
 * customers. It then runs setup again and checks that the rows and columns are unchanged. The
 * second test calls the statement runner by reflection and captures the standard error stream to
 * see how a failing statement is reported.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>The database setup program (002_SelleNor Program.Main), run as the built exe.</summary>
    public class DatabaseSetupTests
    {
        static List<string> Columns(SqlCeConnection connection, string table)
        {
            var names = new List<string>();
            // The WHERE 1 = 0 filter returns no rows, but the reader still carries the table's
            // schema, so the names come back in column order; the table name is concatenated into
            // the SQL, so only the fixed names written in these tests are passed.
            using (var reader = new SqlCeCommand("SELECT * FROM " + table + " WHERE 1 = 0", connection).ExecuteReader())
                for (int i = 0; i < reader.FieldCount; i++) names.Add(reader.GetName(i));
            return names;
        }

        static object Scalar(SqlCeConnection connection, string sql)
        {
            return new SqlCeCommand(sql, connection).ExecuteScalar();
        }

        [Fact]
        public void CreatesTheDatabaseWithEveryTableAndKeepsRowsOnASecondRun()
        {
            string folder = TestDatabase.Create();
            Assert.True(File.Exists(Path.Combine(folder, TestDatabase.FileName)));

            using (var connection = new SqlCeConnection(TestDatabase.ConnectionString))
            {
                connection.Open();
                Assert.Equal(new[] { "ID", "DateTimeStamp", "ClassName", "Method", "Message", "Sent" }, Columns(connection, "ErrorLogging"));
                Assert.Contains("ServiceMinutes", Columns(connection, "ItemsMain"));
                foreach (string table in new[] { "SettingsMain", "Settings2", "AppointmentsMain", "AppointmentsServices", "ResourcesSchedules", "PopupMessages" })
                    Assert.Equal("ID", Columns(connection, table)[0]);

                new SqlCeCommand("INSERT INTO CustomersMain (FirstName, LastName) VALUES ('Ann', 'Lee')", connection).ExecuteNonQuery();
                // The identity starts at 1 and rises by 1: the first insert gets 1 and the second
                // gets 2.
                Assert.Equal(1, Scalar(connection, "SELECT CONVERT(Int,@@IDENTITY) AS [value]"));
                new SqlCeCommand("INSERT INTO CustomersMain (FirstName, LastName) VALUES ('Bob', 'Ray')", connection).ExecuteNonQuery();
                Assert.Equal(2, Scalar(connection, "SELECT CONVERT(Int,@@IDENTITY) AS [value]"));
            }

            // Running setup again over the existing file must keep both rows and must not add
            // ItemCode a second time, which the Single check below would catch.
            TestDatabase.RunSetup(folder);

            using (var connection = new SqlCeConnection(TestDatabase.ConnectionString))
            {
                connection.Open();
                Assert.Equal(2, Scalar(connection, "SELECT COUNT(*) FROM CustomersMain"));
                Assert.Equal("Lee", Scalar(connection, "SELECT TOP (1) LastName FROM CustomersMain ORDER BY ID"));
                Assert.Single(Columns(connection, "ItemsMain").FindAll(c => c == "ItemCode"));
            }
        }

        [Fact]
        public void AStatementThatFailsIsWrittenToTheErrorOutputWithItsCaller()
        {
            TestDatabase.Create();
            object runSql = Activator.CreateInstance(Type.GetType("SelleNor.RunSql, SelleNor"));
            var errors = new StringWriter();
            TextWriter console = Console.Error;
            // Standard error is swapped for a StringWriter so the message can be read back; the
            // finally block restores it even if Invoke throws, so later tests still write to the
            // real stream.
            Console.SetError(errors);
            try
            {
                runSql.GetType().GetMethod("RunQuery").Invoke(runSql, new object[] { "ALTER TABLE NoSuchTable ADD Notes nvarchar(50)", "CreateMainTables:NoSuchTable" });
            }
            finally
            {
                Console.SetError(console);
            }
            // The message starts with the caller label passed as RunQuery's second argument,
            // followed by a colon and a space.
            Assert.StartsWith("CreateMainTables:NoSuchTable: ", errors.ToString());
        }
    }
}
