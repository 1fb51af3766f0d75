/*
 * Manages leagues stored as folders under Globals.LeaguesFolder: it lists, creates, renames and
 * deletes them, and edits each league's team list and display name. The combo holds the
 * upper-cased folder names. Its Tag holds a parallel list of display names at the same indexes.
 * Changing the selection first saves the league still named by m_strLeague through writeLeague,
 * then loads the new one into the grid through readLeague. m_ignoreEvents and m_bSelfNameChange
 * stop saving and dirty-marking while code, not the user, changes the controls; closing the form,
 * and leaving an edited name box, also save.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xceed.Grid;
using Xceed.Grid.Editors;
using System.Collections.Generic;
using MineRia;

namespace SoccerClient
{
    public partial class FormLeagueEditor : Form
    {
        /// <summary>
        /// When true, a combo selection change skips saving the previously loaded league; it is set
        /// around code that changes the combo itself.
        /// </summary>
        private bool m_ignoreEvents  = false;
        /// <summary>
        /// True while code sets the name box, so TextChanged does not treat that as a user edit.
        /// </summary>
        private bool m_bSelfNameChange = false;
        /// <summary>
        /// Set once the user types in the name box; Leave then saves.
        /// </summary>
        private bool m_bNameDirty = false;
        /// <summary>
        /// Folder name of the league loaded in the grid; while empty, writeLeague writes no files.
        /// </summary>
        private string m_strLeague = string.Empty;
        public FormLeagueEditor()
        {                                        
            InitializeComponent();               
            // Sorting on the team name column also fixes the order in which writeLeague writes
            // rows.
            grid.SortedColumns.Add("column1");   
        }

        private void FormLeagueEditor_Load(object sender, EventArgs e)
        {
            m_ignoreEvents = true;               // Stops 'SelectedIndexChanged' events from writing info when it's 
            refreshLeagueCombo();                // not supposed to...

            // Setting Text on the DropDownList combo selects the matching item, which raises
            // SelectedIndexChanged and loads that league; m_ignoreEvents is still true, so no
            // write happens first.
            comboBoxLeague.Text = Globals.League;

            m_ignoreEvents = false;
        }

        private void FormLeagueEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            writeLeague();                       // Save league team names when form closes... 
        }

        private void comboBoxLeague_SelectedIndexChanged(object sender, EventArgs e)
        {
            // m_strLeague still names the league shown before this change, so that league is saved
            // before readLeague below switches to the new one.
            if (!m_ignoreEvents)
                writeLeague();                   

            // The display name comes from the Tag list built by refreshLeagueCombo at the same
            // index; an index of -1 (cleared or empty combo) blanks the box.
            m_bSelfNameChange = true;                               
            if (comboBoxLeague.SelectedIndex < 0)
            { TbxLeagueName.Text = string.Empty; }
            else
            {
                List<string> leagueNames = (List<string>)comboBoxLeague.Tag;
                TbxLeagueName.Text = leagueNames[ comboBoxLeague.SelectedIndex ];
            }
            m_bSelfNameChange = false;

            readLeague();                        
        }

        private void dataRowTemplate1_KeyDown(object sender, KeyEventArgs e)
        {
            if( e.KeyData == Keys.Delete )       
                if (sender is DataRow)           // Allow delete of league names using Delete key. Note that this  
                    (sender as DataRow).Remove();// deletes the row physically on the grid, but is not saved
        }                                        // to the teams file until the grid is saved using
                                                 // 'comboBoxLeague_SelectedIndexChanged(...)' or
                                                 // when this form is closed.
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // The second button (No) is the default, so pressing Enter does not delete.
            if( MessageBox.Show( "Are you sure you want to delete league: " + m_strLeague,
                                        "Delete League",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning,       
                                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)                
            {
                // Names are appended directly to LeaguesFolder, so that path must end with a
                // separator; Delete(true) removes the folder and everything under it.
                DirectoryInfo leagueFolder = new DirectoryInfo(Globals.LeaguesFolder + m_strLeague);
                if (leagueFolder.Exists)
                {
                    Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    Thread.Sleep(250);
                    leagueFolder.Delete(true);       
                    Cursor = DefaultCursor;
                }
                refreshLeagueCombo();
                // With m_strLeague cleared, the selection change raised below finds no league to
                // write.
                m_strLeague = string.Empty;

                // Selects the first remaining league, or nothing if none are left.
                if (comboBoxLeague.Items.Count > 0)
                    comboBoxLeague.Text = comboBoxLeague.Items[0].ToString();
                else
                    comboBoxLeague.Text = string.Empty;
            }
        }

        private void buttonRename_Click(object sender, EventArgs e)
        {
            FormDialog dlg = new FormDialog();
            dlg.SetQuestionAndAnswer( "Rename " + comboBoxLeague.Text + " to:", comboBoxLeague.Text);
            DialogResult rc = dlg.ShowDialog(this);
            if (rc == DialogResult.OK)
            {
                string strNewName = dlg.Answer.Trim();
                // Keeping the same name changes nothing.
                if (strNewName == comboBoxLeague.Text) return;

                // The match is exact and case-sensitive against the upper-cased folder names in
                // the combo.
                foreach( string name in comboBoxLeague.Items )
                    if( strNewName == name )
                    {
                        MessageBox.Show("League '" + name + "' already exists.",
                                        "League Editor",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }
                try
                {
                    DirectoryInfo oldNameDir = new DirectoryInfo(Globals.LeaguesFolder + comboBoxLeague.Text);
                    // If the old folder does not exist, nothing is moved, but the combo is still
                    // reloaded.
                    if (oldNameDir.Exists)
                    {
                        string newNamePath = Globals.LeaguesFolder + strNewName; 
                        oldNameDir.MoveTo(newNamePath);       
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Unable to rename League '" + comboBoxLeague.Text +
                                    "' to '" + strNewName + "'. Reason: " + ex.Message,
                                    "League Editor",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }
                refreshLeagueCombo();
                // m_strLeague still holds the old name here, so suppressing the save keeps
                // writeLeague from targeting the moved folder's old path; readLeague then loads
                // the new name.
                m_ignoreEvents = true;
                comboBoxLeague.Text = strNewName;
                m_ignoreEvents = false;
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            FormDialog dlg = new FormDialog();
            dlg.SetQuestionAndAnswer( "Enter a new league name:", string.Empty );
            DialogResult rc = dlg.ShowDialog(this);
            if (rc == DialogResult.OK)
            {
                string strNewName = dlg.Answer.Trim();
                // Blank or whitespace-only names are ignored.
                if (strNewName.Length < 1) return;

                foreach (string name in comboBoxLeague.Items)
                    if( strNewName == name )
                    {
                        MessageBox.Show("League '" + name + "' already exists.",
                                        "League Editor",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return;
                    }  
                // An empty display name is appended to the Tag list before the item is added,
                // which keeps the two lists aligned by index.
                Globals.CreateLeaguePaths(strNewName);
                ((List<string>)comboBoxLeague.Tag).Add(string.Empty);
                comboBoxLeague.Items.Add(strNewName);
                // Selecting the new league saves the previous one and loads the new one, which has
                // no teams file yet.
                comboBoxLeague.Text = strNewName;
            }
        }
        
        private void buttonEditRoster_Click(object sender, EventArgs e)
        {
            // The cast expects a data row as the current row; the button is enabled only while the
            // current row is selected.
            Xceed.Grid.DataRow curRow = (Xceed.Grid.DataRow)grid.CurrentRow;
            string strTeam = curRow.Cells[0].Value.ToString();
            // The second column (Short Form) is passed as the third argument of SetTeam.
            string strTeamLogo = curRow.Cells[1].Value.ToString();

            FormRosterEditor dlg = new FormRosterEditor();
            dlg.SetTeam(comboBoxLeague.Text, strTeam, strTeamLogo);
            dlg.ShowDialog();
        }

        private void grid_SelectedRowsChanged(object sender, EventArgs e)
        {
            // Edit Roster is usable only while the grid's current row is selected.
            buttonEditRoster.Enabled = grid.CurrentRow.IsSelected;
        }

        /// <summary>
        /// Folders "epl" and "liga" give the items EPL and LIGA, with display names at Tag indexes
        /// 0 and 1. Each display name is the trimmed first line of that folder's name file, or
        /// empty if the file is missing or empty.
        /// </summary>
        private void refreshLeagueCombo()
        {
            comboBoxLeague.Items.Clear();

            List<string> leagueNames = new List<string>();

            DirectoryInfo dirLeagues = new DirectoryInfo(Globals.LeaguesFolder);
            if (dirLeagues.Exists)
            {
                foreach (DirectoryInfo leagueDir in dirLeagues.GetDirectories())
                {
                    comboBoxLeague.Items.Add( leagueDir.Name.ToUpper() );
                
                    // Fill league names list...
                    string leagueFile = Globals.LeaguesFolder + leagueDir.Name + Globals.LeagueNameFile;
                    string strLeagueName = string.Empty;
                    if (File.Exists(leagueFile))
                    {
                        using(StreamReader sr = new StreamReader(leagueFile))
                        {
                            strLeagueName = (sr.ReadLine() ?? string.Empty).Trim();
                        }
                    }
                    leagueNames.Add(strLeagueName);
                }
            }
            // The Tag is replaced even when the leagues folder is missing, leaving an empty list.
            comboBoxLeague.Tag = leagueNames;
        }

        private void writeLeague()
        {
            try
            {
                // A pending cell edit is committed before the grid is read, so text still being
                // typed is saved; the insertion row is not a DataRow, so it needs its own cast.
                if (grid.CurrentRow is InsertionRow)             // If current insertion row...
                {   
                    InsertionRow curRow = (InsertionRow)grid.CurrentRow;
                    curRow.EndEdit();
                }
                else
                {
                    DataRow curRow = (DataRow)grid.CurrentRow;   // EndEdit() the current row for several
                    curRow.EndEdit();                            // reasons, might fail write...
                }                                                   
                if (m_strLeague.Length > 0) // Need this check to avoid a write if form closes before 
                {                           // league is set...
                    using (StreamWriter sw = new StreamWriter(Globals.LeaguesFolder
                                                              + m_strLeague
                                                              + Globals.TeamsFile))
                    {
                        // Each row becomes one "name|shortform" line, in sorted order, replacing
                        // the previous file contents.
                        foreach (DataRow rc in grid.GetSortedDataRows(true))
                        {
                            sw.WriteLine(rc.Cells[0].Value + "|" + rc.Cells[1].Value);
                        }
                    }
                    // The name file holds only the name box text, which refreshLeagueCombo later
                    // reads back as the first line.
                    using (StreamWriter sw = new StreamWriter(Globals.LeaguesFolder
                                                             + m_strLeague
                                                             + Globals.LeagueNameFile))
                    {
                        sw.WriteLine(TbxLeagueName.Text);
                    }
                }
                if (m_strLeague == Globals.League)          // If the selected league is the current league...
                    Globals.formMain.RefreshTeams(m_strLeague); // Required since if Rename League is invoked, current league is
            }                                               // removed and new league takes up 'refresh' work
            catch (Exception ex)
            {
                // Failures are logged rather than shown, so closing the form or switching leagues
                // still goes ahead.
                ErrorLog.Log(ErrorLogType.Error, "Unable to save info for the '" + 
                                     comboBoxLeague.Text + "' league. Reason: " + ex.Message );
                                     
            }
        }

        private void readLeague()
        {
            try
            {
                // m_strLeague is set before the file check, so a league with no teams file still
                // becomes the target of later saves.
                m_strLeague = comboBoxLeague.Text;

                grid.DataRows.Clear();

                string srcFile = Globals.LeaguesFolder + 
                                 comboBoxLeague.Text + 
                                 Globals.TeamsFile;
                FileInfo fi = new FileInfo(srcFile);
                // Returning here also skips refreshing the name box below.
                if (!fi.Exists)            
                    return;
                using (StreamReader sr = new StreamReader(srcFile))
                {
                    string strTemp;
                    while ((strTemp = sr.ReadLine()) != null)
                    {
                        // A line without '|' makes arData[1] throw; the catch logs it and keeps
                        // the rows already added.
                        string[] arData = strTemp.Split( '|' );
                        DataRow row = this.grid.DataRows.AddNew();
                        row.Cells[0].Value = arData[0];
                        row.Cells[1].Value = arData[1];
                        row.EndEdit();
                    }
                }
                m_strLeague = comboBoxLeague.Text;
                // The flag keeps this programmatic name change from marking the name as
                // user-edited.
                m_bSelfNameChange = true;
                TbxLeagueName.Text = Globals.GetLeagueName(m_strLeague);
                m_bSelfNameChange = false;
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.Error, "Unable to load info for the '" +
                                              comboBoxLeague.Text +
                                              "' league. Reason: " + ex.Message);
            }
        }

        private void TbxLeagueName_TextChanged(object sender, EventArgs e)
        {
            // Only user edits mark the name dirty, because code sets m_bSelfNameChange around its
            // own changes.
            if( !m_bSelfNameChange )
                m_bNameDirty = true;
        }

        private void TbxLeagueName_Leave(object sender, EventArgs e)
        {
            // Saving on leave writes both the teams file and the name file of the loaded league.
            if (m_bNameDirty)
                writeLeague();
        }
    }
}
