using System;
using System.IO;
using System.Windows.Forms;

namespace SoccerClient
{
    /// <summary>
    /// Shown at every start: the server's address and port and the league, which the user may
    /// change. OK stores them in Globals and starts the program; Cancel quits.
    /// </summary>
    public partial class FormStartUp : Form
    {
        public FormStartUp()
        {
            InitializeComponent();
        }

        private void FormStartUp_Load(object sender, EventArgs e)
        {
            textBoxIPAddress.Text = Globals.IPaddress;
            upDownPort.Value = Math.Max(upDownPort.Minimum, Math.Min(upDownPort.Maximum, Globals.Port));

            // The league is a folder under LeaguesFolder; the list offers the folders there, and
            // the text can still be typed.
            comboBoxLeague.Items.Clear();
            if (Globals.LeaguesFolder.Length > 0 && Directory.Exists(Globals.LeaguesFolder))
            {
                string[] astrFolders = Directory.GetDirectories(Globals.LeaguesFolder);
                for (int i = 0; i < astrFolders.Length; i++)
                {
                    astrFolders[i] = Path.GetFileName(astrFolders[i]);
                }
                Array.Sort(astrFolders, StringComparer.OrdinalIgnoreCase);
                comboBoxLeague.Items.AddRange(astrFolders);
            }
            comboBoxLeague.Text = Globals.League;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string strLeague = comboBoxLeague.Text.Trim();
            string strLeagueName = Globals.GetLeagueName(strLeague);

            // A league without a name file keeps the name from settings.ini; a different league
            // takes its own name, even an empty one.
            if (strLeagueName.Length > 0 || strLeague != Globals.League)
            {
                Globals.LeagueName = strLeagueName;
            }

            Globals.IPaddress = textBoxIPAddress.Text.Trim();
            Globals.Port = (int)upDownPort.Value;
            Globals.League = strLeague;
            // FormMain_Load builds every league path from LeaguePath, so it is set here, the same
            // way menuItemPrefs_Click sets it after the preferences dialog.
            Globals.LeaguePath = Globals.LeaguesFolder + Globals.League + "\\";

            DialogResult = DialogResult.OK;
        }
    }
}
