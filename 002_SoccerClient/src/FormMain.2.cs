/*
 * Event handlers on the main form that drive an on-air graphics object, Globals.xpr, from
 * checkable menu items, buttons, a running match clock, score spinners, team and roster pickers,
 * and a set of one-shot timers. Buttons only forward to their menu items through DoClick, so each
 * graphic has one handler that recolors its button and, unless m_bSelfCheckChanged is set, calls
 * the matching show or hide method on Globals.xpr and logs any failure as a warning. The clock
 * advances through upDownSeconds, carries into upDownMinutes, and writes textBoxClock, whose
 * TextChanged handler recomputes the period, detects added time and refreshes the output. The
 * shared flags m_bIgnoreEvents, m_bIgnoreOutput and m_bFillData hold back re-entrant value
 * handlers, output refreshes and save scheduling while values are set from code. Roster, coach and
 * formation edits set a per-team dirty flag, and the lineup is saved when focus leaves one of
 * those controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using MineRia;

namespace SoccerClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Branches on the item's Checked state as it stands when the handler runs. While
        /// m_bSelfCheckChanged is set, only the button's color and text change and no output call
        /// is made, so other code can flip the item without sending anything to Globals.xpr.
        /// </summary>
        private void checkMenuItemHeroOn_Click(System.Object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            if (checkMenuItemHeroOn.Checked)
            {
                string[] playerInfo = null;
                if (!m_bSelfCheckChanged)
                {
                    // The player is read from the visitor goal combo when radioButtonGoalV is
                    // checked, otherwise from the home combo.
                    string selTxt = radioButtonGoalV.Checked ? comboBoxGoalV.Text : comboBoxGoalH.Text;
                    // An empty selection or the prompt text unchecks the item again and returns
                    // before the button is recolored, so nothing is sent.
                    if (selTxt.Length < 1 || selTxt == "Choose a player or type one in")
                    {
                        checkMenuItemHeroOn.Checked = false;
                        return;
                    }
                    // Roster lines are shown as "number. name" (see the '|' replacement when a
                    // roster loads). For example, "10. Smith" splits into "10" and " Smith", which
                    // are trimmed below. A name with more dots gives extra parts, and only the
                    // first two are used.
                    playerInfo = selTxt.Split('.');
                    if (playerInfo.Length < 2)
                    {
                        checkMenuItemHeroOn.Checked = false;
                        return;
                    }
                }

                // Coral with an "Off" label marks the graphic as on air, and the button now turns
                // it off.
                BtnHeroOn.BackColor = System.Drawing.Color.LightCoral;
                BtnHeroOn.Text = "Hero Off (F7)";

                if (!m_bSelfCheckChanged)
                {
                    try
                    {
                        // The team short name and the info text both follow radioButtonGoalH. The
                        // last argument passes the negation of Globals.AnimateOn.
                        Globals.xpr.HeroOn(radioButtonGoalH.Checked ? Globals.HTeamShort : Globals.VTeamShort,
                                playerInfo[0].Trim(), playerInfo[1].Trim(), radioButtonGoalH.Checked ? TbxGoalHInfo.Text : TbxGoalVInfo.Text,
                                !Globals.AnimateOn);

                        // With hold enabled, timerHeroes makes one tick that clicks this item
                        // again, which takes the hero graphic off automatically.
                        if (Globals.UseHoldHeroes)
                        {
                            timerHeroes.Enabled = true;
                        }

                        // Receives the item just turned on. It runs only when HeroOn did not
                        // throw, because an exception jumps straight to the catch.
                        checkLower3rdsOffAccept(checkMenuItemHeroOn);
                    }
                    catch (Exception ex)
                    {
                        // On failure the item stays checked and the button keeps its "Off" look,
                        // so the next click runs the off branch.
                        ErrorLog.Log(ErrorLogType.Warning, "HeroOn failed. Reason: " + ex.Message);
                    }
                }
            }
            else
            {
                BtnHeroOn.BackColor = System.Drawing.Color.LightGreen;
                BtnHeroOn.Text = "Hero On (F7)";
                // Stopping the hold timer here keeps a pending tick from clicking the item back on
                // after a manual turn-off.
                timerHeroes.Enabled = false;

                if (!m_bSelfCheckChanged)
                {
                    try
                    {
                        Globals.xpr.HeroOff(!Globals.AnimateOff);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Log(ErrorLogType.Warning, "HeroOff failed. Reason: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Shows or hides the summary score graphic. It follows the same pattern as the hero item,
        /// but has no player selection to check.
        /// </summary>
        private void checkMenuItemBigScoreOn_Click(System.Object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            if (checkMenuItemBigScoreOn.Checked)
            {
                BtnBigScoreOn.BackColor = System.Drawing.Color.LightCoral;
                BtnBigScoreOn.Text = "Summary Off (F8)";

                if (!m_bSelfCheckChanged)
                {
                    // If the bug is showing, its item is clicked with m_bSelfCheckChanged set, so
                    // its handler runs with the flag on. The flag is cleared right after, before
                    // this handler continues.
                    if (checkMenuItemBugOn.Checked)
                    {
                        m_bSelfCheckChanged = true;
                        checkMenuItemBugOn.DoClick();
                        m_bSelfCheckChanged = false;
                    }

                    try
                    {
                        // The period description is stored on Globals.xpr before BigScoreOn is
                        // called, so the summary uses the current CboPeriod text.
                        Globals.xpr.periodDesc = CboPeriod.Text;
                        Globals.xpr.BigScoreOn(TbxTitle.Text, !Globals.AnimateOn);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Log(ErrorLogType.Warning, "BigScoreOn failed. Reason: " + ex.Message);
                    }

                    // Unlike the hero item, this runs even when BigScoreOn threw, because it sits
                    // outside the try block.
                    checkLower3rdsOffAccept(checkMenuItemBigScoreOn);
                }

            }
            else
            {
                BtnBigScoreOn.BackColor = System.Drawing.Color.LightGreen;
                BtnBigScoreOn.Text = "Summary On (F8)";
                if (!m_bSelfCheckChanged)
                {
                    try
                    {
                        Globals.xpr.BigScoreOff(!Globals.AnimateOff);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Log(ErrorLogType.Warning, "BigScoreOff failed. Reason: " + ex.Message);
                    }

                }
            }
        }

        /// <summary>
        /// Changes only the button state, unchecks the bug and calls checkLower3rdsOffAccept.
        /// Neither branch calls Globals.xpr here.
        /// </summary>
        private void checkMenuItemBiggerScoreOn_Click(System.Object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            if (checkMenuItemBiggerScoreOn.Checked)
            {
                BtnBiggerScoreOn.BackColor = System.Drawing.Color.LightCoral;
                BtnBiggerScoreOn.Text = "BiggerScore Off (F9)";

                if (!m_bSelfCheckChanged)
                {
                    if (checkMenuItemBugOn.Checked)
                    {
                        m_bSelfCheckChanged = true;
                        checkMenuItemBugOn.DoClick();
                        m_bSelfCheckChanged = false;
                    }

                    checkLower3rdsOffAccept(checkMenuItemBiggerScoreOn);
                }
            }
            else
            {
                BtnBiggerScoreOn.BackColor = System.Drawing.Color.LightGreen;
                BtnBiggerScoreOn.Text = "BiggerScore On (F9)";
            }
        }

        private void checkMenuItemVLineupOn_Click(System.Object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // The button is disabled and repainted at once so it shows as busy while the rows are
            // read and the output call runs on the UI thread. It is re-enabled at the end on both
            // branches.
            BtnVLineupOn.Enabled = false;
            BtnVLineupOn.Refresh();
            if (checkMenuItemVLineupOn.Checked)
            {
                BtnVLineupOn.BackColor = System.Drawing.Color.LightCoral;
                BtnVLineupOn.Text = "Visitor Lineup Off (F10)";

                if (!m_bSelfCheckChanged)
                {
                    // Create starting lineup strings array
                    ArrayList playerLines = new ArrayList();
                    // Each grid row adds exactly one entry to playerLines, in row order. A row
                    // with no name or no dot adds an empty list, so an entry's position still
                    // matches its row.
                    for (int i = 0; i < GrdVRoster.DataRows.Count; i++)
                    {
                        Xceed.Grid.DataRow dr = GrdVRoster.DataRows[i];
                        ArrayList playerInfo = new ArrayList();

                        object obj;
                        obj = dr.Cells["Name"].Value;
                        string sPlayer = obj != null ? (string)obj : string.Empty; 
                        if (sPlayer.Length > 0)
                        {
                            // Only the first dot splits the text. "7. J. Lee" becomes "7" and "J.
                            // Lee", whereas the hero item's Split('.') would give "7" and "J".
                            int pos = sPlayer.IndexOf('.');
                            if (pos >= 0)
                            {
                                playerInfo.Add(sPlayer.Substring(0, pos).Trim());
                                playerInfo.Add(sPlayer.Substring(pos + 1).Trim());
                            }
                        }
                        
                        playerLines.Add(playerInfo);
                    }
                    
                    try
                    {
                        // Sends the league, the visitor's full team name, the coach, the formation
                        // text and the per-row lists, with false as the last argument.
                        Globals.xpr.LineupOn(Globals.LeagueName, Globals.VTeam, TbxVCoach.Text, CboVFormation.Text, playerLines, false);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Log(ErrorLogType.Warning, "Visitor LineupOn failed. Reason: " + ex.Message);
                    }

                    checkLower3rdsOffAccept(checkMenuItemVLineupOn);
                }
            }
            else
            {
                BtnVLineupOn.BackColor = System.Drawing.Color.LightGreen;
                BtnVLineupOn.Text = "Visitor Lineup On (F10)";
                if (!m_bSelfCheckChanged)
                {
                    try
                    {
                        // LineupOff takes no team, so the home and visitor items make the same
                        // hide call.
                        Globals.xpr.LineupOff();
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Log(ErrorLogType.Warning, "Visitor LineupOff failed. Reason: " + ex.Message);
                    }
                }
            }
            BtnVLineupOn.Enabled = true;
            BtnVLineupOn.Refresh();
        }

        /// <summary>
        /// Home counterpart of the visitor lineup handler. It reads GrdHRoster, the home coach box
        /// and the home formation.
        /// </summary>
        private void checkMenuItemHLineupOn_Click(System.Object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            BtnHLineupOn.Enabled = false;
            BtnHLineupOn.Refresh();
            if (checkMenuItemHLineupOn.Checked)
            {
                BtnHLineupOn.BackColor = System.Drawing.Color.LightCoral;
                BtnHLineupOn.Text = "Home Lineup Off (F11)";

                if (!m_bSelfCheckChanged)
                {
                    // Create starting lineup strings array
                    ArrayList playerLines = new ArrayList();
                    for (int i = 0; i < GrdHRoster.DataRows.Count; i++)
                    {
                        Xceed.Grid.DataRow dr = GrdHRoster.DataRows[i];
                        ArrayList playerInfo = new ArrayList();

                        object obj;
                        obj = dr.Cells["Name"].Value;
                        string sPlayer = obj != null ? (string)obj : string.Empty;
                        if (sPlayer.Length > 0)
                        {
                            int pos = sPlayer.IndexOf('.');
                            if (pos >= 0)
                            {
                                playerInfo.Add(sPlayer.Substring(0, pos).Trim());
                                playerInfo.Add(sPlayer.Substring(pos + 1).Trim());
                            }
                        }

                        playerLines.Add(playerInfo);
                    }

                    try
                    {
                        Globals.xpr.LineupOn(Globals.LeagueName, Globals.HTeam, TbxHCoach.Text, CboHFormation.Text, playerLines, false);
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Log(ErrorLogType.Warning, "Home LineupOn failed. Reason: " + ex.Message);
                    }
                    checkLower3rdsOffAccept(checkMenuItemHLineupOn);

                }
            }
            else
            {
                BtnHLineupOn.BackColor = System.Drawing.Color.LightGreen;
                BtnHLineupOn.Text = "Home Lineup On (F11)";
                if (!m_bSelfCheckChanged)
                {
                    try
                    {
                        Globals.xpr.LineupOff();
                    }
                    catch (Exception ex)
                    {
                        ErrorLog.Log(ErrorLogType.Warning, "Home LineupOff failed. Reason: " + ex.Message);
                    }
                }
            }
            BtnHLineupOn.Enabled = true;
            BtnHLineupOn.Refresh();
        }


        private void menuItemTeamStatsOn_Click(System.Object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // Stop followed by Start restarts the hold interval, so showing the stats again gives
            // a full hold period before timerTeamStats turns them off.
            timerTeamStats.Stop();
            if (Globals.UseHoldStats)
            {
                timerTeamStats.Start();
            }
            m_bTeamStatsOn = true;
            // The Off button and the Off menu item are enabled together here and disabled together
            // in the Off handler.
            BtnTeamStatsOff.Enabled = menuItemTeamStatsOff.Enabled = true;
        }

        private void menuItemTeamStatsOff_Click(System.Object sender, Xceed.SmartUI.SmartItemClickEventArgs e)
        {
            // No output call is made in this handler. It stops the hold timer, clears
            // m_bTeamStatsOn and disables both Off controls.
            timerTeamStats.Stop();
            if (m_bTeamStatsOn)
            {
                m_bTeamStatsOn = false;
            }
            BtnTeamStatsOff.Enabled = menuItemTeamStatsOff.Enabled = false;
        }

        private void tmrInit_Tick(object sender, EventArgs e)
        {
            // Acts only once buttonShowGoal is visible, then disables this timer, so the
            // connection is started a single time after the form is showing.
            if (buttonShowGoal.Visible)
            {
                tmrInit.Enabled = false;
                if (!Globals.OfflineMode)
                {
                    StatusPanel.Text = "Connecting to Soccer Server...";
                    StatusPanel.Refresh();
                    // The connection runs on the background worker, while ShowDialog blocks this
                    // handler with a modal wait form until that form is closed. Offline mode skips
                    // both steps.
                    bgWorkerConnect.RunWorkerAsync();

                    m_formConnect = new FormWaitConnect();
                    m_formConnect.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Changing the home team updates the globals and labels, pushes the names to Globals.xpr,
        /// reloads the roster combos, the starting lineup and the scorer boxes, and finally
        /// refreshes the output unless m_bIgnoreOutput is set.
        /// </summary>
        private void comboBoxHTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
            Globals.HTeam = comboBoxHTeam.Text;
            // m_teams is indexed by the combo's SelectedIndex, so its order must match the combo's
            // items.
            Globals.HTeamShort = m_teams[comboBoxHTeam.SelectedIndex].shortName;

            GrpHTeam.Text = "Home";
            if (comboBoxHTeam.Text.Length > 0)
            {
                GrpHTeam.Text += " (" + comboBoxHTeam.Text + ")";
            }
            // One chained assignment sets five labels to the short name, or to "Home" when the
            // short name is empty.
            labelHTeam.Text = LblHTeam.Text = radioButtonGoalH.Text = radioButtonSubH.Text = radioButtonCardH.Text = Globals.HTeamShort.Length > 0 ? Globals.HTeamShort : "Home";
            Globals.xpr.hteam = Globals.HTeamShort;
            Globals.xpr.hteamFull = Globals.HTeam;

            comboBoxCardH.Items.Clear();
            comboBoxSubHIn.Items.Clear();
            comboBoxSubHOut.Items.Clear();
            comboBoxGoalH.Items.Clear();
            m_xcboHome.Items.Clear();
            // The roster file is RosterPath plus the short name plus ".txt". A missing file leaves
            // the combos empty, and read errors are logged, which can leave a partial list.
            string strFile = Globals.RosterPath + Globals.HTeamShort + ".txt";
            FileInfo fileInfo = new FileInfo(strFile);
            if (fileInfo.Exists)
            {
                try
                {
                    using (StreamReader sr = new StreamReader(strFile))
                    {
                        string s;
                        while ((s = sr.ReadLine()) != null)
                        {
                            // Turns "10|Smith" into "10. Smith", the display form that the hero,
                            // card and lineup parsing split on '.'.
                            string replaced = s.Replace("|", ". ");
                            comboBoxCardH.Items.Add(replaced);
                            comboBoxSubHIn.Items.Add(replaced);
                            comboBoxSubHOut.Items.Add(replaced);
                            comboBoxGoalH.Items.Add(replaced);
                            m_xcboHome.Items.Add(replaced);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.Error, "Unable to read roster file '" + strFile + "'. Reason: " + ex.Message);
                }
            }

            // true selects the home side, matching saveStartLineup(true) in the home Leave
            // handlers.
            fillStartLineup(true);

            string v1Scorers = string.Empty;
            string v2Scorers = string.Empty;
            string h1Scorers = string.Empty;
            string h2Scorers = string.Empty;
            // m_bFillData is set around the load so that writing the scorer boxes does not restart
            // the scorer save timer and write the just-loaded text back.
            m_bFillData = true;
            // All four boxes are reloaded even though only one team changed, because scorers are
            // stored per league and per pair of teams.
            Globals.LoadScorers(Globals.League, Globals.VTeam, Globals.HTeam, ref v1Scorers, ref v2Scorers, ref h1Scorers, ref h2Scorers);
            TbxVScorers1.Text = v1Scorers;
            TbxVScorers2.Text = v2Scorers;
            TbxHScorers1.Text = h1Scorers;
            TbxHScorers2.Text = h2Scorers;
            m_bFillData = false;

            if (!m_bIgnoreOutput)
            {
                try
                {
                    Globals.xpr.Refresh();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.Warning, "Home Team changed Refresh failed. Reason: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Visitor counterpart of the home team handler, with the same order of steps: globals,
        /// labels, roster file, lineup, scorers, refresh.
        /// </summary>
        private void comboBoxVTeam_SelectedIndexChanged(object sender, EventArgs e)
        {
            Globals.VTeam = comboBoxVTeam.Text;
            Globals.VTeamShort = m_teams[comboBoxVTeam.SelectedIndex].shortName;

            GrpVTeam.Text = "Visitor";
            if (comboBoxVTeam.Text.Length > 0)
            {
                GrpVTeam.Text += " (" + comboBoxVTeam.Text + ")";
            }
            labelVTeam.Text = LblVTeam.Text = radioButtonGoalV.Text = radioButtonSubV.Text = radioButtonCardV.Text = Globals.VTeamShort.Length > 0 ? Globals.VTeamShort : "Visitor";
            Globals.xpr.vteam = Globals.VTeamShort;
            Globals.xpr.vteamFull = Globals.VTeam;

            comboBoxCardV.Items.Clear();
            comboBoxSubVIn.Items.Clear();
            comboBoxSubVOut.Items.Clear();
            comboBoxGoalV.Items.Clear();
            m_xcboVisitor.Items.Clear();
            // Same roster file rule as the home side: a missing file leaves the combos empty, and
            // a read error is logged.
            string strFile = Globals.RosterPath + Globals.VTeamShort + ".txt";
            FileInfo fileInfo = new FileInfo(strFile);
            if (fileInfo.Exists)
            {
                try
                {
                    using (StreamReader sr = new StreamReader(strFile))
                    {
                        string s;
                        while ((s = sr.ReadLine()) != null)
                        {
                            string replaced = s.Replace("|", ". ");
                            comboBoxCardV.Items.Add(replaced);
                            comboBoxSubVIn.Items.Add(replaced);
                            comboBoxSubVOut.Items.Add(replaced);
                            comboBoxGoalV.Items.Add(replaced);
                            m_xcboVisitor.Items.Add(replaced);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.Error, "Unable to read roster file '" + strFile + "'. Reason: " + ex.Message);
                }
            }

            fillStartLineup(false);

            string v1Scorers = string.Empty;
            string v2Scorers = string.Empty;
            string h1Scorers = string.Empty;
            string h2Scorers = string.Empty;
            m_bFillData = true;
            Globals.LoadScorers(Globals.League, Globals.VTeam, Globals.HTeam, ref v1Scorers, ref v2Scorers, ref h1Scorers, ref h2Scorers);
            TbxVScorers1.Text = v1Scorers;
            TbxVScorers2.Text = v2Scorers;
            TbxHScorers1.Text = h1Scorers;
            TbxHScorers2.Text = h2Scorers;
            m_bFillData = false;
            if (!m_bIgnoreOutput)
            {
                try
                {
                    Globals.xpr.Refresh();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.Warning, "Visitor Team changed Refresh failed. Reason: " + ex.Message);
                }
            }
        }

        private void upDownSeconds_ValueChanged(object sender, EventArgs e)
        {
            // Set while code writes to the spinners, so those writes skip the carry logic below.
            if (m_bIgnoreEvents) return;
            // The spinner's range must allow 60 and -1 for these carries to trigger. Example:
            // 44:59 plus one second gives seconds 60, which resets to 0 and adds a minute, and the
            // minutes handler then writes "45:00".
            if (upDownSeconds.Value == 60)
            {
                m_bIgnoreEvents = true;
                upDownSeconds.Value = 0;
                m_bIgnoreEvents = false;
                try
                {
                    // Raising minutes past the spinner's maximum throws, and the empty catch
                    // swallows that, leaving seconds at 0 with minutes unchanged.
                    upDownMinutes.Value++;
                }
                catch { }
            }
            else if (upDownSeconds.Value == -1)
            {
                // Counting down from 45:00 gives -1 seconds, which becomes 59 while minutes drops
                // to 44. The minutes handler writes "44:59".
                if (upDownMinutes.Value > 0)
                {
                    m_bIgnoreEvents = true;
                    upDownSeconds.Value = 59;
                    m_bIgnoreEvents = false;
                    upDownMinutes.Value--;
                }
                else
                {
                    // At 0 minutes, -1 seconds stops a running clock by clicking its item. The
                    // text is not rewritten here.
                    if (checkMenuItemStartClock.Checked)
                    {
                        checkMenuItemStartClock.DoClick();
                    }
                }
            }
            else
            {
                // The "0#" format pads to two digits, so 5 seconds shows as "05".
                textBoxClock.Text = upDownMinutes.Value.ToString() + ":" + upDownSeconds.Value.ToString("0#");
            }
        }

        private void upDownMinutes_ValueChanged(object sender, EventArgs e)
        {
            if (m_bIgnoreEvents) return;

            textBoxClock.Text = upDownMinutes.Value.ToString() + ":" + upDownSeconds.Value.ToString("0#");
        }

        /// <summary>
        /// Sets a whole minute, with seconds 0.
        /// </summary>
        private void setClockTime(int nMinutes)
        {
            setClockTime(nMinutes, 0);
        }

        /// <summary>
        /// Derives Globals.xpr.period from the minute count and the two checkboxes. Example with
        /// minutesHalf 45 and no extra time: 30 gives 1, 60 gives 2 (or 1 when added time is
        /// checked), and 90 or more gives 3. With extra time checked and minutesExtraTime 15: below
        /// 15 gives 1, below 90 gives 2 or 1, below 105 gives 1, and above that gives 2 or 1.
        /// </summary>
        private void setRTXPeriod()
        {
            int minutes = (int)upDownMinutes.Value;
            int minutesFull = Globals.minutesHalf * 2;
            int minutesTotal = minutesFull + Globals.minutesExtraTime;
            if (checkBoxExtraTime.Checked)
            {
                if (minutes < Globals.minutesExtraTime)
                {
                    Globals.xpr.period = 1;
                }
                else if (minutes < minutesFull)
                {
                    if (checkBoxAddedTime.Checked)
                    {
                        Globals.xpr.period = 1;
                    }
                    else
                    {
                        Globals.xpr.period = 2;
                    }
                }
                else if (minutes < minutesTotal)
                {
                    Globals.xpr.period = 1;
                }
                else
                {
                    if (checkBoxAddedTime.Checked)
                    {
                        Globals.xpr.period = 1;
                    }
                    else
                    {
                        Globals.xpr.period = 2;
                    }
                }
            }
            else
            {
                if (minutes < Globals.minutesHalf)
                {
                    Globals.xpr.period = 1;
                }
                else if (minutes < minutesFull)
                {
                    if (checkBoxAddedTime.Checked)
                    {
                        Globals.xpr.period = 1;
                    }
                    else
                    {
                        Globals.xpr.period = 2;
                    }
                }
                else
                {
                    Globals.xpr.period = 3;
                }
            }
        }

        /// <summary>
        /// Both spinners are written with events suppressed, so the 60 and -1 carries never run and
        /// callers must pass valid seconds. The single text write then fires
        /// textBoxClock_TextChanged, which updates the period and refreshes the output.
        /// </summary>
        private void setClockTime(int nMinutes, int nSeconds)
        {
            m_bIgnoreEvents = true;
            upDownMinutes.Value = nMinutes;
            upDownSeconds.Value = nSeconds;
            m_bIgnoreEvents = false;
            textBoxClock.Text = upDownMinutes.Value.ToString() + ":" + upDownSeconds.Value.ToString("0#");
        }

        private void button0_Click(object sender, EventArgs e)
        {
            setClockTime(0);
        }

        private void BtnExtraTime_Click(object sender, EventArgs e)
        {
            // These preset buttons set the clock to whole minutes taken from the configured half
            // or extra-time length, or twice that length.
            setClockTime(Globals.minutesExtraTime);
        }

        private void BtnHalfTime_Click(object sender, EventArgs e)
        {
            setClockTime(Globals.minutesHalf);
        }

        private void BtnExtraTime2_Click(object sender, EventArgs e)
        {
            setClockTime(Globals.minutesExtraTime * 2);
        }

        private void BtnHalfTime2_Click(object sender, EventArgs e)
        {
            setClockTime(Globals.minutesHalf * 2);
        }

        private void BtnAddExtraTime_Click(object sender, EventArgs e)
        {
            // Keeps the current seconds. For example, 47:12 with minutesExtraTime 15 becomes
            // 62:12.
            setClockTime((int)upDownMinutes.Value + Globals.minutesExtraTime, (int)upDownSeconds.Value);
        }

        /// <summary>
        /// Time is measured from m_time1, not by counting ticks, so late or missed ticks are made
        /// up. The missing seconds are stepped one at a time; a system clock set back steps none.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            DateTime time2 = DateTime.Now;
            TimeSpan span = time2 - m_time1;
            // Truncated to whole seconds since m_time1. m_prevSecond holds the count reached at
            // the previous step.
            int nSeconds = (int)span.TotalSeconds;
            if (nSeconds != m_prevSecond)
            {
                // Steps one second per loop pass. Example: with m_prevSecond 10 and 13 now,
                // nSeconds goes 12, 11, 10, so seconds is increased three times.
                while (nSeconds > m_prevSecond)
                {
                    nSeconds--;
                    // Only the last step of a catch-up leaves m_bIgnoreOutput false. The earlier
                    // steps still change the text and run the period and added-time logic, but
                    // they skip Refresh, and the score and team handlers read the same flag.
                    m_bIgnoreOutput = nSeconds != m_prevSecond;
                    try
                    {
                        // Going past the spinner's maximum throws, and the empty catch discards
                        // that step.
                        upDownSeconds.Value++;
                    }
                    catch { }
                }
                // Taken from span rather than the decremented nSeconds, so a clock set back lowers
                // the baseline and later ticks count from it.
                m_prevSecond = (int)span.TotalSeconds;
            }
        }

        private void upDownHScore_ValueChanged(object sender, EventArgs e)
        {
            // The score is stored before Refresh, so the refresh uses the new value even when
            // Refresh is skipped now and runs later.
            Globals.xpr.hscore = (int)upDownHScore.Value;
            if (!m_bIgnoreOutput)
            {
                try
                {
                    Globals.xpr.Refresh();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.Warning, "Home Score changed Refresh failed. Reason: " + ex.Message);
                }
            }
        }

        private void upDownVScore_ValueChanged(object sender, EventArgs e)
        {
            Globals.xpr.vscore = (int)upDownVScore.Value;
            if (!m_bIgnoreOutput)
            {
                try
                {
                    Globals.xpr.Refresh();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.Warning, "Visitor Score changed Refresh failed. Reason: " + ex.Message);
                }
            }
        }

        private void textBoxClock_TextChanged(object sender, EventArgs e)
        {
            // The period and the clock text are both stored on Globals.xpr before Refresh, so one
            // refresh carries both.
            setRTXPeriod();

            Globals.xpr.clock = textBoxClock.Text;
            // Added time is switched on automatically only while the clock runs, by watching for
            // three consecutive texts. With nExtraTime 45: 44:59 sets the 59 flag, 45:00 sets the
            // 0 flag, and 45:01 with both set checks added time and clears the flags. The
            // twice-length minute, 89:59 to 90:01, works the same way.
            if (!checkBoxAddedTime.Checked)
            {
                if (checkMenuItemStartClock.Checked)
                {
                    int nSeconds = (int)upDownSeconds.Value;
                    if (nSeconds < 2 || nSeconds == 59)
                    {
                        int nMinutes = (int)upDownMinutes.Value;
                        // The configured extra-time length is used when extra time is checked,
                        // otherwise the half length.
                        int nExtraTime = checkBoxExtraTime.Checked ? Globals.minutesExtraTime : Globals.minutesHalf;
                        if (nSeconds < 2)
                        {
                            if (nMinutes == nExtraTime || nMinutes == nExtraTime * 2)
                            {
                                if (nSeconds == 0)
                                {
                                    m_bAutoAddTimeOn0 = true;
                                }
                                else if (nSeconds == 1 && m_bAutoAddTimeOn0 && m_bAutoAddTimeOn59)
                                {
                                    // Checking the box fires its CheckedChanged handler, which
                                    // sets onAddedTime and recomputes the period.
                                    checkBoxAddedTime.Checked = true;
                                    m_bAutoAddTimeOn0 = m_bAutoAddTimeOn59 = false;
                                }
                            }
                        }
                        else
                        {
                            if (nMinutes == nExtraTime - 1 || nMinutes == nExtraTime * 2 - 1)
                            {
                                m_bAutoAddTimeOn59 = true;
                            }
                        }
                    }
                }
            }

            if (!m_bIgnoreOutput)
            {
                try
                {
                    Globals.xpr.Refresh();
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.Warning, "Clock changed Refresh failed. Reason: " + ex.Message);
                }
            }
        }

        private void timerCard_Tick(object sender, EventArgs e)
        {
            // An empty Tag means no second-yellow escalation is pending, so this tick only toggles
            // the card item and stops.
            if(((string)timerCard.Tag).Length == 0)
            {
                checkMenuItemShowCard.DoClick();
                return;
            }

            timerCard.Enabled = false;

            // The Tag is cleared before the checks, so the next tick, if the timer restarts, takes
            // the empty-Tag branch and turns the card off.
            string cachedPlayer = (string)timerCard.Tag;
            timerCard.Tag = string.Empty;
            string[] playerInfo = null;
            string selTxt = radioButtonCardV.Checked ? comboBoxCardV.Text : comboBoxCardH.Text;
            bool turnOff = false;
            // The red card is sent only if the player selected now matches the cached text,
            // compared case-insensitively, and still parses to a number and a name. Otherwise a
            // showing card is turned off.
            if (string.Compare(selTxt, cachedPlayer, true) != 0)
            {
                turnOff = true;
            }
            else if (selTxt.Length < 1 || selTxt == "Choose a player or type one in")
            {
                turnOff = true;
            }
            else
            {
                playerInfo = selTxt.Split('.');
                if (playerInfo.Length < 2)
                {
                    turnOff = true;
                }
            }
            if (turnOff)
            {
                if (checkMenuItemShowCard.Checked)
                {
                    checkMenuItemShowCard.DoClick();
                }
                return;
            }
            // The red radio button is disabled before CardOn, so this escalation can be started
            // only once.
            radioButtonCardRed.Enabled = false;
            try
            {
                string cardText = radioButtonCardH.Checked ? TbxCardHInfo.Text : TbxCardVInfo.Text;
                Globals.xpr.CardOn(radioButtonCardH.Checked ? Globals.HTeamShort : Globals.VTeamShort,
                                        playerInfo[0].Trim(), playerInfo[1].Trim(), cardText, "Red", !Globals.AnimateOn);
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.Warning, "CardOn (2nd Yellow => Red Card) failed. Reason: " + ex.Message);
            }
            // With hold enabled the timer is restarted, and its next tick turns the card off
            // through the empty-Tag branch.
            if (Globals.UseHoldCards)
            {
                timerCard.Enabled = true;
            }
        }

        private void timerSub_Tick(object sender, EventArgs e)
        {
            // Each tick disables the timer first. The flip item is clicked while it is enabled,
            // otherwise the substitution is toggled off.
            timerSub.Enabled = false;
            if (menuItemSubFlip.Enabled)
            {
                menuItemSubFlip.DoClick();
            }
            else
            {
                checkMenuItemShowSub.DoClick();
            }
        }

        private void checkBoxExtraTime_CheckedChanged(object sender, EventArgs e)
        {
            // No Refresh is called here. The new period reaches the output on the next refresh.
            Globals.xpr.extraTime = checkBoxExtraTime.Checked;
            setRTXPeriod();
        }

        private void checkBoxAddedTime_CheckedChanged(object sender, EventArgs e)
        {
            Globals.xpr.onAddedTime = checkBoxAddedTime.Checked;
            setRTXPeriod();
        }

        /// <summary>
        /// Only stores the value. The output picks it up on the next Refresh.
        /// </summary>
        private void upDownAddedTime_ValueChanged(object sender, EventArgs e)
        {
            Globals.xpr.addedTime = (int)upDownAddedTime.Value;
        }

        private void timerGoals_Tick(object sender, EventArgs e)
        {
            // The hold timers are one-shot: each one disables itself and then clicks its item to
            // toggle the graphic.
            timerGoals.Enabled = false;
            checkMenuItemGoal.DoClick();
        }

        private void timerHeroes_Tick(object sender, EventArgs e)
        {
            timerHeroes.Enabled = false;
            checkMenuItemHeroOn.DoClick();
        }

        private void timerTeamStats_Tick(object sender, EventArgs e)
        {
            timerTeamStats.Enabled = false;
            // Team stats turn off through their Off menu item, which also disables the Off
            // controls.
            menuItemTeamStatsOff.DoClick();
        }

        private void TbxScorers_TextChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its interval, so the scorers are saved once,
            // after typing pauses for a full interval. Loads done from code are skipped.
            if (m_bFillData) return;
            tmrScorers.Enabled = false;
            tmrScorers.Enabled = true;
        }

        private void tmrScorers_Tick(object sender, EventArgs e)
        {
            tmrScorers.Enabled = false;
            // Saves all four scorer boxes together, keyed by the league and both teams.
            Globals.SaveScorers(Globals.League, Globals.VTeam, Globals.HTeam, TbxVScorers1.Text, TbxVScorers2.Text, TbxHScorers1.Text, TbxHScorers2.Text);
        }

        private void DataRowVRoster_BeginningEdit(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Copies the row's back color onto the visitor roster combo so the editor matches the
            // row being edited. This is skipped while the form is initialising or filling data.
            if (m_bIniting || m_bFillData) return;
            if (!(sender is Xceed.Grid.DataRow)) return;
            Xceed.Grid.DataRow dr = (Xceed.Grid.DataRow)sender;
            m_xcboVisitor.BackColor = dr.BackColor;
        }

        private void DataRowHRoster_BeginningEdit(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (m_bIniting || m_bFillData) return;
            if (!(sender is Xceed.Grid.DataRow)) return;
            Xceed.Grid.DataRow dr = (Xceed.Grid.DataRow)sender;
            m_xcboHome.BackColor = dr.BackColor;
        }

        private void CboHRoster_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void CboVRoster_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void CboHFormation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Repositions the roster grid for the new formation and marks the home lineup dirty,
            // so the change is saved when focus leaves.
            setFormationPos(GrdHRoster, CboHFormation.Text);
            m_bHRosterDirty = true;
        }

        private void CboVFormation_SelectedIndexChanged(object sender, EventArgs e)
        {
            setFormationPos(GrdVRoster, CboVFormation.Text);
            m_bVRosterDirty = true;
        }

        private void GrdVRoster_Leave(object sender, EventArgs e)
        {
            // false selects the visitor side. The lineup is saved only when something has changed
            // since it was marked dirty.
            if (m_bVRosterDirty)
            {
                saveStartLineup(false);
            }
        }

        private void GrdHRoster_Leave(object sender, EventArgs e)
        {
            if (m_bHRosterDirty)
            {
                saveStartLineup(true);
            }
        }

        private void DataRowVRoster_EditEnded(object sender, EventArgs e)
        {
            m_bVRosterDirty = true;
        }

        private void DataRowHRoster_EditEnded(object sender, EventArgs e)
        {
            m_bHRosterDirty = true;
        }

        private void TbxVCoach_TextChanged(object sender, EventArgs e)
        {
            // Edits made by data loading are not counted as changes.
            if (!m_bFillData)
            {
                m_bVRosterDirty = true;
            }
        }

        private void TbxHCoach_TextChanged(object sender, EventArgs e)
        {
            if (!m_bFillData)
            {
                m_bHRosterDirty = true;
            }
        }

        private void TbxVCoach_Leave(object sender, EventArgs e)
        {
            if (m_bVRosterDirty)
            {
                saveStartLineup(false);
            }
        }

        private void TbxHCoach_Leave(object sender, EventArgs e)
        {
            if (m_bHRosterDirty)
            {
                saveStartLineup(true);
            }
        }

        private void CboVFormation_Leave(object sender, EventArgs e)
        {
            if (m_bVRosterDirty)
            {
                saveStartLineup(false);
            }
        }

        private void CboHFormation_Leave(object sender, EventArgs e)
        {
            if (m_bHRosterDirty)
            {
                saveStartLineup(true);
            }
        }

        private void buttonBugOn_Click(object sender, EventArgs e)
        {
            // The buttons only forward to their menu items, so the button and the menu paths run
            // the same handler.
            checkMenuItemBugOn.DoClick();
        }

        private void buttonStartClock_Click(object sender, EventArgs e)
        {
            checkMenuItemStartClock.DoClick();
        }

        private void buttonShowCard_Click(object sender, EventArgs e)
        {
            checkMenuItemShowCard.DoClick();
        }

        private void radioButtonCardRed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkMenuItemShowCard.Checked && ((string)timerCard.Tag).Length > 0)
            {
                // Changing the red option while a card is shown and a player is cached runs the
                // escalation at once, without waiting for the timer.
                timerCard_Tick(null, null);
            }
        }

        private void buttonShowSub_Click(object sender, EventArgs e)
        {
            checkMenuItemShowSub.DoClick();
        }

        private void buttonSubFlip_Click(object sender, EventArgs e)
        {
            menuItemSubFlip.DoClick();
        }

        private void buttonShowGoal_Click(object sender, EventArgs e)
        {
            checkMenuItemGoal.DoClick();
        }

        private void BtnHeroOn_Click(object sender, EventArgs e)
        {
            checkMenuItemHeroOn.DoClick();
        }

        private void BtnBigScoreOn_Click(object sender, EventArgs e)
        {
            checkMenuItemBigScoreOn.DoClick();
        }

        private void BtnBiggerScoreOn_Click(object sender, EventArgs e)
        {
            checkMenuItemBiggerScoreOn.DoClick();
        }

        private void BtnVLineupOn_Click(object sender, EventArgs e)
        {
            checkMenuItemVLineupOn.DoClick();
        }

        private void BtnHLineupOn_Click(object sender, EventArgs e)
        {
            checkMenuItemHLineupOn.DoClick();
        }

        private void comboBoxGoalV_Enter(object sender, System.EventArgs e)
        {
            // Focusing a goal combo selects its team's radio button, and that button decides which
            // combo and team the hero item uses.
            radioButtonGoalV.Checked = true;
        }

        private void comboBoxGoalH_Enter(object sender, System.EventArgs e)
        {
            radioButtonGoalH.Checked = true;
        }
    }
}
