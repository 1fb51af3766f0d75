/*
 * Handles the events of the main form's Names, Coming Up and FullPageList Groups tabs. The Names
 * tab fills two name/title slots from a grid row and runs three on/off toggles that call
 * Globals.xpr; turning one on resets the other two, and grid edits are written to
 * Globals.NameKeysFile. The Coming Up and FullPageList tabs each keep a group grid whose rows are
 * in the same order as a group list (m_lstComingUpGroups, m_lstFullPageList). Selecting a row
 * loads that group into the detail controls while m_bFillData is set, so change handlers neither
 * mark data dirty nor save. Edits are copied back into the list and saved to the group file;
 * m_bIniting suppresses this work during setup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Xceed.Grid;

using MineRia;
using SoccerRemote;

namespace SoccerClient
{
    public partial class FormMain : Form
    {
        #region Names Tab

        /// <summary>
        /// Each tick writes the current name info to Globals.NameInfoFile, so the file is rewritten
        /// at every timer interval for as long as the timer is enabled.
        /// </summary>
        private void tmrNameInfo_Tick(object sender, EventArgs e)
        {
            saveNameInfoToFile(Globals.NameInfoFile);
        }

        /// <summary>
        /// One name needs only Name1, while the two-name and 1+1 buttons need both boxes to be
        /// non-empty. For example, Name1 "A" with an empty Name2 enables only Btn1NameOn. The
        /// shared name-info handler runs afterwards so it also sees the change.
        /// </summary>
        private void TbxName1_TextChanged(object sender, EventArgs e)
        {
            bool bEnabled = TbxName1.Text.Length > 0;
            bool bEnabled2 = bEnabled && TbxName2.Text.Length > 0;

            Btn1NameOn.Enabled = bEnabled;
            Btn2NamesOn.Enabled    = bEnabled2;
            Btn1Plus1BoxOn.Enabled = bEnabled2;

            TbxNameInfo_TextChanged(sender, e);
        }

        /// <summary>
        /// Btn1NameOn depends only on Name1, so this handler only re-evaluates the two buttons that
        /// need both names.
        /// </summary>
        private void TbxName2_TextChanged(object sender, EventArgs e)
        {
            bool bEnabled = TbxName1.Text.Length > 0 && TbxName2.Text.Length > 0;

            Btn2NamesOn.Enabled    = bEnabled;
            Btn1Plus1BoxOn.Enabled = bEnabled;

            TbxNameInfo_TextChanged(sender, e);
        }

        /// <summary>
        /// The menu item reuses the button logic; the event args are not read there, so null is
        /// passed.
        /// </summary>
        private void MnuItemSetAsName1_Click(object sender, EventArgs e)
        {
            BtnSetAsName1_Click(sender, null);
        }

        /// <summary>
        /// Copies the current row's Name and Title into slot 1, and null cells become empty
        /// strings. The insertion row is not a DataRow, so it is read through its own type to avoid
        /// a failed cast. Nothing changes when there is no current row.
        /// </summary>
        private void BtnSetAsName1_Click(object sender, EventArgs e)
        {
            object objName  = null;
            object objTitle = null;

            if (GrdNames.CurrentRow != null)
            {
                if (GrdNames.CurrentRow is InsertionRow)
                {
                    InsertionRow insRow = (InsertionRow)GrdNames.CurrentRow;
                    objName  = insRow.Cells["Name"].Value;
                    objTitle = insRow.Cells["Title"].Value;
                }
                else
                {
                    DataRow dataRow = (DataRow)GrdNames.CurrentRow;
                    objName  = dataRow.Cells["Name"].Value;
                    objTitle = dataRow.Cells["Title"].Value;
                }

                TbxName1.Text  = objName  == null ? string.Empty : (string)objName;
                TbxTitle1.Text = objTitle == null ? string.Empty : (string)objTitle;
            }
        }

        private void MnuItemSetAsName2_Click(object sender, EventArgs e)
        {
            BtnSetAsName2_Click(sender, null);
        }

        /// <summary>
        /// Same as BtnSetAsName2's slot-1 counterpart, but fills TbxName2 and TbxTitle2.
        /// </summary>
        private void BtnSetAsName2_Click(object sender, EventArgs e)
        {
            object objName  = null;
            object objTitle = null;

            if (GrdNames.CurrentRow != null)
            {
                if (GrdNames.CurrentRow is InsertionRow)
                {
                    InsertionRow insRow = (InsertionRow)GrdNames.CurrentRow;
                    objName  = insRow.Cells["Name"].Value;
                    objTitle = insRow.Cells["Title"].Value;
                }
                else
                {
                    DataRow dataRow = (DataRow)GrdNames.CurrentRow;
                    objName  = dataRow.Cells["Name"].Value;
                    objTitle = dataRow.Cells["Title"].Value;
                }

                TbxName2.Text  = objName  == null ? string.Empty : (string)objName;
                TbxTitle2.Text = objTitle == null ? string.Empty : (string)objTitle;
            }
        }

        /// <summary>
        /// The flag flips and the button state updates before the remote call. The catch only logs,
        /// so the button stays in its new state even if Globals.xpr throws. Turning this on resets
        /// the flags and buttons of the two other modes. Turning it off calls the same NamesOff
        /// that all three modes use.
        /// </summary>
        private void Btn1NameOn_Click(object sender, EventArgs e)
        {
            m_b1NameOn = !m_b1NameOn;
            Utils.SetButtonState(Btn1NameOn, m_b1NameOn);

            if (m_b1NameOn)
            {
                try
                {
                    Globals.xpr.Name1On(TbxName1.Text, false);                    
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "1 Name On failed. Reason: " + ex.Message);
                }
                // After these flags are cleared, a later click on either other button flips it
                // from false to true and takes the "on" path instead of sending NamesOff.
                Utils.SetButtonState(Btn2NamesOn, false);
                Utils.SetButtonState(Btn1Plus1BoxOn, false);
                m_b1Plus1BoxOn = m_b2NameOn = false;
            }
            else
            {
                try
                {
                    Globals.xpr.NamesOff();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "1 Name Off failed. Reason: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// This is the two-name variant of the same toggle. It sends both names and clears the
        /// single-name and 1+1 modes when it turns on.
        /// </summary>
        private void Btn2NamesOn_Click(object sender, EventArgs e)
        {
            m_b2NameOn = !m_b2NameOn;
            Utils.SetButtonState(Btn2NamesOn, m_b2NameOn);

            if (m_b2NameOn)
            {
                try
                {
                    Globals.xpr.Names2On(TbxName1.Text, TbxName2.Text, false);
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "2 Names On failed. Reason: " + ex.Message);
                }
                Utils.SetButtonState(Btn1NameOn, false);
                Utils.SetButtonState(Btn1Plus1BoxOn, false);
                m_b1Plus1BoxOn = m_b1NameOn = false;
            }
            else
            {
                try
                {
                    Globals.xpr.NamesOff();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "2 Names Off failed. Reason: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// This is the 1+1 box variant of the toggle. It turns on with the notes title, the logo
        /// combo text and both name/title pairs, and clears the other two modes.
        /// </summary>
        private void Btn1Plus1BoxOn_Click(object sender, EventArgs e)
        {
            m_b1Plus1BoxOn = !m_b1Plus1BoxOn;
            Utils.SetButtonState(Btn1Plus1BoxOn, m_b1Plus1BoxOn);

            if (m_b1Plus1BoxOn)
            {
                try
                {
                    Globals.xpr.Names1Plus1On(TbxNotesTitle.Text, CboNameLogo.Text, TbxName1.Text, TbxTitle1.Text, TbxName2.Text, TbxTitle2.Text, false);
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "1+1 Box On failed. Reason: " + ex.Message);
                }
                Utils.SetButtonState(Btn1NameOn, false);
                Utils.SetButtonState(Btn2NamesOn, false);
                m_b1NameOn = m_b2NameOn = false;
            }
            else
            {
                try
                {
                    Globals.xpr.NamesOff();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "1+1 Box Off failed. Reason: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Any open edit on the row is ended before the row is removed. The whole grid is then
        /// saved, so the file matches the grid and the dirty flag can be cleared.
        /// </summary>
        private void MnuItemDeleteRow_Click(object sender, EventArgs e)
        {
            if (GrdNames.CurrentRow != null)
            {
                DataRow dataRow = (DataRow)GrdNames.CurrentRow;
                if (dataRow.IsBeingEdited)
                {
                    dataRow.EndEdit();
                }

                GrdNames.CurrentRow.Remove();
                saveNameKeysToFile(Globals.NameKeysFile, GrdNames);
                m_bNamesDirty = false;
            }
        }

        /// <summary>
        /// Scrolls to the insertion row, makes its Name cell current and starts editing it so the
        /// user can type straight away. InsRowNames_RowInserted then selects the committed row.
        /// </summary>
        private void MnuItemAddRow_Click(object sender, EventArgs e)
        {
            InsRowNames.BringIntoView();
            GrdNames.CurrentRow  = InsRowNames;
            GrdNames.CurrentCell = InsRowNames.Cells["Name"];
            if (!GrdNames.CurrentCell.IsBeingEdited)
            {
                GrdNames.CurrentCell.EnterEdit();
            }
        }

        /// <summary>
        /// curCellChanged receives the tracking field by ref, so it can update m_cellCurNames for
        /// this grid.
        /// </summary>
        private void GrdNames_CurrentCellChanged(object sender, EventArgs e)
        {
            curCellChanged(ref m_cellCurNames, GrdNames);
        }

        /// <summary>
        /// Delete and the set-as items need a real data row; a null current row or the insertion
        /// row disables them.
        /// </summary>
        private void GrdNames_CurrentRowChanged(object sender, EventArgs e)
        {
            bool bIsEnabled = GrdNames.CurrentRow is DataRow;

            MnuItemDeleteRow.Enabled    = bIsEnabled;
            MnuItemSetAsName1.Enabled  = bIsEnabled;
            MnuItemSetAsName2.Enabled  = bIsEnabled;
        }

        /// <summary>
        /// A right click first leaves any cell edit. It then finds the row under the cursor by its
        /// vertical bounds and makes that row current before the context menu opens.
        /// </summary>
        private void GrdNames_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (GrdNames.CurrentCell != null && GrdNames.CurrentCell.IsBeingEdited)
                {
                    GrdNames.CurrentCell.LeaveEdit(true);
                }
                for (int i = 0; i < GrdNames.DataRows.Count; ++i)
                {
                    Rectangle rect = GrdNames.DataRows[i].Bounds;
                    // Both ends are inclusive. A row at Y=40 with Height=20 matches clicks from 40
                    // to 60, so a click at 60 selects this row rather than a next row that starts
                    // at 60. Rows with a negative Bounds.Y are skipped, and if no row matches, the
                    // current row stays as it was.
                    if (rect.Y >= 0 && e.Y >= rect.Y && e.Y <= rect.Y + rect.Height)
                    {
                        if (DataRowTemplateNames.IsBeingEdited)
                        {
                            DataRowTemplateNames.EndEdit();
                        }

                        GrdNames.CurrentRow = GrdNames.DataRows[i];
                        break;
                    }
                }
                CntxtMnuNames.Show(GrdNames, e.Location);
            }
        }

        /// <summary>
        /// Ends any open edit on the insertion row and on every data row when focus leaves the
        /// grid, so their EditEnded handlers run and a pending change can be saved.
        /// </summary>
        private void GrdNames_Leave(object sender, EventArgs e)
        {
            if (InsRowNames.IsBeingEdited)
            {
                InsRowNames.EndEdit();
            }

            for (int i = 0; i < GrdNames.DataRows.Count; i++)
            {
                DataRow dataRow = GrdNames.DataRows[i];
                if (dataRow.IsBeingEdited)
                {
                    dataRow.EndEdit();
                }
            }
        }

        /// <summary>
        /// Cell changes only count as user edits after initialisation, so loading the grid never
        /// marks it dirty.
        /// </summary>
        private void DataRowTemplateNames_CellValueChanged(object sender, EventArgs e)
        {
            if (!m_bIniting)
            {
                m_bNamesDirty = true;
            }
        }

        /// <summary>
        /// A save needs a dirty flag and a data-row sender. An edit that ends on the insertion row
        /// leaves the flag set, so the next data-row edit end saves that change as well.
        /// </summary>
        private void DataRowTemplateNames_EditEnded(object sender, EventArgs e)
        {
            if (m_bIniting || !m_bNamesDirty)
            {
                return;
            }
            if (sender is DataRow)
            {
                saveNameKeysToFile(Globals.NameKeysFile, GrdNames);
                m_bNamesDirty = false;
            }
        }

        /// <summary>
        /// The Delete key follows the same steps as the menu item: end the edit, remove
        /// GrdNames.CurrentRow, save the grid and clear the dirty flag.
        /// </summary>
        private void DataRowTemplateNames_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                if (sender is DataRow)
                {
                    DataRow dataRow = (DataRow)sender;
                    if (dataRow.IsBeingEdited)
                    {
                        dataRow.EndEdit();
                    }

                    GrdNames.CurrentRow.Remove();
                    saveNameKeysToFile(Globals.NameKeysFile, GrdNames);
                    m_bNamesDirty = false;
                }
            }
        }

        /// <summary>
        /// After a row is committed from the insertion row, it is scrolled into view and made
        /// current.
        /// </summary>
        private void InsRowNames_RowInserted(object sender, RowInsertedEventArgs e)
        {
            e.DataRow.BringIntoView();
            GrdNames.CurrentRow = e.DataRow;
        }

        /// <summary>
        /// Splits the display width, less 18 pixels, evenly across all columns, but sets only Name
        /// and Title. For example, a width of 418 leaves 400, which with two columns gives 200
        /// each.
        /// </summary>
        private void adjustGrdNameColWidths()
        {
            int nCount              = GrdNames.Columns.Count;
            int nGrdTextBoxColWidth = GrdNames.DisplayRectangle.Width - 18;
            int nColWidth           = (nGrdTextBoxColWidth / nCount);
            GrdNames.Columns["Name"].Width  = nColWidth;
            GrdNames.Columns["Title"].Width = nColWidth;
        }

        #endregion

        #region Coming Up Tab

        /// <summary>
        /// Removes the current group. Each name from the deleted row's index down is shifted up one
        /// row, and then the last row is removed. For example, rows A,B,C with B deleted become
        /// A,C, with row 1 holding C. The matching list entry is then removed, the list is saved,
        /// and the detail panel is refreshed for whatever row is now current.
        /// </summary>
        private void MnuItemDeleteComingUpGroup_Click(object sender, EventArgs e)
        {
            if (GrdComingUpGroup.CurrentRow == null)
            {
                return;
            }

            DataRow dataRow = (DataRow)GrdComingUpGroup.CurrentRow;
            string strGroup = dataRow.Cells["Name"].Value.ToString();
            int i;
            for (i = dataRow.Index; i < GrdComingUpGroup.DataRows.Count - 1; i++)
            {
                DataRow dRow1 = GrdComingUpGroup.DataRows[i];
                DataRow dRow2 = GrdComingUpGroup.DataRows[i + 1];
                dRow1.Cells["Name"].Value = dRow2.Cells["Name"].Value;
            }
            int cnt = GrdComingUpGroup.DataRows.Count;
            if (GrdComingUpGroup.DataRows[cnt - 1].IsBeingEdited)
            {
                GrdComingUpGroup.DataRows[cnt - 1].EndEdit();
            }
            GrdComingUpGroup.DataRows[cnt - 1].Remove();

            // Only the first group whose GroupID matches the deleted name is removed.
            // string.Compare here is culture-sensitive and case-sensitive.
            for (i = 0; i < m_lstComingUpGroups.Count; ++i)
            {
                if (string.Compare(m_lstComingUpGroups[i].GroupID, strGroup) == 0)
                {
                    m_lstComingUpGroups.RemoveAt(i);
                    break;
                }
            }
            saveComingUpGroupsToFile(Globals.ComingUpFile, m_lstComingUpGroups);

            GrdComingUpGroup_CurrentRowChanged(null, null);
        }

        private void MnuItemAddComingUpGroup_Click(object sender, EventArgs e)
        {
            InsRowComingUpGroup.BringIntoView();
            GrdComingUpGroup.CurrentRow  = InsRowComingUpGroup;
            GrdComingUpGroup.CurrentCell = InsRowComingUpGroup.Cells["Name"];
            if (!GrdComingUpGroup.CurrentCell.IsBeingEdited)
            {
                GrdComingUpGroup.CurrentCell.EnterEdit();
            }
        }

        /// <summary>
        /// Asks for confirmation first, because both the in-memory list and the grid are cleared
        /// and the now-empty list is saved.
        /// </summary>
        private void MnuItemDeleteAllComingUpGroup_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = MessageBox.Show("Delete all Stats Groups?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.No)
            {
                return;
            }

            m_lstComingUpGroups.Clear();
            GrdComingUpGroup.DataRows.Clear();
            saveComingUpGroupsToFile(Globals.ComingUpFile, m_lstComingUpGroups);
        }

        private void GrdComingUpGroup_CurrentCellChanged(object sender, EventArgs e)
        {
            curCellChanged(ref m_cellCurComingUpGroup, GrdComingUpGroup);
        }

        /// <summary>
        /// The grid is taken from sender, and the template edit is ended only when that grid is
        /// GrdComingUpGroup. The clicked row becomes the current row, the current cell and the only
        /// selected row.
        /// </summary>
        private void GrdComingUpGroup_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridControl grid = (GridControl)sender;

                for (int i = 0; i < grid.DataRows.Count; ++i)
                {
                    Rectangle rect = grid.DataRows[i].Bounds;
                    if (rect.Y >= 0 && e.Y >= rect.Y && e.Y <= rect.Y + rect.Height)
                    {
                        if (grid == GrdComingUpGroup && DataRowTemplateComingUpGroup.IsBeingEdited)
                        {
                            DataRowTemplateComingUpGroup.EndEdit();
                        }

                        grid.CurrentRow  = grid.DataRows[i];
                        grid.CurrentCell = grid.DataRows[i].Cells["Name"];
                        grid.SelectedRows.Clear();
                        grid.CurrentRow.IsSelected = true;

                        break;
                    }
                }
                CntxtMnuComingUpGroup.Show(grid, e.Location);
            }
        }

        /// <summary>
        /// A blank or whitespace-only name cancels the end of the edit, so the row stays in edit
        /// and a message is shown. The check is skipped while data is being loaded or filled.
        /// </summary>
        private void DataRowTemplateComingUpGroup_EndingEdit(object sender, CancelEventArgs e)
        {
            if (m_bIniting || m_bFillData)
            {
                return;
            }

            if (sender is DataRow)
            {
                DataRow dRow  = (DataRow)sender;
                object  objID = dRow.Cells["Name"].Value;
                string  strID = (objID == null) ? string.Empty : ((string)objID).Trim();
                if (strID.Length < 1)
                {
                    MessageBox.Show("Please enter a name for the Coming Up Group");
                    e.Cancel = true;
                }
            }
        }

        private void DataRowTemplateComingUpGroup_EditEnded(object sender, EventArgs e)
        {
            if (m_bIniting || m_bFillData)
            {
                return;
            }

            // A name no group has renames the group of an existing row (rows and groups are in
            // the same order) or creates a group for a new row; renaming onto a known name adds
            // nothing.
            if (sender is DataRow)
            {
                DataRow dRow  = (DataRow)sender;
                object  objID = dRow.Cells["Name"].Value;
                if (objID != null)
                {
                    ComingUpGroupInfo group = findComingUpGroup((string)objID, m_lstComingUpGroups);
                    if (group == null)
                    {
                        // new Coming Up Group
                        group = dRow.Index < m_lstComingUpGroups.Count ? m_lstComingUpGroups[dRow.Index] : new ComingUpGroupInfo();
                        // For example, with rows and list both [A,B], renaming row 1 to C changes
                        // list[1].GroupID to C. A new row at index 2 gets a fresh group, which is
                        // appended. The Contains check keeps a reused entry from being added
                        // twice.
                        group.GroupID = (string)objID;
                        if (!m_lstComingUpGroups.Contains(group)) m_lstComingUpGroups.Add(group);
                        saveComingUpGroupsToFile(Globals.ComingUpFile, m_lstComingUpGroups);
                    }
                }
            }
        }

        /// <summary>
        /// The index is reset first so a stale value from an earlier duplicate is never acted on. A
        /// null name lets the edit continue unchecked.
        /// </summary>
        private void InsRowComingUpGroup_EndingEdit(object sender, CancelEventArgs e)
        {
            m_nFindComingUpGroupNdx = -1;

            // check if the Coming Up Group being entered already exists. If so, cancel the edit and
            // select that already existing Coming Up Group instead.
            InsertionRow insRow = (InsertionRow)sender;
            object objGrpID = insRow.Cells["Name"].Value;
            if (objGrpID == null)
            {
                return;
            }
            ComingUpGroupInfo grp = findComingUpGroup((string)objGrpID, m_lstComingUpGroups);
            if (grp == null)
            {
                // Coming Up Group doesn't already exist - continue as normal
                return;
            }

            // Finds the grid row that already holds the typed name, records its index, cancels the
            // insertion and enables TmrComingUpGroup. The existing row is selected in the tick
            // handler, not inside this EndingEdit handler.
            for (int i = 0; i < GrdComingUpGroup.DataRows.Count; ++i)
            {
                string strGrpID = (string)GrdComingUpGroup.DataRows[i].Cells["Name"].Value;
                if (string.Compare(strGrpID, (string)objGrpID) == 0)
                {
                    m_nFindComingUpGroupNdx = i;
                    TmrComingUpGroup.Enabled = true;
                    e.Cancel = true;
                    break;
                }
            }
        }

        private void InsRowComingUpGroup_RowInserted(object sender, RowInsertedEventArgs e)
        {
            e.DataRow.BringIntoView();
            GrdComingUpGroup.CurrentRow  = e.DataRow;
        }

        /// <summary>
        /// Delete is only available for a data row, and this updates even during initialisation.
        /// The rest loads the current group into the detail controls.
        /// </summary>
        private void GrdComingUpGroup_CurrentRowChanged(object sender, EventArgs e)
        {
            MnuItemDeleteComingUpGroup.Enabled = GrdComingUpGroup.CurrentRow is DataRow;

            if (m_bIniting)
            {
                return;
            }

            ComingUpGroupInfo grpCurInfo = getCurComingUpGroup(GrdComingUpGroup);
            // m_bFillData makes the TextChanged and CheckedChanged handlers that these assignments
            // fire return early, so loading a group neither marks it dirty nor starts the save
            // timer.
            m_bFillData = true;
            if (grpCurInfo == null)
            {
                GrpComingUpInfo.Enabled         = false;
                TbxComingUpTitle.Text           = string.Empty;
                TbxComingUpEvent.Text = string.Empty;
                TbxComingUpText.Text            = string.Empty;
                CboComingUpLogo.SelectedIndex   = -1;
                CboComingUpVisitor.SelectedIndex = -1;
                CboComingUpHome.SelectedIndex   = -1;
                RdoComingUpLogos.Checked        = false;
                RdoComingUpText.Checked         = false;
                BtnComingUpOn.Enabled           = false;
            }
            else
            {
                TbxComingUpTitle.Text            = grpCurInfo.Title;
                TbxComingUpEvent.Text = grpCurInfo.Event;
                CboComingUpLogo.Text             = grpCurInfo.Logo;
                TbxComingUpText.Text             = grpCurInfo.TextInfo;
                CboComingUpVisitor.Text          = grpCurInfo.VisitorLogo;
                CboComingUpHome.Text             = grpCurInfo.HomeLogo;
                RdoComingUpText.Checked          = grpCurInfo.UseTextInfo;
                RdoComingUpLogos.Checked         = !grpCurInfo.UseTextInfo;

                // Both radio handlers are called directly because setting Checked to its existing
                // value does not raise CheckedChanged. This keeps the text box and logo combos
                // enabled to match the loaded UseTextInfo.
                RdoComingUpText_CheckedChanged(null, null);
                RdoComingUpLogos_CheckedChanged(null, null);

                GrpComingUpInfo.Enabled = true;
                BtnComingUpOn.Enabled   = true;
            }

            // The Off button follows the on-air flag, whichever row is selected.
            BtnComingUpOff.Enabled = m_bComingUpOn;

            m_bFillData = false;
        }

        /// <summary>
        /// Works as a one-shot timer: it disables itself, then selects the row recorded by
        /// InsRowComingUpGroup_EndingEdit. The index is range-checked again because rows can change
        /// before the tick.
        /// </summary>
        private void TmrComingUpGroup_Tick(object sender, EventArgs e)
        {
            TmrComingUpGroup.Enabled = false;

            if (m_nFindComingUpGroupNdx >= 0 && m_nFindComingUpGroupNdx < GrdComingUpGroup.DataRows.Count)
            {
                GrdComingUpGroup.CurrentRow  = GrdComingUpGroup.DataRows[m_nFindComingUpGroupNdx];
                GrdComingUpGroup.CurrentCell = GrdComingUpGroup.DataRows[m_nFindComingUpGroupNdx].Cells["Name"];
                GrdComingUpGroup.SelectedRows.Clear();
                GrdComingUpGroup.CurrentRow.BringIntoView();
                GrdComingUpGroup.CurrentRow.IsSelected = true;
            }
        }

        private void TbxComingUp_TextChanged(object sender, EventArgs e)
        {
            if (m_bIniting || m_bFillData)
            {
                return;
            }

            // Setting Enabled to false and then true restarts the interval, so typing only saves
            // one full interval after the last keystroke.
            m_bComingUpDirty              = true;
            TmrComingUpChanges.Enabled    = false;
            TmrComingUpChanges.Enabled    = true;
        }

        private void TbxComingUp_Leave(object sender, EventArgs e)
        {
            // A pending delayed save is flushed at once when focus leaves, by running the tick
            // handler directly.
            if (TmrComingUpChanges.Enabled)
            {
                TmrComingUpChanges_Tick(null, null);
            }
        }

        /// <summary>
        /// The timer stops first so the save runs once. Every detail field is then copied into the
        /// current group and the whole list is saved; with no current group, nothing is written.
        /// </summary>
        private void TmrComingUpChanges_Tick(object sender, EventArgs e)
        {
            TmrComingUpChanges.Enabled = false;

            ComingUpGroupInfo grpCur = getCurComingUpGroup(GrdComingUpGroup);
            if (grpCur == null)
            {
                return;
            }
            // m_bComingUpDirty stays set here, so a later On or Off click saves the list again.
            grpCur.Title      = TbxComingUpTitle.Text;
            grpCur.Event = TbxComingUpEvent.Text;
            grpCur.Logo       = CboComingUpLogo.Text;
            grpCur.UseTextInfo = RdoComingUpText.Checked;
            grpCur.TextInfo   = TbxComingUpText.Text;
            grpCur.VisitorLogo = CboComingUpVisitor.Text;
            grpCur.HomeLogo = CboComingUpHome.Text;

            saveComingUpGroupsToFile(Globals.ComingUpFile, m_lstComingUpGroups);
        }

        /// <summary>
        /// The text box is editable only in text mode. Here Enabled is only set to true, so an
        /// interval already running is not restarted.
        /// </summary>
        private void RdoComingUpText_CheckedChanged(object sender, EventArgs e)
        {
            TbxComingUpText.Enabled = RdoComingUpText.Checked;

            if (!m_bIniting && !m_bFillData)
            {
                m_bComingUpDirty           = true;
                TmrComingUpChanges.Enabled = true;
            }
        }

        private void RdoComingUpLogos_CheckedChanged(object sender, EventArgs e)
        {
            // Visitor and home logo choices apply only in logos mode, so both combos follow that
            // radio button.
            CboComingUpHome.Enabled = CboComingUpVisitor.Enabled = RdoComingUpLogos.Checked;

            if (!m_bIniting && !m_bFillData)
            {
                m_bComingUpDirty           = true;
                TmrComingUpChanges.Enabled = true;
            }
        }

        /// <summary>
        /// Sends the panel's current values rather than the stored group, so unsaved edits still go
        /// out. A failure is only logged, and Off stays enabled. The list is then saved if anything
        /// is dirty.
        /// </summary>
        private void BtnComingUpOn_Click(object sender, EventArgs e)
        {
            m_bComingUpOn = true;

            BtnComingUpOff.Enabled = true;

            if (m_bComingUpOn)
            {
                try
                {
                    Globals.xpr.ComingUpOn(TbxComingUpTitle.Text, TbxComingUpEvent.Text, CboComingUpLogo.Text, RdoComingUpText.Checked, TbxComingUpText.Text, CboComingUpVisitor.Text, CboComingUpHome.Text, false);
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "ComingUpOn failed. Reason: " + ex.Message);
                }
            }

            if (m_bComingUpDirty)
            {
                saveComingUpGroupsToFile(Globals.ComingUpFile, m_lstComingUpGroups);
                m_bComingUpDirty = false;
            }
        }

        private void BtnComingUpOff_Click(object sender, EventArgs e)
        {
            // The guard makes a second Off click do nothing until On has been clicked again.
            if (!m_bComingUpOn)
            {
                return;
            }

            m_bComingUpOn = false;

            BtnComingUpOff.Enabled   = false;

            try
            {
                Globals.xpr.ComingUpOff();
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.ERROR, "ComingUpOff failed. Reason: " + ex.Message);
            }
            if (m_bComingUpDirty)
            {
                saveComingUpGroupsToFile(Globals.ComingUpFile, m_lstComingUpGroups);
                m_bComingUpDirty = false;
            }
        }

        #endregion

        #region FullPageList Groups Tab

        /// <summary>
        /// Unlike the Coming Up handler, this one has no m_bIniting check. With no group, the item
        /// grid is cleared and the controls are disabled. Otherwise fillFullPageListGrid loads the
        /// group's items, while m_bFillData holds back change handling.
        /// </summary>
        private void GrdFullPageListGroup_CurrentRowChanged(object sender, EventArgs e)
        {
            MnuItemDeleteGroup.Enabled = GrdFullPageListGroup.CurrentRow is DataRow;

            FullPageGroupInfo grpCurInfo = getCurFullPageListGroup();
            m_bFillData = true;
            if (grpCurInfo == null)
            {
                GrdFullPageList.DataRows.Clear();
                GrdFullPageList.Enabled      = false;
                TbxFullPageListTitle.Text    = string.Empty;
                TbxFullPageListTitle.Enabled = false;
                CboFullPageListLogoFile.Text = string.Empty;
                BtnFullPageListOn.Enabled    = false;
            }
            else
            {
                fillFullPageListGrid(GrdFullPageList, grpCurInfo);
                GrdFullPageList.Enabled         = true;
                TbxFullPageListTitle.Text       = grpCurInfo.Title;
                TbxFullPageListTitle.Enabled    = true;
                CboFullPageListLogoFile.Text    = grpCurInfo.SponsorFile;
                BtnFullPageListOn.Enabled       = true;
            }

            m_bFillData = false;
        }

        /// <summary>
        /// The same right-click selection as the Coming Up grid, with the same inclusive vertical
        /// hit test, followed by the FullPageList group context menu.
        /// </summary>
        private void GrdFullPageListGroup_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                for (int i = 0; i < GrdFullPageListGroup.DataRows.Count; ++i)
                {
                    Rectangle rect = GrdFullPageListGroup.DataRows[i].Bounds;
                    if (rect.Y >= 0 && e.Y >= rect.Y && e.Y <= rect.Y + rect.Height)
                    {
                        if (DataRowTemplateFullPageGroup.IsBeingEdited)
                        {
                            DataRowTemplateFullPageGroup.EndEdit();
                        }

                        GrdFullPageListGroup.CurrentRow  = GrdFullPageListGroup.DataRows[i];
                        GrdFullPageListGroup.CurrentCell = GrdFullPageListGroup.DataRows[i].Cells["Name"];
                        GrdFullPageListGroup.SelectedRows.Clear();
                        GrdFullPageListGroup.CurrentRow.IsSelected = true;

                        break;
                    }
                }
                CntxtMnuFullPageGroup.Show(GrdFullPageListGroup, e.Location);
            }
        }

        /// <summary>
        /// Deletes in the same way as the Coming Up grid: names shift up one row from the deleted
        /// index, the last row is removed, and the first list entry with the deleted name is
        /// dropped before saving and refreshing.
        /// </summary>
        private void MnuItemDeleteFullPageGroup_Click(object sender, EventArgs e)
        {
            if (GrdFullPageListGroup.CurrentRow == null)
            {
                return;
            }

            DataRow dataRow = (DataRow)GrdFullPageListGroup.CurrentRow;
            string strGroup = dataRow.Cells["Name"].Value.ToString();
            int i;
            for (i = dataRow.Index; i < GrdFullPageListGroup.DataRows.Count - 1; i++)
            {
                DataRow dRow1 = GrdFullPageListGroup.DataRows[i];
                DataRow dRow2 = GrdFullPageListGroup.DataRows[i + 1];
                dRow1.Cells["Name"].Value = dRow2.Cells["Name"].Value;
            }
            int cnt = GrdFullPageListGroup.DataRows.Count;
            if (GrdFullPageListGroup.DataRows[cnt - 1].IsBeingEdited)
            {
                GrdFullPageListGroup.DataRows[cnt - 1].EndEdit();
            }
            GrdFullPageListGroup.DataRows[cnt - 1].Remove();

            for (i = 0; i < m_lstFullPageList.Count; ++i)
            {
                if (string.Compare(m_lstFullPageList[i].GroupID, strGroup) == 0)
                {
                    m_lstFullPageList.RemoveAt(i);
                    break;
                }
            }
            saveFullPageListToFile(Globals.FullPageListFile, m_lstFullPageList);

            GrdFullPageListGroup_CurrentRowChanged(null, null);
        }

        private void MnuItemAddFullPageGroup_Click(object sender, EventArgs e)
        {
            InsRowFullPageGroup.BringIntoView();
            GrdFullPageListGroup.CurrentRow  = InsRowFullPageGroup;
            GrdFullPageListGroup.CurrentCell = InsRowFullPageGroup.Cells["Name"];
            if (!GrdFullPageListGroup.CurrentCell.IsBeingEdited)
            {
                GrdFullPageListGroup.CurrentCell.EnterEdit();
            }
        }

        private void MnuItemFullPageGroupDeleteAll_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult = MessageBox.Show("Delete all FullPageList Groups?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.No)
            {
                return;
            }

            // The list is only cleared when it exists, but the grid is cleared and the save runs
            // either way.
            if (m_lstFullPageList != null)
            {
                m_lstFullPageList.Clear();
            }
            GrdFullPageListGroup.DataRows.Clear();
            saveFullPageListToFile(Globals.FullPageListFile, m_lstFullPageList);
        }

        /// <summary>
        /// When a committed data row carries a name not yet in the list, renames the group of an
        /// existing row (rows and groups are in the same order) or adds one for a new row, then saves.
        /// </summary>
        private void DataRowTemplateFullPageGroup_EditEnded(object sender, EventArgs e)
        {
            if (m_bIniting || m_bFillData)
            {
                return;
            }

            if (sender is DataRow)
            {
                DataRow dRow  = (DataRow)sender;
                object  objID = dRow.Cells["Name"].Value;
                if (objID != null)
                {
                    FullPageGroupInfo group = findFullPageListGroup((string)objID);
                    if (group == null)
                    {
                        // new FullPageList Group
                        group = dRow.Index < m_lstFullPageList.Count ? m_lstFullPageList[dRow.Index] : new FullPageGroupInfo();
                        // For example, with rows and list [X,Y], renaming row 0 to Z sets
                        // list[0].GroupID to Z. A third row appends a new FullPageGroupInfo, and
                        // the Contains check prevents a duplicate entry.
                        group.GroupID = (string)objID;
                        if (!m_lstFullPageList.Contains(group)) m_lstFullPageList.Add(group);
                        saveFullPageListToFile(Globals.FullPageListFile, m_lstFullPageList);
                    }
                }
            }
        }

        #endregion
    }
}
