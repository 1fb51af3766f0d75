/*
 * Declares the calls a client makes on the graphics server: opening and closing a session by
 * client ID, showing and hiding graphics, and setting the match state the server keeps between
 * calls. Graphics come in On/Off pairs. Every On except SlateOn ends with a bool: bFade for the
 * bug, score and player graphics, whose Offs take bFade too, and bWait for the full-screen ones,
 * whose Offs take nothing. List graphics take their rows as an ArrayList. The properties hold the
 * scoreboard: teams, scores, clock, period, extra and added time, and animation switches.
 */
using System.Collections;

namespace SoccerRemote
{
    /// <summary>
    /// The client's contract with the graphics server: the members the client calls through
    /// Globals.xpr, online as a .NET Remoting proxy and offline on XPrs.
    /// </summary>
    public interface ISoccerRemote
    {
        // Initialization and closing function
        bool Open(string strClientID, ref string strErrMsg);
        bool Open(int nVersion, string strClientID, ref string strErrMsg);
        bool Close(string strClientID);
        bool IsOpened(string strClientID);

        // Commands
        void BugOn(bool bFade);
        void BugOff(bool bFade);
        void Refresh();
        void BigScoreOn(string strPeriod, bool bFade);
        void BigScoreOff(bool bFade);
        void GoalOn(string strTeam, string strNum, string strPlayer, string strInfo, bool bFade);
        void GoalOff(bool bFade);
        void HeroOn(string strTeam, string strNum, string strPlayer, string strInfo, bool bFade);
        void HeroOff(bool bFade);
        void CardOn(string strTeam, string strNum, string strPlayer, string strInfo, string strCard, bool bFade);
        void CardOff(bool bFade);
        void SubsOn(string strTeam, string strNumIn, string strPlayerIn, string strNumOut, string strPlayerOut, bool bFade);
        /// <summary>
        /// SubsFlip and Refresh take no arguments and have no On/Off partner.
        /// </summary>
        void SubsFlip();
        void SubsOff(bool bFade);
        /// <summary>
        /// ArrayList arguments are serialized across the Remoting boundary, so every element put in
        /// them must be serializable.
        /// </summary>
        void LineupOn(string strTitle, string strTeam, string strCoach, string strFormation, ArrayList alsPlayers, bool bWait);
        void LineupOff();
        /// <summary>
        /// Name1On, Names2On and Names1Plus1On all share the one NamesOff.
        /// </summary>
        void Name1On(string strName, bool bWait);
        void Names2On(string strName1, string strName2, bool bWait);
        void Names1Plus1On(string strTitle, string strLogo, string strName1, string strInfo1, string strName2, string strInfo2, bool bWait);
        void NamesOff();
        void CreditsOn(string strTitle, string strCredit1, string strCredit2, string strCredit3, bool bWait);
        void CreditsOff();
        void LocatorOn(string strLocation, string strTitle, string strLogo, bool bWait);
        void LocatorOff();
        void OfficialsOn(string strTitle, ArrayList alsOfficials, bool bWait);
        void OfficialsOff();
        void ComingUpOn(string strTitle, string strEvent, string strLogo, bool bUseTextInfo, string strTextInfo,
                        string strVisitorLogo, string strHomeLogo, bool bWait);
        void ComingUpOff();
        void FullPageListOn(string strTitle, string strLogo, ArrayList alsFullPageList, bool bWait);
        void FullPageListOff();
        void GenSlateOn(string strBackLogo, ArrayList alsLines, bool bWait);
        void GenSlateOff();
        void SlateOn(ArrayList alsSlateInfo);
        void SlateOff();
        void StandingsOn(string strTitle, string strLogo, ArrayList alsStandings, ArrayList alsTeamInfo, bool bWait);
        void StandingsOff();

        // Properties
        string vteam { get; set; }
        string vteamFull { get; set; }
        string hteam { get; set; }
        string hteamFull { get; set; }
        int vscore { get; set; }
        int hscore { get; set; }
        string clock { get; set; }
        int period { get; set; }
        bool clockStopped { get; set; }
        bool extraTime { get; set; }
        int minutesExtraTime { get; set; }
        int minutesHalf { get; set; }
        bool onAddedTime { get; set; }
        int addedTime { get; set; }
        string periodDesc { get; set; }
        string league { get; set; }
        bool animateOn { get; set; }
        bool animateOff { get; set; }
    }
}
