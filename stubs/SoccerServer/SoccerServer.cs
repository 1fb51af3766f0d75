// Stand-in for the graphics server, which drives a broadcast graphics engine that is not
// rebuilt here. It publishes one ISoccerRemote object over .NET Remoting at
// http://<this machine>:<port>/SoccerServer, keeps what it is sent and prints one line per call,
// so a user sees exactly what the client put on air.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Text;
using System.Threading;
using SoccerRemote;

namespace SoccerServer
{
    public class SoccerServer : MarshalByRefObject, ISoccerRemote
    {
        private List<string> m_lstOpened = new List<string>();

        /// <summary>
        /// The published object lives as long as the server.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Publishes one object on the port and returns it. The channel gets its own name, so a
        /// client channel can be registered in the same process.
        /// </summary>
        public static SoccerServer Publish(int nPort)
        {
            Hashtable props = new Hashtable();
            props["name"] = "SoccerServer" + nPort;
            props["port"] = nPort;
            ChannelServices.RegisterChannel(new HttpChannel(props, null, null), false);
            SoccerServer server = new SoccerServer();
            RemotingServices.Marshal(server, "SoccerServer", typeof(ISoccerRemote));
            return server;
        }

        public static void Main(string[] args)
        {
            int nPort = args.Length > 0 ? int.Parse(args[0]) : 65100;
            Publish(nPort);
            Console.WriteLine("Soccer Server stand-in listening on port " + nPort + " at /SoccerServer. Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Prints a call as Name(arg, ...), or a property set as "name = value".
        /// </summary>
        private static void print(string strCall, params object[] aArgs)
        {
            bool bSet = strCall.EndsWith("=");
            StringBuilder sb = new StringBuilder(strCall).Append(bSet ? " " : "(");
            for (int i = 0; i < aArgs.Length; i++)
            {
                sb.Append(i > 0 ? ", " : string.Empty);
                format(sb, aArgs[i]);
            }
            Console.WriteLine(sb.Append(bSet ? "" : ")").ToString());
        }

        /// <summary>
        /// Strings are quoted and lists are written out element by element.
        /// </summary>
        private static void format(StringBuilder sb, object value)
        {
            if (value is string)
            {
                sb.Append('"').Append((string)value).Append('"');
            }
            else if (value is IEnumerable)
            {
                sb.Append('[');
                int i = 0;
                foreach (object item in (IEnumerable)value)
                {
                    sb.Append(i++ > 0 ? ", " : string.Empty);
                    format(sb, item);
                }
                sb.Append(']');
            }
            else
            {
                sb.Append(value);
            }
        }

        #region Communication members

        public bool Open(string strClientID, ref string strErrMsg)
        {
            print("Open", strClientID);
            lock (m_lstOpened)
            {
                if (!m_lstOpened.Contains(strClientID))
                    m_lstOpened.Add(strClientID);
            }
            return true;
        }

        public bool Open(int nVersion, string strClientID, ref string strErrMsg)
        {
            print("Open", nVersion, strClientID);
            string strIgnored = string.Empty;
            return Open(strClientID, ref strIgnored);
        }

        public bool Close(string strClientID)
        {
            print("Close", strClientID);
            lock (m_lstOpened)
            {
                return m_lstOpened.Remove(strClientID);
            }
        }

        public bool IsOpened(string strClientID)
        {
            lock (m_lstOpened)
            {
                return m_lstOpened.Contains(strClientID);
            }
        }

        #endregion

        #region Commands

        public void BugOn(bool bFade) { print("BugOn", bFade); }
        public void BugOff(bool bFade) { print("BugOff", bFade); }
        public void Refresh() { print("Refresh"); }
        public void BigScoreOn(string strPeriod, bool bFade) { print("BigScoreOn", strPeriod, bFade); }
        public void BigScoreOff(bool bFade) { print("BigScoreOff", bFade); }
        public void GoalOn(string strTeam, string strNum, string strPlayer, string strInfo, bool bFade) { print("GoalOn", strTeam, strNum, strPlayer, strInfo, bFade); }
        public void GoalOff(bool bFade) { print("GoalOff", bFade); }
        public void HeroOn(string strTeam, string strNum, string strPlayer, string strInfo, bool bFade) { print("HeroOn", strTeam, strNum, strPlayer, strInfo, bFade); }
        public void HeroOff(bool bFade) { print("HeroOff", bFade); }
        public void CardOn(string strTeam, string strNum, string strPlayer, string strInfo, string strCard, bool bFade) { print("CardOn", strTeam, strNum, strPlayer, strInfo, strCard, bFade); }
        public void CardOff(bool bFade) { print("CardOff", bFade); }
        public void SubsOn(string strTeam, string strNumIn, string strPlayerIn, string strNumOut, string strPlayerOut, bool bFade) { print("SubsOn", strTeam, strNumIn, strPlayerIn, strNumOut, strPlayerOut, bFade); }
        public void SubsFlip() { print("SubsFlip"); }
        public void SubsOff(bool bFade) { print("SubsOff", bFade); }
        public void LineupOn(string strTitle, string strTeam, string strCoach, string strFormation, ArrayList alsPlayers, bool bWait) { print("LineupOn", strTitle, strTeam, strCoach, strFormation, alsPlayers, bWait); }
        public void LineupOff() { print("LineupOff"); }
        public void Name1On(string strName, bool bWait) { print("Name1On", strName, bWait); }
        public void Names2On(string strName1, string strName2, bool bWait) { print("Names2On", strName1, strName2, bWait); }
        public void Names1Plus1On(string strTitle, string strLogo, string strName1, string strInfo1, string strName2, string strInfo2, bool bWait) { print("Names1Plus1On", strTitle, strLogo, strName1, strInfo1, strName2, strInfo2, bWait); }
        public void NamesOff() { print("NamesOff"); }
        public void CreditsOn(string strTitle, string strCredit1, string strCredit2, string strCredit3, bool bWait) { print("CreditsOn", strTitle, strCredit1, strCredit2, strCredit3, bWait); }
        public void CreditsOff() { print("CreditsOff"); }
        public void LocatorOn(string strLocation, string strTitle, string strLogo, bool bWait) { print("LocatorOn", strLocation, strTitle, strLogo, bWait); }
        public void LocatorOff() { print("LocatorOff"); }
        public void OfficialsOn(string strTitle, ArrayList alsOfficials, bool bWait) { print("OfficialsOn", strTitle, alsOfficials, bWait); }
        public void OfficialsOff() { print("OfficialsOff"); }
        public void ComingUpOn(string strTitle, string strEvent, string strLogo, bool bUseTextInfo, string strTextInfo,
                               string strVisitorLogo, string strHomeLogo, bool bWait) { print("ComingUpOn", strTitle, strEvent, strLogo, bUseTextInfo, strTextInfo, strVisitorLogo, strHomeLogo, bWait); }
        public void ComingUpOff() { print("ComingUpOff"); }
        public void FullPageListOn(string strTitle, string strLogo, ArrayList alsFullPageList, bool bWait) { print("FullPageListOn", strTitle, strLogo, alsFullPageList, bWait); }
        public void FullPageListOff() { print("FullPageListOff"); }
        public void GenSlateOn(string strBackLogo, ArrayList alsLines, bool bWait) { print("GenSlateOn", strBackLogo, alsLines, bWait); }
        public void GenSlateOff() { print("GenSlateOff"); }
        public void SlateOn(ArrayList alsSlateInfo) { print("SlateOn", alsSlateInfo); }
        public void SlateOff() { print("SlateOff"); }
        public void StandingsOn(string strTitle, string strLogo, ArrayList alsStandings, ArrayList alsTeamInfo, bool bWait) { print("StandingsOn", strTitle, strLogo, alsStandings, alsTeamInfo, bWait); }
        public void StandingsOff() { print("StandingsOff"); }

        #endregion

        #region Properties

        private string m_vteam = string.Empty, m_vteamFull = string.Empty, m_hteam = string.Empty, m_hteamFull = string.Empty;
        private string m_clock = string.Empty, m_periodDesc = string.Empty, m_league = string.Empty;
        private int m_vscore, m_hscore, m_period, m_minutesExtraTime, m_minutesHalf, m_addedTime;
        private bool m_clockStopped = true, m_extraTime, m_onAddedTime, m_animateOn, m_animateOff;

        public string vteam { get { return m_vteam; } set { print("vteam =", m_vteam = value); } }
        public string vteamFull { get { return m_vteamFull; } set { print("vteamFull =", m_vteamFull = value); } }
        public string hteam { get { return m_hteam; } set { print("hteam =", m_hteam = value); } }
        public string hteamFull { get { return m_hteamFull; } set { print("hteamFull =", m_hteamFull = value); } }
        public int vscore { get { return m_vscore; } set { print("vscore =", m_vscore = value); } }
        public int hscore { get { return m_hscore; } set { print("hscore =", m_hscore = value); } }
        public string clock { get { return m_clock; } set { print("clock =", m_clock = value); } }
        public int period { get { return m_period; } set { print("period =", m_period = value); } }
        public bool clockStopped { get { return m_clockStopped; } set { print("clockStopped =", m_clockStopped = value); } }
        public bool extraTime { get { return m_extraTime; } set { print("extraTime =", m_extraTime = value); } }
        public int minutesExtraTime { get { return m_minutesExtraTime; } set { print("minutesExtraTime =", m_minutesExtraTime = value); } }
        public int minutesHalf { get { return m_minutesHalf; } set { print("minutesHalf =", m_minutesHalf = value); } }
        public bool onAddedTime { get { return m_onAddedTime; } set { print("onAddedTime =", m_onAddedTime = value); } }
        public int addedTime { get { return m_addedTime; } set { print("addedTime =", m_addedTime = value); } }
        public string periodDesc { get { return m_periodDesc; } set { print("periodDesc =", m_periodDesc = value); } }
        public string league { get { return m_league; } set { print("league =", m_league = value); } }
        public bool animateOn { get { return m_animateOn; } set { print("animateOn =", m_animateOn = value); } }
        public bool animateOff { get { return m_animateOff; } set { print("animateOff =", m_animateOff = value); } }

        #endregion
    }
}
