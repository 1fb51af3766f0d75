/*
 * Event handlers of the main form for two paired grid screens: full page lists, with groups on the
 * left and numbered text lines on the right, and standings, with groups on the left and team rows
 * on the right. User edits pass from grid events into the in-memory lists m_lstFullPageList and
 * m_lstStandingsGroups, which are then written back whole through saveFullPageListToFile and
 * saveStandingsGroupsToFile. The flags m_bIniting and m_bFillData make edit handlers ignore
 * changes the code makes itself, and m_bFullPageListDirty lets the line grid wait until an edit
 * ends before it rebuilds. Timers defer work: one selects an existing row after a duplicate insert
 * is cancelled, and another saves the title once typing pauses. Turning the full page list on
 * locks the group grid and the slate checkbox until it is turned off, so the Off call matches the
 * On call.
 */
using System;
using System.Windows.Forms;
using System.Collections;

using System.Xml.Serialization;
using System.Xml.Schema;
using Xceed.Grid;
using Xceed.Grid.Editors;

using Xceed.SmartUI;

namespace SoccerClient {
    public partial class FormMain : System.Windows.Forms.Form {
        #region FullPageList Grid

        /// <summary>
        /// Passes the field that tracks this grid's current cell by ref, so the shared
        /// curCellChanged helper can read and replace it.
        /// </summary>
        private void GrdFullPageListGroup_CurrentCellChanged(object sender, EventArgs e) {
            curCellChanged(ref m_cellCurFullPageGroup, GrdFullPageListGroup);
        }

