/*
 * Drives the program's dialogs end to end: first-run settings, a cancelled start-up, the
 * preferences dialog (half length and league change) and About. Each handler is set with
 * App.Answer before the call that opens its modal dialog, and it runs from a timer inside that
 * dialog's loop. Results are checked on the main form's controls, on Globals, on the lines the
 * in-process server printed, and on files in the test league.
 */
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MenuItem = Xceed.SmartUI.Controls.MenuBar.MenuItem;
using Xunit;

namespace SoccerClient.Tests
{
    public class DialogTests
    {
        [Fact]
        public void FirstRunAsksForTheSettingsWritesThemAndStartsOnThatLeague()
        {
            // The first-run dialog sets new IP and port values, so the old ones are restored in
            // finally.
            string strIP = Globals.IPaddress;
            int nPort = Globals.Port;
            using (TestLeague league = new TestLeague())
            {
                string strPrefs = Utils.SystemDataFolder() + Globals.SettingsFile;
                // With no settings file and no leagues folder, the program is expected to ask for
                // its settings through FormInitPrefs.
                File.Delete(strPrefs);
                Globals.LeaguesFolder = Globals.League = string.Empty;
                Globals.OfflineMode = true;
                Globals.VTeam = Globals.HTeam = string.Empty;
                FormMain form;
                // Two handlers run at once, and each stops after answering its own form. Both must
                // exist before the FormMain constructor, which shows these dialogs modally.
                using (App.Answer<FormInitPrefs>(f =>
                {
                    App.Get<TextBox>(f, "textBoxLeaguesFolder").Text = league.Folder;
                    App.Get<TextBox>(f, "textBoxLeague").Text = "TST";
                    App.Get<TextBox>(f, "textBoxIPAddress").Text = "10.1.2.3";
                    App.Get<NumericUpDown>(f, "upDownPort").Value = 65123;
                    App.Click(f, "buttonOK");
                }))
                using (App.Answer<FormStartUp>(f => f.AcceptButton.PerformClick()))
                {
                    form = new FormMain();
                }
                try
                {
                    form.Show();
                    App.Pump(200);

                    string[] astrPrefs = File.ReadAllLines(strPrefs);
                    Assert.Contains("IP Address=10.1.2.3", astrPrefs);
                    Assert.Contains("Port=65123", astrPrefs);
                    Assert.Contains("League=TST", astrPrefs);
                    // The leagues folder is expected with its trailing '/' replaced by a
                    // backslash, so /tmp/abc/ is written as LeaguesFolder=/tmp/abc\.
                    Assert.Contains("LeaguesFolder=" + league.Folder.TrimEnd('/') + "\\", astrPrefs);
                    // The visitor picker holds the teams of the league entered, TST.
                    Assert.Equal(new object[] { "Canada", "Mexico", "U.S.A." }, new ArrayList(App.Get<ComboBox>(form, "comboBoxVTeam").Items).ToArray());
                }
                finally
                {
                    form.Close();
                    Globals.IPaddress = strIP;
                    Globals.Port = nPort;
                }
            }
        }

