using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using MineRia;
using Xceed.Grid;
using Xunit;

namespace SoccerClient.Tests
{
    /// <summary>
    /// The Standings page's group grid. The program removes the page at load, but its grids are
    /// still built and joined to their handlers.
    /// </summary>
    public class StandingsTests
    {
        private static void AddGroup(FormMain form, string strName)
        {
            InsertionRow ins = App.Get<InsertionRow>(form, "InsRowStandingsGroup");
            ins.Cells["Name"].Value = strName;
            ins.EndEdit();
        }

        /// <summary>
        /// Starts the program in a new test league, runs the test and closes the window.
        /// </summary>
        private static void Run(Action<FormMain> test)
        {
            using (TestLeague league = new TestLeague())
            {
                FormMain form = App.Start();
                try
                {
                    test(form);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        [Fact]
        public void RenamingAGroupRowRenamesItsGroup()
        {
            Run(form =>
            {
                AddGroup(form, "Group A");
                DataRow row = App.Get<GridControl>(form, "GrdStandingsGroup").DataRows[0];
                row.Cells["Name"].Value = "Group B";
                // What the grid calls when the operator's edit of the name ends.
                typeof(FormMain).GetMethod("DataRowTemplateStandingsGroup_EditEnded", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { row, EventArgs.Empty });

                XElement root = XDocument.Load(Globals.StandingsGroupFile).Root;
                Assert.Equal(new[] { "Group B" }, root.Elements("Group").Select(g => (string)g.Element("GroupID")).ToArray());
            });
        }

        [Fact]
        public void AGroupsFileThatCannotBeWrittenIsLogged()
        {
            Run(form =>
            {
                Directory.CreateDirectory(Globals.StandingsGroupFile);
                ErrorLog.ClearCurrentLog();
                AddGroup(form, "Group A");
                Assert.Contains("Unable to save Standings Group file", File.ReadAllText(ErrorLog.CurrentLogFile()));
            });
        }
    }
}