        /// <summary>
        /// Blocks a duplicate group name typed into the insertion row: the insert is cancelled, the
        /// matching data row's index is stored, and the selection is left to TmrFullPageList's
        /// tick, so it runs after this ending-edit handler has returned.
        /// </summary>
        private void InsRowFullPageGroup_EndingEdit(object sender, System.ComponentModel.CancelEventArgs e) {
            // Reset first so the timer tick, which acts only on an index of 0 or more, never
            // reuses the index from an earlier duplicate.
            m_nFindFullPageListNdx = -1;
            object val = InsRowFullPageGroup.Cells["Name"].Value;
            if (val == null) return;
            // A null result means the name is new, so the insert goes ahead untouched.
            FullPageGroupInfo plistinfo = findFullPageListGroup((string)val);
            if (plistinfo == null) return;
            int nRows = this.GrdFullPageListGroup.DataRows.Count;
            for (int n = 0; n < nRows; n++) {
                string s = (string)this.GrdFullPageListGroup.DataRows[n].Cells["Name"].Value;
                // The comparison is case-sensitive, so if no row's name matches exactly, e.Cancel
                // stays false and the row is inserted even though the group lookup found a match.
                if (String.Compare(s, (string)val, false) == 0) {
                    m_nFindFullPageListNdx = n;
                    TmrFullPageList.Enabled = true;
                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Scrolls to the newly inserted group row and makes it current, so the user lands on what
        /// they just added.
        /// </summary>
        private void InsRowFullPageGroup_RowInserted(object sender, RowInsertedEventArgs e) {
            e.DataRow.BringIntoView();
            this.GrdFullPageListGroup.CurrentRow = e.DataRow;
        }

        /// <summary>
        /// Runs once typing in the title box has paused. TbxFullPageListTitle_TextChanged restarts
        /// this timer on each change, and the tick disables it at once so it fires only one time.
        /// The text is stored on the current group, and then every group is saved.
        /// </summary>
        private void TmrFullPageTitleChanged_Tick(object sender, EventArgs e) {
            TmrFullPageTitleChanged.Enabled = false;
            FullPageGroupInfo plistinfo = getCurFullPageListGroup();
            if (plistinfo != null) {
                plistinfo.Title = TbxFullPageListTitle.Text;
                saveFullPageListToFile(Globals.FullPageListFile, m_lstFullPageList);
            }
        }
        /// <summary>
        /// The timer is one-shot. The stored index is checked against the current row count because
        /// rows can change between the cancelled edit and this tick. Selected rows are cleared
        /// before the found row is marked, so it ends up the only selected row.
        /// </summary>
        private void TmrFullPageList_Tick(object sender, System.EventArgs e) {
            TmrFullPageList.Enabled = false;
            if (m_nFindFullPageListNdx >= 0 && m_nFindFullPageListNdx < GrdFullPageListGroup.DataRows.Count) {
                GrdFullPageListGroup.CurrentRow = GrdFullPageListGroup.DataRows[m_nFindFullPageListNdx];
                GrdFullPageListGroup.CurrentCell = GrdFullPageListGroup.DataRows[m_nFindFullPageListNdx].Cells["Name"];
                GrdFullPageListGroup.SelectedRows.Clear();
                GrdFullPageListGroup.CurrentRow.BringIntoView();
                GrdFullPageListGroup.CurrentRow.IsSelected = true;
            }
        }

        #region FullPageList (Right) Grid

        /// <summary>
        /// Has two modes. While the list is on, the Next button is enabled when a non-blank row
        /// becomes current and disabled when no row is current, and the button is only written when
        /// its state would change. While the list is off, the delete menu item is enabled only when
        /// the current row is a DataRow.
        /// </summary>
        private void GrdFullPageList_CurrentRowChanged(object sender, System.EventArgs e) {
            if (m_bFullPageListOn) {
                bool bws = (GrdFullPageList.CurrentRow != null);
                if (bws && !BtnNextFullPageList.Enabled) {
                    Xceed.Grid.DataRow dr = (Xceed.Grid.DataRow)GrdFullPageList.CurrentRow;
                    if (!isFullPageListRowBlank(dr)) BtnNextFullPageList.Enabled = true;
                } else if (!bws && BtnNextFullPageList.Enabled)
                    BtnNextFullPageList.Enabled = false;
            } else MnuItemDeleteFullPageList.Enabled = GrdFullPageList.CurrentRow is Xceed.Grid.DataRow;
        }

        /// <summary>
        /// Finds the row under a right-click by testing the click's Y against each row's bounds.
        /// Rows with a negative Y are skipped, and the first match wins. The context menu opens
        /// even when no row matched, and the current row then stays as it was.
        /// </summary>
        private void GrdFullPageList_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                DataRow dr;
                int nRows = this.GrdFullPageList.DataRows.Count;
                for (int n = 0; n < nRows; n++) {
                    dr = (DataRow)this.GrdFullPageList.DataRows[n];
                    if (dr.Bounds.Y >= 0 && e.Y >= dr.Bounds.Y && e.Y <= (dr.Bounds.Y + dr.Bounds.Height)) {
                        // Commits an edit in progress before the current row moves, so typed text
                        // isn't lost to the row change.
                        if (DataRowTemplateFullPageList.IsBeingEdited)
                            DataRowTemplateFullPageList.EndEdit();
                        GrdFullPageList.CurrentRow = dr;
                        GrdFullPageList.CurrentCell = dr.Cells["Num"];
                        GrdFullPageList.SelectedRows.Clear();
                        GrdFullPageList.CurrentRow.IsSelected = true;
                        break;
                    }
                }
                CntxtMnuFullPageList.Show(GrdFullPageList, e.Location);
            }
        }

        private void GrdFullPageList_CurrentCellChanged(object sender, System.EventArgs e) {
            curCellChanged(ref m_cellCurFullPageList, GrdFullPageList);
        }

        /// <summary>
        /// When focus leaves the grid, every row still in edit mode is ended, so values typed into
        /// a cell are committed rather than left pending.
        /// </summary>
        private void GrdFullPageList_Leave(object sender, System.EventArgs e) {
            DataRow dr;
            int nRows = this.GrdFullPageList.DataRows.Count;
            for (int n = 0; n < nRows; n++) {
                dr = (DataRow)this.GrdFullPageList.DataRows[n];
                if (dr.IsBeingEdited)
                    dr.EndEdit();
            }
        }

        /// <summary>
        /// Return moves to the next row and wraps after the last. With 10 rows, Return on index 9
        /// gives nNdx 10, which is at least the count, so it becomes 0. Setting Handled keeps the
        /// grid from also acting on the key.
        /// </summary>
        private void DataRowTemplateFullPageList_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyData == Keys.Return) {
                if (GrdFullPageList.CurrentRow != null) {
                    Xceed.Grid.DataRow dr = (Xceed.Grid.DataRow)(GrdFullPageList.CurrentRow);
                    int nNdx = dr.Index + 1;
                    if (nNdx >= GrdFullPageList.DataRows.Count) nNdx = 0;
                    GrdFullPageList.CurrentRow = GrdFullPageList.DataRows[nNdx];
                    GrdFullPageList.CurrentCell = GrdFullPageList.DataRows[nNdx].Cells["Num"];
                    GrdFullPageList.SelectedRows.Clear();
                    GrdFullPageList.CurrentRow.BringIntoView();
                    GrdFullPageList.CurrentRow.IsSelected = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Rebuilds the current group's line list from the Line column of every grid row, in row
        /// order, and then saves all groups. A null cell becomes an empty string, so blank rows
        /// stay as entries and the list length always equals the row count. The menu handlers below
        /// call this directly with null arguments after setting the dirty flag.
        /// </summary>
        private void DataRowTemplateFullPageList_EditEnded(object sender, System.EventArgs e) {
            if (this.m_bIniting) return;
            if (this.m_bFillData) return;
            if (!m_bFullPageListDirty) return;
            // The flag is cleared before the group and row checks, so a call that returns early
            // below still uses up the pending change.
            m_bFullPageListDirty = false;
            FullPageGroupInfo plistinfo = getCurFullPageListGroup();
            if (plistinfo == null) return;
            if (GrdFullPageList.CurrentRow == null) return;
            plistinfo.FullPageList.Clear();
            Xceed.Grid.DataRow dr;
            int nRows = this.GrdFullPageList.DataRows.Count;
            for (int n = 0; n < nRows; n++) {
                dr = (Xceed.Grid.DataRow)this.GrdFullPageList.DataRows[n];
                object val = dr.Cells["Line"].Value;
                FullPageListInfo teambriefinfo = new FullPageListInfo();
                teambriefinfo.Text = (val == null ? string.Empty : (string)val);
                plistinfo.FullPageList.Add(teambriefinfo);
            }
            saveFullPageListToFile(Globals.FullPageListFile, m_lstFullPageList);
        }

        /// <summary>
        /// Stores the combo's text as the group's SponsorFile and saves at once. This is skipped
        /// when no group is current.
        /// </summary>
        private void CboFullPageListLogoFile_SelectedIndexChanged(object sender, System.EventArgs e) {
            FullPageGroupInfo plistinfo = getCurFullPageListGroup();
            if (plistinfo == null) return;
            plistinfo.SponsorFile = CboFullPageListLogoFile.Text;
            saveFullPageListToFile(Globals.FullPageListFile, m_lstFullPageList);
        }

        /// <summary>
        /// Deletes the current line by copying each later Line value up one row and then dropping
        /// the last row. Num values stay with their positions. For example, lines A, B, C, D with B
        /// deleted become A, C, D, D, and the last row is removed, leaving A, C, D.
        /// </summary>
        private void MnuItemDeleteFullPageList_Click(object sender, System.EventArgs e) {
            if (GrdFullPageList.CurrentRow == null) return;

            Xceed.Grid.DataRow drCur = (Xceed.Grid.DataRow)GrdFullPageList.CurrentRow;
            int nNdx = drCur.Index;
            if (drCur.IsBeingEdited)
                drCur.EndEdit();

            Xceed.Grid.DataRow drNext;
            Xceed.Grid.DataRow dr;
            for (int n = nNdx; n < this.GrdFullPageList.DataRows.Count - 1; n++) {
                dr = (Xceed.Grid.DataRow)this.GrdFullPageList.DataRows[n];
                drNext = (Xceed.Grid.DataRow)this.GrdFullPageList.DataRows[n + 1];
                dr.Cells["Line"].Value = drNext.Cells["Line"].Value;
            }

            int nLastRow = this.GrdFullPageList.DataRows.Count - 1;
            // The last row is removed only while the grid has more than mc_nMinFullPageGridlines
            // rows. At exactly that count, nLastRow is one less, so the row is kept and blanked
            // instead, and its Num is set to the row count, which is its one-based position.
            if (nLastRow >= mc_nMinFullPageGridlines) {
                if (this.GrdFullPageList.DataRows[nLastRow].IsBeingEdited)
                    this.GrdFullPageList.DataRows[nLastRow].EndEdit();
                this.GrdFullPageList.DataRows[nLastRow].Remove();
            } else {
                this.GrdFullPageList.DataRows[nLastRow].Cells["Num"].Value = (this.GrdFullPageList.DataRows.Count).ToString();
                this.GrdFullPageList.DataRows[nLastRow].Cells["Line"].Value = string.Empty;
            }
            // Setting the flag is required because the direct call below returns early when
            // nothing is marked dirty.
            m_bFullPageListDirty = true;
            DataRowTemplateFullPageList_EditEnded(null, null);
        }

        /// <summary>
        /// Appends one blank line numbered from the row count read after AddNew, makes it current
        /// and selected, and then forces a rebuild and save through the EditEnded handler.
        /// </summary>
        private void MnuItemAddFullPageList_Click(object sender, System.EventArgs e) {
            Xceed.Grid.DataRow dr = this.GrdFullPageList.DataRows.AddNew();
            dr.Cells["Num"].Value = (this.GrdFullPageList.DataRows.Count).ToString();
            dr.Cells["Line"].Value = string.Empty;
            dr.EndEdit();
            this.GrdFullPageList.CurrentRow = dr;
            this.GrdFullPageList.CurrentCell = dr.Cells["Num"];
            this.GrdFullPageList.SelectedRows.Clear();
            this.GrdFullPageList.CurrentRow.IsSelected = true;
            this.GrdFullPageList.CurrentRow.BringIntoView();
            m_bFullPageListDirty = true;
            DataRowTemplateFullPageList_EditEnded(null, null);
        }

        /// <summary>
        /// Same as adding one line, repeated five times. dr is left holding the last of the five,
        /// which becomes the current row.
        /// </summary>
        private void MnuItemAdd5FullPageList_Click(object sender, System.EventArgs e) {
            Xceed.Grid.DataRow dr = null;
            for (int n = 0; n < 5; n++) {
                dr = this.GrdFullPageList.DataRows.AddNew();
                dr.Cells["Num"].Value = (this.GrdFullPageList.DataRows.Count).ToString();
                dr.Cells["Line"].Value = string.Empty;
                dr.EndEdit();
            }
            this.GrdFullPageList.CurrentRow = dr;
            this.GrdFullPageList.CurrentCell = dr.Cells["Num"];
            this.GrdFullPageList.SelectedRows.Clear();
            this.GrdFullPageList.CurrentRow.IsSelected = true;
            this.GrdFullPageList.CurrentRow.BringIntoView();
            m_bFullPageListDirty = true;
            DataRowTemplateFullPageList_EditEnded(null, null);            
        }

        /// <summary>
        /// Blanks only the current row's Line. The row and its Num stay, so the list keeps its
        /// length when rebuilt.
        /// </summary>
        private void MnuItemFullPageListClear_Click(object sender, System.EventArgs e) {
            if (GrdFullPageList.CurrentRow != null) {
                Xceed.Grid.DataRow dr = (Xceed.Grid.DataRow)GrdFullPageList.CurrentRow;
                dr.Cells["Line"].Value = string.Empty;
                this.GrdFullPageList.SelectedRows.Clear();
                GrdFullPageList.CurrentCell = dr.Cells["Num"];
                GrdFullPageList.CurrentRow.IsSelected = true;
                GrdFullPageList.CurrentRow.BringIntoView();
                m_bFullPageListDirty = true;
                DataRowTemplateFullPageList_EditEnded(null, null);
            }
        }

        /// <summary>
        /// Blanks every line but keeps all rows, then returns the selection to the first row and
        /// saves.
        /// </summary>
        private void MnuItemFullPageListClearAll_Click(object sender, System.EventArgs e) {
            Xceed.Grid.DataRow dr;
            for (int n = 0; n < this.GrdFullPageList.DataRows.Count; n++) {
                dr = (Xceed.Grid.DataRow)this.GrdFullPageList.DataRows[n];
                dr.Cells["Line"].Value = string.Empty;
            }
            this.GrdFullPageList.CurrentRow = this.GrdFullPageList.DataRows[0];
            this.GrdFullPageList.CurrentCell = this.GrdFullPageList.DataRows[0].Cells["Num"];
            this.GrdFullPageList.SelectedRows.Clear();
            this.GrdFullPageList.CurrentRow.IsSelected = true;
            this.GrdFullPageList.CurrentRow.BringIntoView();
            m_bFullPageListDirty = true;
            DataRowTemplateFullPageList_EditEnded(null, null);
        }

        /// <summary>
        /// Disabling and then enabling restarts the timer's interval, so the tick only fires once
        /// the text stops changing for that long.
        /// </summary>
        private void TbxFullPageListTitle_TextChanged(object sender, System.EventArgs e) {
            TmrFullPageTitleChanged.Enabled = false;
            TmrFullPageTitleChanged.Enabled = true;
        }

        /// <summary>
        /// If a title save is still waiting when focus leaves the box, it runs now. The tick
        /// disables the timer, so the save isn't repeated later.
        /// </summary>
        private void TbxFullPageListTitle_Leave(object sender, EventArgs e) {
            if (TmrFullPageTitleChanged.Enabled) TmrFullPageTitleChanged_Tick(null, null);
        }

        /// <summary>
        /// Only marks the list dirty. The rebuild and save wait for
        /// DataRowTemplateFullPageList_EditEnded, and changes made during initialisation or
        /// programmatic filling are not counted.
        /// </summary>
        private void DataRowTemplateFullPageList_CellValueChanged(object sender, System.EventArgs e) {
            if (this.m_bIniting) return;
            if (this.m_bFillData) return;
            m_bFullPageListDirty = true;
        }

        /// <summary>
        /// Toggles the full page list. Turning it on locks the group grid, then needs both a true
        /// result from setNextFullPageList and non-null data, and otherwise rolls every change
        /// back. It sends either a generic slate or the titled list, depending on the checkbox.
        /// Turning it off sends the matching Off call and unlocks the controls.
        /// </summary>
        private void BtnFullPageListOn_Click(object sender, System.EventArgs e) {
            m_bFullPageListOn = !m_bFullPageListOn;
            if (m_bFullPageListOn) {
                GrdFullPageListGroup.Enabled = false;
                // Removes edit cell if still in edit mode.
                GrdFullPageList.CurrentRow = null;      
                // A false result restores the state as it was before the click, including
                // m_bFullPageListOn.
                if (!setNextFullPageList()) {
                    BtnNextFullPageList.Enabled = false;
                    GrdFullPageListGroup.Enabled = true;
                    m_bFullPageListOn = false;
                    return;
                }

                ArrayList alData = getCurFullPageListData();
                if (alData == null) {
                    BtnNextFullPageList.Enabled = false;
                    GrdFullPageListGroup.Enabled = true;
                    m_bFullPageListOn = false;
                    return;
                }
                // The button is only shown as on once both checks have passed, so a rolled-back
                // click never leaves it looking active.
                Utils.SetButtonState(BtnFullPageListOn, true);

                // The slate checkbox stays locked while the list is on, so the Off branch below
                // checks the same box value that chose the On call.
                ChkFullPageSlate.Enabled = false;
                try {
                    if (ChkFullPageSlate.Checked) {
                        Globals.xpr.GenSlateOn(CboFullPageListLogoFile.Text, alData, false);
                    } else {
                        Globals.xpr.FullPageListOn(TbxFullPageListTitle.Text, CboFullPageListLogoFile.Text, alData, false);
                    }
                } catch (System.Exception ex) {
                    MineRia.ErrorLog.Log(MineRia.ErrorLogType.Error, "FullPageListOn failed. Reason: " + ex.Message);
                }

                // setNextFullPageList is called again after sending. Its result decides whether
                // Next stays usable.
                BtnNextFullPageList.Enabled = setNextFullPageList();
                if (BtnNextFullPageList.Enabled) {
                    // Reselects the current row only if it lost its selection, so the highlight
                    // follows the position setNextFullPageList left.
                    if (GrdFullPageList.CurrentRow != null && !GrdFullPageList.CurrentRow.IsSelected) {
                        GrdFullPageList.SelectedRows.Clear();
                        GrdFullPageList.CurrentRow.IsSelected = true;
                        GrdFullPageList.CurrentRow.BringIntoView();
                    }
                }
            }
            else {
                // Off branch. Next is disabled first, so it can't send data once the list is off.
                Utils.SetButtonState(BtnFullPageListOn, false);
                BtnNextFullPageList.Enabled = false;

                try {
                    if (ChkFullPageSlate.Checked) {
                        Globals.xpr.GenSlateOff();
                    }
                    else {
                        Globals.xpr.FullPageListOff();
                    }
                }
                catch (System.Exception ex) {
                    MineRia.ErrorLog.Log(MineRia.ErrorLogType.Error, "FullPageListOff failed. Reason: " + ex.Message);
                }
                GrdFullPageListGroup.Enabled = true;
                ChkFullPageSlate.Enabled = true;
            }
        }

        /// <summary>
        /// Resends the current data with the same slate or list call that On used, then moves on
        /// with setNextFullPageList. If the list is off or no data is available, the button just
        /// disables itself.
        /// </summary>
        private void BtnNextFullPageList_Click(object sender, EventArgs e) {
            if (!m_bFullPageListOn) {
                BtnNextFullPageList.Enabled = false;
                return;
            }

            ArrayList alData = getCurFullPageListData();
            if (alData == null) {
                BtnNextFullPageList.Enabled = false;
                return;
            }
            try {
                if (ChkFullPageSlate.Checked) {
                    Globals.xpr.GenSlateOn(CboFullPageListLogoFile.Text, alData, false);
                }
                else {
                    Globals.xpr.FullPageListOn(TbxFullPageListTitle.Text, CboFullPageListLogoFile.Text, alData, false);
                }
            }
            catch (System.Exception ex) {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.Error, "Next FullPageList failed. Reason: " + ex.Message);
            }
            // When no further step is available, Next is disabled and the current row is
            // reselected so the user sees where the list stopped.
            if (!setNextFullPageList()) {
                BtnNextFullPageList.Enabled = false;
                if (GrdFullPageList.CurrentRow!= null && !GrdFullPageList.CurrentRow.IsSelected) {
                    GrdFullPageList.SelectedRows.Clear();
                    GrdFullPageList.CurrentRow.IsSelected = true;
                    GrdFullPageList.CurrentRow.BringIntoView();
                }
            }
        }

        #endregion

        #endregion

        #region Standings Grid

        /// <summary>
        /// Gives the team combo the current standings row's colors when it gains focus, so the
        /// editor matches the row it edits.
        /// </summary>
        private void m_xcboTeams_Enter(object sender, EventArgs e) {
            if (GrdStandings.CurrentRow != null) {
                m_xcboTeams.BackColor = GrdStandings.CurrentRow.BackColor;
                m_xcboTeams.ForeColor = GrdStandings.CurrentRow.ForeColor;
            }
        }

        #region StandingsGroup (Left) Grid

        /// <summary>
        /// Deletes the current standings group. The name is read before the rows shift, because the
        /// shift overwrites it. Names move up one row and the last row is removed. The first record
        /// with a case-sensitively equal GroupID is then removed, so records and rows stay in the
        /// same order. Finally the list is saved and the right-hand grid is refreshed.
        /// </summary>
        private void MnuItemDeleteStandingsGroup_Click(object sender, System.EventArgs e) {
            if (GrdStandingsGroup.CurrentRow == null) return;
 
            Xceed.Grid.DataRow drCur = (Xceed.Grid.DataRow)GrdStandingsGroup.CurrentRow;
            string strGroup = ((string)drCur.Cells["Name"].Value).ToString();
            int nNdx = drCur.Index;

            DataRow drNext;
            for (int n = nNdx; n < this.GrdStandingsGroup.DataRows.Count - 1; n++) {
                drCur = this.GrdStandingsGroup.DataRows[n];
                drNext = this.GrdStandingsGroup.DataRows[n + 1];
                drCur.Cells["Name"].Value = drNext.Cells["Name"].Value;
            }
            int nLastRow = this.GrdStandingsGroup.DataRows.Count - 1;
            
            if (GrdStandingsGroup.DataRows[nLastRow].IsBeingEdited)
                GrdStandingsGroup.DataRows[nLastRow].EndEdit();
            this.GrdStandingsGroup.DataRows[nLastRow].Remove();

            for (int n = 0; n < m_lstStandingsGroups.Count; n++) {
                if (String.Compare(m_lstStandingsGroups[n].GroupID, strGroup, false) == 0) {
                    m_lstStandingsGroups.RemoveAt(n);
                    break;
                }
            }
            saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);

            // Called directly because removing rows here is not relied on to refresh the standings
            // fields for the row that is now current.
            GrdStandingsGroup_CurrentRowChanged(null, null);
        }