        [Fact]
        public void CancelledStartUpClosesTheProgramAndSendsNothing()
        {
            using (TestLeague league = new TestLeague())
            using (OnAir onAir = new OnAir())
            {
                Globals.OfflineMode = true;
                // Writing the preferences first, as App.Start does, keeps the first-run dialog
                // away so that only FormStartUp opens.
                Utils.WriteInitPreferences();
                FormMain form;
                using (App.Answer<FormStartUp>(f => f.CancelButton.PerformClick()))
                {
                    form = new FormMain();
                }
                try
                {
                    form.Show();
                    // Cancelling is expected to close and dispose the main window; the pump stops
                    // as soon as it has.
                    App.Pump(500, () => form.IsDisposed);

                    Assert.True(form.IsDisposed);
                    // No printed line means no call reached the server object, and no settings.ini
                    // means the league's settings were not written.
                    Assert.Empty(onAir.Lines);
                    Assert.False(File.Exists(league.Path_("TST/settings.ini")));
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void PreferencesHalfLengthReachesTheButtonsTheServerAndTheLeagueSettings()
        {
            using (TestLeague league = new TestLeague())
            {
                FormMain form = App.Start();
                // OnAir is created after the start, so Lines holds only what the preferences
                // change sends.
                using (OnAir onAir = new OnAir())
                try
                {
                    using (App.Answer<FormPrefs>(f =>
                    {
                        App.Get<NumericUpDown>(f, "upDownMinutesHalf").Value = 40;
                        App.Click(f, "buttonOK");
                    }))
                    {
                        // DoClick raises the menu item's Click directly, so no menu has to be
                        // opened.
                        App.Get<MenuItem>(form, "menuItemPrefs").DoClick();
                    }

                    Assert.Equal("40", App.Get<Button>(form, "BtnHalfTime").Text);
                    // The second button shows twice the half length, so 40 gives 80.
                    Assert.Equal("80", App.Get<Button>(form, "BtnHalfTime2").Text);
                    Assert.Contains("minutesHalf = 40", onAir.Lines);
                    Assert.Contains("Minutes Half=40", File.ReadAllLines(league.Path_("TST/settings.ini")));
                }
                finally
                {
                    // minutesHalf is a global, so it is set back to 45 so that later tests start
                    // with the same half length.
                    Globals.minutesHalf = 45;
                    form.Close();
                }
            }
        }

        [Fact]
        public void PreferencesLeagueChangeLoadsThatLeaguesTeams()
        {
            using (TestLeague league = new TestLeague())
            {
                Directory.CreateDirectory(league.Path_("ZZZ"));
                // teams.txt holds one team per line as name|short name.
                File.WriteAllLines(league.Path_("ZZZ/teams.txt"), new[] { "Brazil|BRA", "Chile|CHI" });
                FormMain form = App.Start();
                try
                {
                    using (App.Answer<FormPrefs>(f =>
                    {
                        ComboBox cbo = App.Get<ComboBox>(f, "comboBoxLeague");
                        cbo.SelectedIndex = cbo.FindStringExact("ZZZ");
                        App.Click(f, "buttonOK");
                    }))
                    {
                        App.Get<MenuItem>(form, "menuItemPrefs").DoClick();
                    }

                    Assert.Equal("ZZZ", App.Get<Xceed.SmartUI.SmartItem>(form, "LeaguePanel").Text);
                    ComboBox vteam = App.Get<ComboBox>(form, "comboBoxVTeam");
                    // The new league's teams replace the picker's items, the first one is
                    // selected, and its short name becomes Globals.VTeamShort.
                    Assert.Equal(new object[] { "Brazil", "Chile" }, new ArrayList(vteam.Items).ToArray());
                    Assert.Equal("Brazil", vteam.Text);
                    Assert.Equal("BRA", Globals.VTeamShort);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void AboutShowsTheProductNameAndVersion()
        {
            using (TestLeague league = new TestLeague())
            {
                FormMain form = App.Start();
                try
                {
                    string[] astrShown = null;
                    using (App.Answer<FormAbout>(f =>
                    {
                        astrShown = new[] { f.Text, App.Get<Label>(f, "labelProduct").Text, App.Get<Label>(f, "labelVersion").Text };
                        f.AcceptButton.PerformClick();
                    }))
                    {
                        App.Get<MenuItem>(form, "menuItemAbout").DoClick();
                    }

                    // Application.ProductName/ProductVersion as the program sees them: its own assembly's.
                    Assembly program = typeof(FormAbout).Assembly;
                    string strProduct = program.GetCustomAttribute<AssemblyProductAttribute>().Product;
                    string strVersion = program.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
                    // The caption is expected to be 'About ' plus the product, then the product
                    // alone, then 'Version ' plus the informational version.
                    Assert.Equal(new[] { "About " + strProduct, strProduct, "Version " + strVersion }, astrShown);
                    Assert.Equal("About " + strProduct + "...", App.Get<MenuItem>(form, "menuItemAbout").Text);
                }
                finally
                {
                    form.Close();
                }
            }
        }
    }
}
