using System;
using System.Xml.Linq;

namespace SoccerClient
{
    /// <summary>
    /// One line of a full-page group, saved as a "FullPageList" element because
    /// FullPageGroupInfo.FromXElement reloads only children with that name.
    /// </summary>
    internal class FullPageListInfo
    {
        public string Text;

        public FullPageListInfo()
        {
            Text = String.Empty;
        }

        public XElement ToXElement()
        {
            XElement xelFullPageList = new XElement("FullPageList");
            xelFullPageList.Add(new XElement("Text", this.Text));

            return xelFullPageList;
        }

        /// <summary>
        /// A missing "Text" child leaves the line empty rather than throwing.
        /// </summary>
        public void FromXElement(XElement xelFullPageList)
        {
            var vText = xelFullPageList.Element("Text");
            this.Text = (vText != null ? vText.Value.ToString() : String.Empty);
        }

    }
}
