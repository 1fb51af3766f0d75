/*
 * Event handlers of the main form that drive on-air graphics and the editors behind them: slate,
 * team stats, officials, locator and credits. Each on-air button flips a bool flag, restyles
 * itself through Utils.SetButtonState, then calls the matching On or Off method on Globals.xpr,
 * logging any exception instead of letting it escape. Team stats edits are kept in m_lstTeamStats
 * and written to Globals.TeamStatsFile through a dirty flag and the TmrTeamStatsChanges timer.
 * Credits live in the GrdCredits grid and are written to Globals.CreditsFile after edits or row
 * changes. The flags m_bIniting and m_bFillData mute change handlers while the code fills controls
 * itself, so any new fill done in code should raise m_bFillData around it.
 */
namespace SoccerClient
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using MineRia;
    using Xceed.Grid;
    using Xceed.Grid.Editors;
    using Xceed.SmartUI;
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Entering a card combo selects its matching radio button, so choosing from the list also
        /// picks that V or H option; the three handlers below follow the same pattern.
        /// </summary>
        private void comboBoxCardV_Enter(object sender, EventArgs e)
        {
            this.radioButtonCardV.Checked = true;
        }
        
        private void comboBoxCardH_Enter(object sender, EventArgs e)
        {
            this.radioButtonCardH.Checked = true;
        }
        
        private void comboBoxSubVInOut_Enter(object sender, EventArgs e)
        {
            this.radioButtonSubV.Checked = true;
        }
        
        private void comboBoxSubHInOut_Enter(object sender, EventArgs e)
        {
            this.radioButtonSubH.Checked = true;
        }

        /// <summary>
        /// Alt+Down is the standard key that opens a DateTimePicker calendar, and SendWait blocks
        /// until that keystroke has been processed.
        /// </summary>
        private void DtpSlateDate_MouseDown(object sender, MouseEventArgs e)
        {
            DtpSlateDate.Focus(); // Select it in case of tab-wandering
            SendKeys.SendWait("%{DOWN}"); // Open Drop-Down
        }

        /// <summary>
        /// Mirrors the picked date into CboSlateDate, formatted with Globals.SlateDateFmt;
        /// BtnSlateOn_Click sends that combo text, not the picker value.
        /// </summary>
        private void DtpSlateDate_ValueChanged(object sender, EventArgs e)
        {
            CboSlateDate.Text = DtpSlateDate.Value.ToString(Globals.SlateDateFmt);
        }

        /// <summary>
        /// The combo only displays the date: its own list is closed at once and the picker calendar
        /// is opened instead. Passing null sender and args works because DtpSlateDate_MouseDown
        /// uses neither.
        /// </summary>
        private void CboSlateDate_Click(object sender, EventArgs e)
        {
            CboSlateDate.DroppedDown = false;
            DtpSlateDate_MouseDown(null, null);
        }

        /// <summary>
        /// Same mirroring as DtpSlateDate_ValueChanged, for the repeat date and its own format
        /// Globals.SlateRepDateFmt.
        /// </summary>
        private void DtpSlateRepDate_ValueChanged(object sender, EventArgs e)
        {
            CboSlateRepDate.Text = DtpSlateRepDate.Value.ToString(Globals.SlateRepDateFmt);
        }

        private void DtpSlateRepDate_MouseDown(object sender, MouseEventArgs e)
        {
            DtpSlateRepDate.Focus(); // Select it in case of tab-wandering
            SendKeys.SendWait("%{DOWN}"); // Open Drop-Down
        }

        /// <summary>
        /// Same redirect as CboSlateDate_Click, opening the repeat date picker.
        /// </summary>
        private void CboSlateRepDate_Click(object sender, EventArgs e)
        {
            CboSlateRepDate.DroppedDown = false;
            DtpSlateRepDate_MouseDown(null, null);
        }

        /// <summary>
        /// Toggles the slate. Turning it on builds an ArrayList of Key=Value strings in a fixed
        /// order from the slate fields and passes it to Globals.xpr.SlateOn; turning it off calls
        /// SlateOff. The flag and button state change before the call, so if the call throws, the
        /// button still shows the new state and only the error log records the failure.
        /// </summary>
        private void BtnSlateOn_Click(object sender, EventArgs e)
        {
            m_bSlateOn = !m_bSlateOn;
            Utils.SetButtonState(BtnSlateOn, m_bSlateOn);
            if (m_bSlateOn)
            {
                // Collect slate data
                try
                {
                    ArrayList alSlateData = new ArrayList();
                    alSlateData.Add("Program=" + TbxSlateTitle.Text);
                    // Teams is Visitor, then the optional vs text, then Home, joined by single
                    // spaces. For example, "Reds", "at" and "Blues" give "Reds at Blues". With an
                    // empty visitor the vs text is dropped and only the home name remains.
                    string strTeams = CboSlateVisitor.Text;
                    if (!String.IsNullOrEmpty(strTeams))
                    {
                        strTeams += " ";
                        if (!String.IsNullOrEmpty(TbxSlateTeamVS.Text))
                        {
                            strTeams += TbxSlateTeamVS.Text + " ";
                        }
                    }
                    strTeams += CboSlateHome.Text;
                    alSlateData.Add("Teams=" + strTeams);
                    alSlateData.Add("Location=" + TbxSlateLocation.Text);
                    alSlateData.Add("Date=" + CboSlateDate.Text);
                    // Time joins the time, AM/PM and zone with single spaces and skips empty
                    // parts, so no leading or doubled spaces appear. For example, "7:30", "" and
                    // "EST" give "7:30 EST".
                    string strTime = CboSlateTime.Text;
                    if (CboSlateTimeAMPM.Text.Length > 0)
                    {
                        if (strTime.Length > 0)
                        {
                            strTime = strTime + " " + CboSlateTimeAMPM.Text;
                        }
                        else
                        {
                            strTime = CboSlateTimeAMPM.Text;
                        }
                    }
                    if (CboSlateTimeZone.Text.Length > 0)
                    {
                        if (strTime.Length > 0)
                        {
                            strTime = strTime + " " + CboSlateTimeZone.Text;
                        }
                        else
                        {
                            strTime = CboSlateTimeZone.Text;
                        }
                    }
                    alSlateData.Add("Time=" + strTime);
                    alSlateData.Add("Format=" + TbxSlateFormat.Text);
                    // strTeams is reused as a scratch buffer for each contact line. Producer, Tech
                    // and Truck each become "Label: name - phone", with the dash only when both
                    // parts exist. A phone alone gives "Producer: 1234", and when both are empty
                    // the key is sent with an empty value.
                    strTeams = TbxSlateProducer.Text;
                    if (!String.IsNullOrEmpty(TbxSlateProducerPhone.Text))
                    {
                        if (!String.IsNullOrEmpty(strTeams))
                        {
                            strTeams += " - ";
                        }
                        strTeams += TbxSlateProducerPhone.Text;
                    }
                    if (!String.IsNullOrEmpty(strTeams))
                    {
                        strTeams = "Producer: " + strTeams;
                    }
                    alSlateData.Add("Producer=" + strTeams);
                    strTeams = TbxSlateTech.Text;
                    if (!String.IsNullOrEmpty(TbxSlateTechPhone.Text))
                    {
                        if (!String.IsNullOrEmpty(strTeams))
                        {
                            strTeams += " - ";
                        }
                        strTeams += TbxSlateTechPhone.Text;
                    }
                    if (!String.IsNullOrEmpty(strTeams))
                    {
                        strTeams = "Tech: " + strTeams;
                    }
                    alSlateData.Add("Tech=" + strTeams);
                    strTeams = TbxSlateTruck.Text;
                    if (!String.IsNullOrEmpty(TbxSlateTruckPhone.Text))
                    {
                        if (!String.IsNullOrEmpty(strTeams))
                        {
                            strTeams += " - ";
                        }
                        strTeams += TbxSlateTruckPhone.Text;
                    }
                    if (!String.IsNullOrEmpty(strTeams))
                    {
                        strTeams = "Truck: " + strTeams;
                    }
                    alSlateData.Add("Truck=" + strTeams);
                    // Broadview and SSP get their text prefix only when the checkbox is ticked and
                    // the field is not empty, so a bare prefix is never sent.
                    strTeams = TbxSlateBroadview.Text;
                    if ((!String.IsNullOrEmpty(strTeams)) && (ChkSlateBroadviewPfx.Checked == true))
                    {
                        strTeams = "Broadview " + strTeams;
                    }
                    alSlateData.Add("Broadview=" + strTeams);
                    strTeams = TbxSlateSSP.Text;
                    if ((!String.IsNullOrEmpty(strTeams)) && (ChkSlateSSPPfx.Checked == true))
                    {
                        strTeams = "SSP " + strTeams;
                    }
                    alSlateData.Add("SSP=" + strTeams);
                    // Repeat is added only when its checkbox is ticked, so the Notes entries after
                    // it do not sit at a fixed index in the list.
                    if (ChkSlateRepDateTime.Checked == true)
                    {
                        strTeams = CboSlateRepDate.Text;
                        strTime = CboSlateRepTime.Text;
                        if (!String.IsNullOrEmpty(CboSlateRepTimeAMPM.Text))
                        {
                            if (!String.IsNullOrEmpty(strTime))
                            {
                                strTime = strTime + " " + CboSlateRepTimeAMPM.Text;
                            }
                            else
                            {
                                strTime = CboSlateRepTimeAMPM.Text;
                            }
                        }
                        if (!String.IsNullOrEmpty(CboSlateRepTimeZone.Text))
                        {
                            if (!String.IsNullOrEmpty(strTime))
                            {
                                strTime = strTime + " " + CboSlateRepTimeZone.Text;
                            }
                            else
                            {
                                strTime = CboSlateRepTimeZone.Text;
                            }
                        }
                        // The repeat time is appended only when a repeat date exists, so a time
                        // with no date leaves the value empty. For example, date "Sat" and time "8
                        // PM" give "Repeat: Sat - 8 PM".
                        if (!String.IsNullOrEmpty(strTeams))
                        {
                            strTeams = "Repeat: " + strTeams;
                            if (!String.IsNullOrEmpty(strTime))
                            {
                                strTeams = strTeams + " - " + strTime;
                            }
                        }
                        alSlateData.Add("Repeat=" + strTeams);
                    }
                    alSlateData.Add("Notes1=" + TbxSlateNotes1.Text);
                    alSlateData.Add("Notes2=" + TbxSlateNotes2.Text);
                    alSlateData.Add("Notes3=" + TbxSlateNotes3.Text);

                    Globals.xpr.SlateOn(alSlateData);
                }
                catch (Exception ex)
                {
                    // Any exception from reading the controls or from SlateOn ends up here and is
                    // only logged; the user sees nothing.
                    ErrorLog.Log(ErrorLogType.ERROR, "Slate On failed. Reason: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    Globals.xpr.SlateOff();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "Slate Off failed. Reason: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Loads the stored V and H stats for the chosen name, matched case-insensitively against
        /// m_lstTeamStats. An unknown name shows "0" in both boxes. m_bFillData is raised while the
        /// boxes are filled so TbxTeamStats_TextChanged does not take the load as a user edit.
        /// </summary>
        private void comboBoxTeamStats_SelectedIndexChanged (Object sender, System.EventArgs e)
        {
            if (m_bIniting || m_bFillData)
                return;

            m_bFillData = true;
            bool bFound = false;

            for (int j = 0; j < m_lstTeamStats.Count; j++)
            {
                if (String.Compare(comboBoxTeamStats.Text, m_lstTeamStats[j].Name, true) == 0)
                {
                    textBoxVTeam.Text = m_lstTeamStats[j].VStats;
                    textBoxHTeam.Text = m_lstTeamStats[j].HStats;
                    bFound = true;
                    break;
                }
            }

            if (bFound == false)
            {
                textBoxVTeam.Text = textBoxHTeam.Text = "0";
            }

            m_bFillData = false;
        }
        
        /// <summary>
        /// Typing a name marks stats dirty but stops the timer. The change is stored when
        /// TmrTeamStatsChanges_Tick next runs, either through a later stats edit or through
        /// TbxTeamStats_Leave.
        /// </summary>
        private void comboBoxTeamStats_TextChanged (Object sender, System.EventArgs e)
        {
            if (m_bIniting || m_bFillData)
                return;

            TmrTeamStatsChanges.Stop();
            m_bTeamStatsDirty = true;
        }
        
        /// <summary>
        /// Each keystroke restarts TmrTeamStatsChanges, so the file is written once after typing
        /// pauses rather than on every character.
        /// </summary>
        private void TbxTeamStats_TextChanged(object sender, System.EventArgs e)
        {
            if (m_bIniting || m_bFillData)
                return;

            TmrTeamStatsChanges.Stop();
            m_bTeamStatsDirty = true;
            TmrTeamStatsChanges.Start();
        }
        
        /// <summary>
        /// When focus leaves, pending changes are flushed at once by calling the tick handler
        /// directly, whether the timer is still running or only the dirty flag is set.
        /// </summary>
        private void TbxTeamStats_Leave(object sender, System.EventArgs e)
        {
            if(TmrTeamStatsChanges.Enabled == true || m_bTeamStatsDirty)
            {
                TmrTeamStatsChanges_Tick(null, null);
            }
        }
        
        /// <summary>
        /// Writes the combo name and the V and H texts into m_lstTeamStats and saves the whole
        /// list. The timer is stopped first so a direct call from TbxTeamStats_Leave does not leave
        /// it to fire again.
        /// </summary>
        private void TmrTeamStatsChanges_Tick(object sender, System.EventArgs e)
        {
            TmrTeamStatsChanges.Stop();
            if (m_bTeamStatsDirty)
            {
                if(comboBoxTeamStats.Text.Length < 1)
                {
                    // The flag is cleared here too, so the dropped edit is not retried on a later
                    // tick.
                    m_bTeamStatsDirty = false;
                    return; // Do not allow empty team names to be stored
                }
                TeamStatsInfo ti = null;
                for (int j = 0; j < m_lstTeamStats.Count; j++)
                {
                    if (String.Compare(comboBoxTeamStats.Text, m_lstTeamStats[j].Name, true) == 0)
                    {
                        ti = m_lstTeamStats[j];
                        break;
                    }
                }
                // A new name is added to both the list and the combo items. The combo check is
                // case-insensitive, so "reds" is not added when "Reds" is already listed.
                if(ti == null)
                { // The team name didn't match so lets create a new one
                    ti = new TeamStatsInfo();
                    ti.Name = comboBoxTeamStats.Text;
                    m_lstTeamStats.Add(ti);
                    bool bFound = false;
                    for (int j = 0; j < comboBoxTeamStats.Items.Count; j++)
                    {
                        if(String.Compare(ti.Name, (string)comboBoxTeamStats.Items[j], true) == 0)
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if(bFound == false)
                    {
                        comboBoxTeamStats.Items.Add(ti.Name);
                    }
                }
                ti.VStats = textBoxVTeam.Text;
                ti.HStats = textBoxHTeam.Text;
                // Every save rewrites the whole list, not just the changed entry.
                saveTeamStatsToFile(Globals.TeamStatsFile, m_lstTeamStats);
                m_bTeamStatsDirty = false;
            }
        }
        
        /// <summary>
        /// Zeroes the named team's stats in m_lstTeamStats when found, and shows "0" in both boxes
        /// under m_bFillData so the change does not mark stats dirty. The file is saved even when
        /// the name had no entry.
        /// </summary>
        private void BtnStatsClear_Click(object sender, System.EventArgs e)
        {
            if(comboBoxTeamStats.Text.Length > 0)
            {
                for (int j = 0; j < m_lstTeamStats.Count; j++)
                {
                    if (String.Compare(comboBoxTeamStats.Text, m_lstTeamStats[j].Name, true) == 0)
                    {
                        m_lstTeamStats[j].VStats = "0";
                        m_lstTeamStats[j].HStats = "0";
                        break;
                    }
                }
                m_bFillData = true;
                textBoxVTeam.Text = "0";
                textBoxHTeam.Text = "0";
                m_bFillData = false;
                saveTeamStatsToFile(Globals.TeamStatsFile, m_lstTeamStats);
            }
        }
        
        /// <summary>
        /// Resets every team's V and H stats to "0" and saves; the names stay in the list and in
        /// the combo.
        /// </summary>
        private void BtnStatsClearAll_Click(object sender, System.EventArgs e)
        {
            for (int j = 0; j < m_lstTeamStats.Count; j++)
            {
                m_lstTeamStats[j].VStats = "0";
                m_lstTeamStats[j].HStats = "0";
            }
            m_bFillData = true;
            textBoxVTeam.Text = "0";
            textBoxHTeam.Text = "0";
            m_bFillData = false;
            saveTeamStatsToFile(Globals.TeamStatsFile, m_lstTeamStats);
        }
        
        /// <summary>
        /// Deletes the first case-insensitive match from the list and saves. It then removes the
        /// combo item and selects the item that moved into its slot, or the new last item when the
        /// removed one was last. For example, removing index 2 of 3 items selects index 1, and
        /// removing the only item sets SelectedIndex to -1, which clears the selection.
        /// </summary>
        private void BtnStatsRemove_Click(object sender, System.EventArgs e)
        {
            if(comboBoxTeamStats.Text.Length > 0)
            {
                for (int j = 0; j < m_lstTeamStats.Count; j++)
                {
                    if (String.Compare(comboBoxTeamStats.Text, m_lstTeamStats[j].Name, true) == 0)
                    {
                        m_lstTeamStats.RemoveAt(j);
                        break;
                    }
                }
                saveTeamStatsToFile(Globals.TeamStatsFile, m_lstTeamStats);
                for (int j = 0; j < comboBoxTeamStats.Items.Count; j++)
                {
                    if(String.Compare(comboBoxTeamStats.Text, (string)comboBoxTeamStats.Items[j], true) == 0)
                    {
                        comboBoxTeamStats.Items.RemoveAt(j);
                        if(j < comboBoxTeamStats.Items.Count)
                        {
                            comboBoxTeamStats.SelectedIndex = j;
                        }
                        else
                        {
                            comboBoxTeamStats.SelectedIndex = comboBoxTeamStats.Items.Count - 1;
                        }
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Both show and hide go through the menu items' DoClick, so the stats on and off logic
        /// lives in the menu handlers.
        /// </summary>
        private void buttonShowTeamStats_Click(object sender, System.EventArgs e)
        {
            this.menuItemTeamStatsOn.DoClick();
        }
        
        private void BtnTeamStatsOff_Click(object sender, System.EventArgs e)
        {
            this.menuItemTeamStatsOff.DoClick();
        }
        
        /// <summary>
        /// Toggles the officials graphic; saveOfficialsInfo runs on every toggle, before the On or
        /// Off call. Officials and locator are kept exclusive in the UI: turning officials on
        /// clears the locator flag and button, with no LocatorOff call here.
        /// </summary>
        private void BtnOfficialsOn_Click(object sender, System.EventArgs e)
        {
            m_bOfficialsOn = !m_bOfficialsOn;
            Utils.SetButtonState(BtnOfficialsOn, m_bOfficialsOn);
            saveOfficialsInfo();
            if (m_bOfficialsOn)
            {
                if (m_bLocatorOn == true)
                {
                    Utils.SetButtonState(BtnLocatorOn, false);
                    m_bLocatorOn = false;
                }

                ArrayList alOfficials = new ArrayList();
                // Names are trimmed and blank boxes are skipped, so the list sent holds zero to
                // four entries in box order.
                TextBox[] arrayOfficial = { TbxOfficial1, TbxOfficial2, TbxOfficial3, TbxOfficial4 };
                foreach (TextBox TbxOfficial in arrayOfficial)
                {
                    string strOfficial = TbxOfficial.Text.Trim();
                    if (strOfficial.Length > 0)
                    {
                        alOfficials.Add(strOfficial);
                    }
                }

                try
                {
                    Globals.xpr.OfficialsOn(TbxOfficialTitle.Text, alOfficials, false);
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "OfficialsOn failed. Reason: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    Globals.xpr.OfficialsOff();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "OfficialsOff failed. Reason: " + ex.Message);
                }
            }
        }
        
        /// <summary>
        /// Mirrors BtnOfficialsOn_Click: turning the locator on clears the officials flag and
        /// button. The three field values are copied into Globals before LocatorOn, so they keep
        /// the last values sent even if the call throws.
        /// </summary>
        private void BtnLocatorOn_Click(object sender, System.EventArgs e)
        {
            m_bLocatorOn = !m_bLocatorOn;
            Utils.SetButtonState(BtnLocatorOn, m_bLocatorOn);
            if (m_bLocatorOn)
            {
                if (m_bOfficialsOn == true)
                {
                    Utils.SetButtonState(BtnOfficialsOn, false);
                    m_bOfficialsOn = false;
                }

                Globals.TitleLocation = TbxTitleLocation.Text;
                Globals.TitleTitle = TbxTitleTitle.Text;
                Globals.TitleLogo = CboTitleLogo.Text;

                try
                {
                    Globals.xpr.LocatorOn(Globals.TitleLocation, Globals.TitleTitle, Globals.TitleLogo, false);
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "LocatorOn failed. Reason: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    Globals.xpr.LocatorOff();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "LocatorOff failed. Reason: " + ex.Message);
                }
            }
        }
        
        /// <summary>
        /// The delete item is enabled only when the current row is a DataRow; any other row type,
        /// or no row at all, disables it.
        /// </summary>
        private void GrdCredits_CurrentRowChanged(object sender, System.EventArgs e)
        {
            if (this.GrdCredits.CurrentRow is DataRow)
            {
                MnuItemDeleteCredits.Enabled = true;
            }
            else
            {
                MnuItemDeleteCredits.Enabled = false;
            }
        }
        
        /// <summary>
        /// On a right-click, finds the data row whose bounds contain the click's Y. It ends any
        /// open edit on the row template, makes that row current and the only selected row with its
        /// Title cell current, then shows the credits menu at the click point. Rows with a negative
        /// Y are skipped. A click below all rows still shows the menu for the existing current row.
        /// </summary>
        private void GrdCredits_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                for (int i = 0; i < this.GrdCredits.DataRows.Count; i++)
                {
                    Rectangle r = this.GrdCredits.DataRows[i].Bounds;
                    if(r.Y >= 0 && e.Y >= r.Y && e.Y <= (r.Y+r.Height))
                    {
                        if (this.DataRowTemplateCredits.IsBeingEdited)
                        {
                            this.DataRowTemplateCredits.EndEdit();
                        }
                        this.GrdCredits.CurrentRow = this.GrdCredits.DataRows[i];
						this.GrdCredits.CurrentCell = ((CellRow) this.GrdCredits.DataRows[i]).Cells["Title"];
                        this.GrdCredits.SelectedRows.Clear();
                        this.GrdCredits.CurrentRow.IsSelected = true;
                        break;
                    }
                }
                this.CntxtMnuCredits.Show(GrdCredits, e.Location);
            }
        }
        
        /// <summary>
        /// m_cellCurCredits is passed by ref, so the shared curCellChanged helper can replace the
        /// stored current-cell value.
        /// </summary>
        private void GrdCredits_CurrentCellChanged(object sender, System.EventArgs e)
        {
            curCellChanged(ref m_cellCurCredits, GrdCredits);
        }
        
        /// <summary>
        /// Commits open edits on every data row when focus leaves the grid, so typed text does not
        /// stay pending in an editor.
        /// </summary>
        private void GrdCredits_Leave(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.GrdCredits.DataRows.Count; i++)
            {
                DataRow row = this.GrdCredits.DataRows[i];
                if (row.IsBeingEdited)
                {
                    row.EndEdit();
                }
            }
        }
        
        /// <summary>
        /// Marks credits dirty on any cell change outside initialization. EditEnded,
        /// BtnCreditsOn_Click and BtnNextCreditsOn_Click check this flag before saving.
        /// </summary>
        private void DataRowTemplateCredits_CellValueChanged(object sender, System.EventArgs e)
        {
            if (!m_bIniting)
            {
                m_bCreditsDirty = true;
            }
        }

        /// <summary>
        /// Saves the whole grid after a row edit ends, but only when something changed and not
        /// during initialization. The flag is not cleared here, so it stays set until one of the
        /// on-air buttons clears it.
        /// </summary>
        private void DataRowTemplateCredits_EditEnded(object sender, System.EventArgs e)
        {
            if (m_bIniting || !m_bCreditsDirty)
            {
                return;
            }

            if (sender is DataRow)
            {
                saveCreditsToFile(Globals.CreditsFile, GrdCredits);
            }
        }
        
        /// <summary>
        /// Return moves to the next row instead of committing in place. Num holds the 1-based row
        /// number, so used as a 0-based index it points at the following row, and past the end it
        /// wraps to row 0. For example, Num 3 selects DataRows[3], the fourth row, and with 5 rows
        /// Num 5 goes back to row 0.
        /// </summary>
        private void DataRowTemplateCredits_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && (this.GrdCredits.CurrentRow != null))
            {
                DataRow drt = (DataRow)this.GrdCredits.CurrentRow;
                int nRow = (int)drt.Cells["Num"].Value;
                if (nRow >= this.GrdCredits.DataRows.Count)
                {
                    nRow = 0;
                }
                this.GrdCredits.CurrentRow = (Row)GrdCredits.DataRows[nRow];
                this.GrdCredits.CurrentCell = ((CellRow)GrdCredits.DataRows[nRow]).Cells["Title"];
                this.GrdCredits.SelectedRows.Clear();
                this.GrdCredits.CurrentRow.BringIntoView();
                this.GrdCredits.CurrentRow.IsSelected = true;
                // Setting Handled stops the grid from doing its own Return handling as well.
                e.Handled = true;
            }
        }
        
        /// <summary>
        /// Deletes the current row by copying each later row's values up one slot and renumbering
        /// Num as it goes, rather than removing that row. Copies start at column 1, so Num is taken
        /// to be column 0 and equal to the row's 1-based position. For example, with 5 rows,
        /// deleting Num 2 moves rows 3, 4 and 5 into slots 1, 2 and 3 (0-based), leaving slot 4 to
        /// be removed or blanked below.
        /// </summary>
        private void MnuItemDeleteCredits_Click(object sender, System.EventArgs e)
        {
            if (this.GrdCredits.CurrentRow == null)
                return;

            DataRow drt = (DataRow)this.GrdCredits.CurrentRow;
            int nRow = (int)drt.Cells["Num"].Value;
            int nCount = this.GrdCredits.DataRows.Count - 1;
            for (int j = (nRow - 1); j < nCount; j++)
            {
                DataRow row1 = this.GrdCredits.DataRows[j];
                DataRow row2 = this.GrdCredits.DataRows[j + 1];
                row1.Cells["Num"].Value = j + 1;
                for (int i = 1; i < GrdCredits.Columns.Count; i++)
                {
                    row1.Cells[i].Value = row2.Cells[i].Value;
                }
            }

            // The last row is removed only while the remaining count nCount is at least
            // mc_nMinCreditsGridlines. Otherwise it stays as a blank, renumbered row, so the grid
            // keeps that minimum.
            if (nCount >= mc_nMinCreditsGridlines)
            {
                if (this.GrdCredits.DataRows[nCount].IsBeingEdited)
                {
                    this.GrdCredits.DataRows[nCount].EndEdit();
                }
                this.GrdCredits.DataRows[nCount].Remove();
            }
            else
            {
                DataRow row = this.GrdCredits.DataRows[nCount];
                row.Cells["Num"].Value = nCount + 1;
                for (int i = 1; i < GrdCredits.Columns.Count; i++)
                {
                    row.Cells[i].Value = string.Empty;
                }
            }
            saveCreditsToFile(Globals.CreditsFile, GrdCredits);
        }
        
        /// <summary>
        /// Inserts a blank row above the current one. A row is appended with Num set to the new
        /// count. Values from the current row down are then shifted one slot lower, bottom-up so
        /// nothing is overwritten, and the current row is blanked. Num cells are not copied, so
        /// numbering stays 1 to N. For example, with 4 rows and Num 2 current, the values of rows
        /// 4, 3 and 2 move to 5, 4 and 3, and row 2 is left blank.
        /// </summary>
        private void MnuItemAddCredits_Click(object sender, System.EventArgs e)
        {
            DataRow row = this.GrdCredits.DataRows.AddNew();
            row.Cells["Num"].Value = this.GrdCredits.DataRows.Count;

            if (this.GrdCredits.CurrentRow != null)
            {
                row.EndEdit();
                DataRow drt = (DataRow)this.GrdCredits.CurrentRow;
                int nRow = (int)drt.Cells["Num"].Value;
                for (int j = this.GrdCredits.DataRows.Count - 2; j >= (nRow - 1); j--)
                {
                    DataRow row1 = this.GrdCredits.DataRows[j];
                    DataRow row2 = this.GrdCredits.DataRows[j + 1];
                    for (int i = 1; i < GrdCredits.Columns.Count; i++)
                    {
                        row2.Cells[i].Value = row1.Cells[i].Value;
                    }
                }
                for (int i = 1; i < GrdCredits.Columns.Count; i++)
                {
                    drt.Cells[i].Value = string.Empty;
                }
                this.GrdCredits.CurrentCell = drt.Cells["Title"];
                this.GrdCredits.SelectedRows.Clear();
                this.GrdCredits.CurrentRow.IsSelected = true;
                this.GrdCredits.CurrentRow.BringIntoView();
            }
            else
            {
                for (int i = 1; i < GrdCredits.Columns.Count; i++)
                {
                    row.Cells[i].Value = string.Empty;
                }
                row.EndEdit();
                this.GrdCredits.CurrentRow = (Row)row;
                this.GrdCredits.CurrentCell = row.Cells["Title"];
                this.GrdCredits.SelectedRows.Clear();
                this.GrdCredits.CurrentRow.IsSelected = true;
                this.GrdCredits.CurrentRow.BringIntoView();
            }
            saveCreditsToFile(Globals.CreditsFile, GrdCredits);
        }
        
        /// <summary>
        /// Blanks every column after Num in the current row, keeping its number, then saves.
        /// </summary>
        private void MnuItemCreditsClear_Click(object sender, System.EventArgs e)
        {
            if (this.GrdCredits.CurrentRow != null)
            {
                DataRow drt = (DataRow)this.GrdCredits.CurrentRow;
                for (int i = 1; i < GrdCredits.Columns.Count; i++)
                {
                    drt.Cells[i].Value = string.Empty;
                }
                this.GrdCredits.SelectedRows.Clear();
                this.GrdCredits.CurrentCell = drt.Cells["Title"];
                this.GrdCredits.CurrentRow.IsSelected = true;
                this.GrdCredits.CurrentRow.BringIntoView();
                saveCreditsToFile(Globals.CreditsFile, GrdCredits);
            }
        }
        
        /// <summary>
        /// Blanks every non-Num cell in all rows, then makes the first row current and saves.
        /// DataRows[0] is read, so the grid must hold at least one row.
        /// </summary>
        private void MnuItemCreditsClearAll_Click(object sender, System.EventArgs e)
        {
            for (int j = 0; j < this.GrdCredits.DataRows.Count; j++)
            {
                DataRow row = this.GrdCredits.DataRows[j];
                for (int i = 1; i < GrdCredits.Columns.Count; i++)
                {
                    row.Cells[i].Value = string.Empty;
                }
            }
            this.GrdCredits.CurrentRow = (Row)this.GrdCredits.DataRows[0];
            this.GrdCredits.CurrentCell = this.GrdCredits.DataRows[0].Cells["Text"];
            this.GrdCredits.SelectedRows.Clear();
            this.GrdCredits.CurrentRow.IsSelected = true;
            this.GrdCredits.CurrentRow.BringIntoView();
            saveCreditsToFile(Globals.CreditsFile, GrdCredits);
        }

        /// <summary>
        /// Toggles the credits. Turning on needs at least one row: it selects row 0, disables the
        /// grid, commits any open cell edit and asks getCreditsData for the four strings. If there
        /// are no rows or that call returns false, the flag and button are reset and the grid is
        /// enabled again. Turning off calls CreditsOff and enables the grid.
        /// </summary>
        private void BtnCreditsOn_Click(object sender, System.EventArgs e)
        {
            m_bCreditsOn = !m_bCreditsOn;
            Utils.SetButtonState(BtnCreditsOn, m_bCreditsOn);
            if (m_bCreditsOn)
            {
                if (this.GrdCredits.DataRows.Count > 0)
                {
                    GrdCredits.CurrentRow = (Row)GrdCredits.DataRows[0];
                    GrdCredits.CurrentCell = ((CellRow)GrdCredits.DataRows[0]).Cells["Credit1"];
                    GrdCredits.SelectedRows.Clear();
                    GrdCredits.CurrentRow.IsSelected = true;
                }
                else
                {
                    m_bCreditsOn = false;
                    Utils.SetButtonState(BtnCreditsOn, false);
                    return;
                }
                // A disabled grid cannot be edited, so the rows that BtnNextCreditsOn steps
                // through stay fixed while credits are on.
                GrdCredits.Enabled = false;
                if (GrdCredits.CurrentCell != null && GrdCredits.CurrentCell.IsBeingEdited)
                {
                    GrdCredits.CurrentCell.LeaveEdit(true);
                }
                if (GrdCredits.CurrentRow != null)
                {
                    GrdCredits.CurrentRow.BringIntoView();
                }
                string strTitle = string.Empty;
                string strLogo = string.Empty;
                string strSubTitle = string.Empty;
                string strSubLogo = string.Empty;
                if (!getCreditsData(out strTitle, out strLogo, out strSubTitle, out strSubLogo))
                {
                    GrdCredits.Enabled = true;
                    m_bCreditsOn = false;
                    Utils.SetButtonState(BtnCreditsOn, false);
                    return;
                }
                try
                {
                    Globals.xpr.CreditsOn(strTitle, strLogo, strSubTitle, strSubLogo, false);
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "CreditsOn failed. Reason: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    Globals.xpr.CreditsOff();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.ERROR, "CreditsOff failed. Reason: " + ex.Message);
                }
                GrdCredits.Enabled = true;
            }
            // The Next button follows the on state, and any pending edits are saved whichever way
            // the toggle went.
            BtnNextCreditsOn.Enabled = m_bCreditsOn;
            if (m_bCreditsDirty)
            {
                saveCreditsToFile(Globals.CreditsFile, GrdCredits);
                m_bCreditsDirty = false;
            }
        }

        /// <summary>
        /// Moves to the next row by DataRow.Index and sends it with CreditsOn. The button disables
        /// itself when there is no current row, when the current row is the last, or when
        /// getCreditsData returns false; BtnCreditsOn_Click sets it again from m_bCreditsOn. For
        /// example, with 3 rows and index 2 current, 3 &lt;= 3, so the button turns off and nothing
        /// is sent.
        /// </summary>
        private void BtnNextCreditsOn_Click(object sender, System.EventArgs e)
        {
            if (!m_bCreditsOn)
            {
                return;
            }
            DataRow drCur = (DataRow)this.GrdCredits.CurrentRow;
            if (drCur == null)
            {
                BtnNextCreditsOn.Enabled = false;
                return;
            }
            int nNextCreditIndex = drCur.Index + 1;
            if (this.GrdCredits.DataRows.Count <= nNextCreditIndex)
            {
                BtnNextCreditsOn.Enabled = false;
                return;
            }
            if (GrdCredits.CurrentCell != null && GrdCredits.CurrentCell.IsBeingEdited)
            {
                GrdCredits.CurrentCell.LeaveEdit(true);
            }
            // The current row is moved before getCreditsData is called, so the strings it returns
            // are taken with the new row current.
            GrdCredits.CurrentRow = (Row)GrdCredits.DataRows[nNextCreditIndex];
            GrdCredits.CurrentCell = ((CellRow)GrdCredits.DataRows[nNextCreditIndex]).Cells["Title"];
            GrdCredits.SelectedRows.Clear();
            GrdCredits.CurrentRow.IsSelected = true;
            GrdCredits.CurrentRow.BringIntoView();

            string strTitle = string.Empty;
            string strLogo = string.Empty;
            string strSubTitle = string.Empty;
            string strSubLogo = string.Empty;
            if (!getCreditsData(out strTitle, out strLogo, out strSubTitle, out strSubLogo))
            {
                BtnNextCreditsOn.Enabled = false;
                return;
            }
            try
            {
                Globals.xpr.CreditsOn(strTitle, strLogo, strSubTitle, strSubLogo, false);
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.ERROR, "NextCreditsOn failed. Reason: " + ex.Message);
            }
            if (m_bCreditsDirty)
            {
                saveCreditsToFile(Globals.CreditsFile, GrdCredits);
                m_bCreditsDirty = false;
            }
        }

        /// <summary>
        /// Prepares the names tab. It sizes the name grid columns, loads the keys file into
        /// GrdNames and the league logos into CboNameLogo, and starts with the row menu items and
        /// name buttons disabled. It then loads the name info file.
        /// </summary>
        private void loadNameKeys()
        {
            adjustGrdNameColWidths();
            GridComboBox cboNameKeyColours = new GridComboBox();
            Utils.FillSponsorLogosCombo(cboNameKeyColours, string.Empty);
            cboNameKeyColours.BackColor = Color.Black;
            cboNameKeyColours.ForeColor = Color.GreenYellow;

            readNameKeysFromFile(Globals.NameKeysFile, GrdNames);
            Utils.FillLeagueLogosCombo(CboNameLogo, string.Empty);
            MnuItemDeleteRow.Enabled = false;
            MnuItemSetAsName1.Enabled = false;
            MnuItemSetAsName2.Enabled = false;
            Btn1NameOn.Enabled = false;
            Btn2NamesOn.Enabled = false;
            Btn1Plus1BoxOn.Enabled = false;
            readNameInfoFromFile(Globals.NameInfoFile);
        }
        
        /// <summary>
        /// Turning Enabled off and then on restarts tmrNameInfo's interval, so its tick runs once
        /// typing pauses. Text set while m_bFillData is raised does not restart it.
        /// </summary>
        private void TbxNameInfo_TextChanged(object sender, System.EventArgs e)
        {
            if (!m_bFillData)
            {
                tmrNameInfo.Enabled = false;
                tmrNameInfo.Enabled = true;
            }
        }
    }
}
