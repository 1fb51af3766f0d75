using System;
using System.Windows.Forms;

namespace SoccerClient
{
    /// <summary>
    /// Constructed by FormMain_Load when not in offline mode and never shown; it holds nothing
    /// that any caller reads.
    /// </summary>
    public partial class FormIP : Form
    {
        public FormIP()
        {
            InitializeComponent();
        }
    }
}
