/*
 * Drives the Help and Exit menu items of the main form. fakeOpenHandler puts an executable script
 * named xdg-open at the front of PATH. Each file or address the program asks the system to open
 * then becomes one line in opened.txt. The help test checks the three requests in click order,
 * then checks that Clear Logs, answered Yes, empties the log. The exit test checks that the title
 * typed before Exit is in the league's settings.ini.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using MineRia;
using MenuItem = Xceed.SmartUI.Controls.MenuBar.MenuItem;
using Xunit;

namespace SoccerClient.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// A system handler for files and addresses that notes what it was asked to open.
        /// </summary>
        private static string fakeOpenHandler(string strFolder)
        {
            string strOpened = Path.Combine(strFolder, "opened.txt");
            string strScript = Path.Combine(strFolder, "xdg-open");
            // The script appends all of its arguments as one line, so each open request adds
            // exactly one line in the order it ran.
            File.WriteAllText(strScript, "#!/bin/sh\necho \"$@\" >> '" + strOpened + "'\n");
            // The script must be executable before the program runs it, so the test waits for
            // chmod to finish.
            System.Diagnostics.Process.Start("chmod", "+x " + strScript).WaitForExit();
            // The folder goes first so this script is found ahead of any other xdg-open, and the
            // change holds for the rest of the process.
            Environment.SetEnvironmentVariable("PATH", strFolder + ":" + Environment.GetEnvironmentVariable("PATH"));
            return strOpened;
        }

        [Fact]
        public void HelpMenuOpensTheLogAndTheContactAddressesAndClearsTheLog()
        {
            using (TestLeague league = new TestLeague())
            {
                // The handler is installed before App.Start, so every open request the form makes
                // reaches the script.
                string strOpened = fakeOpenHandler(league.Folder);
                FormMain form = App.Start();
                try
                {
                    App.Get<MenuItem>(form, "menuItemHelpShowLogs").DoClick();
                    App.Get<MenuItem>(form, "menuItemContact").DoClick();
                    App.Get<MenuItem>(form, "menuItemSupport").DoClick();
                    // The script runs in its own process, so the test waits up to 5000 ms for all
                    // three lines to appear.
                    Assert.True(App.Pump(5000, () => File.Exists(strOpened) && File.ReadAllLines(strOpened).Length == 3));
                    string[] astrOpened = File.ReadAllLines(strOpened);
                    Assert.Equal(ErrorLog.CurrentLogFile(), astrOpened[0]);
                    Assert.Equal("mailto:sales@vendor.example", astrOpened[1]);
                    Assert.StartsWith("mailto:sales@vendor.example?", astrOpened[2]);

                    // The log must hold something here, or a zero length after clearing would
                    // prove nothing.
                    Assert.NotEqual(0, new FileInfo(ErrorLog.CurrentLogFile()).Length);
                    // The Yes answer is set up before the click, so the confirmation that Clear
                    // Logs raises is accepted and the log is emptied.
                    using (App.AnswerMessageBox("Yes"))
                    {
                        App.Get<MenuItem>(form, "menuItemHelpClearLogs").DoClick();
                    }
                    Assert.Equal(0, new FileInfo(ErrorLog.CurrentLogFile()).Length);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndKeepsTheSummaryTitle()
        {
            using (TestLeague league = new TestLeague())
            {
                FormMain form = App.Start();
                App.Get<TextBox>(form, "TbxTitle").Text = "FULL TIME";
                App.Get<MenuItem>(form, "menuItemExit").DoClick();
                // The short pump lets the close finish, and either a disposed or a hidden window
                // counts as closed.
                App.Pump(100);
                Assert.True(form.IsDisposed || !form.Visible);
                Assert.Contains("Title=FULL TIME", File.ReadAllLines(league.Path_("TST/settings.ini")));
            }
        }
    }
}
