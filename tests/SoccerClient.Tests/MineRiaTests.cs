/*
 * Tests the static helpers behind the program without opening the form. They cover preferences
 * written from and read back into Globals, and a key missing from settings.ini being written back
 * with the current value. They also cover standings descriptions read from the league or a default
 * list, scorers saved for one visitor and home pair, and the error log. The preference tests use
 * the TestLeague folder's settings.ini. The error log test uses ErrorLog.CurrentLogFile and clears
 * it first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MineRia;
using Xunit;

namespace SoccerClient.Tests
{
    public class MineRiaTests
    {
        [Fact]
        public void PreferencesRoundTripEveryKindOfValue()
        {
            using (TestLeague league = new TestLeague())
            {
                Globals.AnimateOff = false;
                Globals.UseHoldCards = true;
                Globals.HoldCards = 12;
                Globals.VTeam = "Canada";
                Globals.SlateDate = new DateTime(2026, 7, 4, 19, 30, 0);
                Globals.SlateSSPPfx = false;
                Utils.WritePreferences();

                // Every value is changed away from what was written, so each assert below holds
                // only if ReadPreferences restored it.
                Globals.AnimateOff = true;
                Globals.UseHoldCards = false;
                Globals.HoldCards = 5;
                Globals.VTeam = string.Empty;
                Globals.SlateDate = DateTime.MinValue;
                Globals.SlateSSPPfx = true;
                Utils.ReadPreferences();

                Assert.False(Globals.AnimateOff);
                Assert.True(Globals.UseHoldCards);
                Assert.Equal(12, Globals.HoldCards);
                Assert.Equal("Canada", Globals.VTeam);
                Assert.Equal(new DateTime(2026, 7, 4, 19, 30, 0), Globals.SlateDate);
                Assert.False(Globals.SlateSSPPfx);
            }
        }

        [Fact]
        public void MissingKeyIsWrittenBackWithItsDefault()
        {
            using (TestLeague league = new TestLeague())
            {
                string strFile = league.Path_("TST/settings.ini");
                File.WriteAllLines(strFile, new[] { "[Soccer]", "Minutes Half=40" });
                // 45 differs from the 40 in the file, so the assert shows that the file wins. Hold
                // Subs has no line, so the 8 set here is what must be written back, together with
                // a [Timers] section.
                Globals.minutesHalf = 45;
                Globals.HoldSubs = 8;

                Utils.ReadPreferences();

                Assert.Equal(40, Globals.minutesHalf);
                string[] astrLines = File.ReadAllLines(strFile);
                Assert.Contains("Minutes Half=40", astrLines);
                Assert.Contains("Hold Subs=8", astrLines);
                Assert.Contains("[Timers]", astrLines);
            }
        }

        [Fact]
        public void StandingsDescComesFromTheLeagueFileElseTheDefaults()
        {
            using (TestLeague league = new TestLeague())
            {
                List<StandingsInfo> lst = new List<StandingsInfo>();
                // With no StandingsDesc.txt present, the list is the default one, led by an entry
                // with an empty Type.
                Utils.LoadStandingsDesc("TST", lst);
                Assert.Equal(new[] { "", "GP", "W", "L", "T", "PTS" }, lst.ConvertAll(s => s.Type).ToArray());

                // Lines without "|" and empty lines are dropped, and the text after "|" becomes
                // the Title. Loading into the same list gives three entries, not six plus three,
                // so the list is replaced rather than added to.
                File.WriteAllLines(league.Path_("TST/StandingsDesc.txt"), new[] { "GF|Goals For", "no separator", "", "GA|Goals Against" });
                Utils.LoadStandingsDesc("TST", lst);
                Assert.Equal(new[] { "", "GF", "GA" }, lst.ConvertAll(s => s.Type).ToArray());
                Assert.Equal("Goals Against", lst[2].Title);
            }
        }

        [Fact]
        public void ScorersLoadOnlyForTheTeamsTheyWereSavedFor()
        {
            using (TestLeague league = new TestLeague())
            {
                // The arguments are the league, the visitor, the home team, then the four scorer
                // texts, which are read back below as v1, v2, h1 and h2.
                Globals.SaveScorers("TST", "Canada", "Mexico", "Striker 12'", "", "Nine 80'", "Back 90'");
                string v1 = null, v2 = null, h1 = null, h2 = null;

                // Team names match regardless of case, and a match returns true.
                Assert.True(Globals.LoadScorers("TST", "canada", "MEXICO", ref v1, ref v2, ref h1, ref h2));
                Assert.Equal("Striker 12'", v1);
                Assert.Equal("Back 90'", h2);

                // The pair is checked in order: swapped teams return false, and v1 and h2 come
                // back empty rather than keeping the earlier values.
                Assert.False(Globals.LoadScorers("TST", "Mexico", "Canada", ref v1, ref v2, ref h1, ref h2));
                Assert.Equal(string.Empty, v1);
                Assert.Equal(string.Empty, h2);
            }
        }

        [Fact]
        public void ErrorLogAppendsTypedLinesAndClears()
        {
            // Clearing first makes the line count below start from zero.
            ErrorLog.ClearCurrentLog();
            ErrorLog.Log(ErrorLogType.Warning, "first message");
            ErrorLog.Log("second message");
            // A message logged without a type still adds a line, so the third message is on the
            // third line; only the first and third lines are checked for type and message joined
            // by a tab.
            ErrorLog.Log(ErrorLogType.eError, "third message");

            string[] astrLines = File.ReadAllLines(ErrorLog.CurrentLogFile());
            Assert.Equal(3, astrLines.Length);
            Assert.Contains("Warning\tfirst message", astrLines[0]);
            Assert.Contains("Error\tthird message", astrLines[2]);

            ErrorLog.ClearCurrentLog();
            Assert.Equal(0, new FileInfo(ErrorLog.CurrentLogFile()).Length);
        }
    }
}
