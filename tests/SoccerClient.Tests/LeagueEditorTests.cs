/*
 * Exercises the League Editor: creating, renaming and deleting league folders, editing teams in
 * the grid, and editing a team's roster. The tests check the files written under the test league.
 * Some tests open the editor through the main menu, so they can also check how the main window's
 * team and player pickers are refilled; others show it alone. Dialogs are answered through
 * App.Answer, set before the button click that opens them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xceed.Grid;
using Xunit;

namespace SoccerClient.Tests
{
    public class LeagueEditorTests
    {
        /// <summary>
        /// Opens the League Editor as its menu item does and finds it among the open forms.
        /// </summary>
        private static FormLeagueEditor OpenEditor(FormMain main)
        {
            // DoClick returns with the editor still open, so the editor is looked up among the
            // open forms after a short pump.
            App.Get<Xceed.SmartUI.Controls.MenuBar.MenuItem>(main, "menuItemLeagueEditor").DoClick();
            App.Pump(100);
            foreach (Form f in Application.OpenForms)
                if (f is FormLeagueEditor)
                    return (FormLeagueEditor)f;
            throw new InvalidOperationException("The League Editor did not open.");
        }

        private static FormLeagueEditor ShowEditor()
        {
            // Shown on its own, without the main window, so only its files and controls can be
            // checked.
            FormLeagueEditor editor = new FormLeagueEditor();
            editor.Show();
            App.Pump(100);
            return editor;
        }

        /// <summary>
        /// Clicks the button whose FormDialog is answered with strAnswer.
        /// </summary>
        private static void AnswerDialog(Form editor, string strButton, string strAnswer)
        {
            // The handler is set before the click because the click blocks in the modal FormDialog
            // until it is answered.
            using (App.Answer<FormDialog>(d =>
            {
                App.Get<TextBox>(d, "textBoxAnswer").Text = strAnswer;
                d.AcceptButton.PerformClick();
            }))
            {
                App.Click(editor, strButton);
            }
        }

        private static DataRow TeamRow(FormLeagueEditor editor, string strTeam)
        {
            // Finds a team by the name in its first cell, or returns null when no row matches.
            foreach (DataRow row in App.Get<GridControl>(editor, "grid").DataRows)
                if ((string)row.Cells[0].Value == strTeam)
                    return row;
            return null;
        }

        private static object[] Items(ComboBox cbo)
        {
            // Copies the items into an array so that Assert.Equal compares them element by
            // element.
            return new ArrayList(cbo.Items).ToArray();
        }

        [Fact]
        public void NewLeagueMakesItsFoldersAndShowsIt()
        {
            using (TestLeague league = new TestLeague())
            {
                FormLeagueEditor editor = ShowEditor();
                try
                {
                    AnswerDialog(editor, "buttonNew", "WCQ");

                    Assert.Equal("WCQ", App.Get<ComboBox>(editor, "comboBoxLeague").Text);
                    // A new league starts with no teams in the grid.
                    Assert.Equal(0, App.Get<GridControl>(editor, "grid").DataRows.Count);
                    // Each new league gets these four sub-folders.
                    foreach (string strSub in new[] { "Headshots", "Roster", "Logos", "Sponsors" })
                        Assert.True(Directory.Exists(league.Path_("WCQ/" + strSub)), strSub);
                }
                finally
                {
                    editor.Close();
                }
            }
        }

        [Fact]
        public void NewAndRenameRefuseAnExistingLeagueAndNewABlankName()
        {
            using (TestLeague league = new TestLeague())
            {
                Directory.CreateDirectory(league.Path_("ZZZ"));
                FormLeagueEditor editor = ShowEditor();
                try
                {
                    List<string> lstTexts = new List<string>();
                    // New and Rename with an existing name are both expected to show the same
                    // message, answered OK, so it is counted twice below.
                    using (App.AnswerMessageBox("OK", lstTexts))
                        AnswerDialog(editor, "buttonNew", "ZZZ");
                    using (App.AnswerMessageBox("OK", lstTexts))
                        AnswerDialog(editor, "buttonRename", "ZZZ");
                    // A blank name is entered with no message-box handler set, and the assertions
                    // expect it to add no league.
                    AnswerDialog(editor, "buttonNew", "  ");

                    Assert.Equal(2, lstTexts.FindAll(s => s.Contains("League 'ZZZ' already exists.")).Count);
                    // Only TST and ZZZ remain: neither refusal added or renamed a league, and TST
                    // keeps its teams file.
                    Assert.Equal(2, App.Get<ComboBox>(editor, "comboBoxLeague").Items.Count);
                    Assert.True(File.Exists(league.Path_("TST/teams.txt")));
                }
                finally
                {
                    editor.Close();
                }
            }
        }

        [Fact]
        public void TeamsTypedInTheInsertionRowAreSavedSortedAndReachTheTeamPickers()
        {
            using (TestLeague league = new TestLeague())
            {
                FormMain main = App.Start();
                FormLeagueEditor editor = OpenEditor(main);
                try
                {
                    // Filling the insertion row's cells and calling EndEdit adds a row as typing
                    // would.
                    InsertionRow ins = App.Get<InsertionRow>(editor, "insertionRow1");
                    ins.Cells["column1"].Value = "Haiti";
                    ins.Cells["column2"].Value = "HAI";
                    ins.EndEdit();
                    // Closing the editor is what saves teams.txt and refills the main window's
                    // pickers.
                    editor.Close();

                    // The file is kept sorted by team name, so Haiti lands between Canada and
                    // Mexico.
                    Assert.Equal(new[] { "Canada|CAN", "Haiti|HAI", "Mexico|MEX", "U.S.A.|USA" }, File.ReadAllLines(league.Path_("TST/teams.txt")));
                    Assert.Equal(new object[] { "Canada", "Haiti", "Mexico", "U.S.A." }, Items(App.Get<ComboBox>(main, "comboBoxVTeam")));
                }
                finally
                {
                    editor.Close();
                    main.Close();
                }
            }
        }

        [Fact]
        public void DeleteKeyRemovesTheSelectedTeamSavedOnLeagueChange()
        {
            using (TestLeague league = new TestLeague())
            {
                Directory.CreateDirectory(league.Path_("ZZZ"));
                FormLeagueEditor editor = ShowEditor();
                try
                {
                    GridControl grid = App.Get<GridControl>(editor, "grid");
                    DataRow row = TeamRow(editor, "Mexico");
                    grid.CurrentRow = row;
                    row.IsSelected = true;
                    // The grid's inner view handles the Delete key in its protected OnKeyDown,
                    // which is called through reflection with Mexico as the current, selected row.
                    Control view = App.Get<Control>(grid, "m_view");
                    view.GetType().GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) });

                    // Switching the league is what saves the edited TST teams.
                    App.Get<ComboBox>(editor, "comboBoxLeague").Text = "ZZZ";

                    Assert.Equal(new[] { "Canada|CAN", "U.S.A.|USA" }, File.ReadAllLines(league.Path_("TST/teams.txt")));
                }
                finally
                {
                    editor.Close();
                }
            }
        }

        [Fact]
        public void RenameLeagueMovesItsFolder()
        {
            using (TestLeague league = new TestLeague())
            {
                FormLeagueEditor editor = ShowEditor();
                try
                {
                    AnswerDialog(editor, "buttonRename", "WCQ");
                    editor.Close();

                    // The whole folder moves: TST is gone, and the teams, the league name and the
                    // rosters are found under WCQ.
                    Assert.False(Directory.Exists(league.Path_("TST")));
                    Assert.Equal(new[] { "Canada|CAN", "Mexico|MEX", "U.S.A.|USA" }, File.ReadAllLines(league.Path_("WCQ/teams.txt")));
                    Assert.Equal(new[] { "Test League" }, File.ReadAllLines(league.Path_("WCQ/league.txt")));
                    Assert.True(File.Exists(league.Path_("WCQ/Roster/CAN.txt")));
                }
                finally
                {
                    editor.Close();
                }
            }
        }

        [Fact]
        public void DeleteLeagueRemovesItsFolderOnlyWhenAnsweredYes()
        {
            using (TestLeague league = new TestLeague())
            {
                Directory.CreateDirectory(league.Path_("ZZZ"));
                FormLeagueEditor editor = ShowEditor();
                try
                {
                    // Answering No keeps the league's folder.
                    using (App.AnswerMessageBox("No"))
                        App.Click(editor, "buttonDelete");
                    Assert.True(Directory.Exists(league.Path_("TST")));

                    // Answering Yes removes it, leaving ZZZ as the only league in the picker.
                    using (App.AnswerMessageBox("Yes"))
                        App.Click(editor, "buttonDelete");
                    editor.Close();

                    Assert.False(Directory.Exists(league.Path_("TST")));
                    Assert.Equal(new object[] { "ZZZ" }, Items(App.Get<ComboBox>(editor, "comboBoxLeague")));
                }
                finally
                {
                    editor.Close();
                }
            }
        }

        [Fact]
        public void EditRosterSavesThePlayerAndFillsTheVisitorPickersOnly()
        {
            using (TestLeague league = new TestLeague())
            {
                FormMain main = App.Start();
                FormLeagueEditor editor = OpenEditor(main);
                try
                {
                    GridControl grid = App.Get<GridControl>(editor, "grid");
                    // The selected Canada row decides which roster FormRosterEditor edits, here
                    // Roster/CAN.txt.
                    grid.CurrentRow = TeamRow(editor, "Canada");
                    grid.CurrentRow.IsSelected = true;
                    using (App.Answer<FormRosterEditor>(f =>
                    {
                        App.Get<TextBox>(f, "textBoxNumber").Text = "7";
                        App.Get<TextBox>(f, "textBoxName").Text = "Jo Winger";
                        App.Click(f, "buttonAdd");
                        App.Click(f, "buttonOK");
                    }))
                    {
                        App.Click(editor, "buttonEditRoster");
                    }

                    // The new player follows the two already there, in the order 1, 10, 7 that a
                    // text sort would also give; each line is number|name.
                    Assert.Equal(new[] { "1|Sam Keeper", "10|Alex Striker", "7|Jo Winger" }, File.ReadAllLines(league.Path_("TST/Roster/CAN.txt")));
                    // The pickers show each player as 'number. name'.
                    object[] aoCanada = { "1. Sam Keeper", "10. Alex Striker", "7. Jo Winger" };
                    // Only the visitor pickers are expected to be refilled with Canada's players,
                    // while the home pickers keep Mexico's players 4 and 9.
                    foreach (string strCbo in new[] { "comboBoxCardV", "comboBoxSubVIn", "comboBoxSubVOut", "comboBoxGoalV" })
                        Assert.Equal(aoCanada, Items(App.Get<ComboBox>(main, strCbo)));
                    foreach (string strCbo in new[] { "comboBoxCardH", "comboBoxSubHIn", "comboBoxSubHOut", "comboBoxGoalH" })
                        Assert.Equal(new object[] { "4. Luis Back", "9. Rafa Nine" }, Items(App.Get<ComboBox>(main, strCbo)));
                }
                finally
                {
                    editor.Close();
                    main.Close();
                }
            }
        }
    }
}
