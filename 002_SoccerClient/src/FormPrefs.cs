using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SoccerClient
{
    /// <summary>
    /// Preferences from the main menu: the league, the hold switches and times, and the length of
    /// a half and of extra time. It loads the current Globals; OK stores the edits in Globals and
    /// menuItemPrefs_Click applies and saves them. Cancel stores nothing.
    /// </summary>
    public partial class FormPrefs : Form
    {
        /// <summary>
        /// League folder names, in the same order as the items of comboBoxLeague, which show the
        /// display names.
        /// </summary>
        private List<string> m_lstLeagues = new List<string>();
        /// <summary>
        /// Index of the current league in m_lstLeagues, -1 when there is none.
        /// </summary>
        private int m_nCurrentLeague = -1;

        public FormPrefs()
        {
            InitializeComponent();
        }

        private void FormPrefs_Load(object sender, EventArgs e)
        {
            fillLeagueCombo();

            checkBoxHoldCards.Checked = Globals.UseHoldCards;
            checkBoxHoldSubs.Checked = Globals.UseHoldSubs;
            checkBoxHoldGoals.Checked = Globals.UseHoldGoals;
            checkBoxHoldHeroes.Checked = Globals.UseHoldHeroes;
            checkBoxHoldStats.Checked = Globals.UseHoldStats;

            setUpDown(upDownHoldCards, Globals.HoldCards);
            setUpDown(upDownHoldSubs, Globals.HoldSubs);
            setUpDown(upDownHoldGoals, Globals.HoldGoals);
            setUpDown(upDownHoldHeroes, Globals.HoldHeroes);
            setUpDown(upDownHoldStats, Globals.HoldStats);

            setUpDown(upDownMinutesHalf, Globals.minutesHalf);
            setUpDown(upDownMinutesExtraTime, Globals.minutesExtraTime);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (comboBoxLeague.SelectedIndex >= 0)
            {
                string strLeague = m_lstLeagues[comboBoxLeague.SelectedIndex];
                string strLeagueName = Globals.GetLeagueName(strLeague);

                if (comboBoxLeague.SelectedIndex != m_nCurrentLeague)
                {
                    Globals.League = strLeague;
                    Globals.LeagueName = strLeagueName;
                }
                else if (strLeagueName.Length > 0)
                {
                    // The current league keeps its folder name as it is (the list may hold it in
                    // another case) and keeps its name unless its name file gives one.
                    Globals.LeagueName = strLeagueName;
                }
            }

            Globals.UseHoldCards = checkBoxHoldCards.Checked;
            Globals.UseHoldSubs = checkBoxHoldSubs.Checked;
            Globals.UseHoldGoals = checkBoxHoldGoals.Checked;
            Globals.UseHoldHeroes = checkBoxHoldHeroes.Checked;
            Globals.UseHoldStats = checkBoxHoldStats.Checked;

            // Seconds; the caller turns them into timer intervals.
            Globals.HoldCards = (int)upDownHoldCards.Value;
            Globals.HoldSubs = (int)upDownHoldSubs.Value;
            Globals.HoldGoals = (int)upDownHoldGoals.Value;
            Globals.HoldHeroes = (int)upDownHoldHeroes.Value;
            Globals.HoldStats = (int)upDownHoldStats.Value;

            Globals.minutesHalf = (int)upDownMinutesHalf.Value;
            Globals.minutesExtraTime = (int)upDownMinutesExtraTime.Value;

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Lists the league folders under LeaguesFolder by display name and selects the current
        /// league, which is added to the list when its folder is not there.
        /// </summary>
        private void fillLeagueCombo()
        {
            m_lstLeagues.Clear();
            comboBoxLeague.Items.Clear();

            if (Globals.LeaguesFolder.Length > 0 && Directory.Exists(Globals.LeaguesFolder))
            {
                foreach (string strFolder in Directory.GetDirectories(Globals.LeaguesFolder))
                {
                    m_lstLeagues.Add(Path.GetFileName(strFolder));
                }
                m_lstLeagues.Sort(StringComparer.OrdinalIgnoreCase);
            }

            int nCurrent = m_lstLeagues.FindIndex(delegate(string strLeague) { return string.Compare(strLeague, Globals.League, true) == 0; });
            if (nCurrent < 0 && Globals.League.Length > 0)
            {
                m_lstLeagues.Add(Globals.League);
                nCurrent = m_lstLeagues.Count - 1;
            }

            foreach (string strLeague in m_lstLeagues)
            {
                string strName = Globals.GetLeagueName(strLeague);
                comboBoxLeague.Items.Add(strName.Length > 0 ? strName + " (" + strLeague + ")" : strLeague);
            }

            m_nCurrentLeague = nCurrent;
            comboBoxLeague.SelectedIndex = nCurrent;
        }

        private static void setUpDown(NumericUpDown upDown, int nValue)
        {
            upDown.Value = Math.Max(upDown.Minimum, Math.Min(upDown.Maximum, nValue));
        }
    }
}
