/*
 * Holds the settings of one coming-up group as public string fields plus one flag, and turns them
 * into and back from a LINQ to XML element. ToXElement writes a Group element with one child per
 * field, and FromXElement reads those children back by name, so both methods must use the same
 * element names to round-trip. Any child missing on read leaves its field as an empty string,
 * while the flag falls back to true.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Xceed.Grid;
using System.Xml;
using System.Xml.Linq; //for the XElement used to serialize settings for LINQ
using System.Globalization;//for CultureInfo
using System.Xml.Serialization;

namespace SoccerClient
{
    internal class ComingUpGroupInfo
    {
        public string GroupID = string.Empty;
        public string Title = string.Empty;
        public string Event = string.Empty;
        public string Logo = string.Empty;
        public bool UseTextInfo = true;
        public string TextInfo = string.Empty;
        public string VisitorLogo = string.Empty;
        public string HomeLogo = string.Empty;

        public ComingUpGroupInfo()
        {

        }

        /// <summary>
        /// Children are written in field order. XElement writes the bool as lowercase true or
        /// false, which Boolean.TryParse reads back.
        /// </summary>
        public XElement ToXElement()
        {
            XElement xelGroup = new XElement("Group");
            xelGroup.Add(new XElement("GroupID", this.GroupID));
            xelGroup.Add(new XElement("Title", this.Title));
            xelGroup.Add(new XElement("Event", this.Event));
            xelGroup.Add(new XElement("Logo", this.Logo));
            xelGroup.Add(new XElement("UseTextInfo", this.UseTextInfo));
            xelGroup.Add(new XElement("TextInfo", this.TextInfo));
            xelGroup.Add(new XElement("VisitorLogo", this.VisitorLogo));
            xelGroup.Add(new XElement("HomeLogo", this.HomeLogo));

            return xelGroup;
        }

        public void FromXElement(XElement xelGroup)
        {
            var vGroupID = xelGroup.Element("GroupID");
            this.GroupID = (vGroupID != null ? vGroupID.Value.ToString() : String.Empty);
            var vTitle = xelGroup.Element("Title");
            this.Title = (vTitle != null ? vTitle.Value.ToString() : String.Empty);
            var vEvent = xelGroup.Element("Event");
            this.Event = (vEvent != null ? vEvent.Value.ToString() : String.Empty);
            var vLogo = xelGroup.Element("Logo");
            this.Logo = (vLogo != null ? vLogo.Value.ToString() : String.Empty);

            // Reset to true first so that a missing UseTextInfo element leaves the default in
            // place.
            this.UseTextInfo = true;
            var vUseTextInfo = xelGroup.Element("UseTextInfo");

            if (vUseTextInfo != null)
            {
                // TryParse writes false into the field when the text is not a valid boolean, so an
                // unreadable value ends as false, not true.
                Boolean.TryParse(vUseTextInfo.Value.ToString(), out this.UseTextInfo);
            }

            var vTextInfo = xelGroup.Element("TextInfo");
            this.TextInfo = (vTextInfo != null ? vTextInfo.Value.ToString() : String.Empty);
            var vVisitorLogo = xelGroup.Element("VisitorLogo");
            this.VisitorLogo = (vVisitorLogo != null ? vVisitorLogo.Value.ToString() : String.Empty);
            var vHomeLogo = xelGroup.Element("HomeLogo");
            this.HomeLogo = (vHomeLogo != null ? vHomeLogo.Value.ToString() : String.Empty);
        }

    }
}
