/*
 * Part of the main form that handles two things: full-page line lists and standings groups, each
 * kept as XML files that are read into lists and written back. Full-page groups are loaded from a
 * "FullPageList" root and shown in a grid padded to a minimum row count. Standings groups are
 * loaded from a "StandingsGroup" root, listed by ID in a group grid, and looked up again by the ID
 * in the selected row. getStandingsData walks the standings grid from its current row and moves
 * the selection as it goes. Dispose releases the designer's component container.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Xceed.Grid;
using System.IO;
using System.Xml.Linq;
using MineRia;

using SoccerClient;

namespace SoccerClient
{
	public partial class FormMain : Form
	{
        /// <summary>
        /// Smallest number of rows the full-page grid shows; shorter lists are padded with blank
        /// lines up to this count.
        /// </summary>
        private const int mc_nMinFullPageGridlines = 10;

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true and it has been created.
        /// </summary>
        private IContainer components;
        private GridControl GrdFullPageList;
        private GroupBox GrpStandings;
        private GridControl GrdStandings;
        private ComboBox CboStandingsLogo;
        private GridControl GrdStandingsGroup;
        private Button BtnNextStandings;
        private Button BtnStandingsOn;
        
        #region Full Page List
        private void fillFullPageListGrid(GridControl grdLines, FullPageGroupInfo oGroup)
        {
            // Clears the rows first, so refilling shows only this group's lines.
            grdLines.DataRows.Clear();
        	for(int i = 0; i < oGroup.FullPageList.Count; i++)
        	{
        		DataRow row = grdLines.DataRows.AddNew();
        	    FullPageListInfo oFull = oGroup.FullPageList[i];
        		// The number comes from the row count of the GrdFullPageList field, not from the
        		// grdLines parameter.
        		row.Cells["Num"].Value = GrdFullPageList.DataRows.Count.ToString();
        		row.Cells["Line"].Value = oFull.Text;
        		row.EndEdit();
        	}
			// Pads with empty lines, e.g. 3 entries give 3 filled rows plus 7 blank ones for 10 in
			// all; 12 entries give 12 rows and no padding.
			for(int i= oGroup.FullPageList.Count; i < mc_nMinFullPageGridlines; i++)
			{
				DataRow row = grdLines.DataRows.AddNew();
				row.Cells["Num"].Value = GrdFullPageList.DataRows.Count.ToString();
				row.Cells["Line"].Value = string.Empty;
				row.EndEdit();
			}
        }
       
        private void readFullPageListFromFile(string strFile, ref List<FullPageGroupInfo> lstFullPageList)
        {
            // A null list is replaced with a new one so the caller always gets a usable list back
            // through ref, even when the file is missing.
            if (lstFullPageList == null)
            {
                lstFullPageList = new List<FullPageGroupInfo>();
            }
            if(File.Exists(strFile) == false)
            {
                // A missing file leaves the list as it was, with no error logged.
                return;
            }
            
            XDocument xDoc = null;
            using (StreamReader srdr = new StreamReader(strFile))
            {
                try
                {
                    xDoc = XDocument.Parse(srdr.ReadToEnd());
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR_ONLY, "Unable to parse FullPageList file '" + strFile + "'. Reason: " + ex.Message);
                    xDoc = null;
                }
                srdr.Close();
            }

            if (xDoc != null)
            {
                XElement xmlPageList = xDoc.Element("FullPageList");
                if (xmlPageList != null)
                {
                    // Entries are appended to whatever the list already holds; this method does
                    // not clear it. Each child of the root becomes one group, whatever its element
                    // name.
                    foreach (XElement xmlPageGrp in xmlPageList.Elements())
                    {
                        FullPageGroupInfo oNewPageGrp = new FullPageGroupInfo();
                        oNewPageGrp.FromXElement(xmlPageGrp);
                        lstFullPageList.Add(oNewPageGrp);
                    }
                }
            }
        }

        private void saveFullPageListToFile(string strFile, List<FullPageGroupInfo> lstFullPageList)
        {
            // Passing false overwrites any existing file. There is no catch here, so I/O errors
            // reach the caller, unlike the standings save.
            using (StreamWriter swrtr = new StreamWriter(strFile, false))
            {
                XDocument xDoc = new XDocument();
                XElement xmlPageList = new XElement("FullPageList");
                for (int i = 0; i < lstFullPageList.Count; i++)
                {
                    xmlPageList.Add(lstFullPageList[i].ToXElement());
                }
                xDoc.Add(xmlPageList);

                swrtr.Write(xDoc.ToString());
                swrtr.Flush();
                swrtr.Close();

            }
        }
        #endregion

        #region General
        private void handleTextboxKeyDown(Keys eKeyCode, TextBox tbxNext)
        {
            // Only Return moves focus, to the given box; every other key is ignored.
            if(eKeyCode == Keys.Return)
            {
                tbxNext.Focus();
            }
        }
        #endregion

        #region Standings
        void loadStandings()
        {
            // Reads groups into the shared m_lstStandingsGroups, which getCurStandingsGroup later
            // searches by GroupID.
            readStandingsGroupsFromFile(Globals.StandingsGroupFile, ref m_lstStandingsGroups);
            for (int i = 0; i < m_lstStandingsGroups.Count; i++)
            {
                // Rows are added without clearing the grid, so calling this again would list every
                // group a second time.
                DataRow row = GrdStandingsGroup.DataRows.AddNew();
                row.Cells["Name"].Value = m_lstStandingsGroups[i].GroupID;
                row.EndEdit();
            }
            Utils.FillLeagueLogosCombo(CboStandingsLogo, string.Empty);

            GrdStandings.Columns["Team"].CellEditor = m_xcboTeams;
            // DropDown style lets the user type a team name as well as pick one.
            m_xcboTeams.DropDownStyle = ComboBoxStyle.DropDown;
            m_xcboTeams.Enter += new EventHandler(m_xcboTeams_Enter);
            // The standings group box and both buttons start disabled when loading finishes.
            GrpStandings.Enabled = false;
            BtnStandingsOn.Enabled = false;
            BtnNextStandings.Enabled = false;
        }

        private StandingsGroupInfo getCurStandingsGroup(GridControl grdGroup)
        {
            // The insertion row is an empty row for entering new data, not a saved group, so it
            // yields null like having no row at all.
            if(grdGroup.CurrentRow == null || grdGroup.CurrentRow is InsertionRow)
            {
                return null;
            }

            DataRow row = (DataRow) grdGroup.CurrentRow;
            object obj = row.Cells["Name"].Value;
            if (obj == null)
            {
                return null;
            }
            // Assumes the Name cell holds a string; any other non-null type makes this cast throw.
            string strID = (string) obj;
            return findStandingsGroup(strID, m_lstStandingsGroups);
        }

        StandingsGroupInfo findStandingsGroup(string strStandingsID, List<StandingsGroupInfo> lstStandingsGroup)
        {
            if(lstStandingsGroup == null)
            {
                return null;
            }
            // Linear, case-sensitive search; with duplicate IDs the first match wins, and no match
            // or a null list gives null.
            for (int i = 0; i < lstStandingsGroup.Count; i++)
            {
                if(strStandingsID == lstStandingsGroup[i].GroupID)
                {
                    return lstStandingsGroup[i];
                }
            }
            return null;
        }

        private void readStandingsGroupsFromFile(string strFile, ref List<StandingsGroupInfo> lstStandings)
        {
            if (lstStandings == null)
            {
                lstStandings = new List<StandingsGroupInfo>();
            }
            
            if(File.Exists(strFile) == false)
            {
                return;
            }

            // Clearing happens only once the file is known to exist, so a missing file keeps the
            // old list, but a file that fails to parse leaves the list empty.
            lstStandings.Clear();
            
            XDocument xDoc = null;
            using (StreamReader srdr = new StreamReader(strFile))
            {
                try
                {
                    xDoc = XDocument.Parse(srdr.ReadToEnd());
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR_ONLY, "Unable to parse Standings Group file '" + strFile + "'. Reason: " + ex.Message);
                    xDoc = null;
                }
                srdr.Close();
            }

            if (xDoc != null)
            {
                XElement xmlStandingsGroup = xDoc.Element("StandingsGroup");
                if (xmlStandingsGroup != null)
                {
                    foreach (XElement xmlStandings in xmlStandingsGroup.Elements())
                    {
                        StandingsGroupInfo oStandings = new StandingsGroupInfo();
                        oStandings.FromXElement(xmlStandings);
                        lstStandings.Add(oStandings);
                    }
                }
            }
        }

        private void saveStandingsGroupsToFile(string strFile, List<StandingsGroupInfo> lstStandings)
        {
            // Unlike the full-page save, any failure is logged and swallowed, so the caller cannot
            // tell whether the file was written.
            try
            {
                using (StreamWriter swrtr = new StreamWriter(strFile, false))
                {
                    XDocument xDoc = new XDocument();
                    XElement xmlStandingsGroup = new XElement("StandingsGroup");
                    for (int i = 0; i < lstStandings.Count; i++)
                    {
                        xmlStandingsGroup.Add(lstStandings[i].ToXElement());
                    }
                    xDoc.Add(xmlStandingsGroup);

                    swrtr.Write(xDoc.ToString());
                    swrtr.Flush();
                    swrtr.Close();

                }
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.ERROR_ONLY, "Unable to save Standings Group file '" + strFile + "'. Reason: " + ex.Message);
            }
        }

        private ArrayList getStandingsData()
        {
            ArrayList lstGridData = new ArrayList();
            // Collects at most 13 rows, starting at the current row. Each row becomes a list of
            // its cell texts, with null shown as an empty string.
            while (lstGridData.Count < 13)
            {
                // Stops at once if nothing is selected or the insertion row is current, returning
                // whatever has been gathered so far, possibly nothing.
                if (GrdStandings.CurrentRow == null || GrdStandings.CurrentRow is InsertionRow)
                {
                    break;
                }
                DataRow row = (DataRow)GrdStandings.CurrentRow;
                ArrayList lstRowData = new ArrayList();
                object obj = null;
                for (int nCol = 0; nCol < GrdStandings.Columns.Count; nCol++)
                {
                    obj = row.Cells[nCol].Value;
                    lstRowData.Add(obj != null ? (string)obj : string.Empty);
                }
                lstGridData.Add(lstRowData);
                // Breaking here leaves the 13th row current. For example, starting at row 0 of 20,
                // rows 0 to 12 are read and row 12 stays selected.
                if (lstGridData.Count >= 13)
                {
                    break;
                }
                int nNextCol = row.Index + 1;
                // Stops at the last data row. For example, starting at index 5 of 8 rows gives
                // rows 5, 6 and 7, with row 7 left current.
                if (nNextCol >= GrdStandings.DataRows.Count)
                {
                    break;
                }
                // Moves the current row, current cell and selection forward as a side effect, so
                // the user sees which row is being read next.
                GrdStandings.CurrentRow = GrdStandings.DataRows[nNextCol];
                GrdStandings.CurrentCell = GrdStandings.DataRows[nNextCol].Cells["Team"];
                GrdStandings.SelectedRows.Clear();
                GrdStandings.CurrentRow.IsSelected = true;
                GrdStandings.CurrentRow.BringIntoView();
            }
            return lstGridData;
        }
        #endregion


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not when called from a
			// finalizer.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}	
	}
}
