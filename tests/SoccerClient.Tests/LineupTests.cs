/*
 * Checks the visitor's starting lineup from file to air and back. A roster file written into the
 * test league is loaded into the visitor grid and coach box when Canada is picked. The lineup menu
 * item sends one LineupOn line holding every grid row. An edited row is written back to the same
 * file when the grid's Leave runs. The file must exist before the team is picked, because picking
 * is what reads it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xceed.Grid;
using Xunit;

namespace SoccerClient.Tests
{
    public class LineupTests
    {
        [Fact]
        public void VisitorStartLineupFillsTheGridGoesOnAirAndIsSavedOnLeave()
        {
            using (TestLeague league = new TestLeague())
            {
                FormMain form = App.Start();
                using (OnAir onAir = new OnAir())
                try
                {
                    // The file has a Coach| line and a Formation| line, then one "number. name"
                    // line for each player.
                    File.WriteAllLines(league.Path_("TST/Roster/CAN_start.txt"), new[] { "Coach|Pat Manager", "Formation|4-4-2", "1. Sam Keeper", "10. Alex Striker" });
                    ComboBox vteam = App.Get<ComboBox>(form, "comboBoxVTeam");
                    vteam.Text = "U.S.A.";      // Canada is the visitor after the start; choose it again
                    vteam.Text = "Canada";

                    GridControl grid = App.Get<GridControl>(form, "GrdVRoster");
                    Assert.Equal(19, grid.DataRows.Count);
                    Assert.Equal(new object[] { "1. Sam Keeper", "10. Alex Striker", null }, grid.DataRows.Cast<DataRow>().Take(3).Select(r => r.Cells["Name"].Value).ToArray());
                    // 4-4-2 fills the first 11 rows with one GK, then 4 DEF, 4 MID and 2 FWD; row
                    // 12 is the first RSV.
                    Assert.Equal(new object[] { "GK", "DEF", "DEF", "DEF", "DEF", "MID", "MID", "MID", "MID", "FWD", "FWD", "RSV" }, grid.DataRows.Cast<DataRow>().Take(12).Select(r => r.Cells["Pos"].Value).ToArray());
                    Assert.Equal("Pat Manager", App.Get<TextBox>(form, "TbxVCoach").Text);

                    // BtnVLineupOn sits on a page that Load removes; its menu item (F10) is the way in.
                    App.Get<Xceed.SmartUI.Controls.MenuBar.CheckMenuItem>(form, "checkMenuItemVLineupOn").DoClick();
                    // Two filled rows plus 17 empty "[]" entries make up the 19 grid rows, and the
                    // last LineupOn argument is False.
                    string strPlayers = "[\"1\", \"Sam Keeper\"], [\"10\", \"Alex Striker\"]" + string.Concat(Enumerable.Repeat(", []", 17));
                    Assert.Contains("LineupOn(\"Test League\", \"Canada\", \"Pat Manager\", \"4-4-2\", [" + strPlayers + "], False)", onAir.Lines);

                    grid.DataRows[2].Cells["Name"].Value = "7. Jo Winger";
                    // EndEdit commits the cell, so the save run by Leave sees the new player.
                    grid.DataRows[2].EndEdit();
                    // Focus leaving the grid raises Leave; the grid's page is removed, so it is raised here.
                    typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });

                    string[] astrSaved = File.ReadAllLines(league.Path_("TST/Roster/CAN_start.txt"));
                    Assert.Equal(new[] { "Coach|Pat Manager", "Formation|4-4-2", "1. Sam Keeper", "10. Alex Striker", "7. Jo Winger", "" }, astrSaved.Take(6).ToArray());
                    // 21 lines are the two header lines plus one line for each of the 19 grid
                    // rows, and empty rows are saved as empty lines.
                    Assert.Equal(21, astrSaved.Length);
                }
                finally
                {
                    // Closing in finally keeps a failed assert from leaving the window open.
                    form.Close();
                }
            }
        }
    }
}
