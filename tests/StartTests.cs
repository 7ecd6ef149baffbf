using System;
using System.Reflection;
using System.Windows.Forms;
using jalrano;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program from its start: the splash, the trial, activation, the main window and its jobs,
    /// updates and exit, with the licence and web stand-ins running. The trial and activation checks
    /// stay in force: every test runs in a trial.
    /// </summary>
    public class StartTests : IClassFixture<StandIns>
    {
        readonly StandIns standIns;

        public StartTests(StandIns standIns)
        {
            this.standIns = standIns;
            TestDatabase.Create();
        }

        static void Leave(Control control)
        {
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ActivationRefusesPayEmailAndManualCodeAndStaysATrial()
        {
            var init = new InitializationMethods();
            init.InitializeSettingsTables();
            init.InitialKeyAndSettingsCreation(DateTime.Now.AddMonths(1), DateTime.Now.AddDays(30));

            UI.Expect<Sulu.frmSettingsPayEmailAddress>(f =>
            {
                UI.Answer("OK", "Invalid email address.");
                UI.Click(f, "btnSaveAndClose");
                UI.Answer("OK", "Invalid email address.");
                UI.Type(f, "txtPayEmailAddress", "not an address");
                UI.Click(f, "btnSaveAndClose");
                UI.Answer("OK", "The email address is not recognized.");
                UI.Type(f, "txtPayEmailAddress", "owner@example.com");
                UI.Click(f, "btnSaveAndClose");
                // The activation dialog opened this one from its Load: its own steps follow.
                UI.Expect<Sulu.frmToolsActivations>(a =>
                {
                    UI.Type(a, "txtActivationCode", "123456");
                    Leave(UI.Get<TextBox>(a, "txtActivationCode"));
                    UI.Answer("OK", "Invalid Activation Code");
                    UI.Click(a, "btnActivate");
                    UI.Click(a, "btnClose");
                });
                UI.Click(f, "btnClose");
            });
            UI.Run(() => new Sulu.frmToolsActivations("fb", PublicVars.ApplicationNameEnum).ShowDialog());

            Sulu.Settings2 settings = Sulu.DBGetSetSettings2.GetInfo();
            Assert.Equal("owner@example.com", settings.PayEmailAddress);
            Assert.Equal("trial", settings.LD2);
            Assert.Equal(20, new Sulu.ActivationMethods(PublicVars.ApplicationNameEnum).GetSoftwareType());
            lock (standIns.Log) Assert.Contains("GET http://www.google.com/ HTTP/1.1 -> 200 OK", standIns.Log.ToString());
        }
    }
}
