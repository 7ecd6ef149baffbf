/*
 * Drives the customer screens through their real forms and then checks what reached the database.
 * Each test starts from a new database, opens frmCustomersMain modally inside UI.Run, and gives
 * the steps for each form before the click or call that opens it, so nested UI.Expect blocks
 * follow the order in which the forms appear. FormSteps holds the shared helpers: it finds and
 * clicks grid rows, fills Mono's file and colour dialogs, and reads back one joined row with plain
 * SQL. The customers, services and categories tests all use it.
 */
using System;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using jalrano;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Customers as frmMain > Customers opens them: the list, the customer editor, its formulas
    /// and notes, and its pictures.
    /// </summary>
    public class CustomersFormsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so forms a failing
        /// test leaves open are cleared before the next test starts.
        /// </summary>
        public void Dispose()
        {
            UI.DisposeForms();
        }

        [Fact]
        public void AddsFindsEditsAndDeletesCustomers()
        {
            // The database must exist before frmCustomersMain is built, because the list loads its
            // rows when it opens.
            FormSteps.NewDatabase();
            UI.Run(() =>
            {
                // These steps run once the list shows. The outer ShowDialog at the end of UI.Run
                // returns only when list.Close() is reached.
                UI.Expect<frmCustomersMain>(list =>
                {
                    AddCustomer(list, "Ann", "Lee");
                    AddCustomer(list, "Bob", "Ray");
                    // The search for "Lee" must leave only Ann, which proves the filter matches on
                    // the last name.
                    UI.Type(list, "txtFind", "Lee");
                    UI.Click(list, "btnFind");
                    Assert.Equal(new[] { "Ann Lee" }, FormSteps.Column(list, "FullName"));

                    FormSteps.ClickRow(list, "FullName", "Ann Lee");
                    // Clicking Ann's row opens her editor. The first two asserts show that the
                    // saved last name and gender come back into the controls.
                    UI.Expect<frmCustomersMod>(customer =>
                    {
                        Assert.Equal("Lee", UI.Get<TextBox>(customer, "txtLastName").Text);
                        Assert.True(UI.Get<RadioButton>(customer, "radGenderMale").Checked);
                        UI.Type(customer, "txtCity", "Shelbyville");
                        UI.Get<RadioButton>(customer, "radSkinTypeDark").Checked = true;
                        UI.Get<DateTimePicker>(customer, "dtBirthDay").Value = new DateTime(1990, 5, 17);
                        UI.Click(customer, "btnSaveAndClose");
                    });
                    // The editor's steps are given above; this click is what opens it.
                    UI.Click(list, "btnEdit");
                    // opened again and saved untouched, she keeps her birthday
                    FormSteps.ClickRow(list, "FullName", "Ann Lee");
                    UI.Expect<frmCustomersMod>(customer =>
                    {
                        Assert.Equal(new DateTime(1990, 5, 17), UI.Get<DateTimePicker>(customer, "dtBirthDay").Value.Date);
                        UI.Click(customer, "btnSaveAndClose");
                    });
                    UI.Click(list, "btnEdit");

                    UI.Type(list, "txtFind", "");
                    UI.Click(list, "btnFind");
                    FormSteps.ClickRow(list, "FullName", "Bob Ray");
                    // The answer is given before the click that raises the "Delete?" prompt.
                    // Answering No must keep both rows.
                    UI.Answer("No", "Delete?");
                    UI.Click(list, "btnDelete");
                    Assert.Equal(2, FormSteps.Column(list, "FullName").Length);
                    FormSteps.ClickRow(list, "FullName", "Bob Ray");
                    UI.Answer("Yes", "Delete?");
                    UI.Click(list, "btnDelete");
                    Assert.Equal(new[] { "Ann Lee" }, FormSteps.Column(list, "FullName"));
                    list.Close();
                });
                new frmCustomersMain().ShowDialog();
            });
            // After Bob's deletion the table holds one row with Ann's city and the gender and
            // skin-type values set in the editor. The last column counts all customers, which must
            // be 1.
            Assert.Equal("Ann Lee|Shelbyville|5|20|1", FormSteps.Row("SELECT FullName, City, GenderEnum, SkinTypeEnum, (SELECT COUNT(*) FROM CustomersMain) FROM CustomersMain"));
            // The birthday is read through the data class by ID 1, which is Ann's ID in a new
            // database. It is compared by date only.
            Assert.Equal(new DateTime(1990, 5, 17), DBGetSetCustomersMain.GetInfoByID(1).Birthday.Value.Date);
        }

        [Fact]
        public void KeepsFormulasAndNotesOfACustomer()
        {
            FormSteps.NewDatabase();
            UI.Run(() =>
            {
                UI.Expect<frmCustomersMain>(list =>
                {
                    AddCustomer(list, "Ann", "Lee");
                    FormSteps.ClickRow(list, "FullName", "Ann Lee");
                    UI.Expect<frmCustomersMod>(customer =>
                    {
                        // Selecting the second tab opens the formulas notes form, so its steps are
                        // set just before.
                        UI.Get<TabControl>(customer, "TabControl1").SelectedIndex = 1;
                        UI.Expect<frmToolsNotes>(notes =>
                        {
                            Assert.Equal("Formulas", notes.Text);
                            AddNote(notes, "Copper", "6R 20 vol");
                            AddNote(notes, "Ash", "7A 10 vol");
                            // A subject of a single space is refused with "Invalid subject.", so
                            // no note is added for it.
                            UI.Answer("OK", "Invalid subject.");
                            AddNote(notes, " ", "no name");
                            FormSteps.ClickRow(notes, "Subject", "Copper");
                            Assert.Equal("6R 20 vol", UI.Get<TextBox>(notes, "txtDetails").Text);
                            // Copper's details go from 6R 20 vol to 6R 30 vol. This is the value
                            // the final query expects.
                            UI.Type(notes, "txtDetails", "6R 30 vol");
                            UI.Click(notes, "btnUpdate");
                            // Update again, with no row picked since, changes no note
                            UI.Type(notes, "txtSubject", "Copper");
                            UI.Type(notes, "txtDetails", "8N 40 vol");
                            UI.Click(notes, "btnUpdate");
                            FormSteps.ClickRow(notes, "Subject", "Ash");
                            // Ash is deleted, so only Copper remains among the formulas.
                            UI.Click(notes, "btnDelete");
                            notes.Close();
                        });
                        // The second notes form is titled with the customer's name and holds
                        // general notes. Its steps come before the button that opens it.
                        UI.Click(customer, "btnFormulas");
                        UI.Expect<frmToolsNotes>(notes =>
                        {
                            Assert.Equal("Ann Lee General Notes", notes.Text);
                            AddNote(notes, "Allergy", "Latex");
                            notes.Close();
                        });
                        UI.Click(customer, "btnNotes");
                        customer.Close();
                    });
                    UI.Click(list, "btnEdit");
                    list.Close();
                });
                new frmCustomersMain().ShowDialog();
            });
            // Only Copper with its first update and the Allergy note remain. The prefixes show
            // formulas stored with NoteType 5 and general notes with 10, ordered by that type.
            Assert.Equal("5 Copper 6R 30 vol|10 Allergy Latex", FormSteps.Row(
                "SELECT GROUP_CONCAT(NoteType || ' ' || Subject || ' ' || Details, '|') FROM (SELECT * FROM NotesMain WHERE RefID = 1 ORDER BY NoteType)"));
        }

        [Fact]
        public void PicksPicturesAndShowsTheMainOneButNotForACustomerNotSaved()
        {
            // The returned folder holds the test database, and the two 4×4 PNGs are written next
            // to it so the file dialog can pick them.
            string folder = FormSteps.NewDatabase();
            string front = Path.Combine(folder, "front.png"), side = Path.Combine(folder, "side.png");
            foreach (string file in new[] { front, side })
                using (var bitmap = new Bitmap(4, 4)) bitmap.Save(file, ImageFormat.Png);
            UI.Run(() =>
            {
                UI.Expect<frmCustomersMain>(list =>
                {
                    // This editor opens from btnAdd for a customer not yet saved. Asking for a
                    // picture there only shows "Save the customer first." and opens no pictures
                    // form.
                    UI.Expect<frmCustomersMod>(customer =>
                    {
                        UI.Get<TabControl>(customer, "TabControl1").SelectedIndex = 1;
                        UI.Answer("OK", "Save the customer first.");
                        UI.Click(customer, "btnFindPicture");
                        customer.Close();
                    });
                    UI.Click(list, "btnAdd");

                    AddCustomer(list, "Ann", "Lee");
                    FormSteps.ClickRow(list, "FullName", "Ann Lee");
                    UI.Expect<frmCustomersMod>(customer =>
                    {
                        UI.Get<TabControl>(customer, "TabControl1").SelectedIndex = 1;
                        // A customer with no pictures shows no main image.
                        Assert.Null(UI.Get<PictureBox>(customer, "picMain").Image);
                        UI.Expect<frmImagesTrackImages>(pictures =>
                        {
                            Assert.True(UI.Get<CheckBox>(pictures, "chkMainImage").Checked);
                            UI.Expect<Form>(dialog => FormSteps.PickFile(dialog, front));
                            UI.Click(pictures, "btnFindPicture");
                            // With no title typed, the title is taken from the file name without
                            // its extension: front.png gives "front".
                            Assert.Equal("front", UI.Get<TextBox>(pictures, "txtImageTitle").Text);
                            UI.Click(pictures, "btnAdd");

                            Assert.False(UI.Get<CheckBox>(pictures, "chkMainImage").Checked);
                            UI.Expect<Form>(dialog => FormSteps.PickFile(dialog, side));
                            UI.Click(pictures, "btnFindPicture");
                            UI.Type(pictures, "txtImageTitle", "Side view");
                            UI.Click(pictures, "btnAdd");

                            // Making "Side view" the main picture takes the mark away from
                            // "front", as the final query shows.
                            FormSteps.ClickRow(pictures, "ImageTitle", "Side view");
                            UI.Get<CheckBox>(pictures, "chkMainImage").Checked = true;
                            UI.Click(pictures, "btnUpdate");
                            pictures.Close();
                        });
                        UI.Click(customer, "btnFindPicture");
                        // After the pictures form closes, the editor shows the main picture.
                        Assert.NotNull(UI.Get<PictureBox>(customer, "picMain").Image);
                        customer.Close();
                    });
                    UI.Click(list, "btnEdit");
                    list.Close();
                });
                new frmCustomersMain().ShowDialog();
            });
            // Both pictures belong to customer 1 with ImageType 5, in insertion order. Only the
            // main one shows its Location, which must equal the picked file's full path.
            Assert.Equal("front False|Side view True " + side, FormSteps.Row(
                "SELECT GROUP_CONCAT(ImageTitle || ' ' || CASE IsMainImage WHEN 1 THEN 'True ' || Location ELSE 'False' END, '|') FROM (SELECT * FROM ImagesMain WHERE ImageType = 5 AND RefID = 1 ORDER BY ID)"));
            // There are two pictures and one customer, so the unsaved editor at the start wrote
            // neither a customer nor a picture.
            Assert.Equal("2|1", FormSteps.Row("SELECT (SELECT COUNT(*) FROM ImagesMain), (SELECT COUNT(*) FROM CustomersMain)"));
        }

        /// <summary>
        /// Adds a customer through the editor that btnAdd opens. Male is set because the saved row
        /// is expected to carry a gender.
        /// </summary>
        static void AddCustomer(Form list, string firstName, string lastName)
        {
            UI.Expect<frmCustomersMod>(customer =>
            {
                UI.Type(customer, "txtFirstName", firstName);
                UI.Type(customer, "txtLastName", lastName);
                UI.Get<RadioButton>(customer, "radGenderMale").Checked = true;
                UI.Click(customer, "btnSaveAndClose");
            });
            UI.Click(list, "btnAdd");
        }

        /// <summary>
        /// Fills the notes form and clicks Add. Whether a note is added is left to the form, so the
        /// invalid-subject case also goes through here.
        /// </summary>
        static void AddNote(Form notes, string subject, string details)
        {
            UI.Type(notes, "txtSubject", subject);
            UI.Type(notes, "txtDetails", details);
            UI.Click(notes, "btnAdd");
        }
    }

    /// <summary>Steps that the customers, services and categories tests share.</summary>
    static class FormSteps
    {
        /// <summary>A fresh database with the settings the first run of the program seeds.</summary>
        public static string NewDatabase()
        {
            // Creates the database file first; the settings seeding then writes into it.
            string folder = TestDatabase.Create();
            new InitializationMethods().InitializeSettingsTables();
            return folder;
        }

        /// <summary>Clicks the grid row whose cell in column holds value, as a mouse click does.</summary>
        public static void ClickRow(Form form, string column, string value)
        {
            var grid = UI.Get<DataGridView>(form, "DataGridView1");
            // The first row whose cell text equals value is used. First throws if no row matches,
            // and a null cell reads as an empty string.
            var cell = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column]).First(c => Convert.ToString(c.Value) == value);
            grid.CurrentCell = cell;
            // Setting CurrentCell does not raise CellClick, so the protected OnCellClick is called
            // by reflection. This runs the form's own click handler with the row's indexes.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex) });
        }

        public static string[] Column(Form form, string column)
        {
            // The grid's empty new-row placeholder is skipped, so only stored rows are returned as
            // text.
            return UI.Get<DataGridView>(form, "DataGridView1").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Types a full path into the file dialog's file name box and clicks Open.</summary>
        public static void PickFile(Form dialog, string path)
        {
            // Only Mono's dialog form has this layout; any other form fails here instead of being
            // driven wrongly.
            Assert.Equal("DialogForm", dialog.GetType().Name);
            // Let Mono's dialog finish drawing its file list (a thread makes thumbnails) first.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
            var controls = All(dialog).ToList();
            // The file name box is the one combo box that can be typed into. Single throws unless
            // exactly one combo box has that style.
            controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
        }

        /// <summary>Types red, green and blue into the colour dialog's boxes and clicks OK.</summary>
        public static void PickColor(Form dialog, Color color)
        {
            Assert.Equal("DialogForm", dialog.GetType().Name);
            var controls = All(dialog).ToList();
            var boxes = controls.OfType<TextBox>().ToList();
            var keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            // The colour's red, green and blue parts go into the fourth, fifth and sixth text
            // boxes of the dialog, in that order.
            int[] values = { color.R, color.G, color.B };
            for (int i = 0; i < 3; i++)
            {
                // Mono's dialog takes a box's text only after a key press in it.
                keyPress.Invoke(boxes[3 + i], new object[] { new KeyPressEventArgs('0') });
                // The value is set after the simulated key press, so it is the text that stays in
                // the box.
                boxes[3 + i].Text = values[i].ToString();
            }
            controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
        }

        /// <summary>
        /// Walks the whole control tree depth-first, yielding each parent before its children, so
        /// controls nested in panels are found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child)) yield return grandChild;
            }
        }

        /// <summary>The first row of a query, its values joined by '|'.</summary>
        public static string Row(string sql)
        {
            using (var connection = new SqlCeConnection(TestDatabase.ConnectionString))
            {
                connection.Open();
                using (var reader = new SqlCeCommand(sql, connection).ExecuteReader())
                {
                    // The query must return at least one row; an empty result fails the test
                    // rather than returning an empty string.
                    Assert.True(reader.Read());
                    // Each column is turned into text, with DBNull becoming an empty string, and
                    // joined with '|'. For example, 5, "a" and null give "5|a|".
                    return string.Join("|", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i))));
                }
            }
        }

        /// <summary>
        /// Runs a statement that returns no rows, on its own connection that is closed after each
        /// call. The tests use it to plant rows and triggers.
        /// </summary>
        public static void Execute(string sql)
        {
            using (var connection = new SqlCeConnection(TestDatabase.ConnectionString))
            {
                connection.Open();
                new SqlCeCommand(sql, connection).ExecuteNonQuery();
            }
        }
    }
}
