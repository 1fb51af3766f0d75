using System;
using System.Windows.Forms;

namespace SoccerClient
{
    /// <summary>
    /// Information box opened from the Help menu: the product name and version, and OK.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            Text = "About " + Application.ProductName;
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
