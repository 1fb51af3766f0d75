/*
 * Holds the client's shared static state: the remoting connection settings, the selected league
 * and its folders and file names, and the match, officials, title and slate values that the
 * settings code in Utils loads and saves. InitLeaguePaths rebuilds the per-league folder and file
 * paths from LeaguesFolder, League and LeaguePath and then creates any missing league folders.
 * Those three fields are plain concatenation prefixes, so they must be set, with trailing
 * separators where needed, before InitLeaguePaths or any Get*Path helper runs. SaveScorers and
 * LoadScorers keep the current scorer lines in a six-line text file in the league folder, keyed by
 * the two team names.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SoccerRemote;

namespace SoccerClient
{
    
    public class Globals
    {
        public static bool EnableLockout = false;
        public static DateTime LockoutDate = new DateTime(2012,1,31);

        public static bool OfflineMode = false;
        /// <summary>
        /// AnimateOff and AnimateOn are loaded and saved in the "Output" section of the league
        /// settings file by Utils.ReadPreferences and Utils.WritePreferences.
        /// </summary>
        public static bool AnimateOff = true;
        public static bool AnimateOn = true;
        /// <summary>
        /// Serves as the fallback for the "League" key when Utils.ReadInitPreferences reads the
        /// system settings file, and names the subfolder under LeaguesFolder.
        /// </summary>
        public static string League = "CSL";
        public static string LeagueName = string.Empty;
        /// <summary>
        /// Joined to a league name with no separator in between, so it must end with a path
        /// separator. For example, "Leagues\" with league "CSL" gives "Leagues\CSL\Headshots\" in
        /// GetHeadshotsPath.
        /// </summary>
        public static string LeaguesFolder = string.Empty;
        /// <summary>
        /// Used as a direct prefix for file names in InitLeaguePaths and for the league settings
        /// file in Utils, so it needs a trailing separator as well.
        /// </summary>
        public static string LeaguePath = string.Empty;


        public static FormMain formMain = null;

        // File names
        public static string SettingsFile = "settings.ini";
        /// <summary>
        /// These names start with a backslash because they are appended straight after
        /// LeaguesFolder + league, which has none. For example, "CSL" + "\scorers.txt" gives
        /// "CSL\scorers.txt".
        /// </summary>
        public static string TeamsFile = "\\teams.txt";
        public static string LeagueNameFile = "\\league.txt";
        public static string ScorersFile = "\\scorers.txt";
        /// <summary>
        /// InitLeaguePaths replaces these bare names with LeaguePath-prefixed ones.
        /// StandingsDescFile is not replaced there; Utils.LoadStandingsDesc adds its own separator
        /// before it.
        /// </summary>
        public static string CreditsFile = "Credits.txt";
        public static string NameKeysFile = "NameKeys.txt";
        public static string NameInfoFile = "NameInfo.txt";
        public static string ComingUpFile = "ComingUpInfo.txt";
        public static string TeamStatsFile = "TeamStats.txt";
        public static string FullPageListFile = "FullPageList.txt";
        public static string StandingsGroupFile = "Standings.txt";
        public static string StandingsDescFile = "StandingsDesc.txt";

        // folders
        public static string SponsorsPath = "\\Sponsors";
        /// <summary>
        /// InitLeaguePaths overwrites these starting values with full folder paths that end in a
        /// backslash. FillLeagueHeadshotsCombo relies on that trailing backslash when it appends a
        /// team folder to HeadshotsPath.
        /// </summary>
        public static string LogosPath = "\\Logos";
        public static string HeadshotsPath = "\\Headshots";
        public static string RosterPath = "\\Roster";

        // Client ID that identifies us to the server
        public static string ClientID = string.Empty;

        // remote proxy for Soccer client, on Soccer server
        public static ISoccerRemote xpr = null;

        // networking
        public static string IPaddress = "127.0.0.1";
        /// <summary>
        /// IPaddress and Port form the host and port of the remoting URL in Utils.GetRemoteObject.
        /// They are stored in the "Network" section of the system settings file.
        /// </summary>
        public static int Port = 65100;

        // general Soccer attributes
        public static string VTeam = string.Empty;
        public static string HTeam = string.Empty;
        public static string VTeamShort = string.Empty;
        public static string HTeamShort = string.Empty;
        public static string VTeamCity = string.Empty;
        public static string HTeamCity = string.Empty;

        /// <summary>
        /// Each UseHold flag pairs with the Hold count of the same name. All ten values live in the
        /// "Timers" section of the league settings file, and the defaults here apply only until a
        /// stored value is read.
        /// </summary>
        public static bool UseHoldSubs = false;
        public static bool UseHoldCards = false;
        public static bool UseHoldGoals = false;
        public static bool UseHoldHeroes = false;
        public static bool UseHoldStats = false;
        public static int HoldSubs = 8;
        public static int HoldCards = 5;
        public static int HoldGoals = 8;
        public static int HoldHeroes = 8;
        public static int HoldStats = 8;
        /// <summary>
        /// Both values are stored in the "Soccer" section of the league settings file. The defaults
        /// are 45 and 15.
        /// </summary>
        public static int minutesHalf = 45;
        public static int minutesExtraTime = 15;

        // officials
        public static string OfficialsTitle = "Officials";
        public static string Official1 = string.Empty;
        public static string Official2 = string.Empty;
        public static string Official3 = string.Empty;
        public static string Official4 = string.Empty;

        // titles
        public static string TitleLocation = string.Empty;
        public static string TitleTitle = string.Empty;
        public static string TitleLogo = string.Empty;
        
        // slates
        public static string SlateTitle = string.Empty;
        public static string SlateLocation = string.Empty;
        public static string SlateVisitor = string.Empty;
        public static string SlateHome = string.Empty;
        public static string SlateTeamVS = "@";
        /// <summary>
        /// SlateDateFmt is a .NET custom date format: "dddd" is the full weekday name, "MMMM" the
        /// full month name, "d" the day without a leading zero and "yyyy" the four-digit year.
        /// SlateRepDateFmt uses the abbreviated "ddd" and "MMM" forms instead.
        /// </summary>
        public static string SlateDateFmt = "dddd MMMM d, yyyy";
        /// <summary>
        /// DateTime.MinValue stands for "no date set" until Utils.ReadPreferences loads one from
        /// the "Slate" section.
        /// </summary>
        public static DateTime SlateDate = DateTime.MinValue;
        public static string SlateTime = string.Empty;
        public static string SlateTimeAMPM = string.Empty;
        public static string SlateTimeZone = "EASTERN";
        public static string SlateFormat = string.Empty;
        public static string SlateProducer = string.Empty;
        public static string SlateProducerPhone = string.Empty;
        public static string SlateTech = string.Empty;
        public static string SlateTechPhone = string.Empty;
        public static string SlateTruck = string.Empty;
        public static string SlateTruckPhone = string.Empty;
        public static string SlateBroadview = string.Empty;
        /// <summary>
        /// Saved under the "BroadviewPrefix" and "SSPPrefix" keys, next to the values they
        /// accompany.
        /// </summary>
        public static bool   SlateBroadviewPfx = true;
        public static string SlateSSP = string.Empty;
        public static bool SlateSSPPfx = true;
        public static string SlateRepDateFmt = "ddd MMM d, yyyy";
        public static bool SlateShowRepDateTime = true;
        public static DateTime SlateRepDate = DateTime.MinValue;
        public static string SlateRepTime = string.Empty;
        public static string SlateRepTimeAMPM = string.Empty;
        public static string SlateRepTimeZone = "EASTERN";
        public static string SlateNotes1 = string.Empty;
        public static string SlateNotes2 = string.Empty;
        public static string SlateNotes3 = string.Empty;

        // misc
        public static List<StandingsInfo> LstStandingsTypes = new List<StandingsInfo>();

        /// <summary>
        /// Recomputes every league-specific folder and file path from the current League and
        /// LeaguePath, then makes sure the folders exist. Any later change to League, LeaguesFolder
        /// or LeaguePath needs another call, or these fields keep pointing at the old league.
        /// </summary>
        public static void InitLeaguePaths ()
        {
            HeadshotsPath = Globals.GetHeadshotsPath(Globals.League);
            RosterPath    = Globals.GetRosterPath(Globals.League);
            LogosPath     = Globals.GetLeagueLogosPath(Globals.League);
            SponsorsPath  = Globals.GetSponsorsPath(Globals.League);
            CreditsFile   = Globals.LeaguePath + "Credits.txt";
            NameKeysFile  = Globals.LeaguePath + "NameKeys.txt";
            NameInfoFile  = Globals.LeaguePath + "NameInfo.txt";
            ComingUpFile  = Globals.LeaguePath + "ComingUpInfo.txt";
            TeamStatsFile = Globals.LeaguePath + "TeamStats.txt";
            FullPageListFile = Globals.LeaguePath + "FullPageList.txt";
            StandingsGroupFile = Globals.LeaguePath + "Standings.txt";

            // CreateLeaguePaths recomputes the same four folders from League, so it creates
            // exactly the folders just assigned above.
            CreateLeaguePaths(Globals.League);
        }

        /// <summary>
        /// The four Get*Path helpers differ only in the subfolder name. Each returns LeaguesFolder
        /// + league + "\Name\", with a trailing backslash so that file names can be appended
        /// directly.
        /// </summary>
        public static string GetHeadshotsPath(string strLeague)
        {
            return LeaguesFolder + strLeague + @"\Headshots\";
        }

        public static string GetRosterPath(string strLeague)
        {
            return LeaguesFolder + strLeague + @"\Roster\";
        }

        public static string GetLeagueLogosPath(string strLeague)
        {
            return LeaguesFolder + strLeague + @"\Logos\";
        }

        public static string GetSponsorsPath(string strLeague)
        {
            return LeaguesFolder + strLeague + @"\Sponsors\";
        }

        /// <summary>
        /// Reads the display name from the first line of the league's name file. It returns empty
        /// when the file is missing or empty.
        /// </summary>
        public static string GetLeagueName(string strLeague)
        {
            string strName = LeaguesFolder + strLeague + LeagueNameFile;
            string strLeagueName = string.Empty;

            if (File.Exists(strName))
            {
                using(StreamReader sr = new StreamReader(strName))
                {
                    // On an empty file ReadLine returns null, and the ?? turns it into an empty
                    // string so that Trim does not throw.
                    strLeagueName = (sr.ReadLine() ?? string.Empty).Trim();
                }
            }

            return strLeagueName;
        }

        public static void SaveScorers(string strLeague, string strVisitor, string strHome, string strVScorers1, string strVScorers2, string strHScorers1, string strHScorers2)
        {
            string strName = LeaguesFolder + strLeague + ScorersFile;

            try
            {
                // Passing false overwrites the file, so only the latest six lines remain.
                using(StreamWriter sw = new StreamWriter(strName, false))
                {
                    sw.WriteLine(strVisitor);
                    sw.WriteLine(strHome);
                    sw.WriteLine(strVScorers1);
                    sw.WriteLine(strVScorers2);
                    sw.WriteLine(strHScorers1);
                    sw.WriteLine(strHScorers2);
                    sw.Flush();
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads the existing scorers into the given strings, returns false if it
        /// doesn't appear to be the correct teams
        /// </summary>
        /// <param name="strLeague">league folder name</param>
        /// <param name="strVisitor">current visiting team</param>
        /// <param name="strHome">current home team</param>
        /// <param name="strVScorers1">visitor line 1</param>
        /// <param name="strVScorers2">visitor line 2</param>
        /// <param name="strHScorers1">home line 1</param>
        /// <param name="strHScorers2">home line 2</param>
        /// <returns>true, if teams match, false otherwise</returns>
        public static bool LoadScorers(string strLeague, string strVisitor, string strHome, ref string strVScorers1, ref string strVScorers2, ref string strHScorers1, ref string strHScorers2)
        {
            string strName = LeaguesFolder + strLeague + ScorersFile;

            // The outputs are cleared first, so every return path, including a mismatch, leaves
            // blank scorer lines rather than the caller's old values.
            strVScorers1 = strVScorers2 = strHScorers1 = strHScorers2 = string.Empty;

            // When the file does not exist, this block is skipped and the method returns true with
            // all four lines blank.
            if (File.Exists(strName))
            {
                using(StreamReader sr = new StreamReader(strName))
                {
                    // A file that exists but is empty counts as a mismatch and returns false.
                    if (sr.EndOfStream)
                        return false;

                    string strLine = sr.ReadLine().Trim();
                    // The comparison ignores case, so a stored "lions" matches a visitor named
                    // "Lions".
                    if (string.Compare(strLine, strVisitor, true) != 0)
                        return false;

                    if (sr.EndOfStream)
                        return false;

                    strLine = sr.ReadLine().Trim();
                    if (string.Compare(strLine, strHome, true) != 0)
                        return false;

                    // When the file is short, the remaining outputs stay blank and the result is
                    // still true. For example, a three-line file fills only strVScorers1.
                    if (sr.EndOfStream)
                        return true;

                    strVScorers1 = sr.ReadLine().Trim();

                    if (sr.EndOfStream)
                        return true;

                    strVScorers2 = sr.ReadLine().Trim();

                    if (sr.EndOfStream)
                        return true;

                    strHScorers1 = sr.ReadLine().Trim();

                    if (sr.EndOfStream)
                        return true;

                    strHScorers2 = sr.ReadLine().Trim();
                }
            }

            return true;
        }

        /// <summary>
        /// Creates the Headshots, Roster, Logos and Sponsors folders for the given league if they
        /// are missing. Each folder has its own try block, so a failure is logged and the remaining
        /// folders are still attempted.
        /// </summary>
        public static void CreateLeaguePaths(string strLeague)
        {
            string strPath = Globals.GetHeadshotsPath(strLeague);

            try
            {
                if(!Directory.Exists(strPath))
                {
                    // CreateDirectory also creates any missing parent folders, including the
                    // league folder itself.
                    Directory.CreateDirectory(strPath);
                }
            }
            catch (Exception ex)
            {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.eError, "Unable to create Headshots folder for the '" + strLeague + "'. Reason: " + ex.Message);
            }

            strPath = Globals.GetRosterPath(strLeague);
            try
            {
                if(!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }
            }
            catch (Exception ex)
            {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.eError, "Unable to create Roster folder for the '" + strLeague + "'. Reason: " + ex.Message);
            }

            strPath = Globals.GetLeagueLogosPath(strLeague);
            try
            {
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }
            }
            catch (Exception ex)
            {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.eError, "Unable to create League Logos folder for the '" + strLeague + "'. Reason: " + ex.Message);
            }

            strPath = Globals.GetSponsorsPath(strLeague);
            try
            {
                if (!Directory.Exists(strPath))
                {
                    Directory.CreateDirectory(strPath);
                }
            }
            catch (Exception ex)
            {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.eError, "Unable to create Sponsors folder for the '" + strLeague + "'. Reason: " + ex.Message);
            }

        }
    }
}
