/*
 * Drives the services and categories dialogs end to end against a fresh database. Each test then
 * checks the stored rows with SQL. Each UI.Expect handler is set up before the click or ShowDialog
 * that opens its form, and each UI.Answer before the step that raises its message box. A handler
 * can nest further Expect calls for dialogs its form opens. The tests check that adds, edits and
 * deletes land in ItemsMain, CategoriesMain and AppointmentsMain. They also check that empty or
 * duplicate names and codes are refused with a message and leave nothing saved.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalrano;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Services and categories as frmMain > Services and frmMain > Categories open them.
    /// </summary>
    public class ServicesFormsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so UI.DisposeForms
        /// runs after every test, whether it passed or failed.
        /// </summary>
        public void Dispose()
        {
            UI.DisposeForms();
        }

        [Fact]
        public void AddsEditsAndDeletesServicesButNotADuplicateCodeOrAnEmptyName()
        {
            // The assertions below show that a new database already holds the categories "Service
            // Category 1" and "Product Category 1" but no services.
            FormSteps.NewDatabase();
            // Taxation with both taxes, so that both tax boxes show.
            FormSteps.Execute("UPDATE SettingsTaxation SET TaxationType = 1, TwoLevelsTaxation = 1");
            UI.Run(() =>
            {
                UI.Expect<frmServicesMain>(list =>
                {
                    UI.Expect<frmServicesMod>(service =>
                    {
                        // Services > Add > Categories: a new category shows in the list afterwards.
                        UI.Expect<frmCategoriesMain>(categories =>
                        {
                            UI.Type(categories, "txtCategoryName", "Hair");
                            UI.Click(categories, "btnAdd");
                            categories.Close();
                        });
                        UI.Click(service, "btnCategories");
                        // "Hair" can be picked only because the categories dialog above added it.
                        // FillService's Single throws if the combo does not list that name exactly
                        // once.
                        FillService(service, "Hair", "CUT", "Haircut", 5, "25", true);
                    });
                    UI.Click(list, "btnAdd");
                    UI.Expect<frmServicesMod>(service => FillService(service, "Service Category 1", "COL", "Colour", 3, "40", false));
                    UI.Click(list, "btnAdd");
                    UI.Expect<frmServicesMod>(service =>
                    {
                        // The refused save leaves the form open, so the same form is filled again
                        // for the empty-name case and then closed unsaved. Each answer is queued
                        // just before the save that raises its message.
                        UI.Answer("OK", "Duplicate Item Code.");
                        FillService(service, "Hair", "CUT", "Second cut", 1, "9", false);
                        UI.Answer("OK", "Invalid Item Name.");
                        FillService(service, "Hair", "TRIM", " ", 1, "9", false);
                        service.Close();
                    });
                    UI.Click(list, "btnAdd");

                    // Clicking the row only selects Haircut; the Edit click at the end of this
                    // block opens it. Index 5, saved earlier, must read back as "1 hours 30
                    // minutes", which is stored as 90 minutes.
                    FormSteps.ClickRow(list, "ItemName", "Haircut");
                    UI.Expect<frmServicesMod>(service =>
                    {
                        Assert.Equal("Hair", UI.Get<ComboBox>(service, "cmbCategory").Text);
                        Assert.Equal("1 hours 30 minutes", UI.Get<ComboBox>(service, "cmbServiceMinutes").Text);
                        UI.Type(service, "txtPrice", "30");
                        UI.Click(service, "btnSaveAndClose");
                    });
                    UI.Click(list, "btnEdit");
                    // Add, with that row still picked, opens an empty service
                    UI.Expect<frmServicesMod>(service =>
                    {
                        Assert.Equal("", UI.Get<TextBox>(service, "txtItemName").Text);
                        service.Close();
                    });
                    UI.Click(list, "btnAdd");
                    FormSteps.ClickRow(list, "ItemName", "Colour");
                    UI.Answer("Yes", "Delete?");
                    UI.Click(list, "btnDelete");
                    // Only Haircut remains: Colour was just deleted, and neither refused add saved
                    // a row.
                    Assert.Equal(new[] { "Haircut" }, FormSteps.Column(list, "ItemName"));
                    list.Close();
                });
                new frmServicesMain().ShowDialog();
            });
            // Worked case: CUT, Haircut, category Hair, 90 minutes from index 5, price 30 after
            // the edit from 25, Tax1 true and Tax2 false, ItemType 10, and a total of 1 row in
            // ItemsMain.
            Assert.Equal("CUT|Haircut|Hair|90|30|True|False|10|1", FormSteps.Row(
                "SELECT ItemCode, ItemName, CategoryName, CAST(ServiceMinutes AS INTEGER), CAST(Price AS INTEGER), Tax1, Tax2, ItemType, (SELECT COUNT(*) FROM ItemsMain) FROM ItemsMain JOIN CategoriesMain ON CategoriesMain.ID = ItemsMain.CategoryID"));
        }

        [Fact]
        public void AddsEditsAndDeletesCategoriesWithColoursButNotAnEmptyOrDuplicateName()
        {
            FormSteps.NewDatabase();
            UI.Run(() =>
            {
                UI.Expect<frmCategoriesMain>(categories =>
                {
                    AddCategory(categories, "Nails", 0, Color.FromArgb(200, 0, 0));
                    AddCategory(categories, "Retail", 1, Color.FromArgb(0, 0, 200));
                    UI.Answer("OK", "Invalid Category Name.");
                    AddCategory(categories, " ", 0, null);
                    UI.Answer("OK", "Duplicate Category Name.");
                    AddCategory(categories, "Nails", 1, null);

                    // Gives Nails an appointment with colour 0, so that the final assertion can
                    // show a category's new colour reaching its appointments.
                    FormSteps.Execute("INSERT INTO AppointmentsMain (ServiceCategoryID, Color) SELECT ID, 0 FROM CategoriesMain WHERE CategoryName = 'Nails'");
                    FormSteps.ClickRow(categories, "CategoryName", "Nails");
                    // Colours are compared by ToArgb because Color equality also compares names
                    // and known-colour state, which a BackColor read back can differ in.
                    Assert.Equal(Color.FromArgb(200, 0, 0).ToArgb(), UI.Get<PictureBox>(categories, "picColor").BackColor.ToArgb());
                    UI.Type(categories, "txtCategoryName", "Nail Care");
                    UI.Expect<Form>(dialog => FormSteps.PickColor(dialog, Color.FromArgb(0, 150, 0)));
                    UI.Click(categories, "btnColor");
                    UI.Click(categories, "btnUpdate");

                    FormSteps.ClickRow(categories, "CategoryName", "Service Category 1");
                    UI.Answer("Yes", "Delete?");
                    UI.Click(categories, "btnDelete");
                    // "Service Category 1" is gone, "Nails" was renamed, and the two refused adds
                    // left no row.
                    Assert.Equal(new[] { "Nail Care", "Product Category 1", "Retail" }, FormSteps.Column(categories, "CategoryName"));
                    categories.Close();
                });
                new frmCategoriesMain().ShowDialog();
            });
            int green = Color.FromArgb(0, 150, 0).ToArgb(), blue = Color.FromArgb(0, 0, 200).ToArgb();
            // Worked case: type index 0 stores CategoryType 5 and index 1 stores 10. The seeded
            // Product Category 1 keeps type 10 and colour -1, while Nail Care now has green and
            // Retail has blue.
            Assert.Equal("Nail Care 5 " + green + "|Product Category 1 10 -1|Retail 10 " + blue, FormSteps.Row(
                "SELECT GROUP_CONCAT(CategoryName || ' ' || CategoryType || ' ' || Color, '|') FROM (SELECT * FROM CategoriesMain ORDER BY CategoryName)"));
            // The appointment inserted with colour 0 now carries Nail Care's green, so updating a
            // category's colour also rewrote its appointments.
            Assert.Equal(green.ToString(), FormSteps.Row("SELECT Color FROM AppointmentsMain"));
        }

        static void FillService(Form service, string category, string code, string name, int quarterHours, string price, bool tax1)
        {
            var categories = UI.Get<ComboBox>(service, "cmbCategory");
            categories.SelectedItem = categories.Items.Cast<object>().Single(c => c.ToString() == category);
            // The index selects the duration entry; as the edit check shows, index 5 is 1 hour 30
            // minutes.
            UI.Get<ComboBox>(service, "cmbServiceMinutes").SelectedIndex = quarterHours;
            UI.Type(service, "txtItemCode", code);
            UI.Type(service, "txtItemName", name);
            UI.Type(service, "txtPrice", price);
            UI.Get<CheckBox>(service, "chkTax1").Checked = tax1;
            UI.Click(service, "btnSaveAndClose");
        }

        static void AddCategory(Form categories, string name, int type, Color? color)
        {
            UI.Type(categories, "txtCategoryName", name);
            // Index 0 and index 1 are stored as CategoryType 5 and 10, as the final query of the
            // categories test shows.
            UI.Get<ComboBox>(categories, "cmbCategoryType").SelectedIndex = type;
            if (color.HasValue)
            {
                UI.Expect<Form>(dialog => FormSteps.PickColor(dialog, color.Value));
                UI.Click(categories, "btnColor");
            }
            UI.Click(categories, "btnAdd");
        }
    }
}
