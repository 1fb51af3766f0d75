using System;
using System.Windows.Forms;

namespace SoccerClient
{
    /// <summary>
    /// Modal notice shown by tmrInit_Tick while bgWorkerConnect connects to the server. It has no
    /// buttons and never closes itself: bgWorkerConnect_RunWorkerCompleted closes it.
    /// </summary>
    public partial class FormWaitConnect : Form
    {
        public FormWaitConnect()
        {
            InitializeComponent();
        }
    }
}