        /// <summary>
        /// Starts editing the insertion row's Name cell. The actual insert and the duplicate check
        /// happen in InsRowStandingsGroup_EndingEdit and the edit-ended handler.
        /// </summary>
        private void MnuItemAddStandingsGroup_Click(object sender, System.EventArgs e) {
            InsRowStandingsGroup.BringIntoView();
            GrdStandingsGroup.CurrentRow = InsRowStandingsGroup;
            GrdStandingsGroup.CurrentCell = InsRowStandingsGroup.Cells["Name"];
            if (!GrdStandingsGroup.CurrentCell.IsBeingEdited) GrdStandingsGroup.CurrentCell.EnterEdit();
        }

        /// <summary>
        /// After a Yes confirmation, clears both the records and the rows and saves the now-empty
        /// list.
        /// </summary>
        private void MnuItemDeleteAllStandingsGroup_Click(object sender, System.EventArgs e) {
            DialogResult dlgRes = MessageBox.Show("Delete all Standings Groups?",this.Text,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (dlgRes == DialogResult.No) return;
            m_lstStandingsGroups.Clear();
            GrdStandingsGroup.DataRows.Clear();
            saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
        }

        /// <summary>
        /// Tracks this grid's current cell through the shared helper, the same way the other grids
        /// do.
        /// </summary>
        private void GrdStandingsGroup_CurrentCellChanged(object sender, System.EventArgs e) {
            curCellChanged(ref m_cellCurStandingsGroup, GrdStandingsGroup);
        }

        /// <summary>
        /// Uses the same hit test as the full page list grid, but reads the grid from sender. The
        /// template edit is ended only when the sender is GrdStandingsGroup.
        /// </summary>
        private void GrdStandingsGroup_MouseClick(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Right) {
                GridControl gridCur = (GridControl)sender;
                DataRow dr;
                int nRows = gridCur.DataRows.Count;
                for (int n = 0; n < nRows; n++) {
                    dr = (DataRow)gridCur.DataRows[n];
                    if (dr.Bounds.Y >= 0 && e.Y >= dr.Bounds.Y && e.Y <= (dr.Bounds.Y + dr.Bounds.Height)) {
                        // Ends a pending template edit so the typed name is committed before the
                        // current row moves.
                        if (gridCur == GrdStandingsGroup && DataRowTemplateStandingsGroup.IsBeingEdited)
                            DataRowTemplateStandingsGroup.EndEdit();
                        gridCur.CurrentRow = dr;
                        gridCur.CurrentCell = dr.Cells["Name"];
                        gridCur.SelectedRows.Clear();
                        gridCur.CurrentRow.IsSelected = true;
                        break;
                    }
                }
                CntxtMnuStandingsGroup.Show(gridCur, e.Location);
            }
        }

