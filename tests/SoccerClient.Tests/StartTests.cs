/*
 * Starts the program in a new test league and checks the first screen: one Score Bug tab, offline
 * status, league code TST, an XPrs instance and the visiting-team list.
 */
using System.Windows.Forms;
using Xunit;

namespace SoccerClient.Tests
{
    public class StartTests
    {
        [Fact]
        public void OfflineStartShowsTheScoreBugPageMenuAndStatus()
        {
            using (TestLeague league = new TestLeague())
            {
                FormMain form = App.Start();
                try
                {
                    TabControl tabs = App.Get<TabControl>(form, "TabsMain");
                    Assert.Equal(1, tabs.TabCount);
                    Assert.Equal("Score Bug", tabs.TabPages[0].Text);
                    Assert.Equal("Offline Mode", App.Get<Xceed.SmartUI.SmartItem>(form, "StatusPanel").Text);
                    Assert.Equal("TST", App.Get<Xceed.SmartUI.SmartItem>(form, "LeaguePanel").Text);
                    Assert.IsType<XPrs>(Globals.xpr);
                    ComboBox vteam = App.Get<ComboBox>(form, "comboBoxVTeam");
                    // The names are the first field of each teams.txt line TestLeague writes, in
                    // file order.
                    Assert.Equal(new object[] { "Canada", "Mexico", "U.S.A." }, new System.Collections.ArrayList(vteam.Items).ToArray());
                }
                finally
                {
                    // Closing in finally runs before the league's Dispose deletes its folder, even
                    // when an assert fails.
                    form.Close();
                }
            }
        }
    }
}
