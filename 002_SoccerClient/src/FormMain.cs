/*
 * Main window of a soccer on-air graphics client: it sends show and hide commands for the bug,
 * clock, cards, substitutions and goals to the object in Globals.xpr, and it keeps the player pick
 * lists filled from roster files. The constructor handles the demo lockout, the preferences and
 * the startup dialog, and records the outcome in s_bStartupOK. FormMain_Load and both close
 * handlers check that flag before doing any work. Load reads the preferences and builds the
 * combos, then either opens an XPrs locally (offline) or starts tmrInit. The flags m_bIniting,
 * m_bFillData and m_bSelfCheckChanged mute handlers while the code itself changes checkboxes or
 * menu items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xceed.SmartUI;
using Xceed.SmartUI.Controls.MenuBar;
using Xceed.Grid.Editors;

using MineRia;

namespace SoccerClient
{
	public partial class FormMain : Form
	{
		private string m_vCoach = string.Empty;
		private string m_hCoach = string.Empty;
		private string m_vForm = string.Empty;
		private string m_hForm = string.Empty;

		private List<Team> m_teams = new List<Team>();
		/// <summary>
		/// Grid cell editors for the Name column of GrdVRoster and GrdHRoster. UpdatePlayerCombos
		/// refills their items from the same roster files as the card, sub and goal combos.
		/// </summary>
		private GridComboBox m_xcboVisitor = new GridComboBox();
		private GridComboBox m_xcboHome = new GridComboBox();
		private GridComboBox m_xcboTeams = new GridComboBox();

		private List<TeamStatsInfo> m_lstTeamStats = new List<TeamStatsInfo>();

		/// <summary>
		/// String separators have to be passed to string.Split as an array, so the single separator
		/// is held in one.
		/// </summary>
		private string[] m_astrSep = new string[] { "-||-" };

		/// <summary>
		/// -1 marks that no position is current yet.
		/// </summary>
		private int m_nFindComingUpGroupNdx = -1;
		private List<ComingUpGroupInfo> m_lstComingUpGroups = new List<ComingUpGroupInfo>();

		private int m_nFindFullPageListNdx = -1;

		private int m_nFindStandingsGroupNdx = -1;
		private List<StandingsGroupInfo> m_lstStandingsGroups = new List<StandingsGroupInfo>();
		/// <summary>
		/// Filled in the constructor only when the startup dialog returns OK; otherwise all five
		/// slots stay null.
		/// </summary>
		private ComboBox[] m_cboStandingsFields = new ComboBox[5];

		public FormMain()
		{
			// Set before InitializeComponent creates any of the library's controls.
			Xceed.SmartUI.Licenser.LicenseKey = "YOUR-SMARTUI-LICENSE-KEY";
			Xceed.Grid.Licenser.LicenseKey = "YOUR-GRID-LICENSE-KEY";

			// Handlers such as ChkAnimateOn_CheckedChanged return early while this is true, so
			// property changes made during designer setup do not write preferences.
			m_bIniting = true;

			InitializeComponent();

			m_bIniting = false;

			ErrorLog.LogFileUsePID = false;

			// An expired lockout returns before the startup dialog, so this constructor never sets
			// s_bStartupOK or m_chkAnimOffs.
			if (Globals.EnableLockout)
			{
				if (Globals.LockoutDate < DateTime.Today)
				{
					MessageBox.Show("The " + Application.ProductName + " " + Application.ProductVersion + " Demo has expired.\n\nPlease contact Example Graphics Ltd. (sales@vendor.example) if you wish to renew the demo software.",
						Application.ProductName + " " + Application.ProductVersion + " Demo", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// Days is truncated: 6.9 days left gives 6, which is under 7, so the warning is
				// shown but startup continues.
				TimeSpan tsRemaining = new TimeSpan(Globals.LockoutDate.Ticks - DateTime.Now.Ticks);
				if (tsRemaining.Days < 7)
				{
					MessageBox.Show("The " + Application.ProductName + " " + Application.ProductVersion + " Demo will expire after " + Globals.LockoutDate.ToLongDateString() + ".\n\nPlease contact Example Graphics Ltd. (sales@vendor.example) if you wish to renew the demo software.",
						Application.ProductName + " " + Application.ProductVersion + " Demo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}

			// With no settings file, the first-run dialog runs and its values are saved only on
			// OK; otherwise the saved file is read.
			string strPrefsPath = Utils.SystemDataFolder() + Globals.SettingsFile;
			if (!File.Exists(strPrefsPath))
			{
				FormInitPrefs frmInitPrefs = new FormInitPrefs();
				if (frmInitPrefs.ShowDialog() == DialogResult.OK)
				{
					Utils.WriteInitPreferences();
				}
			}
			else
			{
				Utils.ReadInitPreferences();
			}

			FormStartUp frmStartUp = new FormStartUp();
			string strIP = Globals.IPaddress;
			string strPort = Globals.Port.ToString();
			// Only on OK is the startup accepted, the init preferences saved and the control
			// arrays built; on cancel, FormMain_Load closes the form at once.
			if (frmStartUp.ShowDialog() == DialogResult.OK)
			{
				s_bStartupOK = true;
				Utils.WriteInitPreferences();
				// Seven copies of the animate-off checkbox, one per tab;
				// ChkAnimateOff_CheckedChanged keeps them all in step.
				m_chkAnimOffs = new CheckBox[] { ChkAnimateOff, ChkAnimateOff2, ChkAnimateOff3, ChkAnimateOff4, ChkAnimateOff5, ChkAnimateOff6, ChkAnimateOff7 };
				m_cboStandingsFields[0] = CboStandingsField1;
				m_cboStandingsFields[1] = CboStandingsField2;
				m_cboStandingsFields[2] = CboStandingsField3;
				m_cboStandingsFields[3] = CboStandingsField4;
				m_cboStandingsFields[4] = CboStandingsField5;
			}
			else
			{
				s_bStartupOK = false;
			}
		}

		#region event handlers

		private void FormMain_Load(object sender, EventArgs e)
		{
			// After a cancelled startup, FormClosing and FormClosed also return early, so no
			// preferences are written and xpr is not closed.
			if (!s_bStartupOK)
			{
				Close();
				return;
			}

			m_bIniting = true;

			ErrorLog.Log(Application.ProductName + " " + Application.ProductVersion + " started");

			//Generate a universal ID for this client instance
			Guid GUID = Guid.NewGuid();
			// A fresh ID on each launch; it is passed to xpr.Open here and to xpr.Close on exit.
			Globals.ClientID = GUID.ToString();

			Globals.InitLeaguePaths();
			Utils.ReadPreferences();

			Globals.formMain = this;

			// Removes every tab except index 0; going from the last index down keeps the remaining
			// indices valid while removing.
			for (int i = TabsMain.TabCount - 1; i > 0; i--)
			{
				TabsMain.TabPages.RemoveAt(i);
			}

			// m_bIniting is still true here, so setting Checked does not fire the
			// preference-writing path.
			for (int i = 0; i < m_chkAnimOffs.Length; i++)
			{
				m_chkAnimOffs[i].Checked = Globals.AnimateOff;
			}
			ChkAnimateOn.Checked = Globals.AnimateOn;

			BtnTeamStatsOff.Enabled = menuItemTeamStatsOff.Enabled = false;

			//Populate defaults from preferences.

			BtnExtraTime.Text = Globals.minutesExtraTime.ToString();
			// Labels are derived from the preference minutes: a 45-minute half gives "45" and
			// "90", and 15 extra minutes gives "15", "30" and "+15".
			BtnExtraTime2.Text = (Globals.minutesExtraTime * 2).ToString();
			BtnHalfTime.Text = Globals.minutesHalf.ToString();
			BtnHalfTime2.Text = (Globals.minutesHalf * 2).ToString();
			BtnAddExtraTime.Text = "+" + BtnExtraTime.Text;

			LeaguePanel.Text = Globals.League;
			TbxTitle.Text = Globals.TitleTitle;

			if (!Globals.OfflineMode)
			{
				FormIP frmIP = new FormIP();
			}

			// Each standings type name is added to all five field combos, so every combo lists the
			// same types in the same order.
			Utils.LoadStandingsDesc(Globals.League, Globals.LstStandingsTypes);

			ComboBox[] aCbos = new ComboBox[] { CboStandingsField1, CboStandingsField2, CboStandingsField3, CboStandingsField4, CboStandingsField5 };
			for (int i = 0; i < Globals.LstStandingsTypes.Count; i++)
			{
				for (int j = 0; j < aCbos.Length; j++)
				{
					aCbos[j].Items.Add(Globals.LstStandingsTypes[i].Type);
				}
			}

			readTeams();

			SmartItem item = menuItemAbout;
			item.Text += Application.ProductName + "...";

			// Hold settings are in seconds and timer intervals in milliseconds: HoldCards of 8
			// gives 8000.
			timerCard.Interval = Globals.HoldCards * 1000;
			timerSub.Interval = Globals.HoldSubs * 1000;
			timerGoals.Interval = Globals.HoldGoals * 1000;
			timerHeroes.Interval = Globals.HoldHeroes * 1000;
			// An empty Tag means no second-yellow card text is stored; checkMenuItemShowCard_Click
			// puts the card text here for a second yellow.
			timerCard.Tag = string.Empty;

			// DropDownList limits a roster cell to names loaded from the roster file.
			m_xcboVisitor.DropDownStyle = ComboBoxStyle.DropDownList;
			m_xcboVisitor.DropDownClosed += new EventHandler(CboVRoster_DropDownClosed);
			m_xcboVisitor.MaxDropDownItems = 20;

			m_xcboHome.DropDownStyle = ComboBoxStyle.DropDownList;
			m_xcboHome.DropDownClosed += new EventHandler(CboHRoster_DropDownClosed);
			m_xcboHome.MaxDropDownItems = 20;

			GrdVRoster.Columns["Pos"].ReadOnly = GrdHRoster.Columns["Pos"].ReadOnly = true;
			GrdVRoster.Columns["Name"].CellEditor = m_xcboVisitor;
			GrdHRoster.Columns["Name"].CellEditor = m_xcboHome;

			// Runs while m_bIniting is true, so any change handlers on these combos are muted.
			CboHFormation.SelectedIndex = 0;
			CboVFormation.SelectedIndex = 0;
			CboPeriod.SelectedIndex = 0;

			// Offline, the XPrs object is created and opened here. Online, tmrInit is started
			// instead of opening a connection during Load.
			if (Globals.OfflineMode)
			{
				string strError = string.Empty;
				Globals.xpr = new XPrs();
				Globals.xpr.Open(Globals.ClientID, ref strError);
				fillEngineLeagueInfo();
				StatusPanel.Text = ("Offline Mode");
				init();
			}
			else
			{
				tmrInit.Enabled = true;
			}

			m_bIniting = false;
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Set before the startup check, so IsClosing reports true even when startup was
			// cancelled.
			m_bIsClosing = true;

			if (!s_bStartupOK)
			{
				return;
			}

			Globals.TitleTitle = TbxTitle.Text;

			Utils.WritePreferences();
		}

		private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (!s_bStartupOK)
			{
				return;
			}

			// Close is sent only when a session exists; failures are logged so that shutdown still
			// finishes.
			if (m_bConnected || Globals.OfflineMode)
			{
				try
				{
					if (null != Globals.xpr)
					{
						Globals.xpr.Close(Globals.ClientID);
					}
				}
				catch (Exception exc)
				{
					ErrorLog.Log(ErrorLogType.Exception, "Unable to close connection to the Soccer Server. Reason: " + exc.Message);
				}
			}

			ErrorLog.Log(Application.ProductName + " " + Application.ProductVersion + " closed");
		}

		private void menuItemPrefs_Click(object sender, SmartItemClickEventArgs e)
		{
			FormPrefs frmPrefs = new FormPrefs();
			frmPrefs.ShowDialog();
			// Only an OK from the dialog applies the new settings; the steps mirror those in
			// FormMain_Load.
			if (frmPrefs.DialogResult == DialogResult.OK)
			{
				Globals.LeaguePath = Globals.LeaguesFolder + Globals.League + "\\";
				Globals.InitLeaguePaths();

				LeaguePanel.Text = Globals.League;
				// comboBoxVTeam.Tag must already hold the last loaded league, because ToString is
				// called on it. Teams are reread only when the league changes, and both team
				// combos then go back to their first item.
				if (Globals.League != comboBoxVTeam.Tag.ToString())
				{
					readTeams();
					// Stores the new league so the next comparison is made against it.
					comboBoxVTeam.Tag = Globals.League;
					comboBoxVTeam.Text = comboBoxVTeam.Items[0].ToString();
					comboBoxHTeam.Text = comboBoxHTeam.Items[0].ToString();
				}

				timerSub.Interval = Globals.HoldSubs * 1000;
				timerCard.Interval = Globals.HoldCards * 1000;
				timerGoals.Interval = Globals.HoldGoals * 1000;
				timerHeroes.Interval = Globals.HoldHeroes * 1000;

				BtnExtraTime.Text = Globals.minutesExtraTime.ToString();
				BtnExtraTime2.Text = (Globals.minutesExtraTime * 2).ToString();
				BtnHalfTime.Text = Globals.minutesHalf.ToString();
				BtnHalfTime2.Text = (Globals.minutesHalf * 2).ToString();
				BtnAddExtraTime.Text = "+" + BtnExtraTime.Text;

				// The engine object gets the new period lengths only if it exists yet; a later
				// Open would not see them from here.
				if (null != Globals.xpr)
				{
					Globals.xpr.minutesExtraTime = Globals.minutesExtraTime;
					Globals.xpr.minutesHalf = Globals.minutesHalf;
				}

				Utils.WriteInitPreferences();
				Utils.WritePreferences();
			}
		}

		#region Logo (Animate) events

		private void ChkAnimateOn_CheckedChanged(object sender, EventArgs e)
		{
			// m_bIniting covers form setup, and m_bFillData covers the sync loop in
			// ChkAnimateOff_CheckedChanged.
			if (m_bIniting || m_bFillData)
			{
				return;
			}

			CheckBox chk = (CheckBox)sender;
			Globals.AnimateOn = chk.Checked;
			if (null != Globals.xpr)
			{
				Globals.xpr.animateOn = Globals.AnimateOn;
			}

			Utils.WritePreferences();
		}

		private void ChkAnimateOff_CheckedChanged(object sender, EventArgs e)
		{
			if (m_bIniting || m_bFillData)
			{
				return;
			}

			CheckBox chk = (CheckBox)sender;
			Globals.AnimateOff = chk.Checked;
			// Setting the other six boxes fires this handler for each of them; m_bFillData makes
			// those calls return early, so the sync loop does not recurse and preferences are
			// written once.
			m_bFillData = true;
			for (int i = 0; i < m_chkAnimOffs.Length; i++)
			{
				if (m_chkAnimOffs[i] != chk)
				{
					m_chkAnimOffs[i].Checked = Globals.AnimateOff;
				}
			}
			m_bFillData = false;
			if (null != Globals.xpr)
			{
				Globals.xpr.animateOff = Globals.AnimateOff;
			}

			Utils.WritePreferences();
		}

		#endregion // Logo (Animate) events

		/// <summary>
		/// Clicks each other lower-third item that is still checked while m_bSelfCheckChanged is
		/// set. The card, sub and goal handlers then only reset their button and timer and skip
		/// their own Off call. Example: showing a goal while a card is up reverts the card button
		/// to "Card On (F3)" and stops timerCard, but sends no CardOff.
		/// </summary>
		private void checkLower3rdsOffAccept(CheckMenuItem checkMenuItemOn)
		{
			m_bSelfCheckChanged = true;
			if (checkMenuItemOn != checkMenuItemShowCard && checkMenuItemShowCard.Checked)
			{
				checkMenuItemShowCard.DoClick();
			}
			if (checkMenuItemOn != checkMenuItemShowSub && checkMenuItemShowSub.Checked)
			{
				checkMenuItemShowSub.DoClick();
			}
			if (checkMenuItemOn != checkMenuItemGoal && checkMenuItemGoal.Checked)
			{
				checkMenuItemGoal.DoClick();
			}
			if (checkMenuItemOn != checkMenuItemHeroOn && checkMenuItemHeroOn.Checked)
			{
				checkMenuItemHeroOn.DoClick();
			}
			if (checkMenuItemOn != checkMenuItemBigScoreOn && checkMenuItemBigScoreOn.Checked)
			{
				checkMenuItemBigScoreOn.DoClick();
			}
			if (checkMenuItemOn != checkMenuItemBiggerScoreOn && checkMenuItemBiggerScoreOn.Checked)
			{
				checkMenuItemBiggerScoreOn.DoClick();
			}
			if (checkMenuItemOn != checkMenuItemVLineupOn && checkMenuItemVLineupOn.Checked)
			{
				checkMenuItemVLineupOn.DoClick();
			}
			if (checkMenuItemOn != checkMenuItemHLineupOn && checkMenuItemHLineupOn.Checked)
			{
				checkMenuItemHLineupOn.DoClick();
			}
			m_bSelfCheckChanged = false;
		}

		private void menuItemContact_Click(object sender, SmartItemClickEventArgs e)
		{
			Utilities.StartProcessContactUs();
		}

		private void menuItemSupport_Click(object sender, SmartItemClickEventArgs e)
		{
			Utilities.StartProcessSupport();
		}

		private void menuItemAbout_Click(object sender, SmartItemClickEventArgs e)
		{
			FormAbout frmAbout = new FormAbout();
			frmAbout.ShowDialog();
		}

		private void menuItemExit_Click(object sender, SmartItemClickEventArgs e)
		{
			Close();
		}

		private void menuItemLeagueEditor_Click(object sender, SmartItemClickEventArgs e)
		{
			FormLeagueEditor frmLeagueEditor = new FormLeagueEditor();
			frmLeagueEditor.Show();
		}

		private void menuItemHelpShowLogs_Click(object sender, SmartItemClickEventArgs e)
		{
			ErrorLog.ShowCurrentLog();
		}

		private void menuItemHelpClearLogs_Click(object sender, SmartItemClickEventArgs e)
		{
			// Logs are cleared only on Yes.
			DialogResult YesNoDialog = MessageBox.Show("Clear Current Logs?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (YesNoDialog == DialogResult.Yes)
			{
				ErrorLog.ClearCurrentLog();
			}
		}

		#endregion // event handlers

		#region Bug events

		/// <summary>
		/// Turning the bug on first unchecks both big-score items, each under m_bSelfCheckChanged.
		/// BugOn is sent only when this click did not come from such a self-driven change. Turning
		/// the bug off always sends BugOff.
		/// </summary>
		private void checkMenuItemBugOn_Click(object sender, SmartItemClickEventArgs e)
		{
			if (checkMenuItemBugOn.Checked)
			{
				buttonBugOn.BackColor = Color.LightCoral;
				buttonBugOn.Text = "Bug Off (F1)";
				if (!m_bSelfCheckChanged)
				{
					if (checkMenuItemBigScoreOn.Checked)
					{
						m_bSelfCheckChanged = true;
						checkMenuItemBigScoreOn.DoClick();
						m_bSelfCheckChanged = false;
					}
					if (checkMenuItemBiggerScoreOn.Checked)
					{
						m_bSelfCheckChanged = true;
						checkMenuItemBiggerScoreOn.DoClick();
						m_bSelfCheckChanged = false;
					}
					try
					{
						Globals.xpr.BugOn(!Globals.AnimateOn);
					}
					catch (Exception exc)
					{
						ErrorLog.Log(ErrorLogType.Exception, "BugOn failed. Reason: " + exc.Message);
					}
				}
			}
			else
			{
				buttonBugOn.BackColor = Color.LightGreen;
				buttonBugOn.Text = "Bug On (F1)";
				try
				{
					Globals.xpr.BugOff(!Globals.AnimateOff);
				}
				catch (Exception exc)
				{
					ErrorLog.Log(ErrorLogType.Exception, "BugOff failed. Reason: " + exc.Message);
				}
			}
			// Team selection is locked while the bug is on air.
			comboBoxVTeam.Enabled = comboBoxHTeam.Enabled = !checkMenuItemBugOn.Checked;
		}

		/// <summary>
		/// Each start takes its baseline from the up-down controls and the current time. Both
		/// auto-add flags are cleared on every toggle.
		/// </summary>
		private void checkMenuItemStartClock_Click(object sender, SmartItemClickEventArgs e)
		{
			timerClock.Enabled = checkMenuItemStartClock.Checked;
			Globals.xpr.clockStopped = !checkMenuItemStartClock.Checked;
			m_bAutoAddTimeOn0 = m_bAutoAddTimeOn59 = false;
			if (checkMenuItemStartClock.Checked)
			{
				int nSecond = (int)upDownSeconds.Value;
				int nMinute = (int)upDownMinutes.Value;
				m_clock1 = new TimeSpan(0, nMinute, nSecond);
				m_time1 = DateTime.Now;
				m_prevSecond = 0;
				// Starting at second 59 of a period's last minute arms the auto-add flag: with
				// 45-minute halves, minute 44 or 89; with 15 extra minutes, minute 14 or 29.
				if (nSecond == 59)
				{
					int nMax = checkBoxExtraTime.Checked ? Globals.minutesExtraTime : Globals.minutesHalf;
					if (nMinute == nMax - 1 || nMinute == nMax * 2 - 1)
					{
						m_bAutoAddTimeOn59 = true;
					}
				}
				setRTXPeriod();
				buttonStartClock.BackColor = Color.LightCoral;
				buttonStartClock.Text = "Stop Clock (F2)";
			}
			else
			{
				buttonStartClock.BackColor = Color.LightGreen;
				buttonStartClock.Text = "Start Clock (F2)";
				// Stopping resets the added time and asks the engine to refresh.
				upDownAddedTime.Value = 0;
				if (checkBoxAddedTime.Checked)
				{
					checkBoxAddedTime.Checked = false;
				}
				try
				{
					Globals.xpr.Refresh();
				}
				catch (Exception exc)
				{
					ErrorLog.Log(ErrorLogType.Exception, "Clock Stop Refresh failed. Reason: " + exc.Message);
				}
			}
		}

		private void checkMenuItemShowCard_Click(object sender, SmartItemClickEventArgs e)
		{
			// Card text must read "number. name": "7. Player" splits into "7" and "Player". Empty
			// text, the placeholder prompt or text without a dot unchecks the item and returns
			// before any button change. In a self-driven change astrCard stays null, but the
			// CardOn call is skipped as well.
			if (checkMenuItemShowCard.Checked)
			{
				string strCard = radioButtonCardV.Checked ? comboBoxCardV.Text : comboBoxCardH.Text;
				string[] astrCard = null;
				if (!m_bSelfCheckChanged)
				{
					if (strCard.Length < 1 || strCard == "Choose a player or type one in")
					{
						checkMenuItemShowCard.Checked = false;
						return;
					}
					astrCard = strCard.Split('.');
					if (astrCard.Length < 2)
					{
						checkMenuItemShowCard.Checked = false;
						return;
					}
				}

				buttonShowCard.BackColor = Color.LightCoral;
				buttonShowCard.Text = "Card Off (F3)";
				if (!m_bSelfCheckChanged)
				{
					try
					{
						string strPosition = radioButtonCardH.Checked ? TbxCardHInfo.Text : TbxCardVInfo.Text;

						Globals.xpr.CardOn(radioButtonCardH.Checked ? Globals.HTeamShort : Globals.VTeamShort, 
							astrCard[0].Trim(), astrCard[1].Trim(), strPosition, 
							radioButtonCardRed.Checked ? "Red" : "Yellow", !Globals.AnimateOn);
						// For a second yellow the card text is kept in the Tag, and only the two
						// yellow choices are locked, so red stays available. Any other card locks
						// all three until the card is taken off.
						if (radioButtonYellow2.Checked)
						{
							timerCard.Tag = strCard;
							radioButtonCardYellow.Enabled = radioButtonYellow2.Enabled = false;
						}
						else
						{
							timerCard.Tag = string.Empty;
							radioButtonCardYellow.Enabled = radioButtonYellow2.Enabled = radioButtonCardRed.Enabled = false;
						}
						// timerCard only runs when holding cards is enabled; otherwise the card
						// stays up until it is turned off.
						if (Globals.UseHoldCards)
						{
							timerCard.Enabled = true;
						}
						checkLower3rdsOffAccept(checkMenuItemShowCard);
					}
					catch (Exception exc)
					{
						ErrorLog.Log(ErrorLogType.Exception, "CardOn failed. Reason: " + exc.Message);
					}
				}
			}
			else
			{
				buttonShowCard.BackColor = Color.LightGreen;
				buttonShowCard.Text = "Card On (F3)";
				timerCard.Enabled = false;
				// Taking the card off unlocks all three card types, including after a self-driven
				// uncheck.
				radioButtonCardYellow.Enabled = radioButtonYellow2.Enabled = radioButtonCardRed.Enabled = true;
				if (!m_bSelfCheckChanged)
				{
					try
					{
						Globals.xpr.CardOff(!Globals.AnimateOff);
					}
					catch (Exception exc)
					{
						ErrorLog.Log(ErrorLogType.Exception, "CardOff failed. Reason: " + exc.Message);
					}
				}
			}
		}

		private void checkMenuItemShowSub_Click(object sender, SmartItemClickEventArgs e)
		{
			if (checkMenuItemShowSub.Checked)
			{
				string strIn = string.Empty;
				string strOut = string.Empty;
				if (radioButtonSubH.Checked)
				{
					if (comboBoxSubHIn.Text.Length > 0 && comboBoxSubHIn.Text != "Choose a player or type one in")
					{
						strIn = comboBoxSubHIn.Text;
					}
					if (comboBoxSubHOut.Text.Length > 0 && comboBoxSubHOut.Text != "Choose a player or type one in")
					{
						strOut = comboBoxSubHOut.Text;
					}
				}
				else
				{
					if (comboBoxSubVIn.Text.Length > 0 && comboBoxSubVIn.Text != "Choose a player or type one in")
					{
						strIn = comboBoxSubVIn.Text;
					}
					if (comboBoxSubVOut.Text.Length > 0 && comboBoxSubVOut.Text != "Choose a player or type one in")
					{
						strOut = comboBoxSubVOut.Text;
					}
				}
				string strInF = string.Empty;
				string strInL = string.Empty;
				string strInFN = string.Empty;
				string strOutFN = string.Empty;
				string[] astrIn, astrOut;
				// Each entry splits on '.' into number and name: "12. Player" gives "12" and
				// "Player". A missing in or out player unchecks the item and returns. An entry
				// without a dot keeps its whole text as the number and leaves the name empty.
				if (strIn.Length > 0)
				{
					astrIn = strIn.Split('.');
					strInFN = astrIn[0].Trim();
					if (astrIn.Length > 1)
					{
						strInF = astrIn[1].Trim();
					}
				}
				else
				{
					checkMenuItemShowSub.Checked = false;
					return;
				}
				if (strOut.Length > 0)
				{
					astrOut = strOut.Split('.');
					strOutFN = astrOut[0].Trim();
					if (astrOut.Length > 1)
					{
						// strInL receives the name part of the outgoing player.
						strInL = astrOut[1].Trim();
					}
				}
				else
				{
					checkMenuItemShowSub.Checked = false;
					return;
				}

                buttonShowSub.BackColor = Color.LightCoral;
				buttonShowSub.Text = "Sub Off (F4)";
				if (!m_bSelfCheckChanged)
				{
					try
					{
						// Flip is allowed only while a substitution is on air.
						menuItemSubFlip.Enabled = buttonSubFlip.Enabled = true;
						Globals.xpr.SubsOn(radioButtonSubH.Checked ? Globals.HTeamShort : Globals.VTeamShort, strInFN, strInF, strOutFN, strInL, !Globals.AnimateOn);
						if (Globals.UseHoldSubs)
						{
							timerSub.Enabled = true;
						}
						checkLower3rdsOffAccept(checkMenuItemShowSub);
					}
					catch (Exception exc)
					{
						ErrorLog.Log(ErrorLogType.Exception, "SubsOn failed. Reason: " + exc.Message);
					}
				}
			}
			else
			{
				buttonShowSub.BackColor = Color.LightGreen;
				buttonShowSub.Text = "Sub On (F4)";
				menuItemSubFlip.Enabled = buttonSubFlip.Enabled = false;
				timerSub.Enabled = false;
				if (!m_bSelfCheckChanged)
				{
					try
					{
						Globals.xpr.SubsOff(!Globals.AnimateOff);
					}
					catch (Exception exc)
					{
						ErrorLog.Log(ErrorLogType.Exception, "SubsOff failed. Reason: " + exc.Message);
					}
				}
			}
		}

		/// <summary>
		/// Flip is disabled after one use and is enabled again only when a new substitution is
		/// shown. Turning timerSub off and on again restarts its countdown from zero.
		/// </summary>
		private void menuItemSubFlip_Click(object sender, SmartItemClickEventArgs e)
		{
			if (menuItemSubFlip.Enabled)
			{
				menuItemSubFlip.Enabled = buttonSubFlip.Enabled = false;
				try
				{
					Globals.xpr.SubsFlip();
				}
				catch (Exception exc)
				{
					ErrorLog.Log(ErrorLogType.Exception, "SubsFlip failed. Reason: " + exc.Message);
				}
				timerSub.Enabled = false;
				if (Globals.UseHoldSubs)
				{
					timerSub.Enabled = true;
				}
			}
		}

		private void checkMenuItemGoal_Click(object sender, SmartItemClickEventArgs e)
		{
			// Goal text follows the card rule: it needs a dot-separated number and name, or the
			// item unchecks itself.
			if (checkMenuItemGoal.Checked)
			{
				string[] astrGoal = null;
				if (!m_bSelfCheckChanged)
				{
					string strGoal = radioButtonGoalV.Checked ? comboBoxGoalV.Text : comboBoxGoalH.Text; 
					if (strGoal.Length < 1 || strGoal == "Choose a player or type one in")
					{
						checkMenuItemGoal.Checked = false;
						return;
					}
					astrGoal = strGoal.Split('.');
					if (astrGoal.Length < 2)
					{
						checkMenuItemGoal.Checked = false;
						return;
					}
				}

				buttonShowGoal.BackColor = Color.LightCoral;
				buttonShowGoal.Text = "Goal Off (F6)";
				if (!m_bSelfCheckChanged)
				{
					try
					{
						Globals.xpr.GoalOn(radioButtonGoalH.Checked ? Globals.HTeamShort : Globals.VTeamShort, astrGoal[0].Trim(),
							astrGoal[1].Trim(), radioButtonGoalH.Checked ? TbxGoalHInfo.Text : TbxGoalVInfo.Text, !Globals.AnimateOn);
						if (Globals.UseHoldGoals)
						{
							timerGoals.Enabled = true;
						}
						checkLower3rdsOffAccept(checkMenuItemGoal);
					}
					catch (Exception exc)
					{
						ErrorLog.Log(ErrorLogType.Exception, "GoalOn failed. Reason: " + exc.Message);
					}
				}
			}
			else
			{
				buttonShowGoal.BackColor = Color.LightGreen;
				buttonShowGoal.Text = "Goal On (F6)";
				timerGoals.Enabled = false;
				if (!m_bSelfCheckChanged)
				{
					try
					{
						Globals.xpr.GoalOff(!Globals.AnimateOff);
					}
					catch (Exception exc)
					{
						ErrorLog.Log(ErrorLogType.Exception, "GoalOff failed. Reason: " + exc.Message);
					}
				}
			}
		}

		#endregion // Bug events

		public void RefreshTeams(string league)
		{
			// Calls for any league other than the current one are ignored.
			if (league != Globals.League)
			{
				return;
			}

			readTeams();
			comboBoxVTeam.Text = Globals.VTeam;
			comboBoxHTeam.Text = Globals.HTeam;
		}

		/// <summary>
		/// Globals.xpr must be set. A team matching both hteam and vteam refreshes both sides.
		/// </summary>
		public void UpdatePlayerCombos(string team)
		{
			if (Globals.xpr.hteam == team)
			{
				comboBoxCardH.Items.Clear();
				comboBoxSubHIn.Items.Clear();
				comboBoxSubHOut.Items.Clear();
				comboBoxGoalH.Items.Clear();
				m_xcboHome.Items.Clear();
				// The file name comes from HTeamShort, not from the team argument.
				string path = Globals.RosterPath + Globals.HTeamShort + ".txt";
				FileInfo fileInfo = new FileInfo(path);
				if (fileInfo.Exists)
				{
					try
					{
						using (StreamReader sr = new StreamReader(path))
						{
							string roster;
							while ((roster = sr.ReadLine()) != null)
							{
								// Roster lines use '|' between number and name, and "7|Player"
								// becomes "7. Player", the form the card, sub and goal handlers
								// split on '.'. A missing file leaves the lists empty. On a read
								// error it is logged, and the lines read before the failure stay
								// in the lists.
								string rosterReplace = roster.Replace("|", ". ");
								comboBoxCardH.Items.Add(rosterReplace);
								comboBoxSubHIn.Items.Add(rosterReplace);
								comboBoxSubHOut.Items.Add(rosterReplace);
								comboBoxGoalH.Items.Add(rosterReplace);
								m_xcboHome.Items.Add(rosterReplace);
							}
						}
					}
					catch (Exception ex)
					{
						ErrorLog.Log(ErrorLogType.Error, "Unable to read roster file '" + path + "'. Reason: " + ex.Message);
					}
				}
			}
			if (Globals.xpr.vteam == team)
			{
				comboBoxCardV.Items.Clear();
				comboBoxSubVIn.Items.Clear();
				comboBoxSubVOut.Items.Clear();
				comboBoxGoalV.Items.Clear();
				m_xcboVisitor.Items.Clear();
				string path2 = Globals.RosterPath + Globals.VTeamShort + ".txt";
				FileInfo fileInfo2 = new FileInfo(path2);
				if (fileInfo2.Exists)
				{
					try
					{
						using (StreamReader sr2 = new StreamReader(path2))
						{
							string roster2;
							while ((roster2 = sr2.ReadLine()) != null)
							{
								string roster2Replace = roster2.Replace("|", ". ");
								comboBoxCardV.Items.Add(roster2Replace);
								comboBoxSubVIn.Items.Add(roster2Replace);
								comboBoxSubVOut.Items.Add(roster2Replace);
								comboBoxGoalV.Items.Add(roster2Replace);
								m_xcboVisitor.Items.Add(roster2Replace);
							}
						}
					}
					catch (Exception ex)
					{
						ErrorLog.Log(ErrorLogType.Error, "Unable to read roster file '" + path2 + "'. Reason: " + ex.Message);
					}
				}
			}
		}

		/// <summary>
		/// True from the first FormClosing onward, including after a cancelled startup.
		/// </summary>
		public bool IsClosing()
		{
			return m_bIsClosing;
		}

	}
}
