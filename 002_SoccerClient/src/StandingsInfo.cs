/*
 * Describes one standings column as a Type key, a display Title and an optional Format, and
 * converts it to and from an XML element whose child elements have the same names as the fields.
 */
using System;
using System.Xml.Linq;

namespace SoccerClient
{
    public class StandingsInfo
    {
        public string Type = string.Empty;
        public string Title = string.Empty;
        public string Format = string.Empty;

        public StandingsInfo()
        {
        }

        public StandingsInfo(string strType, string strTitle)
        {
            Type = strType;
            Title = strTitle;
            Format = string.Empty;
        }

        public StandingsInfo(string strType, string strTitle, string strFormat)
        {
            Type = strType;
            Title = strTitle;
            Format = strFormat;
        }

        /// <summary>
        /// Always writes all three child elements, including an empty Format.
        /// </summary>
        public XElement ToXElement()
        {
            XElement xelStandingsInfo = new XElement("StandingsInfo");
            xelStandingsInfo.Add(new XElement("Type", Type));
            xelStandingsInfo.Add(new XElement("Title", Title));
            xelStandingsInfo.Add(new XElement("Format", Format.ToString()));

            return xelStandingsInfo;
        }

        /// <summary>
        /// Any child element that is missing leaves its field empty, so a partial element still
        /// loads without throwing.
        /// </summary>
        public void FromXElement(XElement xelStandingsInfo)
        {
            XElement xelType = xelStandingsInfo.Element("Type");
            Type = (xelType != null) ? xelType.Value.ToString() : string.Empty;

            XElement xelTitle = xelStandingsInfo.Element("Title");
            Title = (xelTitle != null) ? xelTitle.Value.ToString() : string.Empty;

            XElement xelFormat = xelStandingsInfo.Element("Format");
            Format = (xelFormat != null) ? xelFormat.Value.ToString() : string.Empty;
        }
    }
}
