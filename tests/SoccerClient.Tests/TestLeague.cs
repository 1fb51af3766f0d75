using System;
using System.IO;
using SoccerClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SoccerClient.Tests
{
    /// <summary>
    /// A leagues folder in a new temporary folder, holding league TST with three teams and their
    /// rosters, set into Globals as the program's start sets it.
    /// </summary>
    public class TestLeague : IDisposable
    {
        public readonly string Folder;

        public TestLeague()
        {
            Folder = Path.Combine(Path.GetTempPath(), "soccer-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(Folder + "TST/Roster");
            File.WriteAllLines(Folder + "TST/teams.txt", new[] { "Canada|CAN", "Mexico|MEX", "U.S.A.|USA" });
            File.WriteAllLines(Folder + "TST/league.txt", new[] { "Test League" });
            File.WriteAllLines(Folder + "TST/Roster/CAN.txt", new[] { "1|Sam Keeper", "10|Alex Striker" });
            File.WriteAllLines(Folder + "TST/Roster/MEX.txt", new[] { "4|Luis Back", "9|Rafa Nine" });
            Globals.LeaguesFolder = Folder;
            Globals.League = "TST";
            Globals.LeaguePath = Folder + "TST\\";
            Globals.InitLeaguePaths();
        }

        public string Path_(string strRelative)
        {
            return Folder + strRelative;
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch { }
        }
    }
}
