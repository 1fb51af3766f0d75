/*
 * Runs the standings editor on the main form, connects to the server and loads team and lineup
 * data. A grid of team rows is kept index-aligned with the current standings group's TeamList, and
 * field combo boxes and title/logo controls feed the group's StandingsList; changes are written to
 * Globals.StandingsGroupFile. BtnStandingsOn and BtnNextStandings send the grid data to the remote
 * object in Globals.xpr. bgWorkerConnect either opens that object or falls back to offline mode,
 * then runs fillEngineLeagueInfo and init. Shared flags m_bIniting and m_bFillData mark
 * programmatic control updates so handlers skip dirty-marking and write-back, while
 * m_bStandingsDirty tracks user edits not yet saved by the On/Next handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using Microsoft.Win32;

using Xceed.Grid;
using System.Collections;
using Xceed.Grid.Collections;
using Xceed.SmartUI;

using RemoteData;
using MineRia;

namespace SoccerClient
{
    public partial class FormMain : Form
    {
        //--- Standings Group CntxtMnu

        private void MnuItemAddStandings_Click(object sender, EventArgs e)
        {
            // The group selected in GrdStandingsGroup receives the new team; with no selected
            // group nothing is added.
            StandingsGroupInfo standings_group = getCurStandingsGroup(GrdStandingsGroup);
            if (standings_group == null)
                return;

            // A row is always appended first. When a real data row is current, contents are then
            // shifted down one place so the blank row ends up at the current position, giving
            // insert-before behavior.
            DataRow datarow = GrdStandings.DataRows.AddNew();
            if (GrdStandings.CurrentRow != null &&
                !(GrdStandings.CurrentRow is InsertionRow))
            {
                // Commits the appended row; the shift loop below treats it as the last data row,
                // at Count - 1.
                datarow.EndEdit();

                DataRow cur_datarow = (DataRow)GrdStandings.CurrentRow;

                // Copies run bottom-up so each row is copied before it is overwritten. Example: 4
                // rows, the new one at index 3, current at 1: r=2 copies into 3, r=1 copies into
                // 2, then row 1 is blanked.
                for (int r = GrdStandings.DataRows.Count - 2; r >= cur_datarow.Index; r--)
                {
                    DataRow dr1 = GrdStandings.DataRows[r];
                    DataRow dr2 = GrdStandings.DataRows[r + 1];

                    for (int c = 0; c < GrdStandings.Columns.Count; c++)
                        dr2.Cells[c].Value = dr1.Cells[c].Value;
                }

                for (int c = 0; c < GrdStandings.Columns.Count; c++)
                    cur_datarow.Cells[c].Value = string.Empty;

                // Inserting at the same index keeps TeamList aligned with the grid rows, which
                // DataRowTemplateStandings_EditEnded relies on when it looks teams up by
                // datarow.Index.
                standings_group.TeamList.Insert(cur_datarow.Index, new TeamStandingsInfo());

                GrdStandings.CurrentCell = cur_datarow.Cells["Team"];
                GrdStandings.SelectedRows.Clear();
                GrdStandings.CurrentRow.IsSelected = true;

                GrdStandings.CurrentRow.BringIntoView();
            }
            else
            {
                // No current data row (none, or the insertion row): the blank row stays at the end
                // and a matching TeamStandingsInfo is appended.
                for (int c = 0; c < GrdStandings.Columns.Count; c++)
                    datarow.Cells[c].Value = string.Empty;
                datarow.EndEdit();

                standings_group.TeamList.Add(new TeamStandingsInfo());

                GrdStandings.CurrentRow = datarow;
                GrdStandings.CurrentCell = datarow.Cells["Team"];
                GrdStandings.SelectedRows.Clear();
                GrdStandings.CurrentRow.IsSelected = true;

                GrdStandings.CurrentRow.BringIntoView();
            }

            // The structural change is saved at once, independent of m_bStandingsDirty.
            saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
        }

        private void MnuItemClearAllStandings_Click(object sender, EventArgs e)
        {
            StandingsGroupInfo standings_group = getCurStandingsGroup(GrdStandingsGroup);
            if (standings_group == null)
                return;

            DialogResult response = MessageBox.Show("Delete all Team Standings for '" + standings_group.GroupID + "'?",
                "Delete All Team Standings",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (response != DialogResult.Yes)
                return;

            // The model list and the grid rows are cleared together so row indexes and TeamList
            // indexes stay matched.
            standings_group.TeamList.Clear();
            GrdStandings.DataRows.Clear();

            saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
        }

        //---

        private void GrdStandings_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // m_cellCurStandings carries the highlighted cell between calls so its colors can be
            // restored when the current cell moves.
            curCellChanged(ref m_cellCurStandings, GrdStandings);
        }

        private void GrdStandings_Leave(object sender, EventArgs e)
        {
            // Leaving the grid commits pending edits in the insertion row and every data row, so
            // typed values are not left uncommitted when focus moves elsewhere.
            if (InsRowStandings.IsBeingEdited)
                InsRowStandings.EndEdit();

            for (int i = 0; i < GrdStandings.DataRows.Count; i++)
            {
                DataRow datarow = (DataRow)GrdStandings.DataRows[i];
                if (datarow.IsBeingEdited)
                    datarow.EndEdit();
            }
        }

        private void DataRowTemplateStandings_CellValueChanged(object sender, EventArgs e)
        {
            // Values set while initializing or filling the grid are not user edits, so they do not
            // mark the standings dirty.
            if (m_bIniting || m_bFillData)
                return;

            m_bStandingsDirty = true;
            return;
        }

        private void DataRowTemplateStandings_EditEnded(object sender, EventArgs e)
        {
            // Write-back happens only after a user change. The dirty flag is not cleared here; it
            // stays set until BtnStandingsOn_Click or BtnNextStandings_Click saves and resets it.
            if (m_bFillData || m_bIniting || !m_bStandingsDirty)
                return;

            if (sender is DataRow)
            {
                StandingsGroupInfo standings_group = getCurStandingsGroup(GrdStandingsGroup);
                if (standings_group == null)
                    return;

                TeamStandingsInfo team = null;

                DataRow datarow = (DataRow)sender;

                // A row at or past the end of TeamList, such as one added through the insertion
                // row, gets a new TeamStandingsInfo appended; otherwise the row index selects the
                // existing entry.
                if (datarow.Index >= standings_group.TeamList.Count)
                {
                    team = new TeamStandingsInfo();
                    standings_group.TeamList.Add(team);
                }
                else
                    team = standings_group.TeamList[datarow.Index];

                object val = null;

                val = datarow.Cells["Team"].Value;
                // Null cells are stored as empty strings, so names and values are never null in
                // the saved list.
                team.Name = (val == null ? string.Empty : (string)val);

                // One value per field combo box, read from the column named "Field" plus f+1 (f=0
                // reads "Field1"). ValueList gains an entry when its count does not exceed f.
                for (int f = 0; f < m_cboStandingsFields.Length; f++)
                {
                    if (team.ValueList.Count <= f)
                        team.ValueList.Add(new StandingsValue());

                    val = datarow.Cells["Field" + (f + 1).ToString()].Value;
                    team.ValueList[f].Standings = (val == null ? string.Empty : (string)val);
                }

                // Each committed row edit saves the whole standings group list.
                saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
            }

            return;
        }

        private void DataRowTemplateStandings_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is intercepted only when a current row exists.
            if (e.KeyData == Keys.Return && GrdStandings.CurrentRow != null)
            {
                DataRow datarow = (DataRow)GrdStandings.CurrentRow;

                // Return moves to the next row and wraps from the last row to the first.
                int row_ndx = datarow.Index + 1;
                // Example: with 5 rows and the current row at index 4, row_ndx becomes 5 and wraps
                // to 0.
                if (row_ndx >= GrdStandings.DataRows.Count)
                    row_ndx = 0;

                GrdStandings.CurrentRow = GrdStandings.DataRows[row_ndx];
                GrdStandings.CurrentCell = GrdStandings.DataRows[row_ndx].Cells["Title"];
                GrdStandings.SelectedRows.Clear();
                GrdStandings.CurrentRow.BringIntoView();
                GrdStandings.CurrentRow.IsSelected = true;

                // Marking the key handled stops the grid from also acting on Return.
                e.Handled = true;
            }

            return;
        }

        private void GrdStandings_CurrentRowChanged(object sender, EventArgs e)
        {
            // Delete needs a real data row. Add is disabled only on the insertion row; a null
            // current row still enables it, since null is not an InsertionRow.
            MnuItemDeleteStandings.Enabled =
                GrdStandings.CurrentRow is DataRow;

            MnuItemAddStandings.Enabled =
                !(GrdStandings.CurrentRow is InsertionRow);

            return;
        }

        private void GrdStandings_MouseClick(object sender, MouseEventArgs e)
        {
            // Right-click ends any cell edit and makes the row under the pointer current by
            // comparing its vertical bounds with the click Y. Rows with negative Y are skipped.
            // The context menu opens at the click point whether or not a row matched.
            if (e.Button == MouseButtons.Right)
            {
                if (GrdStandings.CurrentCell != null && GrdStandings.CurrentCell.IsBeingEdited)
                    GrdStandings.CurrentCell.LeaveEdit(true);

                for (int i = 0; i < GrdStandings.DataRows.Count; i++)
                {
                    Rectangle rect = GrdStandings.DataRows[i].Bounds;
                    if (rect.Y >= 0 && e.Y >= rect.Y && e.Y <= (rect.Y + rect.Height))
                    {
                        if (DataRowTemplateNames.IsBeingEdited)
                            DataRowTemplateNames.EndEdit();

                        GrdStandings.CurrentRow = GrdStandings.DataRows[i];

                        break;
                    }
                }

                CntxtMnuStandings.Show(GrdStandings, e.Location);
            }
        }

        private void InsRowStandings_RowInserted(object sender, RowInsertedEventArgs e)
        {
            // A row added through the insertion row becomes current and is scrolled into view.
            e.DataRow.BringIntoView();
            GrdStandings.CurrentRow = e.DataRow;
        }

        //--- Standings

        private void TbxStandings_TextChanged(object sender, EventArgs e)
        {
            // Programmatic text changes are ignored; only user typing marks the standings dirty.
            if (m_bIniting || m_bFillData)
                return;

            m_bStandingsDirty = true;

            // Switching the timer off and on restarts its interval, so the save in
            // TmrStandingsTextChanges_Tick runs only once typing pauses for a full interval.
            TmrStandingsTextChanges.Enabled = false;
            TmrStandingsTextChanges.Enabled = true;
        }

        private void TbxStandings_Leave(object sender, EventArgs e)
        {
            // Leaving the box with a save still pending runs the tick handler immediately instead
            // of waiting for the timer.
            if (TmrStandingsTextChanges.Enabled)
                TmrStandingsTextChanges_Tick(null, null);
        }

        //---

        private void CboStandingsField_TextChanged(object sender, EventArgs e)
        {
            // Typed text in a field combo is handled the same way as picking an item.
            CboStandingsField_SelectedIndexChanged(sender, e);
        }

        private void CboStandingsField_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = (ComboBox)sender;

            int fld_ndx = -1;
            string colName = string.Empty;

            // The combo's position f in m_cboStandingsFields gives its grid column "Field" +
            // (f+1); a sender not in the array is ignored.
            for (int f = 0; f < m_cboStandingsFields.Length; f++)
            {
                if (cbo == m_cboStandingsFields[f])
                {
                    fld_ndx = f;

                    colName = "Field" + (f + 1).ToString();

                    break;
                }
            }

            if (fld_ndx < 0)
                return;

            // The column header shows the trimmed combo text, or falls back to the column name. A
            // blank third combo titles its column "Field3".
            if (cbo.Text.Trim().Length > 0)
                GrdStandings.Columns[colName].Title = cbo.Text.Trim();
            else
                GrdStandings.Columns[colName].Title = colName;

            // This enables the timer without restarting it, so the standings list is saved once
            // the current interval ends.
            if (!m_bIniting && !m_bFillData)
                TmrStandingsTextChanges.Enabled = true;
        }

        //---

        private void TmrStandingsTextChanges_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each tick a single save, and a direct call from
            // TbxStandings_Leave also cancels the pending tick.
            TmrStandingsTextChanges.Enabled = false;

            StandingsGroupInfo standings_group = getCurStandingsGroup(GrdStandingsGroup);
            if (standings_group == null)
                return;

            // Title and logo are taken as typed; only the field texts are trimmed.
            standings_group.Title = TbxStandingsTitle.Text;
            standings_group.LogoFile = CboStandingsLogo.Text;

            // A non-empty field text sets both Type and Title of the StandingsInfo at index f,
            // adding one entry when Count does not exceed f. A blank text replaces an existing
            // entry with a new StandingsInfo rather than removing it, so later fields keep their
            // indexes.
            for (int f = 0; f < m_cboStandingsFields.Length; f++)
            {
                string std_type = m_cboStandingsFields[f].Text.Trim();
                if (std_type.Length > 0)
                {
                    if (standings_group.StandingsList.Count <= f)
                        standings_group.StandingsList.Add(new StandingsInfo());

                    standings_group.StandingsList[f].Type = standings_group.StandingsList[f].Title = std_type;
                }
                else
                {
                    if (standings_group.StandingsList.Count > f)
                        standings_group.StandingsList[f] = new StandingsInfo();
                }
            }

            // The whole group list is saved once per tick.
            saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
        }

        //---

        private void TmrStandingsGroup_Tick(object sender, EventArgs e)
        {
            // One-shot timer: it disables itself and selects the group row at
            // m_nFindStandingsGroupNdx. An index out of range, including -1, leaves the selection
            // unchanged.
            TmrStandingsGroup.Enabled = false;

            if (m_nFindStandingsGroupNdx >= 0 && m_nFindStandingsGroupNdx < GrdStandingsGroup.DataRows.Count)
            {
                GrdStandingsGroup.CurrentRow = GrdStandingsGroup.DataRows[m_nFindStandingsGroupNdx];
                GrdStandingsGroup.CurrentCell = GrdStandingsGroup.DataRows[m_nFindStandingsGroupNdx].Cells["Name"];
                GrdStandingsGroup.SelectedRows.Clear();
                GrdStandingsGroup.CurrentRow.BringIntoView();
                GrdStandingsGroup.CurrentRow.IsSelected = true;
            }

            return;
        }

        //---

        private void BtnStandingsOn_Click(object sender, EventArgs e)
        {
            // The button toggles the on state; the button look follows m_bStandingsOn through
            // Utils.SetButtonState.
            m_bStandingsOn = !m_bStandingsOn;
            Utils.SetButtonState(BtnStandingsOn, m_bStandingsOn);

            if (m_bStandingsOn)
            {
                // Make sure at least one entry is highlighted

                if (GrdStandings.DataRows.Count > 0)
                {
                    // Turning on starts from the first team row. With no rows the toggle is
                    // undone, the button is reset and nothing is sent.
                    GrdStandings.CurrentRow = GrdStandings.DataRows[0];
                    GrdStandings.CurrentCell = GrdStandings.DataRows[0].Cells["Team"];
                    GrdStandings.SelectedRows.Clear();
                    GrdStandings.CurrentRow.IsSelected = true;
                }
                else
                {
                    m_bStandingsOn = false;
                    Utils.SetButtonState(BtnStandingsOn, false);
                    return;
                }

                // Any open cell edit is committed before getStandingsData reads the grid.
                if (GrdStandings.CurrentCell != null && GrdStandings.CurrentCell.IsBeingEdited)
                    GrdStandings.CurrentCell.LeaveEdit(true);
                if (GrdStandings.CurrentRow != null)
                    GrdStandings.CurrentRow.BringIntoView();

                ArrayList dataset = getStandingsData();

                // Field titles are sent in combo order, including blank ones, so their positions
                // match the Field columns.
                ArrayList fields = new ArrayList();
                for (int f = 0; f < m_cboStandingsFields.Length; f++)
                    fields.Add(m_cboStandingsFields[f].Text);

                // A failing remote call is only logged; m_bStandingsOn and the disabled controls
                // remain as toggled.
                try
                {
                    Globals.xpr.StandingsOn(TbxStandingsTitle.Text, CboStandingsLogo.Text, fields, dataset, false);
                }
                catch (Exception x)
                {
                    ErrorLog.Log(ErrorLogType.Error, "StandingsOn failed. Reason: " + x.Message);
                }
            }
            else
            {
                try
                {
                    Globals.xpr.StandingsOff();
                }
                catch (Exception x)
                {
                    ErrorLog.Log(ErrorLogType.Error, "StandingsOff failed. Reason: " + x.Message);
                }
            }

            // Group grid, team grid and settings group are disabled while standings are on, so
            // edits cannot change the data that was sent.
            GrdStandingsGroup.Enabled = GrdStandings.Enabled = GrpStandings.Enabled = !m_bStandingsOn;

            // Pending user edits are saved here and the dirty flag is reset, ending the cycle
            // started in the CellValueChanged and TextChanged handlers.
            if (m_bStandingsDirty)
            {
                saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
                m_bStandingsDirty = false;
            }

            // Next is enabled only when a row follows the current one. Example: 5 rows with row 0
            // current gives 0 < 4, so it is enabled.
            if (m_bStandingsOn)
            {
                DataRow datarow = (DataRow)GrdStandings.CurrentRow;

                BtnNextStandings.Enabled = (datarow.Index < GrdStandings.DataRows.Count - 1);
            }
            else
                BtnNextStandings.Enabled = false;
        }

        private void BtnNextStandings_Click(object sender, EventArgs e)
        {
            // Next only works while standings are on.
            if (!m_bStandingsOn)
                return;

            if (GrdStandings.CurrentRow == null || GrdStandings.CurrentRow is InsertionRow)
            {
                BtnNextStandings.Enabled = false;
                return;
            }

            DataRow datarow = (DataRow)GrdStandings.CurrentRow;

            // Example: 5 rows with row 4 current gives row_ndx 5, and 5 <= 5 disables the button
            // without sending.
            int row_ndx = datarow.Index + 1;
            if (GrdStandings.DataRows.Count <= row_ndx)
            {
                BtnNextStandings.Enabled = false;
                return;
            }

            // The open edit is committed before the current row moves and the data is read.
            if (GrdStandings.CurrentCell != null && GrdStandings.CurrentCell.IsBeingEdited)
                GrdStandings.CurrentCell.LeaveEdit(true);
            GrdStandings.CurrentRow = GrdStandings.DataRows[row_ndx];
            GrdStandings.CurrentCell = GrdStandings.DataRows[row_ndx].Cells["Team"];
            GrdStandings.SelectedRows.Clear();
            GrdStandings.CurrentRow.IsSelected = true;
            GrdStandings.CurrentRow.BringIntoView();

            // Data is read again after moving the current row; an empty dataset disables Next and
            // sends nothing.
            ArrayList dataset = getStandingsData();
            if (dataset.Count < 1)
            {
                BtnNextStandings.Enabled = false;
                return;
            }

            ArrayList fields = new ArrayList();
            for (int f = 0; f < m_cboStandingsFields.Length; f++)
                fields.Add(m_cboStandingsFields[f].Text);

            try
            {
                Globals.xpr.StandingsOn(TbxStandingsTitle.Text, CboStandingsLogo.Text, fields, dataset, false);
            }
            catch (Exception x)
            {
                ErrorLog.Log(ErrorLogType.Error, "Next StandingsOn failed. Reason: " + x.Message);
            }

            if (m_bStandingsDirty)
            {
                saveStandingsGroupsToFile(Globals.StandingsGroupFile, m_lstStandingsGroups);
                m_bStandingsDirty = false;
            }

            // Next stays enabled until the last row has been sent.
            datarow = (DataRow)GrdStandings.CurrentRow;
            BtnNextStandings.Enabled = (datarow.Index < GrdStandings.DataRows.Count - 1);
        }

        private void bgWorkerConnect_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the background worker thread. Connected is assumed and cleared on failure;
            // e.Result carries an optional message string to RunWorkerCompleted on the UI thread.
            m_bConnected = true;

            string IP = string.Empty;
            try
            {
                Globals.xpr = Utils.GetRemoteObject();
                // Open fills IP by reference. On failure its value becomes the result even when
                // empty; on success it is passed on only when non-empty, to be shown as
                // information.
                if (!Globals.xpr.Open(XProInstances.SOCCER, Globals.ClientID, ref IP))
                {
                    m_bConnected = false;
                    e.Result = IP;
                }
                else
                {
                    if (IP.Length > 0)
                        e.Result = IP;
                }
            }
            catch (Exception x)
            {
                m_bConnected = false;

                // Exceptions starting with "Unable to connect" leave the result null, so only the
                // generic message is shown.
                if (!x.Message.StartsWith("Unable to connect"))
                    e.Result = x.Message;
            }
        }

        private void bgWorkerConnect_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The connect dialog closes before any message box appears.
            m_formConnect.Close();

            if (m_bConnected)
            {
                if (e.Result != null)
                {
                    string strMessage = (string)e.Result;
                    if (strMessage.Length > 0)
                        MessageBox.Show(strMessage, "Connect to Server", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Engine and team settings are pushed to the remote object before init runs.
                fillEngineLeagueInfo();

                StatusPanel.Text = "Connected to Soccer Server";
                init();
            }
            else
            {
                string strMessage = "Unable to connect to Soccer Server.\n";
                if (e.Result != null)
                    strMessage += (string)e.Result + "\n\n";

                // Choosing Yes switches to offline mode; choosing No closes the form.
                DialogResult nResult = MessageBox.Show(strMessage + "Work in Offline mode?", Application.ProductName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Error);

                if (nResult == DialogResult.Yes)
                {
                    string strIP = string.Empty;
                    Globals.OfflineMode = true;
                    // Offline mode puts a local XPrs into Globals.xpr, so the rest of the form
                    // uses the same object reference either way.
                    Globals.xpr = new XPrs();
                    Globals.xpr.Open(Globals.ClientID, ref strIP);

                    fillEngineLeagueInfo();

                    StatusPanel.Text = "Offline Mode";

                    init();
                }
                else
                    Close();
            }

            // The cursor is reset on every path that leaves the form open.
            this.Cursor = Cursors.Default;
        }

        private void init()
        {
            // Pushes the saved team names into the combos, copies the animation settings when a
            // remote object exists, and brings the form to the front.
            comboBoxVTeam.Text = Globals.VTeam;
            comboBoxHTeam.Text = Globals.HTeam;

            if (Globals.xpr != null)
            {
                Globals.xpr.animateOff = Globals.AnimateOff;
                Globals.xpr.animateOn = Globals.AnimateOn;
            }

            BringToFront();
        }

        private void fillEngineLeagueInfo()
        {
            // A server that did not open only triggers a warning; the settings below are still
            // sent.
            if (!Globals.xpr.IsOpened(Globals.ClientID))
                MessageBox.Show("Warning! The Soccer Server is either unable to open Xpression Studio successfully or failed to load the Xpf file.",
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            Globals.xpr.animateOff = Globals.AnimateOff;

            Globals.xpr.league = Globals.League;
            Globals.xpr.minutesExtraTime = Globals.minutesExtraTime;
            Globals.xpr.minutesHalf = Globals.minutesHalf;

            // Unset teams default to the first item for the visitor and the second for home, so
            // home needs at least two items.
            if (Globals.VTeam.Length < 1 && comboBoxVTeam.Items.Count > 0)
                Globals.VTeam = (string)comboBoxVTeam.Items[0];
            if (Globals.HTeam.Length < 1 && comboBoxHTeam.Items.Count > 1)
                Globals.HTeam = (string)comboBoxHTeam.Items[1];
            // Assigning Text selects a matching item; a SelectedIndex of -1 means no match, and
            // the visitor is then cleared both globally and on the remote object.
            comboBoxVTeam.Text = Globals.VTeam;
            int ndx = comboBoxVTeam.SelectedIndex;
            if (ndx >= 0)
            {
                Globals.xpr.vteamFull = Globals.VTeam;
                Globals.xpr.vteam = Globals.VTeamShort;
            }
            else
            {
                Globals.VTeam = string.Empty;
                Globals.xpr.vteamFull = string.Empty;
                Globals.xpr.vteam = string.Empty;
                comboBoxVTeam.SelectedIndex = -1;
            }
            // Home follows the same match-or-clear rule as the visitor.
            comboBoxHTeam.Text = Globals.HTeam;
            ndx = comboBoxHTeam.SelectedIndex;
            if (ndx >= 0)
            {
                Globals.xpr.hteamFull = Globals.HTeam;
                Globals.xpr.hteam = Globals.HTeamShort;
            }
            else
            {
                Globals.HTeam = string.Empty;
                Globals.xpr.hteamFull = string.Empty;
                Globals.xpr.hteam = string.Empty;
                comboBoxHTeam.SelectedIndex = -1;
            }

            return;
        }

        /// <summary>
        /// Reads a formation such as "4-4-2" and labels roster rows: row 0 GK, then defs DEF, mids
        /// MID, fwds FWD, and all rows after that RSV.
        /// </summary>
        private void setFormationPos(GridControl grdTeam, string strFormation)
        {
            if (grdTeam.DataRows.Count < 1)
                return;

            // m_bFillData marks these writes as programmatic so cell handlers skip them.
            m_bFillData = true;

            int defs = 0, mids = 0, fwds = 0;

            if (strFormation.Length > 0)
            {
                // Parts past the third add to the forwards: "4-2-3-1" gives defs 4, mids 2, fwds
                // 4. Unparsable parts count as 0, and non-positive extra parts are skipped.
                string[] s = strFormation.Split(new char[] { '-' });

                if (s.Length > 2)
                {
                    int.TryParse(s[0].Trim(), out defs);
                    int.TryParse(s[1].Trim(), out mids);
                    int.TryParse(s[2].Trim(), out fwds);

                    if (s.Length > 3)
                    {
                        for (int i = 3; i < s.Length; i++)
                        {
                            int x = 0;
                            int.TryParse(s[i].Trim(), out x);
                            if (x > 0)
                                fwds += x;
                        }
                    }
                }
            }

            // Fewer than three parts, or all zeros, clears every Pos cell.
            if (defs == 0 && mids == 0 && fwds == 0)
            {
                for (int i = 0; i < grdTeam.DataRows.Count; i++)
                    grdTeam.DataRows[i].Cells["Pos"].Value = string.Empty;
            }
            else
            {
                if (grdTeam.DataRows.Count > 0)
                    grdTeam.DataRows[0].Cells["Pos"].Value = "GK";

                // Each write checks the row count, so positions beyond the grid's last row are
                // skipped.
                for (int i = 1; i <= defs; i++)
                {
                    if (grdTeam.DataRows.Count > i)
                        grdTeam.DataRows[i].Cells["Pos"].Value = "DEF";
                }

                int n = defs;
                for (int i = 1; i <= mids; i++)
                {
                    int d = n + i;
                    if (grdTeam.DataRows.Count > d)
                        grdTeam.DataRows[d].Cells["Pos"].Value = "MID";
                }

                n = n + mids;
                for (int i = 1; i <= fwds; i++)
                {
                    int f = n + i;
                    if (grdTeam.DataRows.Count > f)
                        grdTeam.DataRows[f].Cells["Pos"].Value = "FWD";
                }

                // The +1 accounts for the GK row. "4-2-3-1" gives n = 4+2+4+1 = 11, so rows 0 to
                // 10 hold the eleven starters and row 11 onward is RSV.
                n = n + fwds + 1;
                if (grdTeam.DataRows.Count > n)
                {
                    for (int i = n; i < grdTeam.DataRows.Count; i++)
                        grdTeam.DataRows[i].Cells["Pos"].Value = "RSV";
                }
            }

            m_bFillData = false;
            return;
        }

        private void saveStartLineup(bool bIsHome)
        {
            // Pending row edits are committed first so the file gets the typed names.
            GridControl grdTeam = (bIsHome ? GrdHRoster : GrdVRoster);
            for (int i = 0; i < grdTeam.DataRows.Count; i++)
            {
                if (grdTeam.DataRows[i].IsBeingEdited)
                    grdTeam.DataRows[i].EndEdit();
            }

            string team = (bIsHome ? Globals.HTeamShort : Globals.VTeamShort);
            string path = Globals.RosterPath + team + "_start.txt";

            // Overwrites the team's "_start.txt" in Globals.RosterPath: a "Coach|" line, a
            // "Formation|" line, then one line per roster row, empty for a null name.
            // fillStartLineup reads this format.
            using (StreamWriter sw = new StreamWriter(path, false))
            {
                string coach = (bIsHome ? TbxHCoach.Text : TbxVCoach.Text);
                string formation = (bIsHome ? CboHFormation.Text : CboVFormation.Text);

                //format for starters
                sw.WriteLine("Coach|" + coach.Trim());
                sw.WriteLine("Formation|" + formation);
                for (int ndx = 0; ndx < grdTeam.DataRows.Count; ndx++)
                {
                    object obj = grdTeam.DataRows[ndx].Cells["Name"].Value;
                    if (obj == null)
                        sw.WriteLine(string.Empty);
                    else
                        sw.WriteLine((string)obj);
                }

                sw.Flush();
            }

            // A successful write clears the matching roster dirty flag.
            if (bIsHome)
                m_bHRosterDirty = false;
            else
                m_bVRosterDirty = false;

            return;
        }

        /// <summary>
        /// Loads the start file that saveStartLineup writes.
        /// </summary>
        private void fillStartLineup(bool bIsHome)
        {
            GridControl grdTeam = (bIsHome ? GrdHRoster : GrdVRoster);
            string team = (bIsHome ? Globals.HTeamShort : Globals.VTeamShort);
            List<string> starters = new List<string>();
            string coach = string.Empty;
            string formation = string.Empty;

            string path = Globals.RosterPath + team + "_start.txt";
            if (File.Exists(path))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(path))
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            // A line with '|' that splits into exactly two parts is read as a
                            // Coach or Formation key; other '|' lines are dropped. Lines without
                            // '|' are player names in file order.
                            if (line.IndexOf('|') >= 0)
                            {
                                string[] s = line.Split(new char[] { '|' });
                                if (s.Length == 2)
                                {
                                    string sTypeValue = s[0].Trim();
                                    if (sTypeValue == "Coach")
                                        coach = s[1].Trim();
                                    else if (sTypeValue == "Formation")
                                        formation = s[1].Trim();
                                }
                            }
                            else
                                starters.Add(line.Trim());
                        }
                    }
                }
                catch { }
            }

            // The grid is rebuilt with exactly 19 rows: names beyond 19 are ignored and missing
            // ones stay blank.
            m_bFillData = true;
            grdTeam.DataRows.Clear();
            {
                for (int i = 0; i < 19; i++)
                {
                    DataRow datarow = grdTeam.DataRows.AddNew();
                    if (i < starters.Count)
                        datarow.Cells["Name"].Value = starters[i];
                    datarow.EndEdit();
                }

                if (bIsHome)
                {
                    TbxHCoach.Text = coach;
                    // The formation handler is called directly when the text would not change, so
                    // positions are still reapplied to the new rows. An empty formation keeps the
                    // combo text and also calls the handler.
                    if (CboHFormation.Text == formation)
                        CboHFormation_SelectedIndexChanged(null, null);
                    else if (formation.Length > 0)
                        CboHFormation.Text = formation;
                    else
                        CboHFormation_SelectedIndexChanged(null, null);
                }
                else
                {
                    TbxVCoach.Text = coach;
                    if (CboVFormation.Text == formation)
                        CboVFormation_SelectedIndexChanged(null, null);
                    else if (formation.Length > 0)
                        CboVFormation.Text = formation;
                    else
                        CboVFormation_SelectedIndexChanged(null, null);
                }

                // The fill flag clears only after the formation handler has run, so its work is
                // also treated as programmatic.
                m_bFillData = false;
            }

            return;
        }

        private void readTeams()
        {
            try
            {
                // The model list and all five team combos are emptied before reloading, so a
                // partial load never mixes leagues.
                m_teams.Clear();

                comboBoxVTeam.Items.Clear();
                comboBoxHTeam.Items.Clear();
                m_xcboTeams.Items.Clear();
                CboSlateVisitor.Items.Clear();
                CboSlateHome.Items.Clear();

                // The combo's Tag records which league the lists were loaded for.
                comboBoxVTeam.Tag = Globals.League;

                using (StreamReader sr = new StreamReader(Globals.LeaguePath + "teams.txt"))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Each line of teams.txt reads as "name|second"; the name fills every
                        // combo and both parts build a Team. A line without '|' throws at s[1],
                        // which ends the load, keeping the teams read so far.
                        string[] s = line.Split(new char[] { '|' });
                        comboBoxVTeam.Items.Add(s[0]);
                        comboBoxHTeam.Items.Add(s[0]);

                        Team team = new Team(s[0], s[1]);
                        m_teams.Add(team);

                        m_xcboTeams.Items.Add(s[0]);
                        CboSlateVisitor.Items.Add(s[0]);
                        CboSlateHome.Items.Add(s[0]);
                    }
                }
            }
            catch (Exception x)
            {
                // The error is logged and Utils.WritePreferences is called; no message box is
                // shown.
                ErrorLog.Log(ErrorLogType.Error, "Unable to load teams for '" + Globals.League + "' league. Reason: " + x.Message);

                Utils.WritePreferences();
            }
        }

        /// <summary>
        /// Restores the previous cell to a transparent background with its parent's foreground
        /// color, then highlights the new current cell in yellow on dark blue. Passing the tracking
        /// field by ref lets each grid keep its own highlighted cell.
        /// </summary>
        private void curCellChanged(ref Cell cellCurGroup, GridControl grdGroup)
        {
            if (cellCurGroup != null)
            {
                cellCurGroup.BackColor = Color.Transparent;
                cellCurGroup.ForeColor = cellCurGroup.AmbientParent.ForeColor;
            }

            cellCurGroup = grdGroup.CurrentCell;
            if (cellCurGroup != null)
            {
                cellCurGroup.BackColor = Color.DarkBlue;
                cellCurGroup.ForeColor = Color.Yellow;
            }
        }

    }
}
