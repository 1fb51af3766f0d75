using System;
using System.Windows.Forms;

namespace SoccerClient
{
    /// <summary>
    /// First-run settings, shown when the machine-wide settings.ini is missing: the leagues
    /// folder, the league and the server's address and port. OK stores them in Globals, and the
    /// caller then writes settings.ini; Cancel stores nothing.
    /// </summary>
    public partial class FormInitPrefs : Form
    {
        public FormInitPrefs()
        {
            InitializeComponent();
        }

        private void FormInitPrefs_Load(object sender, EventArgs e)
        {
            textBoxLeaguesFolder.Text = Globals.LeaguesFolder;
            textBoxLeague.Text = Globals.League;
            textBoxIPAddress.Text = Globals.IPaddress;
            upDownPort.Value = Math.Max(upDownPort.Minimum, Math.Min(upDownPort.Maximum, Globals.Port));
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The league paths are LeaguesFolder + League with no separator between them, so the
            // folder is stored ending in a backslash.
            string strFolder = textBoxLeaguesFolder.Text.Trim();
            if (strFolder.Length > 0)
            {
                strFolder = strFolder.TrimEnd('\\', '/') + "\\";
            }

            Globals.LeaguesFolder = strFolder;
            Globals.League = textBoxLeague.Text.Trim();
            Globals.LeagueName = Globals.GetLeagueName(Globals.League);
            Globals.IPaddress = textBoxIPAddress.Text.Trim();
            Globals.Port = (int)upDownPort.Value;

            DialogResult = DialogResult.OK;
        }
    }
}
