using System;
using System.Windows.Forms;

namespace SoccerClient
{
    /// <summary>
    /// One-line prompt used by the League Editor's New League and Rename League: a question, an
    /// answer box, OK and Cancel. The caller reads Answer after ShowDialog returns OK.
    /// </summary>
    public partial class FormDialog : Form
    {
        public FormDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text in the answer box, as the user left it (not trimmed).
        /// </summary>
        public string Answer
        {
            get { return textBoxAnswer.Text; }
        }

        /// <summary>
        /// Sets the question shown above the answer box and the answer it starts with.
        /// </summary>
        public void SetQuestionAndAnswer(string question, string answer)
        {
            labelQuestion.Text = question;
            textBoxAnswer.Text = answer;
            textBoxAnswer.SelectAll();
        }
    }
}
