/*
 * Drives the Score Bug page of FormMain through its controls and menu items and checks what
 * reaches the server. air.Lines lists each assignment or call as text, in order. air.Server holds
 * current values such as the clock, the period and the added-time flags. Globals are static and
 * outlive a test, so each test calls Defaults first. OnAirRun then creates the league, runs the
 * optional prepare step, starts the form, records with OnAir, runs the test and closes the form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xceed.Grid;
using MenuItem = Xceed.SmartUI.Controls.MenuBar.MenuItem;
using Xunit;

namespace SoccerClient.Tests
{
    /// <summary>
    /// The Score Bug page's jobs (issue 10) through FormMain, with the stand-in server as
    /// Globals.xpr. After App.Start the visitor is Canada (CAN) and the home team Mexico (MEX).
    /// </summary>
    public class ScoreBugTests
    {
        /// <summary>
        /// The text of a player picker that holds no player; tests type it to show that it is
        /// refused like an empty entry.
        /// </summary>
        private const string Placeholder = "Choose a player or type one in";

        /// <summary>
        /// The static settings these tests change, back to the program's defaults.
        /// </summary>
        private static void Defaults()
        {
            // Later tests depend on these values. 45 and 15 give the presets and periods in the
            // clock tests, and a cleared TitleTitle keeps one test's title out of the next.
            Globals.UseHoldCards = Globals.UseHoldSubs = Globals.UseHoldGoals = Globals.UseHoldHeroes = Globals.UseHoldStats = false;
            Globals.HoldCards = 5;
            Globals.HoldSubs = Globals.HoldGoals = Globals.HoldHeroes = Globals.HoldStats = 8;
            Globals.AnimateOn = Globals.AnimateOff = true;
            Globals.minutesHalf = 45;
            Globals.minutesExtraTime = 15;
            Globals.TitleTitle = string.Empty;
        }

        /// <summary>
        /// Starts the program in a new test league, after prepare, with the stand-in server as
        /// Globals.xpr, runs the test and closes the window.
        /// </summary>
        private static void OnAirRun(System.Action<FormMain, OnAir, TestLeague> test, System.Action<TestLeague> prepare = null)
        {
            using (TestLeague league = new TestLeague())
            {
                // prepare runs before App.Start, so the files it writes are there when the program
                // first reads the league.
                if (prepare != null)
                    prepare(league);
                FormMain form = App.Start();
                // The recorder is made after App.Start, and the tests expect air.Lines to hold
                // only what the test itself causes.
                using (OnAir air = new OnAir())
                {
                    try
                    {
                        test(form, air, league);
                    }
                    finally
                    {
                        // Closing in finally keeps a failed assert from leaving the window open
                        // for the next test.
                        form.Close();
                    }
                }
            }
        }

        private static T Get<T>(FormMain form, string strField)
        {
            return App.Get<T>(form, strField);
        }

        private static string Caption(FormMain form, string strControl)
        {
            // For the buttons, Text is the On or Off caption with its shortcut key, which the
            // tests use to tell whether a graphic is showing.
            return Get<Control>(form, strControl).Text;
        }

        private static void Type(FormMain form, string strControl, string strText)
        {
            // Setting Text directly lets a picker hold text that is not one of its items, such as
            // the placeholder or a name without its number.
            Get<Control>(form, strControl).Text = strText;
        }

        private static void Pick(FormMain form, string strCombo, int nIndex)
        {
            // For Canada, index 0 is "1. Sam Keeper" and index 1 is "10. Alex Striker"; for Mexico
            // they are "4. Luis Back" and "9. Rafa Nine".
            Get<ComboBox>(form, strCombo).SelectedIndex = nIndex;
        }

        private static void Select(FormMain form, string strRadio)
        {
            Get<RadioButton>(form, strRadio).Checked = true;
        }

        private static void Spin(FormMain form, string strUpDown, int nValue)
        {
            Get<NumericUpDown>(form, strUpDown).Value = nValue;
        }

        /// <summary>
        /// A menu item as its shortcut key clicks it: the lineup, bigger score and stats buttons
        /// are hidden or on the pages the program removes.
        /// </summary>
        private static void Key(FormMain form, string strItem)
        {
            Get<MenuItem>(form, strItem).DoClick();
            // DoEvents handles what the click queued, so the server lines are there before the
            // next assert.
            Application.DoEvents();
        }

        /// <summary>
        /// The server's line for an On call with string arguments and fade False (Animate On set).
        /// </summary>
        private static string On(string strCall, params string[] astrArgs)
        {
            // For example, On("GoalOn", "CAN", "10", "Alex Striker", "2nd goal") gives
            // GoalOn("CAN", "10", "Alex Striker", "2nd goal", False).
            return strCall + "(" + string.Join(", ", astrArgs.Select(a => "\"" + a + "\"")) + ", False)";
        }

        [Fact]
        public void TeamPickersSetTheTeamsFillTheirPickersAndLoadLineupAndScorers()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                // Index 0 of the home picker is Canada and index 1 of the visitor picker is
                // Mexico, so the two teams swap sides. Each change sends the code, the full name
                // and then Refresh.
                Pick(form, "comboBoxHTeam", 0);
                Pick(form, "comboBoxVTeam", 1);

                Assert.Equal(new[] { "hteam = \"CAN\"", "hteamFull = \"Canada\"", "Refresh()", "vteam = \"MEX\"", "vteamFull = \"Mexico\"", "Refresh()" }, air.Lines);
                foreach (string strPicker in new[] { "CardV", "SubVIn", "SubVOut", "GoalV", "CardH", "SubHIn", "SubHOut", "GoalH" })
                {
                    // Pickers with V in their name belong to the visitor, now Mexico. They list
                    // its whole roster, while the visitor grid holds only the one player from the
                    // start file.
                    object[] aRoster = strPicker.Contains("V") ? new object[] { "4. Luis Back", "9. Rafa Nine" } : new object[] { "1. Sam Keeper", "10. Alex Striker" };
                    Assert.Equal(aRoster, Get<ComboBox>(form, "comboBox" + strPicker).Items.Cast<object>().ToArray());
                }
                Assert.Equal("9. Rafa Nine", Get<GridControl>(form, "GrdVRoster").DataRows[0].Cells["Name"].Value);
                // Tata comes from the Coach| line of the MEX_start.txt written in prepare.
                Assert.Equal("Tata", Caption(form, "TbxVCoach"));
                Assert.Equal("", Caption(form, "TbxHCoach"));
                Assert.Equal("Nine 12'", Caption(form, "TbxVScorers1"));
                Assert.Equal("Striker 80'", Caption(form, "TbxHScorers1"));
            }, league =>
            {
                File.WriteAllLines(league.Path_("TST/Roster/MEX_start.txt"), new[] { "Coach|Tata", "Formation|4-4-2", "9. Rafa Nine" });
                // The lines are visitor, home, then two visitor and two home scorer lines. They
                // load only once Mexico is the visitor and Canada the home team, which the picks
                // above make true.
                File.WriteAllLines(league.Path_("TST/scorers.txt"), new[] { "Mexico", "Canada", "Nine 12'", "", "Striker 80'", "" });
            });
        }

        [Fact]
        public void ScoreSpinnersSendTheScores()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                Spin(form, "upDownVScore", 2);
                Spin(form, "upDownHScore", 1);
                // Each spinner sends its score and then Refresh.
                Assert.Equal(new[] { "vscore = 2", "Refresh()", "hscore = 1", "Refresh()" }, air.Lines);
            });
        }

        /// <summary>
        /// The presets follow the match settings. The seconds spinner carries 60 into the minutes
        /// and borrows for -1; -1 at 0:00 while running (counting down past zero) stops the clock.
        /// </summary>
        [Fact]
        public void PresetsAndTheSecondsSpinnerSetTheClock()
        {
            Defaults();
            Globals.minutesHalf = 40;
            Globals.minutesExtraTime = 10;
            OnAirRun((form, air, league) =>
            {
                // The +10 caption follows minutesExtraTime.
                Assert.Equal("+10", Caption(form, "BtnAddExtraTime"));
                // The second-half preset is twice the half: 2 × 40 gives 80:00.
                App.Click(form, "BtnHalfTime2");
                Assert.Equal("80:00", air.Server.clock);
                Spin(form, "upDownSeconds", 30);
                // Adding extra time keeps the seconds: 80:30 plus 10 minutes gives 90:30.
                App.Click(form, "BtnAddExtraTime");
                Assert.Equal("90:30", air.Server.clock);
                // The other presets reset the seconds: half time gives 40:00, extra time 10:00,
                // twice extra time 20:00, and button0 gives 0:00.
                App.Click(form, "BtnHalfTime");
                Assert.Equal("40:00", air.Server.clock);
                App.Click(form, "BtnExtraTime");
                Assert.Equal("10:00", air.Server.clock);
                App.Click(form, "BtnExtraTime2");
                Assert.Equal("20:00", air.Server.clock);
                App.Click(form, "button0");
                Assert.Equal("0:00", air.Server.clock);

                Spin(form, "upDownSeconds", 59);
                // From 0:59, a value of 60 carries into the minutes: the clock reads 1:00 and the
                // seconds spinner goes back to 0.
                Spin(form, "upDownSeconds", 60);
                Assert.Equal("1:00", air.Server.clock);
                Assert.Equal(0, Get<NumericUpDown>(form, "upDownSeconds").Value);
                // A value of -1 borrows from the minutes: 1:00 becomes 0:59, with the minutes
                // spinner at 0.
                Spin(form, "upDownSeconds", -1);
                Assert.Equal("0:59", air.Server.clock);
                Assert.Equal(0, Get<NumericUpDown>(form, "upDownMinutes").Value);

                App.Click(form, "button0");
                App.Click(form, "buttonStartClock");
                Spin(form, "upDownSeconds", -1);
                Assert.Equal("Start Clock (F2)", Caption(form, "buttonStartClock"));
                Assert.True(air.Server.clockStopped);
                // The 1200 ms pump shows that the clock really stopped and holds at 0:00.
                App.Pump(1200);
                Assert.Equal("0:00", air.Server.clock);
            });
        }

        [Fact]
        public void ExtraAndAddedTimeBoxesReachTheServerAndSetThePeriod()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                // 50 minutes is past the 45-minute half, so the period becomes 2; switching added
                // time on sets it back to 1.
                Spin(form, "upDownMinutes", 50);
                Assert.Equal(2, air.Server.period);
                Get<CheckBox>(form, "checkBoxAddedTime").Checked = true;
                Assert.True(air.Server.onAddedTime);
                Assert.Equal(1, air.Server.period);
                Spin(form, "upDownAddedTime", 4);
                Assert.Equal(4, air.Server.addedTime);

                Get<CheckBox>(form, "checkBoxAddedTime").Checked = false;
                // With extra time on, the period follows the 15-minute extra halves: 10 minutes is
                // period 1 and 20 minutes is period 2.
                Get<CheckBox>(form, "checkBoxExtraTime").Checked = true;
                Assert.True(air.Server.extraTime);
                Spin(form, "upDownMinutes", 10);
                Assert.Equal(1, air.Server.period);
                Spin(form, "upDownMinutes", 20);
                Assert.Equal(2, air.Server.period);
                // Unchecking added time earlier sent its False to the server.
                Assert.Contains("onAddedTime = False", air.Lines);
            });
        }

        /// <summary>
        /// Start Clock counts up with the period. Jumping to 45:00 with the preset while running
        /// does not switch added time on; running from 44:59 past 45:00 does. Stop clears it.
        /// </summary>
        [Fact]
        public void ClockCountsUpSwitchesAddedTimeOnAtTheHalfAndStopClearsIt()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                CheckBox added = Get<CheckBox>(form, "checkBoxAddedTime");
                App.Click(form, "buttonStartClock");
                // Starting sends only these two lines, and the clock then counts up from 0:00.
                Assert.Equal(new[] { "clockStopped = False", "period = 1" }, air.Lines);
                Assert.Equal("Stop Clock (F2)", Caption(form, "buttonStartClock"));
                // Pump waits until the condition holds or the time runs out, and the message shows
                // the clock if it fails.
                Assert.True(App.Pump(2500, () => air.Server.clock == "0:01"), "clock: " + air.Server.clock);
                // The system clock set back an hour: the match clock goes on from where it is.
                FieldInfo time1 = typeof(FormMain).GetField("m_time1", BindingFlags.NonPublic | BindingFlags.Instance);
                time1.SetValue(form, ((DateTime)time1.GetValue(form)).AddHours(1));
                Assert.True(App.Pump(2500, () => air.Server.clock == "0:02"), "clock: " + air.Server.clock);
                // The preset jumps the running clock to 45:00, and it goes on to 45:01.
                App.Click(form, "BtnHalfTime");
                Assert.True(App.Pump(2500, () => air.Server.clock == "45:01"), "clock: " + air.Server.clock);
                // A further 300 ms of ticks after 45:01 still leaves added time off.
                App.Pump(300);
                Assert.False(added.Checked);
                // Stops the clock so the spinners can set 44:59.
                App.Click(form, "buttonStartClock");

                Spin(form, "upDownMinutes", 44);
                Spin(form, "upDownSeconds", 59);
                App.Click(form, "buttonStartClock");
                // Ticking from 44:59 past 45:00 checks the box, which puts the server on added
                // time in period 1.
                Assert.True(App.Pump(3000, () => added.Checked), "clock: " + air.Server.clock);
                Assert.True(air.Server.onAddedTime);
                Assert.Equal(1, air.Server.period);
                Spin(form, "upDownAddedTime", 2);
                // Clearing leaves only what stopping sends.
                air.Clear();
                App.Click(form, "buttonStartClock");
                Assert.Equal("Start Clock (F2)", Caption(form, "buttonStartClock"));
                // Stopping resets added time to 0, turns added time off and moves to period 2, all
                // before a single Refresh.
                Assert.Equal(new[] { "clockStopped = True", "addedTime = 0", "onAddedTime = False", "period = 2", "Refresh()" }, air.Lines);
                string strClock = air.Server.clock;
                App.Pump(1200);
                // The clock does not move after the stop.
                Assert.Equal(strClock, air.Server.clock);
            });
        }

        /// <summary>
        /// The Animate On/Off boxes reach the server and the league's settings.ini and give the
        /// bug's fade flags (fade = not animate); the team pickers lock while the bug is on.
        /// </summary>
        [Fact]
        public void BugFollowsTheAnimateBoxesAndLocksTheTeamPickers()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                // With Animate On unchecked, BugOn gets fade True, while the still-checked Animate
                // Off gives BugOff fade False.
                Get<CheckBox>(form, "ChkAnimateOn").Checked = false;
                App.Click(form, "buttonBugOn");
                Assert.Equal("Bug Off (F1)", Caption(form, "buttonBugOn"));
                Assert.False(Get<ComboBox>(form, "comboBoxVTeam").Enabled);
                Assert.False(Get<ComboBox>(form, "comboBoxHTeam").Enabled);
                App.Click(form, "buttonBugOn");
                Assert.Equal("Bug On (F1)", Caption(form, "buttonBugOn"));
                Assert.True(Get<ComboBox>(form, "comboBoxVTeam").Enabled);
                Assert.True(Get<ComboBox>(form, "comboBoxHTeam").Enabled);

                // ChkAnimateOff4 follows ChkAnimateOff, and BugOff now gets fade True as well.
                Get<CheckBox>(form, "ChkAnimateOff").Checked = false;
                Assert.False(Get<CheckBox>(form, "ChkAnimateOff4").Checked);
                App.Click(form, "buttonBugOn");
                App.Click(form, "buttonBugOn");
                Assert.Equal(new[] { "animateOn = False", "BugOn(True)", "BugOff(False)", "animateOff = False", "BugOn(True)", "BugOff(True)" }, air.Lines);
                // Both boxes are saved in the league's settings.ini.
                string[] astrIni = File.ReadAllLines(league.Path_("TST/settings.ini"));
                Assert.Contains("AnimateOn=False", astrIni);
                Assert.Contains("AnimateOff=False", astrIni);
            });
        }

        /// <summary>
        /// A visitor yellow on and off; a home second yellow, which picking Red upgrades at once;
        /// then Red picked before the press.
        /// </summary>
        [Fact]
        public void CardShowsThePickedPlayerAndASecondYellowTurnsRedWhenRedIsPicked()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                // Index 1 is "10. Alex Striker", which is sent split into number and name,
                // followed by the info text and Yellow.
                Pick(form, "comboBoxCardV", 1);
                Type(form, "TbxCardVInfo", "Captain");
                App.Click(form, "buttonShowCard");
                Assert.Equal(new[] { On("CardOn", "CAN", "10", "Alex Striker", "Captain", "Yellow") }, air.Lines);
                Assert.Equal("Card Off (F3)", Caption(form, "buttonShowCard"));
                App.Click(form, "buttonShowCard");
                Assert.Equal("CardOff(False)", air.Lines.Last());
                Assert.Equal("Card On (F3)", Caption(form, "buttonShowCard"));

                air.Clear();
                Select(form, "radioButtonCardH");
                Pick(form, "comboBoxCardH", 0);
                // A second yellow first shows Yellow and disables the Yellow choice while the card
                // is on.
                Select(form, "radioButtonYellow2");
                App.Click(form, "buttonShowCard");
                Assert.False(Get<RadioButton>(form, "radioButtonCardYellow").Enabled);
                // Picking Red while the card is on sends the same player again as Red at once,
                // then disables Red.
                Select(form, "radioButtonCardRed");
                Assert.Equal(new[] { On("CardOn", "MEX", "4", "Luis Back", "", "Yellow"), On("CardOn", "MEX", "4", "Luis Back", "", "Red") }, air.Lines);
                Assert.False(Get<RadioButton>(form, "radioButtonCardRed").Enabled);
                Assert.Equal("Card Off (F3)", Caption(form, "buttonShowCard"));

                App.Click(form, "buttonShowCard");
                air.Clear();
                // With Red already picked, the next press sends Red directly.
                App.Click(form, "buttonShowCard");
                Assert.Equal(new[] { On("CardOn", "MEX", "4", "Luis Back", "", "Red") }, air.Lines);
            });
        }

        [Fact]
        public void CardHoldTakesASecondYellowOffWhenAnotherPlayerWasPicked()
        {
            Defaults();
            Globals.UseHoldCards = true;
            // The 1600 ms pump below gives a hold of 1 time to end.
            Globals.HoldCards = 1;
            OnAirRun((form, air, league) =>
            {
                Pick(form, "comboBoxCardV", 1);
                Select(form, "radioButtonYellow2");
                App.Click(form, "buttonShowCard");
                // Another player is picked before the hold ends, so the card goes off without Red.
                // In HoldsTakeCardSubGoalAndHeroOff the same player stays picked, and Red is sent
                // first.
                Pick(form, "comboBoxCardV", 0);
                App.Pump(1600);
                Assert.Equal("Card On (F3)", Caption(form, "buttonShowCard"));
                Assert.Equal("CardOff(False)", air.Lines.Last());
            });
        }

        [Fact]
        public void SubstitutionShowsFlipsOnceAndGoesOff()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                Pick(form, "comboBoxSubVIn", 1);
                Pick(form, "comboBoxSubVOut", 0);
                App.Click(form, "buttonShowSub");
                // SubsOn gets the team, the number and name of the player coming in, then those of
                // the player going out.
                Assert.Equal(new[] { On("SubsOn", "CAN", "10", "Alex Striker", "1", "Sam Keeper") }, air.Lines);
                Assert.Equal("Sub Off (F4)", Caption(form, "buttonShowSub"));

                air.Clear();
                App.Click(form, "buttonSubFlip");
                // The second flip sends nothing: a substitution flips once, and its menu item is
                // disabled after that.
                App.Click(form, "buttonSubFlip");
                Assert.False(Get<MenuItem>(form, "menuItemSubFlip").Enabled);
                App.Click(form, "buttonShowSub");
                Assert.Equal(new[] { "SubsFlip()", "SubsOff(False)" }, air.Lines);
                Assert.Equal("Sub On (F4)", Caption(form, "buttonShowSub"));

                air.Clear();
                Select(form, "radioButtonSubH");
                Pick(form, "comboBoxSubHIn", 1);
                Pick(form, "comboBoxSubHOut", 0);
                App.Click(form, "buttonShowSub");
                Assert.Equal(new[] { On("SubsOn", "MEX", "9", "Rafa Nine", "4", "Luis Back") }, air.Lines);
                // A new substitution enables the flip again.
                Assert.True(Get<Button>(form, "buttonSubFlip").Enabled);
            });
        }

        [Fact]
        public void SubPressedAgainAfterAMissingPlayerGoesOn()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                Pick(form, "comboBoxSubVIn", 1);
                Type(form, "comboBoxSubVOut", Placeholder);
                // This press sends nothing and leaves the button on its On caption, so the press
                // after a real pick shows the substitution.
                App.Click(form, "buttonShowSub");
                Pick(form, "comboBoxSubVOut", 0);
                App.Click(form, "buttonShowSub");
                Assert.Equal(new[] { On("SubsOn", "CAN", "10", "Alex Striker", "1", "Sam Keeper") }, air.Lines);
            });
        }

        [Fact]
        public void GoalAndHeroShowThePickedScorerAndGoOff()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                Pick(form, "comboBoxGoalV", 1);
                Type(form, "TbxGoalVInfo", "2nd goal");
                App.Click(form, "buttonShowGoal");
                Assert.Equal("Goal Off (F6)", Caption(form, "buttonShowGoal"));
                App.Click(form, "buttonShowGoal");
                Assert.Equal("Goal On (F6)", Caption(form, "buttonShowGoal"));

                // The hero uses the goal pickers and side buttons; index 1 of the home picker is
                // "9. Rafa Nine".
                Select(form, "radioButtonGoalH");
                Pick(form, "comboBoxGoalH", 1);
                App.Click(form, "BtnHeroOn");
                Assert.Equal("Hero Off (F7)", Caption(form, "BtnHeroOn"));
                App.Click(form, "BtnHeroOn");
                Assert.Equal("Hero On (F7)", Caption(form, "BtnHeroOn"));
                Assert.Equal(new[] {
                    On("GoalOn", "CAN", "10", "Alex Striker", "2nd goal"), "GoalOff(False)",
                    On("HeroOn", "MEX", "9", "Rafa Nine", ""), "HeroOff(False)" }, air.Lines);
            });
        }

        /// <summary>
        /// With the holds on, each graphic goes off by itself: a second yellow turns red first, a
        /// substitution flips first.
        /// </summary>
        [Fact]
        public void HoldsTakeCardSubGoalAndHeroOff()
        {
            Defaults();
            Globals.UseHoldCards = Globals.UseHoldSubs = Globals.UseHoldGoals = Globals.UseHoldHeroes = true;
            // Holds of 1 end well inside each 3000 ms pump.
            Globals.HoldCards = Globals.HoldSubs = Globals.HoldGoals = Globals.HoldHeroes = 1;
            OnAirRun((form, air, league) =>
            {
                Pick(form, "comboBoxCardV", 1);
                Select(form, "radioButtonYellow2");
                App.Click(form, "buttonShowCard");
                // With the same player still picked, the second yellow's hold sends Red before
                // CardOff, three lines in all.
                Assert.True(App.Pump(3000, () => air.Lines.Length == 3));
                Assert.Equal(new[] { On("CardOn", "CAN", "10", "Alex Striker", "", "Yellow"), On("CardOn", "CAN", "10", "Alex Striker", "", "Red"), "CardOff(False)" }, air.Lines);
                Assert.Equal("Card On (F3)", Caption(form, "buttonShowCard"));

                air.Clear();
                Pick(form, "comboBoxSubVIn", 1);
                Pick(form, "comboBoxSubVOut", 0);
                App.Click(form, "buttonShowSub");
                Assert.True(App.Pump(3000, () => air.Lines.Length == 3));
                // Skip(1) passes over the SubsOn line; the hold flips once before taking the
                // substitution off.
                Assert.Equal(new[] { "SubsFlip()", "SubsOff(False)" }, air.Lines.Skip(1));
                Assert.Equal("Sub On (F4)", Caption(form, "buttonShowSub"));

                air.Clear();
                Pick(form, "comboBoxGoalV", 1);
                App.Click(form, "buttonShowGoal");
                Assert.True(App.Pump(3000, () => air.Lines.Contains("GoalOff(False)")));
                App.Click(form, "BtnHeroOn");
                Assert.True(App.Pump(3000, () => air.Lines.Contains("HeroOff(False)")));
                // The four lines are GoalOn, GoalOff, HeroOn and HeroOff.
                Assert.Equal(4, air.Lines.Length);
                Assert.Equal("Goal On (F6)", Caption(form, "buttonShowGoal"));
                Assert.Equal("Hero On (F7)", Caption(form, "BtnHeroOn"));
            });
        }

        [Fact]
        public void SummaryTakesTheBugOffAndBiggerScoreSendsOnlyTheBugOff()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                App.Click(form, "buttonBugOn");
                // Period index 3 is sent as "2ND HALF".
                Pick(form, "CboPeriod", 3);
                Type(form, "TbxTitle", "Cup Final");
                air.Clear();
                // The summary takes the bug off first, then sends the period text and the title.
                App.Click(form, "BtnBigScoreOn");
                Assert.Equal(new[] { "BugOff(False)", "periodDesc = \"2ND HALF\"", "BigScoreOn(\"Cup Final\", False)" }, air.Lines);
                Assert.Equal("Summary Off (F8)", Caption(form, "BtnBigScoreOn"));
                Assert.Equal("Bug On (F1)", Caption(form, "buttonBugOn"));
                App.Click(form, "BtnBigScoreOn");

                App.Click(form, "buttonBugOn");
                air.Clear();
                // The bigger score sends only BugOff when turned on, and the unchanged list after
                // the second press shows it sends nothing when turned off.
                Key(form, "checkMenuItemBiggerScoreOn");
                Assert.Equal(new[] { "BugOff(False)" }, air.Lines);
                Assert.Equal("BiggerScore Off (F9)", Caption(form, "BtnBiggerScoreOn"));
                Assert.Equal("Bug On (F1)", Caption(form, "buttonBugOn"));
                Key(form, "checkMenuItemBiggerScoreOn");
                Assert.Equal(new[] { "BugOff(False)" }, air.Lines);
                Assert.Equal("BiggerScore On (F9)", Caption(form, "BtnBiggerScoreOn"));
            });
        }

        [Fact]
        public void HomeLineupGoesOnAndLineupOffTakesItOff()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                Type(form, "TbxHCoach", "Tata");
                Key(form, "checkMenuItemHLineupOn");
                // The player list starts with an empty "[]" for the first home grid row, and the
                // formation is whatever CboHFormation shows.
                Assert.StartsWith("LineupOn(\"" + Globals.LeagueName + "\", \"Mexico\", \"Tata\", \"" + Caption(form, "CboHFormation") + "\", [[], ", air.Lines[0]);
                Assert.EndsWith("], False)", air.Lines[0]);
                Assert.Equal("Home Lineup Off (F11)", Caption(form, "BtnHLineupOn"));

                Key(form, "checkMenuItemHLineupOn");
                // Turning the lineup off adds only LineupOff().
                Assert.Equal(new[] { "LineupOff()" }, air.Lines.Skip(1));
                Assert.Equal("Home Lineup On (F11)", Caption(form, "BtnHLineupOn"));
            });
        }

        [Fact]
        public void TeamStatsOnEnablesOffAndTheHoldTurnsItOff()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                Assert.False(Get<Button>(form, "BtnTeamStatsOff").Enabled);
                Key(form, "menuItemTeamStatsOn");
                // Get<bool> reads the form's private m_bTeamStatsOn flag by name.
                Assert.True(Get<bool>(form, "m_bTeamStatsOn"));
                Assert.True(Get<Button>(form, "BtnTeamStatsOff").Enabled);
                Key(form, "menuItemTeamStatsOff");
                Assert.False(Get<bool>(form, "m_bTeamStatsOn"));
                Assert.False(Get<Button>(form, "BtnTeamStatsOff").Enabled);

                Globals.UseHoldStats = true;
                // Shortening the timer lets the hold end inside the 2000 ms pump.
                Get<Timer>(form, "timerTeamStats").Interval = 200;
                Key(form, "menuItemTeamStatsOn");
                Assert.True(Get<bool>(form, "m_bTeamStatsOn"));
                Assert.True(App.Pump(2000, () => !Get<bool>(form, "m_bTeamStatsOn")));
                Assert.False(Get<Button>(form, "BtnTeamStatsOff").Enabled);
                // Team stats on and off send nothing to the server.
                Assert.Empty(air.Lines);
            });
        }

        /// <summary>
        /// The card is switched off only on the form (the goal replaces it on air), so a further
        /// card press shows a card again.
        /// </summary>
        [Fact]
        public void ShowingALowerThirdTakesTheOthersOffWithoutSendingTheirOff()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                Pick(form, "comboBoxCardV", 1);
                Pick(form, "comboBoxGoalV", 0);
                App.Click(form, "buttonShowCard");
                // The goal's On replaces the card on air, so no CardOff is sent, yet the card
                // button returns to its On caption.
                App.Click(form, "buttonShowGoal");
                Assert.Equal(new[] { On("CardOn", "CAN", "10", "Alex Striker", "", "Yellow"), On("GoalOn", "CAN", "1", "Sam Keeper", "") }, air.Lines);
                Assert.Equal("Card On (F3)", Caption(form, "buttonShowCard"));
                Assert.Equal("Goal Off (F6)", Caption(form, "buttonShowGoal"));

                air.Clear();
                // The card now replaces the goal the same way: no GoalOff is sent, and the goal
                // caption returns to On.
                App.Click(form, "buttonShowCard");
                Assert.Equal(new[] { On("CardOn", "CAN", "10", "Alex Striker", "", "Yellow") }, air.Lines);
                Assert.Equal("Goal On (F6)", Caption(form, "buttonShowGoal"));
            });
        }

        [Fact]
        public void ClosingSavesTheTeamsAndTitleForTheNextStart()
        {
            Defaults();
            using (TestLeague league = new TestLeague())
            {
                FormMain form = App.Start();
                using (OnAir air = new OnAir())
                {
                    try
                    {
                        // Visitor index 2 is U.S.A. and home index 0 is Canada; closing saves them
                        // along with the title.
                        Pick(form, "comboBoxVTeam", 2);
                        Pick(form, "comboBoxHTeam", 0);
                        Type(form, "TbxTitle", "Cup Final");
                    }
                    finally
                    {
                        form.Close();
                    }
                }

                // Clearing the static title makes the second start take the title from what the
                // first close saved in the same league.
                Globals.TitleTitle = string.Empty;
                form = App.Start();
                try
                {
                    Assert.Equal("U.S.A.", Caption(form, "comboBoxVTeam"));
                    Assert.Equal("Canada", Caption(form, "comboBoxHTeam"));
                    Assert.Equal("Cup Final", Caption(form, "TbxTitle"));
                }
                finally
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// The menu bar's message filter turns a key pressed in a control of the form into its
        /// item's click, and skips disabled items (Flip with no substitution on).
        /// </summary>
        [Fact]
        public void ShortcutKeysClickTheirEnabledMenuItems()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                // A WM_KEYDOWN (0x100) for F1 aimed at the title box; FilterMessage returning true
                // shows that the filter consumed it and clicked Bug On.
                Message m = Message.Create(Get<TextBox>(form, "TbxTitle").Handle, 0x100, (System.IntPtr)Keys.F1, System.IntPtr.Zero);
                Assert.True(Application.FilterMessage(ref m));
                Assert.Equal(new[] { "BugOn(False)" }, air.Lines);

                // F5 belongs to the flip item, which is disabled with no substitution on, so the
                // message is not consumed and nothing is sent.
                m = Message.Create(Get<TextBox>(form, "TbxTitle").Handle, 0x100, (System.IntPtr)Keys.F5, System.IntPtr.Zero);
                Assert.False(Application.FilterMessage(ref m));
                Assert.Equal(new[] { "BugOn(False)" }, air.Lines);
            });
        }

        /// <summary>
        /// Card, goal and hero refuse an empty picker, its placeholder or an entry with no "number."
        /// and stay on their On caption, so the next press with a player shows them. A
        /// substitution with no out player sends nothing.
        /// </summary>
        [Fact]
        public void EntriesThatAreNotPlayersAreRefused()
        {
            Defaults();
            OnAirRun((form, air, league) =>
            {
                // An empty entry, the placeholder and a name without its number are each refused.
                foreach (string strEntry in new[] { "", Placeholder, "Alex Striker" })
                {
                    Type(form, "comboBoxCardV", strEntry);
                    App.Click(form, "buttonShowCard");
                    Assert.Equal("Card On (F3)", Caption(form, "buttonShowCard"));
                }
                Type(form, "comboBoxGoalV", "Alex Striker");
                App.Click(form, "buttonShowGoal");
                App.Click(form, "BtnHeroOn");
                // Only the out picker is wrong here, and that alone keeps the substitution from
                // going on.
                Pick(form, "comboBoxSubVIn", 1);
                Type(form, "comboBoxSubVOut", Placeholder);
                App.Click(form, "buttonShowSub");
                Assert.Empty(air.Lines);
                Assert.Equal("Goal On (F6)", Caption(form, "buttonShowGoal"));
                Assert.Equal("Hero On (F7)", Caption(form, "BtnHeroOn"));
                Assert.Equal("Sub On (F4)", Caption(form, "buttonShowSub"));
                // Flip stays disabled because no substitution went on.
                Assert.False(Get<Button>(form, "buttonSubFlip").Enabled);

                Pick(form, "comboBoxCardV", 1);
                App.Click(form, "buttonShowCard");
                // The hero reads the goal picker, so picking a player there is enough for
                // BtnHeroOn without pressing the goal button again.
                Pick(form, "comboBoxGoalV", 1);
                App.Click(form, "BtnHeroOn");
                Assert.Equal(new[] { On("CardOn", "CAN", "10", "Alex Striker", "", "Yellow"), On("HeroOn", "CAN", "10", "Alex Striker", "") }, air.Lines);
            });
        }
    }
}
