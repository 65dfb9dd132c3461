/*
 * Checks frmLin. Run starts Lineage.exe in the ini's Path, and Run2 starts it in TestPath with
 * /test. Folder opens Path through subst and explorer. Folder1 opens a test folder, guessed from
 * Path when the ini has no TestPath. When Path is missing, both folders come from the BaseDir
 * values under HKLM PlayNC Lineage and Lineage Test. AssertOpened waits for explorer and then
 * checks the settled lines for a subst ending in exactly the folder.
 */
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/lin frmLin [리니지1]: Lineage.exe, the test client, the two folders.</summary>
    public class LinTests
    {
        [Fact]
        public void RunStartsLineageInTheGameFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Lineage");
                pc.Script(game + "/Lineage.exe");
                pc.Exe("[Env]\n[리니지1]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmLin>(), "cmdRun");
                Assert.Equal("Lineage.exe|" + game + "|", pc.Wait("Lineage.exe|"));
            });
        }

        [Fact]
        public void Run2StartsTheTestClientWithTest()
        {
            Pc.Run(pc =>
            {
                string test = pc.Dir("Lineage Test");
                pc.Script(pc.Dir("Lineage") + "/Lineage.exe");
                pc.Script(test + "/Lineage.exe");
                // Root + "/Lineage" is the folder pc.Dir made above, so Path also holds a
                // Lineage.exe that must not be chosen.
                pc.Exe("[Env]\n[리니지1]\nPath=" + pc.Root + "/Lineage\nTestPath=" + test + "\n");
                Ui.Click(Ui.Open<frmLin>(), "cmdRun2");
                // The test client gets /test as its argument, in the test folder.
                Assert.Equal("Lineage.exe|" + test + "|/test", pc.Wait("Lineage.exe|"));
            });
        }

        [Fact]
        public void FolderOpensTheGameFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Lineage");
                pc.Exe("[Env]\n[리니지1]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmLin>(), "cmdFolder");
                AssertOpened(pc, game);
            });
        }

        [Fact]
        public void Folder1OpensTheTestFolderGuessedBesideTheGame()
        {
            Pc.Run(pc =>
            {
                // Both folders exist side by side; no TestPath is written, so Folder1 has to
                // guess.
                pc.Dir("Lineage");
                pc.Dir("Lineage Test Server Client");
                // A Windows path: the guess cuts the game folder at its last backslash.
                pc.Exe("[Env]\n[리니지1]\nPath=" + pc.Root + "\\Lineage\n");
                Ui.Click(Ui.Open<frmLin>(), "cmdFolder1");
                // For example, Path <root>\Lineage is cut to <root>, and "\Lineage Test Server
                // Client" is appended to it.
                AssertOpened(pc, pc.Root + "\\Lineage Test Server Client");
            });
        }

        [Fact]
        public void FoldersAreFoundInTheRegistryWhenTheIniHasNone()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Lineage"), test = pc.Dir("Test");
                pc.Exe("[Env]\n[리니지1]\nPath=" + pc.Root + "/missing\n");
                // The game value ends in a backslash and the test value does not; both must reach
                // subst without one.
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PlayNC\Lineage").SetValue("BaseDir", game + "\\");
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PlayNC\Lineage Test").SetValue("BaseDir", test);
                var form = Ui.Open<frmLin>();
                Ui.Click(form, "cmdFolder");
                AssertOpened(pc, game);
                Ui.Click(form, "cmdFolder1");
                AssertOpened(pc, test);
            }, @"HKLM\SOFTWARE\PlayNC");
        }

        /// <summary>subst maps exactly that folder to the drive, and explorer opens the drive.</summary>
        static void AssertOpened(Pc pc, string folder)
        {
            pc.Wait("explorer.exe|");
            Assert.Contains(pc.Settle(), l => l.StartsWith("subst|") && l.EndsWith(": " + folder));
        }
    }
}
