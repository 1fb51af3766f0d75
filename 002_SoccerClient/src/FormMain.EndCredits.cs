/*
 * Holds one full-page group: an ID, a title, a sponsor file name and an ordered list of
 * FullPageListInfo entries, and converts it to and from a Group XML element. ToXElement nests each
 * entry's own element inside a FullPageList wrapper. FromXElement reads the scalar fields, then
 * rebuilds the list from that wrapper.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace SoccerClient
{
    internal class FullPageGroupInfo
    {
        public List<FullPageListInfo> FullPageList;
        public String GroupID = String.Empty;
        public String Title = String.Empty;
        public String SponsorFile = String.Empty;

        /// <summary>
        /// The list is created here so that ToXElement and FromXElement can use it without a null
        /// check.
        /// </summary>
        public FullPageGroupInfo()
        {
            FullPageList = new List<FullPageListInfo>();
        }

        public System.Xml.Linq.XElement ToXElement()
        {
            System.Xml.Linq.XElement xelGroup = new System.Xml.Linq.XElement("Group");
            xelGroup.Add(new System.Xml.Linq.XElement("GroupID", this.GroupID));
            xelGroup.Add(new System.Xml.Linq.XElement("Title", this.Title));
            xelGroup.Add(new System.Xml.Linq.XElement("SponsorFile", this.SponsorFile));

            System.Xml.Linq.XElement xelFullPageList = new System.Xml.Linq.XElement("FullPageList");

            for (int i = 0; i < this.FullPageList.Count; i++)
            {
                xelFullPageList.Add(FullPageList[i].ToXElement());
            }

            xelGroup.Add(xelFullPageList);

            return xelGroup;
        }

        public void FromXElement(System.Xml.Linq.XElement xelGroup)
        {
            var vGroupID = xelGroup.Element("GroupID");
            this.GroupID = (vGroupID != null ? vGroupID.Value.ToString() : String.Empty);
            var vTitle = xelGroup.Element("Title");
            this.Title = (vTitle != null ? vTitle.Value.ToString() : String.Empty);
            var vSponsorFile = xelGroup.Element("SponsorFile");
            this.SponsorFile = (vSponsorFile != null ? vSponsorFile.Value.ToString() : String.Empty);

            // Cleared first so that loading replaces earlier entries instead of appending to them.
            // With no FullPageList wrapper the list stays empty.
            this.FullPageList.Clear();
            
            var xelFullPageList = xelGroup.Element("FullPageList");
            
            if (xelFullPageList != null)
            {
                // Only children named FullPageList inside the wrapper are read, and children with
                // any other name are skipped.
                foreach (System.Xml.Linq.XElement xelFullPage in xelFullPageList.Elements("FullPageList"))
                {
                    FullPageListInfo vFullPage = new FullPageListInfo();
                    vFullPage.FromXElement(xelFullPage);
                    this.FullPageList.Add(vFullPage);
                }
            }
        }

    }
}
