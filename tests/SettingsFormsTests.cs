/*
 * Seeds scheduling data, then drives frmSettingsMain and its frmSettingsScheduling2 dialog through
 * UI.Expect handlers, saves, and checks the stored values through DBGetSetSettingsMain and
 * DBGetSetSettingsTaxation. It then reopens the form and checks that the fields show the saved
 * values. Each handler is registered before the click or ShowDialog that opens its window, so the
 * order of steps inside each handler matters.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalrano;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tools > Settings (frmSettingsMain) with its scheduling settings (frmSettingsScheduling2), saved
    /// and read back on the next opening.
    /// </summary>
    public class SettingsFormsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a freshly created
        /// database with initialised settings tables.
        /// </summary>
        public SettingsFormsTests()
        {
            TestDatabase.Create();
            new InitializationMethods().InitializeSettingsTables();
        }

        [Fact]
        public void SettingsAreSavedAndReadBackOnTheNextOpening()
        {
            // Seeds a theme of 15, a red time-off colour and an interval of 5, which the later
            // assertions compare against.
            new DBGetSetSettingsMain().WriteSchedulingData(15, Color.Red.ToArgb(), 5);
            UI.Expect<frmSettingsMain>(f =>
            {
                UI.Type(f, "txtBusinessName", "Rose Spa");
                UI.Type(f, "txtCity", "Springfield");
                UI.Type(f, "txtTax1Name", "State Tax");
                UI.Type(f, "txtTax1Rate", "0.0625");
                UI.Type(f, "txtAutoBackupLocation", "backups");
                UI.Get<CheckBox>(f, "chkCheckForUpdates").Checked = false;
                UI.Expect<frmSettingsScheduling2>(s =>
                {
                    Assert.Equal("Light", UI.Get<ComboBox>(s, "cmbTheme").Text);
                    // With no theme selected, saving shows "Invalid Visual Theme."; UI.Answer is
                    // set before the click so the message is answered with OK. The test then goes
                    // on editing the same dialog.
                    UI.Get<ComboBox>(s, "cmbTheme").SelectedIndex = -1;
                    UI.Answer("OK", "Invalid Visual Theme.");
                    UI.Click(s, "btnSaveAndClose");
                    UI.Get<ComboBox>(s, "cmbTheme").Text = "Vista";
                    UI.Get<ComboBox>(s, "cmbDefaultApptInterval").Text = "30 minutes";
                    // the colour dialog cancelled keeps the time-off colour
                    UI.Expect<Form>(colours => CancelButton(colours).PerformClick());
                    UI.Click(s, "btnTimeOffColor");
                    UI.Click(s, "btnSaveAndClose");
                });
                UI.Click(f, "btnScheduling");
                UI.Click(f, "btnSaveAndClose");
            });
            // The modal form is driven entirely by the frmSettingsMain handler queued above.
            UI.Run(() => { using (var f = new frmSettingsMain()) f.ShowDialog(); });

            SettingsMain settings = DBGetSetSettingsMain.GetInfo();
            Assert.Equal("Rose Spa", settings.BusinessName);
            Assert.Equal("backups", settings.AutoBackupLocation);
            Assert.False(settings.CheckForUpdates.Value);
            Assert.Equal(15, settings.SchedulerTheme);
            // The stored value 30 corresponds to the "30 minutes" text chosen in the combo box.
            Assert.Equal(30, settings.DefaultApptIntervalEnum);
            Assert.Equal(Color.Red.ToArgb(), settings.TimeOffColor);
            Assert.Equal(0.0625m, DBGetSetSettingsTaxation.GetInfo().Tax1Rate);

            // The second opening only reads the fields back and leaves through btnClose on both
            // forms.
            UI.Expect<frmSettingsMain>(f =>
            {
                Assert.Equal("Springfield", UI.Get<TextBox>(f, "txtCity").Text);
                Assert.Equal("State Tax", UI.Get<TextBox>(f, "txtTax1Name").Text);
                Assert.Equal(0.0625m, decimal.Parse(UI.Get<TextBox>(f, "txtTax1Rate").Text));
                Assert.False(UI.Get<CheckBox>(f, "chkCheckForUpdates").Checked);
                UI.Expect<frmSettingsScheduling2>(s =>
                {
                    Assert.Equal("Vista", UI.Get<ComboBox>(s, "cmbTheme").Text);
                    Assert.Equal("30 minutes", UI.Get<ComboBox>(s, "cmbDefaultApptInterval").Text);
                    UI.Click(s, "btnClose");
                });
                UI.Click(f, "btnScheduling");
                UI.Click(f, "btnClose");
            });
            UI.Run(() => { using (var f = new frmSettingsMain()) f.ShowDialog(); });
            // Neither opening may have written anything to the error log.
            Assert.Empty(new DBGetSetErrorLogging().GetFullList());
        }

        /// <summary>
        /// Searches depth-first: a direct child button with the text "Cancel" wins, otherwise each
        /// child control is searched in turn, and null comes back when none is found.
        /// </summary>
        static Button CancelButton(Control dialog)
        {
            return dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == "Cancel")
                ?? dialog.Controls.Cast<Control>().Select(CancelButton).FirstOrDefault(b => b != null);
        }
    }
}
