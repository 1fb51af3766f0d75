using System;
using System.IO;
using System.Windows.Forms;
using MineRia;

namespace SoccerClient
{
    /// <summary>
    /// Edits one team's roster file, Roster\SHORT.txt under the league's folder, one player a line
    /// as "number|name". SetTeam loads it; OK saves it and, for the current league, refreshes the
    /// main window's player pickers. Cancel saves nothing.
    /// </summary>
    public partial class FormRosterEditor : Form
    {
        /// <summary>
        /// League folder name and team short name given to SetTeam; the short name is the roster
        /// file name.
        /// </summary>
        private string m_strLeague = string.Empty;
        private string m_strTeam = string.Empty;
        private string m_strShortName = string.Empty;

        /// <summary>
        /// One roster line, shown as "number. name" like the main window's player pickers.
        /// </summary>
        private class Player
        {
            public string Number;
            public string Name;

            public Player(string strNumber, string strName)
            {
                Number = strNumber;
                Name = strName;
            }

            public override string ToString()
            {
                return Number + ". " + Name;
            }
        }

        public FormRosterEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Names the team to edit and loads its roster file, when there is one.
        /// </summary>
        public void SetTeam(string league, string team, string shortName)
        {
            m_strLeague = league;
            m_strTeam = team;
            m_strShortName = shortName;

            Text = "Roster Editor - " + team;
            labelTeam.Text = team + " (" + shortName + "), " + league;

            listBoxPlayers.Items.Clear();
            string strFile = rosterFile();
            if (File.Exists(strFile))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(strFile))
                    {
                        string strLine;
                        while ((strLine = sr.ReadLine()) != null)
                        {
                            if (strLine.Trim().Length == 0)
                                continue;

                            // The number is the text before the first '|', the name the rest.
                            int nSep = strLine.IndexOf('|');
                            if (nSep < 0)
                                listBoxPlayers.Items.Add(new Player(string.Empty, strLine.Trim()));
                            else
                                listBoxPlayers.Items.Add(new Player(strLine.Substring(0, nSep).Trim(), strLine.Substring(nSep + 1).Trim()));
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLog.Log(ErrorLogType.Error, "Unable to load the roster for '" + team + "'. Reason: " + ex.Message);
                }
            }
        }

        private string rosterFile()
        {
            return Globals.GetRosterPath(m_strLeague) + m_strShortName + ".txt";
        }

        /// <summary>
        /// The player in the edit boxes. '|' separates the number from the name in the file, so it
        /// is left out of both.
        /// </summary>
        private Player editedPlayer()
        {
            return new Player(textBoxNumber.Text.Replace("|", string.Empty).Trim(),
                              textBoxName.Text.Replace("|", string.Empty).Trim());
        }

        private void listBoxPlayers_SelectedIndexChanged(object sender, EventArgs e)
        {
            Player player = listBoxPlayers.SelectedItem as Player;
            if (player != null)
            {
                textBoxNumber.Text = player.Number;
                textBoxName.Text = player.Name;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            Player player = editedPlayer();
            if (player.Number.Length == 0 && player.Name.Length == 0)
                return;

            listBoxPlayers.Items.Add(player);
            listBoxPlayers.ClearSelected();
            textBoxNumber.Text = string.Empty;
            textBoxName.Text = string.Empty;
            textBoxNumber.Focus();
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            int nIndex = listBoxPlayers.SelectedIndex;
            if (nIndex < 0)
                return;

            listBoxPlayers.Items[nIndex] = editedPlayer();
            listBoxPlayers.SelectedIndex = nIndex;
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            int nIndex = listBoxPlayers.SelectedIndex;
            if (nIndex < 0)
                return;

            listBoxPlayers.Items.RemoveAt(nIndex);
            if (listBoxPlayers.Items.Count > 0)
                listBoxPlayers.SelectedIndex = Math.Min(nIndex, listBoxPlayers.Items.Count - 1);
            else
            {
                textBoxNumber.Text = string.Empty;
                textBoxName.Text = string.Empty;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                string strFolder = Globals.GetRosterPath(m_strLeague);
                if (!Directory.Exists(strFolder))
                    Directory.CreateDirectory(strFolder);

                using (StreamWriter sw = new StreamWriter(rosterFile(), false))
                {
                    foreach (Player player in listBoxPlayers.Items)
                    {
                        sw.WriteLine(player.Number + "|" + player.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.Error, "Unable to save the roster for '" + m_strTeam + "'. Reason: " + ex.Message);
                MessageBox.Show("Unable to save the roster for '" + m_strTeam + "'. Reason: " + ex.Message,
                                "Roster Editor",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            // The main window reads rosters of the current league only; the League Editor lists
            // league folders in upper case, hence the case-blind compare.
            if (string.Compare(m_strLeague, Globals.League, true) == 0 && Globals.formMain != null && Globals.xpr != null)
                Globals.formMain.UpdatePlayerCombos(m_strShortName);

            DialogResult = DialogResult.OK;
        }
    }
}
