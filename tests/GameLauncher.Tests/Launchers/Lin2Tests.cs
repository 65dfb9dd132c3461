/*
 * Checks frmLin2. Run and Run1 start LineageII.exe in the Path and TestPath folders from the ini.
 * Folder and Folder1 open those folders through subst and explorer. When the ini gives no usable
 * folder, they come from the workingdir values under HKLM NCSOFT L2Client and L2ClientTestClient.
 * AssertOpened waits for explorer and then looks through every settled line for a subst of exactly
 * the expected folder.
 */
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/lin2 frmLin2 [리니지2]: LineageII.exe from the game and the test folder, the two folders.</summary>
    public class Lin2Tests
    {
        [Fact]
        public void RunStartsLineageIIInTheGameFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Lineage2");
                pc.Script(game + "/LineageII.exe");
                pc.Exe("[Env]\n[리니지2]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmLin2>(), "cmdRun");
                // Equal pins the whole line: game as the working folder and no arguments.
                Assert.Equal("LineageII.exe|" + game + "|", pc.Wait("LineageII.exe|"));
            });
        }

        [Fact]
        public void Run1StartsLineageIIInTheTestFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Lineage2"), test = pc.Dir("Lineage2 Test");
                pc.Script(game + "/LineageII.exe");
                pc.Script(test + "/LineageII.exe");
                // Both folders hold the exe, so only the recorded working folder tells TestPath
                // from Path.
                pc.Exe("[Env]\n[리니지2]\nPath=" + game + "\nTestPath=" + test + "\n");
                Ui.Click(Ui.Open<frmLin2>(), "cmdRun1");
                Assert.Equal("LineageII.exe|" + test + "|", pc.Wait("LineageII.exe|"));
            });
        }

        [Fact]
        public void FolderOpensTheGameFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Lineage2");
                pc.Exe("[Env]\n[리니지2]\nPath=" + game + "\nTestPath=" + pc.Dir("Lineage2 Test") + "\n");
                Ui.Click(Ui.Open<frmLin2>(), "cmdFolder");
                AssertOpened(pc, game);
            });
        }

        [Fact]
        public void Folder1OpensTheTestFolder()
        {
            Pc.Run(pc =>
            {
                string test = pc.Dir("Lineage2 Test");
                pc.Exe("[Env]\n[리니지2]\nPath=" + pc.Dir("Lineage2") + "\nTestPath=" + test + "\n");
                Ui.Click(Ui.Open<frmLin2>(), "cmdFolder1");
                AssertOpened(pc, test);
            });
        }

        [Fact]
        public void FoldersAreFoundInTheRegistryWhenTheIniHasNone()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Lineage2"), test = pc.Dir("Test");
                // Path is missing and TestPath is absent, so both buttons must fall back to the
                // registry.
                pc.Exe("[Env]\n[리니지2]\nPath=" + pc.Root + "/missing\n");
                // Only the game value has a trailing backslash; AssertOpened's EndsWith fails
                // unless it is dropped before subst.
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\NCSOFT\L2Client").SetValue("workingdir", game + "\\");
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\NCSOFT\L2ClientTestClient").SetValue("workingdir", test);
                // One form serves both clicks, so both lookups happen on the same instance.
                var form = Ui.Open<frmLin2>();
                Ui.Click(form, "cmdFolder");
                AssertOpened(pc, game);
                Ui.Click(form, "cmdFolder1");
                AssertOpened(pc, test);
            }, @"HKLM\SOFTWARE\NCSOFT");
        }

        /// <summary>subst maps exactly that folder to the drive, and explorer opens the drive.</summary>
        static void AssertOpened(Pc pc, string folder)
        {
            // Waiting for explorer first, since it follows the subst, lets Settle below include
            // the subst line.
            pc.Wait("explorer.exe|");
            // Ending in ": " + folder rejects a subst of a parent folder or a path with a trailing
            // backslash.
            Assert.Contains(pc.Settle(), l => l.StartsWith("subst|") && l.EndsWith(": " + folder));
        }
    }
}
