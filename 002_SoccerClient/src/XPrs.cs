/*
 * Implements ISoccerRemote as an in-process object that keeps only two flags of its own. An opened
 * flag is set by either Open overload, cleared by Close and reported by IsOpened, and a score-bug
 * flag is set by BugOn, cleared by BugOff and reported by BugIsOnline. Every other graphic command
 * has an empty body and the capability properties return fixed values, so no call depends on Open
 * having run first. The rest of the class holds match state (teams, scores, clock, period, added
 * and extra time, sponsors, league, animation flags) as plain fields behind get/set properties,
 * and nothing in the class reads them.
 */
using System.Collections;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Runtime.Remoting;
using SoccerRemote;

namespace SoccerClient
{
    public class XPrs : ISoccerRemote
    {
        #region Communication members

        /// <summary>
        /// Shared by both Open overloads, Close and IsOpened; it starts false, so IsOpened reports
        /// false until an Open call.
        /// </summary>
        private bool m_bOpened = false;

        // Initialization and closing function
        public bool Open(string strClientID, ref string strErrMsg)
        {
            // Neither parameter is read and strErrMsg is left as passed, so this overload always
            // succeeds; calling it twice is harmless because it only sets the flag.
            m_bOpened = true;
            return true;
        }

        /// <summary>
        /// Same effect as the other overload: nVersion and strClientID are ignored, so any version
        /// number is accepted and the result is always true.
        /// </summary>
        public bool Open(int nVersion, string strClientID, ref string strErrMsg)
        {
            m_bOpened = true;
            return true;
        }

        /// <summary>
        /// strClientID is not checked, so one Close from any caller clears the shared flag for
        /// every client ID; it also returns true when the object was never opened.
        /// </summary>
        public bool Close(string strClientID)
        {
            m_bOpened = false;
            return true;
        }

        /// <summary>
        /// Reports the single shared flag whatever client ID is passed.
        /// </summary>
        public bool IsOpened(string strClientID)
        {
            return m_bOpened;
        }

        // General properties
        public bool BugIsOnline
        {
            // Reads m_bScoreBugOn, declared further down and written only by BugOn and BugOff.
            get { return m_bScoreBugOn; }
        }

        /// <summary>
        /// Defaults to true and is only stored here; no method in this class consults it when BugOn
        /// or BigScoreOn is called.
        /// </summary>
        private bool m_bLinkBugOnAndBigScore = true;
        public bool LinkBugOnAndBigScore
        {
            get { return m_bLinkBugOnAndBigScore; }
            set { m_bLinkBugOnAndBigScore = value; }
        }

        /// <summary>
        /// The properties from here to IsProjectActive return constants: not a trial, zero
        /// duration, framebuffer and layer index 0, and no active project.
        /// </summary>
        public bool IsTrialVersion
        {
            get { return false; }
        }

        public int TrialVersionDuration
        {
            get { return 0; }
        }

        public int FramebufferScorebar
        {
            get { return 0; }
        }

        public int FramebufferOthers
        {
            get { return 0; }
        }

        public int LayerScorebar
        {
            get { return 0; }
        }

        public int LayerOthers
        {
            get { return 0; }
        }

        public bool IsProjectActive
        {
            get { return false; }
        }
        
        /// <summary>
        /// bFade is ignored; the flag changes at once, so BugIsOnline reads true right after this
        /// call.
        /// </summary>
        public void BugOn(bool bFade)
        {
            m_bScoreBugOn = true;
        }

        /// <summary>
        /// Clears the flag whether or not BugOn was called first; bFade has no effect here either.
        /// </summary>
        public void BugOff(bool bFade)
        {
            m_bScoreBugOn = false;
        }

        /// <summary>
        /// From Refresh through HideLower3rd each command has an empty body: arguments, including
        /// null strings or ArrayList values, are neither read nor checked and no field changes, so
        /// these calls leave BugIsOnline and IsOpened as they were.
        /// </summary>
        public void Refresh()
        {
        }

        public void BugSponsorOn(string strSponsor)
        {
        }

        public void BugSponsorOff()
        {
        }

        public void MsgOn(string strMsg)
        {
        }

        public void MsgOff()
        {
        }

        public void BigScoreOn(string strPeriod, bool bFade)
        {
        }

        public void BigScoreOff(bool bFade)
        {
        }

        public void GoalOn(string strTeam, string strNum, string strPlayer, string strInfo, bool bFade)
        {
        }

        public void GoalOff(bool bFade)
        {
        }

