using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SoccerClient;

namespace SoccerClient.Tests
{
    /// <summary>
    /// Starts the program's main window as Program.Main does, answering its modal dialogs, and
    /// reaches its controls by name.
    /// </summary>
    public static class App
    {
        /// <summary>
        /// Answers the first open form that the test picks, from inside its modal loop, until the
        /// returned object is disposed.
        /// </summary>
        public static IDisposable Answer(Func<Form, bool> pick, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(EnumerateOpenForms()))
                {
                    if (form.Visible && pick(form))
                    {
                        timer.Stop();
                        act(form);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        public static IDisposable Answer<T>(Action<T> act) where T : Form
        {
            return Answer(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Clicks the button captioned strButton on the first message box that shows.
        /// </summary>
        public static IDisposable AnswerMessageBox(string strButton, List<string> lstTexts = null)
        {
            return Answer(f => f.GetType().Name.Contains("MessageBox"), f =>
            {
                foreach (Control c in Descendants(f))
                {
                    if (c is Label && lstTexts != null)
                        lstTexts.Add(c.Text);
                }
                if (lstTexts != null)
                    lstTexts.Add(f.Text + ": " + MessageText(f));
                foreach (Control c in Descendants(f))
                {
                    if (c is Button && c.Text.Replace("&", "") == strButton)
                    {
                        ((Button)c).PerformClick();
                        return;
                    }
                }
            });
        }

        private static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return fi != null ? (string)fi.GetValue(f) : string.Empty;
        }

        private static IEnumerable<Form> EnumerateOpenForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        /// <summary>
        /// The program's start with the start-up dialog accepted: offline by default, so the main
        /// window opens on XPrs at once.
        /// </summary>
        public static FormMain Start(bool bOffline = true)
        {
            Globals.OfflineMode = bOffline;
            Globals.VTeam = Globals.HTeam = string.Empty;
            Utils.WriteInitPreferences();
            FormMain form;
            using (Answer<FormStartUp>(f => f.AcceptButton.PerformClick()))
            {
                form = new FormMain();
            }
            form.Show();
            Pump(200);
            return form;
        }

        /// <summary>
        /// Runs the message loop for a while, or until the condition holds.
        /// </summary>
        public static bool Pump(int nMilliseconds, Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                if (until != null && until())
                    return true;
                Thread.Sleep(10);
            }
            return until != null && until();
        }

        public static T Get<T>(object form, string strField)
        {
            FieldInfo fi = form.GetType().GetField(strField, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return (T)fi.GetValue(form);
        }

        public static void Click(object form, string strButton)
        {
            Get<Button>(form, strButton).PerformClick();
            Application.DoEvents();
        }
    }

    /// <summary>
    /// The stand-in server's object used in-process as Globals.xpr: it keeps what it is sent and
    /// prints one line per call, which this captures.
    /// </summary>
    public class OnAir : IDisposable
    {
        private StringWriter m_writer = new StringWriter();
        private TextWriter m_old = Console.Out;
        public readonly SoccerServer.SoccerServer Server = new SoccerServer.SoccerServer();

        public OnAir()
        {
            Console.SetOut(m_writer);
            Globals.xpr = Server;
        }

        public string[] Lines
        {
            get { return m_writer.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries); }
        }

        public void Clear()
        {
            m_writer.GetStringBuilder().Clear();
        }

        public void Dispose()
        {
            Console.SetOut(m_old);
        }
    }
}
