/*
 * Declares an empty static constructor for the partial FormMain form class.
 */
using System.Windows.Forms;

namespace SoccerClient
{
	public partial class FormMain : System.Windows.Forms.Form
	{
        static FormMain()
        {
        }
    }
}