        public void HeroOn(string strTeam, string strNum, string strPlayer, string strInfo, bool bFade)
        {
        }

        public void HeroOff(bool bFade)
        {
        }

        public void CardOn(string strTeam, string strNum, string strPlayer, string strInfo, string strCard, bool bFade)
        {
        }

        public void CardOff(bool bFade)
        {
        }

        public void SubsOn(string strTeam, string strNumIn, string strPlayerIn, string strNumOut, string strPlayerOut, bool bFade)
        {
        }

        public void SubsFlip()
        {
        }

        public void SubsOff(bool bFade)
        {
        }

        /// <summary>
        /// alsPlayers is never enumerated, so the element type of the list is not inspected here.
        /// </summary>
        public void LineupOn(string strTitle, string strTeam, string strCoach, string strFormation, ArrayList alsPlayers, bool bWait)
        {
        }

        public void LineupOff()
        {
        }

        public void Name1On(string strName, bool bWait)
        {
        }

        public void Names2On(string strName1, string strName2, bool bWait)
        {
        }

        public void Names1Plus1On(string strTitle, string strLogo, string strName1, string strInfo1, string strName2, string strInfo2, bool bWait)
        {
        }

        public void NamesOff()
        {
        }

        public void CreditsOn(string strTitle, string strCredit1, string strCredit2, string strCredit3, bool bWait)
        {
        }

        public void CreditsOff()
        {
        }

        public void LocatorOn(string strLocation, string strTitle, string strLogo, bool bWait)
        {
        }

        public void LocatorOff()
        {
        }

        public void OfficialsOn(string strTitle, ArrayList alsOfficials, bool bWait)
        {
        }

        public void OfficialsOff()
        {
        }

        /// <summary>
        /// Like the other commands, the body is empty, so bUseTextInfo does not choose between
        /// strTextInfo and the logos.
        /// </summary>
        public void ComingUpOn(string strTitle, string strEvent, string strLogo, bool bUseTextInfo, string strTextInfo, 
                                string strVisitorLogo, string strHomeLogo, bool bWait)
        {
        }

        public void ComingUpOff()
        {
        }

        public void FullPageListOn(string strTitle, string strLogo, ArrayList alsFullPageList, bool bWait)
        {
        }

        public void FullPageListOff()
        {
        }

        public void GenSlateOn(string strBackLogo, ArrayList alsLines, bool bWait)
        {
        }

        public void GenSlateOff()
        {
        }

        public void SlateOn(ArrayList alsSlateInfo)
        {
        }

        public void SlateOff()
        {
        }

        public void StandingsOn(string strTitle, string strLogo, ArrayList alsStandings, ArrayList alsTeamInfo, bool bWait)
        {
        }

        public void StandingsOff()
        {
        }

        /// <summary>
        /// ClearAll does not reset m_bScoreBugOn, so BugIsOnline keeps its value across this call;
        /// only BugOff clears it.
        /// </summary>
        public void ClearAll()
        {
        }

        public void HideLower3rd()
        {
        }

        #endregion

        /// <summary>
        /// These fields are match state written through the properties in the Properties region; no
        /// method here reads them, so any link between them, such as period against firstHalf, is
        /// up to the caller.
        /// </summary>
        bool m_animateOff = false;

        string m_league = string.Empty;
        string m_leaguePath = string.Empty;
        string m_network = string.Empty;
        string m_vteam = string.Empty;
        string m_vteamFull = string.Empty;
        string m_vteamCity = string.Empty;
        string m_vteamName = string.Empty;
        string m_vteamNickname = string.Empty;
        string m_hteam = string.Empty;
        string m_hteamFull = string.Empty;
        string m_hteamCity = string.Empty;
        string m_hteamName = string.Empty;
        string m_hteamNickname = string.Empty;
        int m_vscore = 0;
        int m_hscore = 0;
        /// <summary>
        /// Held as text, so the setter accepts any string and does no parsing or range check.
        /// </summary>
        string m_clock = "0:00";
        bool m_firstHalf = true;
        bool m_clockStopped = true;
        /// <summary>
        /// Starts at 1 while m_firstHalf starts true; the two are independent and setting one does
        /// not update the other.
        /// </summary>
        int m_period = 1;
        /// <summary>
        /// m_addedTime, m_bOnAddedTime, m_extraTime and the minute counts are separate values:
        /// setting addedTime does not turn onAddedTime on, and a minutesHalf of 0 is stored as is.
        /// </summary>
        int m_addedTime = 0;
        bool m_bOnAddedTime = false;
        bool m_extraTime = false;
        int m_minutesHalf = 0;
        int m_minutesExtraTime = 0;

