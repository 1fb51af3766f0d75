/*
 * Models standings and team statistics data and converts each piece to and from LINQ to XML
 * elements. A StandingsGroupInfo holds an ID, a title, a logo file name, a list of
 * TeamStandingsInfo and a list of StandingsInfo, and each TeamStandingsInfo holds a name and a
 * list of StandingsValue, each wrapping one string. Serializing goes top-down, with each object
 * calling ToXElement on its children, and FromXElement mirrors it: scalar fields become empty
 * strings when their element is missing, and every list is cleared before it is rebuilt.
 * TeamStatsInfo stands apart as a flat name with VStats and HStats strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Xceed.Grid;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SoccerClient
{
    /// <summary>
    /// Wraps one standings string so that it can sit in a list and be written as its own
    /// StandingsValue element.
    /// </summary>
    internal class StandingsValue
    {
        public string Standings;

        public StandingsValue()
        {
            Standings = String.Empty;
        }

        public XElement ToXElement()
        {
            XElement xelStandingsValue = new XElement("StandingsValue");
            xelStandingsValue.Add(new XElement("Standings", this.Standings));
            
            return xelStandingsValue;
        }

        public void FromXElement(XElement xelStandingsValue)
        {
            var vStandings = xelStandingsValue.Element("Standings");
            this.Standings = (vStandings != null ? vStandings.Value.ToString() : String.Empty);
        }

    }

    internal class TeamStandingsInfo
    {
        public String Name = String.Empty;
        public List<StandingsValue> ValueList;

        public TeamStandingsInfo() 
        {
            ValueList = new List<StandingsValue>();
        }

        /// <summary>
        /// Sets the name but starts with an empty value list, the same as the parameterless
        /// constructor.
        /// </summary>
        public TeamStandingsInfo(String strName)
        {
            Name = strName;
            ValueList = new List<StandingsValue>();
        }

        /// <summary>
        /// Example: a team named Reds with values 3 and 1 becomes a TeamStandingsInfo element with
        /// Name Reds and a ValueList holding two StandingsValue elements, Standings 3 then
        /// Standings 1, in list order.
        /// </summary>
        public XElement ToXElement()
        {
            XElement xelInfo = new XElement("TeamStandingsInfo");
            xelInfo.Add(new XElement("Name", this.Name));

            XElement xelValueList = new XElement("ValueList");
            for (int i = 0; i < this.ValueList.Count; i++)
            {
                xelValueList.Add(ValueList[i].ToXElement());
            }

            xelInfo.Add(xelValueList);

            return xelInfo;
        }

        public void FromXElement(XElement xelInfo)
        {
            var vName = xelInfo.Element("Name");
            this.Name = (vName != null ? vName.Value.ToString() : String.Empty);
            ValueList.Clear();

            var xelValueList = xelInfo.Element("ValueList");

            if (xelValueList != null)
            {
                // Every child of ValueList is read whatever its name, so an element not shaped
                // like StandingsValue still adds an entry, with an empty Standings string.
                foreach (XElement xelValue in xelValueList.Elements())
                {
                    StandingsValue vValue = new StandingsValue();
                    vValue.FromXElement(xelValue);
                    this.ValueList.Add(vValue);
                }
            }

        }
    }

    internal class StandingsGroupInfo
    {
        public String GroupID = String.Empty;
        public String Title = String.Empty;
        public String LogoFile = String.Empty;
        public List<TeamStandingsInfo> TeamList;
        public List<StandingsInfo> StandingsList;

        public StandingsGroupInfo()
        {
            TeamList = new List<TeamStandingsInfo>();
            StandingsList = new List<StandingsInfo>();
        }

        /// <summary>
        /// Both wrapper elements are added even when their lists are empty, TeamList before
        /// StandingsList, and FromXElement finds them by name.
        /// </summary>
        public XElement ToXElement()
        {
            XElement xelGroup = new XElement("Group");
            xelGroup.Add(new XElement("GroupID", this.GroupID));
            xelGroup.Add(new XElement("Title", this.Title));
            xelGroup.Add(new XElement("LogoFile", this.LogoFile));

            XElement xelTeamList = new XElement("TeamList");

            for (int i = 0; i < this.TeamList.Count; i++)
            {
                xelTeamList.Add(TeamList[i].ToXElement());
            }

            xelGroup.Add(xelTeamList);


            XElement xelStandingsList = new XElement("StandingsList");

            for (int i = 0; i < this.StandingsList.Count; i++)
            {
                xelStandingsList.Add(StandingsList[i].ToXElement());
            }

            xelGroup.Add(xelStandingsList);

            return xelGroup;
        }

        public void FromXElement(XElement xelGroup)
        {
            var vGroupID = xelGroup.Element("GroupID");
            this.GroupID = (vGroupID != null ? vGroupID.Value.ToString() : String.Empty);
            var vTitle = xelGroup.Element("Title");
            this.Title = (vTitle != null ? vTitle.Value.ToString() : String.Empty);
            var vLogoFile = xelGroup.Element("LogoFile");
            this.LogoFile = (vLogoFile != null ? vLogoFile.Value.ToString() : String.Empty);

            // Clearing before reading makes a reload replace the teams rather than append to them.
            // A missing TeamList element leaves the list empty.
            this.TeamList.Clear();

            var xelTeamList = xelGroup.Element("TeamList");

            if (xelTeamList != null)
            {
                // As with ValueList, every child is taken regardless of its element name and
                // parsed as a team.
                foreach (XElement xelTeam in xelTeamList.Elements())
                {
                    TeamStandingsInfo vTeam = new TeamStandingsInfo();
                    vTeam.FromXElement(xelTeam);
                    this.TeamList.Add(vTeam);
                }
            }

            this.StandingsList.Clear();

            var xelStandingsList = xelGroup.Element("StandingsList");

            if (xelStandingsList != null)
            {
                foreach (XElement xelStandings in xelStandingsList.Elements())
                {
                    // Each entry is built and filled by StandingsInfo's own FromXElement, so its
                    // element layout is whatever that class writes in ToXElement.
                    StandingsInfo vStandings = new StandingsInfo();
                    vStandings.FromXElement(xelStandings);
                    this.StandingsList.Add(vStandings);
                }
            }
        }

    }

    /// <summary>
    /// Flat record of a name and two stats strings, serialized as a TeamStatsInfo element rather
    /// than Group. It is not nested in the other classes here.
    /// </summary>
    internal class TeamStatsInfo
    {
        public String Name = String.Empty;
        public String VStats = String.Empty;
        public String HStats = String.Empty;

        public TeamStatsInfo()
        {
        }

        public XElement ToXElement()
        {
            XElement xelGroup = new XElement("TeamStatsInfo");
            xelGroup.Add(new XElement("Name", this.Name));
            xelGroup.Add(new XElement("VStats", this.VStats));
            xelGroup.Add(new XElement("HStats", this.HStats));
 
            return xelGroup;
        }

        public void FromXElement(XElement xelGroup)
        {
            var vName = xelGroup.Element("Name");
            this.Name = (vName != null ? vName.Value.ToString() : String.Empty);
            var vVStats = xelGroup.Element("VStats");
            this.VStats = (vVStats != null ? vVStats.Value.ToString() : String.Empty);
            var vHStats = xelGroup.Element("HStats");
            this.HStats = (vHStats != null ? vHStats.Value.ToString() : String.Empty);
        }

    }

}
