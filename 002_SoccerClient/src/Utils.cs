/*
 * Holds helpers for the client's forms. They open the remoting proxy to the server and read and
 * write two INI files: a system file for network and league selection, and a per-league file for
 * match, timer, officials, title and slate values, all copied in and out of the static fields in
 * Globals. They also load the standings column list, with fallbacks, and manage button and
 * logo-combo appearance. The button helpers share one convention: a gray back colour marks a
 * button as unavailable, LightCoral as on and LightGreen as off, and SetButtonState depends on
 * SetButtonAvailable having set gray.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;

using SoccerRemote;

namespace SoccerClient
{
    /// <summary>
    /// Holds a pair of text lines.
    /// </summary>
    public class DropDown
    {
        public string line1;
        public string line2;

        public DropDown(string line1, string line2)
        {
            this.line1 = line1;
            this.line2 = line2;
        }
    }

    /// <summary>
    /// Common Utility routines.
    /// </summary>
    public class Utils
    {
        /// <summary>
        /// Adds a trailing backslash so that Globals.SettingsFile can be appended directly.
        /// </summary>
        public static string SystemDataFolder()
        {
            return (MineRia.Utilities.BaseCommonAppPath() + @"\");
        }

        /// <summary>
        /// Builds the proxy to the server's "SoccerServer" endpoint over HTTP, using
        /// Globals.IPaddress and Globals.Port, so both must be loaded before the call. Any
        /// exception along the way is logged and the method returns null, which callers must check
        /// for.
        /// </summary>
        public static ISoccerRemote GetRemoteObject()
        {
            try
            {
                // get an HttpChannel as our network transport
                HttpChannel channel = new HttpChannel(0); // 0 means dynamically assign (don't really need outward port number)
                ChannelServices.RegisterChannel(channel, false); // tell .NET remoting that we have a channel open (for the ISoccerRemote Iface)
                Type t = typeof(ISoccerRemote); // get the Type of the Interface for the remoting object
                // RemotingServices.Connect only builds a transparent proxy. An unreachable server
                // shows up on the first remote call, not here.
                object obj = RemotingServices.Connect(t, @"http://" + Globals.IPaddress + ":" + Globals.Port.ToString() + @"/SoccerServer"); // connect to the Server's channel
                return ((ISoccerRemote)obj); // attach
            }
            catch (Exception e)
            {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.eError, "Unable to acquire SoccerRemote object. Reason: " + e.Message);
                return null;
            }

        }

        /// <summary>
        /// Loads network and league selection from the system settings file. When the file does not
        /// exist, it writes the current Globals defaults out instead and returns, so the defaults
        /// stay in effect.
        /// </summary>
        public static void ReadInitPreferences()
        {
            string strPrefs = SystemDataFolder() + Globals.SettingsFile;

            if (!File.Exists(strPrefs))
            {
                WriteInitPreferences();
                return;
            }

            MineRia.IniFile inif = new MineRia.IniFile(strPrefs);
            // Each read passes the current Globals value as the fallback for a missing key. With a
            // file that lacks "Port", for example, Port stays 65100.
            Globals.IPaddress = inif.ReadValueSaveIfMissing("Network", "IP Address", Globals.IPaddress);
            Globals.Port = inif.ReadValueSaveIfMissing("Network", "Port", Globals.Port);
            Globals.League = inif.ReadValueSaveIfMissing("Soccer", "League", Globals.League);
            Globals.LeagueName = inif.ReadValueSaveIfMissing("Soccer", "LeagueName", Globals.LeagueName);
            Globals.LeaguesFolder = inif.ReadValueSaveIfMissing("Soccer", "LeaguesFolder", Globals.LeaguesFolder);
            
        }

        /// <summary>
        /// Writes every field to the system settings file, using the same section and key names
        /// that ReadInitPreferences reads. A key renamed in one method must be renamed in the
        /// other.
        /// </summary>
        public static void WriteInitPreferences()
        {
            string strPrefs = SystemDataFolder() + Globals.SettingsFile;

            MineRia.IniFile inif = new MineRia.IniFile(strPrefs);
            inif.WriteValue("Network", "IP Address", Globals.IPaddress);
            inif.WriteValue("Network", "Port", Globals.Port.ToString());
            inif.WriteValue("Soccer", "League", Globals.League);
            inif.WriteValue("Soccer", "LeagueName", Globals.LeagueName);
            inif.WriteValue("Soccer", "LeaguesFolder", Globals.LeaguesFolder);

        }

        /// <summary>
        /// Loads the per-league settings from LeaguePath + settings file, so LeaguePath must
        /// already point at the chosen league. As with the system file, a missing file is created
        /// from the current Globals values.
        /// </summary>
        public static void ReadPreferences()
        {
            string strPrefs = Globals.LeaguePath + Globals.SettingsFile;

            if (!File.Exists(strPrefs))
            {
                WritePreferences();
                return;
            }

            MineRia.IniFile inif = new MineRia.IniFile(strPrefs);

            // The default passed to each read is the field itself, so the value type (bool, int,
            // DateTime or string) matches the field being assigned. An absent key leaves that
            // field unchanged.
            Globals.AnimateOff = inif.ReadValueSaveIfMissing("Output", "AnimateOff", Globals.AnimateOff);
            Globals.AnimateOn = inif.ReadValueSaveIfMissing("Output", "AnimateOn", Globals.AnimateOn);
            Globals.VTeam = inif.ReadValueSaveIfMissing("Soccer", "Visitor Team", Globals.VTeam);
            Globals.HTeam = inif.ReadValueSaveIfMissing("Soccer", "Home Team", Globals.HTeam);

            Globals.UseHoldCards = inif.ReadValueSaveIfMissing("Timers", "Use Hold Cards", Globals.UseHoldCards);
            Globals.UseHoldSubs = inif.ReadValueSaveIfMissing("Timers", "Use Hold Subs", Globals.UseHoldSubs);
            Globals.UseHoldGoals = inif.ReadValueSaveIfMissing("Timers", "Use Hold Goals", Globals.UseHoldGoals);
            Globals.UseHoldHeroes = inif.ReadValueSaveIfMissing("Timers", "Use Hold Heroes", Globals.UseHoldHeroes);
            Globals.UseHoldStats = inif.ReadValueSaveIfMissing("Timers", "Use Hold Stats", Globals.UseHoldStats);
            Globals.HoldCards = inif.ReadValueSaveIfMissing("Timers", "Hold Cards", Globals.HoldCards);
            Globals.HoldSubs = inif.ReadValueSaveIfMissing("Timers", "Hold Subs", Globals.HoldSubs);
            Globals.HoldGoals = inif.ReadValueSaveIfMissing("Timers", "Hold Goals", Globals.HoldGoals);
            Globals.HoldHeroes = inif.ReadValueSaveIfMissing("Timers", "Hold Heroes", Globals.HoldHeroes);
            Globals.HoldStats = inif.ReadValueSaveIfMissing("Timers", "Hold Stats", Globals.HoldStats);
            Globals.minutesHalf = inif.ReadValueSaveIfMissing("Soccer", "Minutes Half", Globals.minutesHalf);
            Globals.minutesExtraTime = inif.ReadValueSaveIfMissing("Soccer", "Minutes Extra Time", Globals.minutesExtraTime);
            
            Globals.OfficialsTitle = inif.ReadValueSaveIfMissing("Officials", "Title", Globals.OfficialsTitle);
            Globals.Official1 = inif.ReadValueSaveIfMissing("Officials", "Official1", Globals.Official1);
            Globals.Official2 = inif.ReadValueSaveIfMissing("Officials", "Official2", Globals.Official2);
            Globals.Official3 = inif.ReadValueSaveIfMissing("Officials", "Official3", Globals.Official3);
            Globals.Official4 = inif.ReadValueSaveIfMissing("Officials", "Official4", Globals.Official4);
            
            Globals.TitleLocation = inif.ReadValueSaveIfMissing("Title", "Location", Globals.TitleLocation);
            Globals.TitleTitle = inif.ReadValueSaveIfMissing("Title", "Title", Globals.TitleTitle);
            Globals.TitleLogo = inif.ReadValueSaveIfMissing("Title", "Logo", Globals.TitleLogo);

            Globals.SlateTitle = inif.ReadValueSaveIfMissing("Slate", "Title", Globals.SlateTitle);
            Globals.SlateLocation = inif.ReadValueSaveIfMissing("Slate", "Location", Globals.SlateLocation);
            Globals.SlateVisitor = inif.ReadValueSaveIfMissing("Slate", "Visitor", Globals.SlateVisitor);
            Globals.SlateTeamVS = inif.ReadValueSaveIfMissing("Slate", "TeamVS", Globals.SlateTeamVS);
            Globals.SlateHome = inif.ReadValueSaveIfMissing("Slate", "Home", Globals.SlateHome);
            Globals.SlateDateFmt = inif.ReadValueSaveIfMissing("Slate", "DateFormat", Globals.SlateDateFmt);
            Globals.SlateDate = inif.ReadValueSaveIfMissing("Slate", "Date", Globals.SlateDate);
            Globals.SlateTime = inif.ReadValueSaveIfMissing("Slate", "Time", Globals.SlateTime);
            Globals.SlateTimeAMPM = inif.ReadValueSaveIfMissing("Slate", "TimeAMPM", Globals.SlateTimeAMPM);
            Globals.SlateTimeZone = inif.ReadValueSaveIfMissing("Slate", "TimeZone", Globals.SlateTimeZone);
            Globals.SlateFormat = inif.ReadValueSaveIfMissing("Slate", "Format", Globals.SlateFormat);
            Globals.SlateProducer = inif.ReadValueSaveIfMissing("Slate", "Producer", Globals.SlateProducer);
            Globals.SlateProducerPhone = inif.ReadValueSaveIfMissing("Slate", "ProducerPhone", Globals.SlateProducerPhone);
            Globals.SlateTech = inif.ReadValueSaveIfMissing("Slate", "Tech", Globals.SlateTech);
            Globals.SlateTechPhone = inif.ReadValueSaveIfMissing("Slate", "TechPhone", Globals.SlateTechPhone);
            Globals.SlateTruck = inif.ReadValueSaveIfMissing("Slate", "Truck", Globals.SlateTruck);
            Globals.SlateTruckPhone = inif.ReadValueSaveIfMissing("Slate", "TruckPhone", Globals.SlateTruckPhone);
            Globals.SlateBroadview = inif.ReadValueSaveIfMissing("Slate", "Broadview", Globals.SlateBroadview);
            Globals.SlateBroadviewPfx = inif.ReadValueSaveIfMissing("Slate", "BroadviewPrefix", Globals.SlateBroadviewPfx);
            Globals.SlateSSP = inif.ReadValueSaveIfMissing("Slate", "SSP", Globals.SlateSSP);
            Globals.SlateSSPPfx = inif.ReadValueSaveIfMissing("Slate", "SSPPrefix", Globals.SlateSSPPfx);
            Globals.SlateRepDateFmt = inif.ReadValueSaveIfMissing("Slate", "RepeatDateFormat", Globals.SlateRepDateFmt);
            Globals.SlateShowRepDateTime = inif.ReadValueSaveIfMissing("Slate", "RepeatShowDateTime", Globals.SlateShowRepDateTime);
            Globals.SlateRepDate = inif.ReadValueSaveIfMissing("Slate", "RepeatDate", Globals.SlateRepDate);
            Globals.SlateRepTime = inif.ReadValueSaveIfMissing("Slate", "RepeatTime", Globals.SlateRepTime);
            Globals.SlateRepTimeAMPM = inif.ReadValueSaveIfMissing("Slate", "RepeatTimeAMPM", Globals.SlateRepTimeAMPM);
            Globals.SlateRepTimeZone = inif.ReadValueSaveIfMissing("Slate", "RepeatTimeZone", Globals.SlateRepTimeZone);
            Globals.SlateNotes1 = inif.ReadValueSaveIfMissing("Slate", "Notes1", Globals.SlateNotes1);
            Globals.SlateNotes2 = inif.ReadValueSaveIfMissing("Slate", "Notes2", Globals.SlateNotes2);
            Globals.SlateNotes3 = inif.ReadValueSaveIfMissing("Slate", "Notes3", Globals.SlateNotes3);
        }

        /// <summary>
        /// Writes back every key that ReadPreferences reads, in the same sections and under the
        /// same names, so the two methods must be changed together.
        /// </summary>
        public static void WritePreferences()
        {
            string strPrefs = Globals.LeaguePath + Globals.SettingsFile;

            MineRia.IniFile inif = new MineRia.IniFile(strPrefs);
            inif.WriteValue("Output", "AnimateOff", Globals.AnimateOff.ToString());
            inif.WriteValue("Output", "AnimateOn", Globals.AnimateOn);

            inif.WriteValue("Soccer", "Visitor Team", Globals.VTeam);
            inif.WriteValue("Soccer", "Home Team", Globals.HTeam);

            inif.WriteValue("Timers", "Use Hold Cards", Globals.UseHoldCards.ToString());
            inif.WriteValue("Timers", "Use Hold Subs", Globals.UseHoldSubs.ToString());
            inif.WriteValue("Timers", "Use Hold Goals", Globals.UseHoldGoals.ToString());
            inif.WriteValue("Timers", "Use Hold Heroes", Globals.UseHoldHeroes.ToString());
            inif.WriteValue("Timers", "Use Hold Stats", Globals.UseHoldStats.ToString());
            inif.WriteValue("Timers", "Hold Cards", Globals.HoldCards.ToString());
            inif.WriteValue("Timers", "Hold Subs", Globals.HoldSubs.ToString());
            inif.WriteValue("Timers", "Hold Goals", Globals.HoldGoals.ToString());
            inif.WriteValue("Timers", "Hold Heroes", Globals.HoldHeroes.ToString());
            inif.WriteValue("Timers", "Hold Stats", Globals.HoldStats.ToString());
            inif.WriteValue("Soccer", "Minutes Half", Globals.minutesHalf.ToString());
            inif.WriteValue("Soccer", "Minutes Extra Time", Globals.minutesExtraTime.ToString());
                        

            inif.WriteValue("Officials", "Title", Globals.OfficialsTitle);
            inif.WriteValue("Officials", "Official1", Globals.Official1);
            inif.WriteValue("Officials", "Official2", Globals.Official2);
            inif.WriteValue("Officials", "Official3", Globals.Official3);
            inif.WriteValue("Officials", "Official4", Globals.Official4);

            inif.WriteValue("Title", "Location", Globals.TitleLocation);
            inif.WriteValue("Title", "Title", Globals.TitleTitle);
            inif.WriteValue("Title", "Logo", Globals.TitleLogo);

            inif.WriteValue("Slate", "Title", Globals.SlateTitle);
            inif.WriteValue("Slate", "Location", Globals.SlateLocation);
            inif.WriteValue("Slate", "Visitor", Globals.SlateVisitor);
            inif.WriteValue("Slate", "TeamVS", Globals.SlateTeamVS);
            inif.WriteValue("Slate", "Home", Globals.SlateHome);
            inif.WriteValue("Slate", "DateFormat", Globals.SlateDateFmt);
            inif.WriteValue("Slate", "Date", Globals.SlateDate);
            inif.WriteValue("Slate", "Time", Globals.SlateTime);
            inif.WriteValue("Slate", "TimeAMPM", Globals.SlateTimeAMPM);
            inif.WriteValue("Slate", "TimeZone", Globals.SlateTimeZone);
            inif.WriteValue("Slate", "Format", Globals.SlateFormat);
            inif.WriteValue("Slate", "Producer", Globals.SlateProducer);
            inif.WriteValue("Slate", "ProducerPhone", Globals.SlateProducerPhone);
            inif.WriteValue("Slate", "Tech", Globals.SlateTech);
            inif.WriteValue("Slate", "TechPhone", Globals.SlateTechPhone);
            inif.WriteValue("Slate", "Truck", Globals.SlateTruck);
            inif.WriteValue("Slate", "TruckPhone", Globals.SlateTruckPhone);
            inif.WriteValue("Slate", "Broadview", Globals.SlateBroadview);
            inif.WriteValue("Slate", "BroadviewPrefix", Globals.SlateBroadviewPfx);
            inif.WriteValue("Slate", "SSP", Globals.SlateSSP);
            inif.WriteValue("Slate", "SSPPrefix", Globals.SlateSSPPfx);
            inif.WriteValue("Slate", "RepeatDateFormat", Globals.SlateRepDateFmt);
            inif.WriteValue("Slate", "RepeatShowDateTime", Globals.SlateShowRepDateTime);
            inif.WriteValue("Slate", "RepeatDate", Globals.SlateRepDate);
            inif.WriteValue("Slate", "RepeatTime", Globals.SlateRepTime);
            inif.WriteValue("Slate", "RepeatTimeAMPM", Globals.SlateRepTimeAMPM);
            inif.WriteValue("Slate", "RepeatTimeZone", Globals.SlateRepTimeZone);
            inif.WriteValue("Slate", "Notes1", Globals.SlateNotes1);
            inif.WriteValue("Slate", "Notes2", Globals.SlateNotes2);
            inif.WriteValue("Slate", "Notes3", Globals.SlateNotes3);
        }

        /// <summary>
        /// Replaces the contents of lstStandings with the standings column list. It looks first for
        /// the league's own StandingsDesc.txt, then for a shared one directly under LeaguesFolder,
        /// and otherwise uses five built-in columns.
        /// </summary>
        public static void LoadStandingsDesc(string strLeague, List<StandingsInfo> lstStandings)
        {
            string strFile = Globals.LeaguesFolder + strLeague + @"\" + Globals.StandingsDescFile;
            // fall back to default if no league file
            if (!File.Exists(strFile))
            {
                strFile = Globals.LeaguesFolder + Globals.StandingsDescFile;

                if (!File.Exists(strFile))
                {
                    strFile = string.Empty;
                }
            }

            // The list is cleared and a blank StandingsInfo goes in at index 0 before anything
            // else, so real columns start at index 1 whatever the source.
            lstStandings.Clear();

            lstStandings.Add(new StandingsInfo());

            if (strFile.Length > 0)
            {
                using (StreamReader sr = new StreamReader(strFile))
                {
                    while (!sr.EndOfStream)
                    {
                        string strLine = sr.ReadLine().Trim();
                        if (strLine.Length > 0)
                        {
                            // Only the first '|' splits the line. For example, "GD | Goal Diff"
                            // becomes Type "GD" and Title "Goal Diff", a later '|' stays in the
                            // title, and lines with no '|' are skipped. Format is left empty.
                            int nID = strLine.IndexOf('|');
                            if (nID >= 0)
                            {
                                lstStandings.Add(new StandingsInfo(strLine.Substring(0, nID).Trim(), strLine.Substring(nID + 1).Trim()));
                            }
                        }
                    }
                }
            }
            else // default record set
            {
                // Used only when neither file exists. Type and Title are the same for each entry.
                lstStandings.Add(new StandingsInfo("GP", "GP"));
                lstStandings.Add(new StandingsInfo("W", "W"));
                lstStandings.Add(new StandingsInfo("L", "L"));
                lstStandings.Add(new StandingsInfo("T", "T"));
                lstStandings.Add(new StandingsInfo("PTS", "PTS"));
            }
        }

        /// <summary>
        /// Gray plus disabled marks the button unavailable. Making it available again needs a
        /// non-gray colour, which SetButtonStateColour(false) supplies as LightGreen, so that
        /// SetButtonState will act on the button again.
        /// </summary>
        public static void SetButtonAvailable(Button btnTake, bool bAvail)
        {
            if (!bAvail) // if not available
            {
                btnTake.BackColor = Color.Gray; // make it stand out
                btnTake.Enabled = false;  // can't do anything
                return;
            }

            // it is available, so make it clickable
            btnTake.Enabled = true;
            // make it appear normally
            Utils.SetButtonStateColour(btnTake, false);
        }

        /// <summary>
        /// Relabels the button with an On/Off suffix and a matching colour. Unavailable (gray)
        /// buttons are left untouched.
        /// </summary>
        public static void SetButtonState(Button btnTake, bool bOn)
        {
            // it is unavailable, so leave it alone
            if (btnTake.BackColor == Color.Gray) return;

            // strip the existing on/off suffix
            string strButtonText = btnTake.Text;
            // Everything from the last space onward is dropped. For example, "Clock On" becomes
            // "Clock" and then "Clock Off" when bOn is true; text with no space is kept whole.
            int ndx = strButtonText.LastIndexOf(' ');
            if (ndx >= 0)
            {
                strButtonText = strButtonText.Substring(0, ndx);
            }

            if (bOn) // its on, so colour it in for hot key turnoff
            {
                btnTake.Text = strButtonText + " Off";
                btnTake.BackColor = Color.LightCoral;
            }
            else // its off, so colour it in for hot key turnon
            {
                btnTake.Text = strButtonText + " On";
                btnTake.BackColor = Color.LightGreen;
            }
        }

        /// <summary>
        /// Changes only the colour and leaves the text as it is. It can also recolour a gray
        /// button, which SetButtonState would skip.
        /// </summary>
        public static void SetButtonStateColour(Button btnTake, bool bOn)
        {
            if (bOn) // its on, so colour it in for hot key turnoff
            {
                btnTake.BackColor = Color.LightCoral;
            }
            else // its off, so colour it in for hot key turnon
            {
                btnTake.BackColor = Color.LightGreen;

            }
        }

        /// <summary>
        /// Refills a combo with a blank entry followed by the entries returned by GetFileList for
        /// the folder, then selects the current file if it is present and the blank entry if it is
        /// not.
        /// </summary>
        private static void fillLogosCombo(ComboBox cboLogoFiles, string strCurFile, string strLogoFolder)
        {
            // The fallback to the combo's current text has to be read before Items.Clear wipes the
            // selection, so that a refresh keeps what was chosen.
            if (strCurFile.Length < 1)
            {
                strCurFile = cboLogoFiles.Text;
            }

            cboLogoFiles.Items.Clear();
            // Sorting is turned off so the blank entry stays at index 0, which the selection logic
            // below relies on.
            cboLogoFiles.Sorted = false;

            cboLogoFiles.Items.Add(string.Empty); // blank 'No Logo' selection ahead of the files
            string[] strFiles = MineRia.Utilities.GetFileList(strLogoFolder);
            if ((strFiles != null) && (strFiles.Length > 0))
            {
                for (int i = 0; i < strFiles.Length; i++)
                {
                    cboLogoFiles.Items.Add(strFiles[i]);
                }
            }

            // if no current file is found, select the blank entry
            int n = 0;

            if (strCurFile.Length > 0)
            {
                // IndexOf returns -1 when there is no match, and 0 only for the blank entry.
                // Either case leaves the blank entry selected, so only a real file at index 1 or
                // above changes n.
                int ndx = cboLogoFiles.Items.IndexOf(strCurFile);
                if (ndx > 0)
                {
                    n = ndx;
                }
            }

            cboLogoFiles.SelectedIndex = n;
        }

        public static void FillSponsorLogosCombo(ComboBox cboLogoFiles, string strCurFile)
        {
            fillLogosCombo(cboLogoFiles, strCurFile, Globals.SponsorsPath);
        }

        public static void FillLeagueLogosCombo(ComboBox cboLogoFiles, string strCurFile)
        {
            fillLogosCombo(cboLogoFiles, strCurFile, Globals.LogosPath);
        }

        /// <summary>
        /// Looks in the league headshots folder, or in a team subfolder of it when strTeamFolder is
        /// given, and creates that folder first if it is missing.
        /// </summary>
        public static void FillLeagueHeadshotsCombo(ComboBox cboHeadshotFiles, string strCurFile, string strTeamFolder)
        {
            string strHeadshotFolder = Globals.HeadshotsPath;
            if (strTeamFolder.Length > 0)
            {
                // The team folder is appended with no separator, relying on HeadshotsPath ending
                // in a backslash after InitLeaguePaths. For example, "Lions" gives HeadshotsPath +
                // "Lions".
                strHeadshotFolder += strTeamFolder;
            }

            DirectoryInfo di = new DirectoryInfo(strHeadshotFolder);
            if (!di.Exists)
            {
                try
                {
                    di.Create();
                }
                catch (Exception ex)
                {
                    // A creation failure is only logged. The combo is still filled, from whatever
                    // GetFileList returns for that path.
                    MineRia.ErrorLog.Log(MineRia.ErrorLogType.eError, "Failed to create Headshot folder '" + strTeamFolder + "'. Reason: " + ex.Message);
                }
            }

            fillLogosCombo(cboHeadshotFiles, strCurFile, strHeadshotFolder);
        }
    }
}