        /// <summary>
        /// Rejects a blank name: after trimming, a name of length 0, such as "   ", shows a prompt
        /// and cancels, which keeps the row in edit. Initialisation, programmatic filling and
        /// senders other than a DataRow are let through.
        /// </summary>
        private void DataRowTemplateStandingsGroup_EndingEdit(object sender, System.ComponentModel.CancelEventArgs e) {
            if (this.m_bIniting) return;
            if (this.m_bFillData) return;
            if (sender is Xceed.Grid.DataRow) {
                Xceed.Grid.DataRow dr = (Xceed.Grid.DataRow)sender;
                object obj = dr.Cells["Name"].Value;
                string str = (obj != null ? ((string)obj).Trim() : string.Empty);
                if (str.Length < 1) {
                    MessageBox.Show("Please enter a name for the Standings Group");
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A name no group has renames the group of an existing row (rows and groups are in the
        /// same order) or makes a new group record for a new row.
        /// </summary>
        private void DataRowTemplateStandingsGroup_EditEnded(object sender, System.EventArgs e) {
            if (this.m_bIniting) return;
            if (this.m_bFillData) return;
            if (sender is Xceed.Grid.DataRow) {
                Xceed.Grid.DataRow dr = (Xceed.Grid.DataRow)sender;
                // See if a new StandingsGroupInfo must be created.
                object obj = dr.Cells["Name"].Value;
                if (obj != null) {
                    StandingsGroupInfo groupinfo = findStandingsGroup((string) obj, m_lstStandingsGroups);
                    if (groupinfo == null) {
                        // A name that isn't yet a GroupID either renames the record at the row's
                        // index or makes a new one. For example, renaming row 2 to "North" sets
                        // record 2's GroupID and keeps its teams, and Contains stops it being
                        // added twice. A row whose index is at or past the record count gets a new
                        // record appended. A name already in use changes and saves nothing.
                        groupinfo = dr.Index < m_lstStandingsGroups.Count ? m_lstStandingsGroups[dr.Index] : new StandingsGroupInfo();
                        groupinfo.GroupID = (string) obj;
                        if (!m_lstStandingsGroups.Contains(groupinfo)) m_lstStandingsGroups.Add(groupinfo);
                        saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
                    }
                }
            }
        }

        /// <summary>
        /// Same duplicate check as the full page group insertion row. A name matching an existing
        /// row cancels the insert, stores that row's index in m_nFindStandingsGroupNdx, and starts
        /// TmrStandingsGroup to select it.
        /// </summary>
        private void InsRowStandingsGroup_EndingEdit(object sender, System.ComponentModel.CancelEventArgs e) {
            m_nFindStandingsGroupNdx = -1;
            InsertionRow inrdl = (InsertionRow)sender;
            object val = inrdl.Cells["Name"].Value;
            if (val == null) {
                return;
            }
            StandingsGroupInfo groupinfo = findStandingsGroup((string)val, m_lstStandingsGroups);
            if (groupinfo == null) {
                return;
            }
            // Only an exact, case-sensitive name match cancels the insert.
            int nRows = this.GrdStandingsGroup.DataRows.Count;
            for (int n = 0; n < nRows; n++) {
                string s = (string)this.GrdStandingsGroup.DataRows[n].Cells["Name"].Value;
                if (String.Compare(s, (string)val, false) == 0) {
                    m_nFindStandingsGroupNdx = n;
                    TmrStandingsGroup.Enabled = true;
                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Scrolls to the new group row and makes it current, which in turn triggers the standings
        /// refresh for that group.
        /// </summary>
        private void InsRowStandingsGroup_RowInserted(object sender, Xceed.Grid.RowInsertedEventArgs e) {
            e.DataRow.BringIntoView();
            this.GrdStandingsGroup.CurrentRow = e.DataRow;
        }

        #region Standings (Right) Grid

        // Fill standings fields with champ info from selected group.
        private void GrdStandingsGroup_CurrentRowChanged(object sender, System.EventArgs e) {
            // Delete is offered only when a DataRow is current, so the insertion row or no current
            // row disables it.
            MnuItemDeleteStandingsGroup.Enabled = GrdStandingsGroup.CurrentRow is Xceed.Grid.DataRow;

            // Still initiating.
            if (m_bIniting && m_cboStandingsFields[0] == null) return;

            // A null group decides the branch below: every standings control is cleared and
            // disabled.
            StandingsGroupInfo groupinfo = getCurStandingsGroup(GrdStandingsGroup);

            // Prevent DataRowTemplateStandings_EditEnded from updating Champions.
            m_bFillData = true;

            // Clears the title combos, title, logo and team rows, parks the current cell on the
            // insertion row's Team cell, and disables the group box and both buttons.
            if (groupinfo == null) {
                // Disable everything.
                GrpStandings.Enabled = false;
                for (int n = 0; n < m_cboStandingsFields.Length; n++) {
                    m_cboStandingsFields[n].SelectedIndex = -1;
                }
                TbxStandingsTitle.Text = string.Empty;
                CboStandingsLogo.SelectedIndex = -1;
                GrdStandings.DataRows.Clear();
                GrdStandings.CurrentRow = InsRowStandings;
                GrdStandings.CurrentCell = InsRowStandings.Cells["Team"];
                BtnStandingsOn.Enabled = false;
                BtnNextStandings.Enabled = false;
            }
            else {
                // Fill Title Fields.
                for (int n = 0; n < m_cboStandingsFields.Length; n++) {
                    // Title combos are filled by position from StandingsList. With 3 titles and 5
                    // combos, combos 0 to 2 get titles and combos 3 and 4 are cleared with
                    // SelectedIndex -1.
                    if (groupinfo.StandingsList.Count > n) {
                        m_cboStandingsFields[n].Text = groupinfo.StandingsList[n].Title;
                    }
                    else {
                        m_cboStandingsFields[n].SelectedIndex = -1;
                    }
                }
                TbxStandingsTitle.Text = groupinfo.Title;
                CboStandingsLogo.Text = groupinfo.LogoFile;

                // Fill Team Standings.
                GrdStandings.DataRows.Clear();
                // Rows are added in TeamList order, which MnuItemDeleteStandings_Click depends on.
                // Each team's ValueList[i] goes into column "Field" + (i + 1), so ValueList[0]
                // fills Field1.
                for (int n = 0; n < groupinfo.TeamList.Count; n++) {
                    TeamStandingsInfo teaminfo = groupinfo.TeamList[n];
                    
                    Xceed.Grid.DataRow dr = GrdStandings.DataRows.AddNew();
                    dr.Cells["Team"].Value = teaminfo.Name;
                    for (int i = 0; i < teaminfo.ValueList.Count; i++) {
                        dr.Cells["Field" + (i + 1).ToString()].Value = teaminfo.ValueList[i].Standings;
                    }
                    // Commits each added row while m_bFillData is still true, so edit handlers
                    // don't treat these rows as user edits.
                    dr.EndEdit();
                }

                GrpStandings.Enabled = true;
                BtnStandingsOn.Enabled = true;
                // Next waits until On has been pressed for the newly selected group.
                BtnNextStandings.Enabled = false; // Set to false (gray) until BtnStandingsOn is pressed.
            }
            // Cleared so that later user edits are handled again.
            m_bFillData = false;
        }

        /// <summary>
        /// Deletes the current team row together with its TeamList record. This relies on row index
        /// equaling list index, which holds because rows are filled in TeamList order. The record
        /// is removed before the row, and then the file is saved.
        /// </summary>
        private void MnuItemDeleteStandings_Click(object sender, EventArgs e) {
            StandingsGroupInfo groupinfo = getCurStandingsGroup(GrdStandingsGroup);
            if (groupinfo == null) return;

            if (GrdStandings.CurrentRow == null) return;
            Xceed.Grid.DataRow dr = (Xceed.Grid.DataRow)(GrdStandings.CurrentRow);
            // An index outside TeamList, such as -1 or past the last team, removes nothing. The
            // mismatch is logged and shown to the user instead.
            if (dr.Index >= 0 && dr.Index < groupinfo.TeamList.Count) {
                groupinfo.TeamList.RemoveAt(dr.Index);
                if (dr.IsBeingEdited)
                    dr.EndEdit();
                dr.Remove();
                saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
            }
            else {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.Error, "Unable to delete selected Team Standings. Reason: row index doesn't match player list count.");
                MessageBox.Show("Unable to delete selected Team Standings.\n\nInternal error. Please contact vendor.", "Delete Team Standings", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
