/*
 * Exercises frmArche. Run starts patcher.exe from the game's Bin32 folder, and Folder opens
 * Archeage\Screenshots under the user's Documents. Folder1 looks for the game folder through a
 * chain of sources, which the last test peels away one at a time. Each step removes the source
 * that won the step before, so the next click has to reach one source further down.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/arche (frmArche).</summary>
    public class ArcheTests
    {
        const string Uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\ArcheAge";
        const string MGame = @"Software\MGame\PCWise\GPDir", Leaders = @"Software\Leaders\PC-Wise\GPDir";

        [Fact]
        public void RunStartsThePatcherInBin32()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("ArcheAge");
                pc.Script(game + "/Bin32/patcher.exe");
                pc.Exe("[Env]\n[Archeage]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmArche>(), "cmdRun");
                // Assert.Equal rather than EndsWith: the whole line must match, with Bin32 as the
                // second field and nothing after the last bar.
                Assert.Equal("patcher.exe|" + game + "/Bin32|", pc.Wait("patcher.exe|"));
            });
        }

        [Fact]
        public void FolderOpensTheScreenshotsInDocuments()
        {
            Pc.Run(pc =>
            {
                string docs = Environment.GetFolderPath(Environment.SpecialFolder.Personal), made = docs + "/Archeage";
                // The test works in the real Documents folder; existed records whether Archeage
                // was already there, and the finally block deletes it only when this test created
                // it.
                bool existed = Directory.Exists(made);
                Directory.CreateDirectory(made + "/Screenshots");
                try
                {
                    Ui.Click(Ui.Open<frmArche>(), "cmdFolder");
                    pc.Wait("subst|", "|Z: " + docs + "\\Archeage\\Screenshots");
                    pc.Wait("explorer.exe|", "|Z:");
                }
                finally { if (!existed) Directory.Delete(made, true); }
            });
        }

        [Fact]
        public void Folder1OpensTheGameFolderFromIniElseUninstallEntryElseGpDirKeysUnlessNoFolderView()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini"), uninstall = pc.Dir("uninstall"), mgame = pc.Dir("mgame"), leaders = pc.Dir("leaders");
                // The folder expected from the uninstall entry is the one holding the unins000.exe
                // that UninstallString names.
                File.WriteAllText(uninstall + "/unins000.exe", "");
                WowTests.Reg(Registry.LocalMachine, Uninstall, "UninstallString", uninstall + "\\unins000.exe");
                WowTests.Reg(Registry.CurrentUser, MGame, "ArcheAge", mgame);
                WowTests.Reg(Registry.CurrentUser, Leaders, "ArcheAge", leaders);

                pc.Exe("[Env]\n[Archeage]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmArche>(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + ini);
                pc.Wait("explorer.exe|", "|Z:");

                // The ini Path stays on gone for the next three clicks, so the order tried is the
                // ini, then the uninstall entry's folder, then MGame's ArcheAge value, then
                // Leaders'.
                pc.Exe("[Env]\n[Archeage]\nPath=" + pc.Root + "/gone\n");
                Ui.Click(Ui.Open<frmArche>(), "cmdFolder1");
                Assert.EndsWith("|Z: " + uninstall, pc.Wait("subst|", "|Z: " + uninstall));

                WowTests.Reg(Registry.LocalMachine, Uninstall, "UninstallString", null);
                Ui.Click(Ui.Open<frmArche>(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + mgame);

                WowTests.Reg(Registry.CurrentUser, MGame, "ArcheAge", null);
                Ui.Click(Ui.Open<frmArche>(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + leaders);

                // With NoFolderView=1 under [Env] and a valid Path, the count from pc.Settle must
                // be the same before and after the click, so nothing new is expected to start.
                pc.Exe("[Env]\nNoFolderView=1\n[Archeage]\nPath=" + ini + "\n");
                int before = pc.Settle().Length;
                Ui.Click(Ui.Open<frmArche>(), "cmdFolder1");
                Assert.Equal(before, pc.Settle().Length);
            }, @"HKLM\" + Uninstall, @"HKCU\" + MGame, @"HKCU\" + Leaders);
        }
    }
}