        string m_strBugTitle = string.Empty;
        string m_strBugSponsor = string.Empty;
        string m_strBigScoreSponsor = string.Empty;
        string m_strLocation = string.Empty;
        string m_periodDesc = string.Empty;
        string m_strLeagueLogoFile = string.Empty;
        bool m_animateOn = true;

        /// <summary>
        /// Initially false, so BugIsOnline is false on a new instance until BugOn runs.
        /// </summary>
        bool m_bScoreBugOn = false;

        #region Properties
        /// <summary>
        /// Each property in this region is a plain accessor pair over one field: no validation,
        /// null is stored as given, and no redraw follows a change.
        /// </summary>
        public string vteam
        {
            get { return m_vteam; }
            set { m_vteam = value; }
        }

        public string vteamFull
        {
            get { return m_vteamFull; }
            set { m_vteamFull = value; }
        }

        public string vteamCity
        {
            get { return m_vteamCity; }
            set { m_vteamCity = value; }
        }

        public string vteamName
        {
            get { return m_vteamName; }
            set { m_vteamName = value; }
        }

        public string vteamNickname
        {
            get { return m_vteamNickname; }
            set { m_vteamNickname = value; }
        }

        public string hteam
        {
            get { return m_hteam; }
            set { m_hteam = value; }
        }
        public string hteamFull
        {
            get { return m_hteamFull; }
            set { m_hteamFull = value; }
        }

        public string hteamCity
        {
            get { return m_hteamCity; }
            set { m_hteamCity = value; }
        }

        public string hteamName
        {
            get { return m_hteamName; }
            set { m_hteamName = value; }
        }

        public string hteamNickname
        {
            get { return m_hteamNickname; }
            set { m_hteamNickname = value; }
        }

        /// <summary>
        /// Scores accept any int, including negative values.
        /// </summary>
        public int vscore
        {
            get { return m_vscore; }
            set { m_vscore = value; }
        }

        public int hscore
        {
            get { return m_hscore; }
            set { m_hscore = value; }
        }

        public string clock
        {
            get { return m_clock; }
            set { m_clock = value; }
        }

        public int period
        {
            get { return m_period; }
            set { m_period = value; }
        }

        public bool firstHalf
        {
            get { return m_firstHalf; }
            set { m_firstHalf = value; }
        }

        public bool clockStopped
        {
            get { return m_clockStopped; }
            set { m_clockStopped = value; }
        }

        public bool extraTime
        {
            get { return m_extraTime; }
            set { m_extraTime = value; }
        }

        public int minutesExtraTime
        {
            get { return m_minutesExtraTime; }
            set { m_minutesExtraTime = value; }
        }

        public int minutesHalf
        {
            get { return m_minutesHalf; }
            set { m_minutesHalf = value; }
        }

        public bool onAddedTime
        {
            get { return m_bOnAddedTime; }
            set { m_bOnAddedTime = value;  }
        }

        public int addedTime
        {
            get { return m_addedTime; }
            set { m_addedTime = value; }
        }

        public string periodDesc
        {
            get { return m_periodDesc; }
            set { m_periodDesc = value; }
        }

        public string bugTitle
        {
            get { return m_strBugTitle; }
            set { m_strBugTitle = value; }
        }

        public string bugSponsor
        {
            get { return m_strBugSponsor; }
            set { m_strBugSponsor = value; }
        }

        public string bigScoreSponsor
        {
            get { return m_strBigScoreSponsor; }
            set { m_strBigScoreSponsor = value; }
        }

        public string location
        {
            get { return m_strLocation; }
            set { m_strLocation = value; }
        }

        public string league
        {
            get { return m_league; }
            set { m_league = value; }
        }

        /// <summary>
        /// leagueLogo reads and writes m_strLeagueLogoFile.
        /// </summary>
        public string leagueLogo
        {
            get { return m_strLeagueLogoFile; }
            set { m_strLeagueLogoFile = value; }
        }

        public string network
        {
            get { return m_network; }
            set { m_network = value; }
        }

        /// <summary>
        /// animateOn defaults to true and animateOff to false; they are separate flags, so both can
        /// be true or both false at once.
        /// </summary>
        public bool animateOn
        {
            get { return m_animateOn; }
            set { m_animateOn = value; }
        }

        public bool animateOff
        {
            get { return m_animateOff; }
            set { m_animateOff = value; }
        }
        #endregion
    }
}
