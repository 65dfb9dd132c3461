/*
 * Checks frmRohan. Run starts Loader.exe from the ini's Path folder when it is there, and
 * otherwise opens the Rohan start page. cmdFolder opens a Daum page and ends the launcher.
 * cmdFolder1 maps the game folder to Z: and opens explorer. That folder is taken from the ini's
 * Path, then from the HKCU MGame GPDir value, then from the Leaders GPDir value.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/rohan frmRohan [Rohan]: Run starts Loader.exe else the start page; cmdFolder the Daum page; cmdFolder1 the game folder.</summary>
    public class RohanTests
    {
        /// <summary>
        /// Both paths are relative to HKCU and are handed to Pc.Run with the HKCU\ prefix.
        /// </summary>
        const string MGame = @"Software\MGame\PCWise\GPDir", Leaders = @"Software\Leaders\PC-Wise\GPDir";

        [Fact]
        public void RunStartsTheLoaderInTheGameFolderElseOpensTheStartPage()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Rohan");
                pc.Script(game + "/Loader.exe");
                pc.Exe("[Env]\n[Rohan]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmRohan>(), "cmdRun");
                pc.Wait("Loader.exe|" + game + "|");
                // With Loader.exe present, no start page is opened, and the launcher closes.
                Assert.DoesNotContain(pc.Settle(), l => l.StartsWith("IExplore.exe"));
                Assert.Empty(Application.OpenForms);
            });
            // The folder exists but holds no Loader.exe, so the start page is opened instead.
            Pc.Run(pc =>
            {
                pc.Exe("[Env]\n[Rohan]\nPath=" + pc.Dir("Rohan") + "\n");
                Ui.Click(Ui.Open<frmRohan>(), "cmdRun");
                Assert.EndsWith("|http://www.rohan.co.kr", pc.Wait("IExplore.exe|"));
            });
        }

        [Fact]
        public void FolderOpensTheDaumStartPageAndEnds()
        {
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmRohan>(), "cmdFolder");
                Assert.EndsWith("|http://game.daum.net/cn/rohan?t__nil_gamecate=rpg&nil_id=7", pc.Wait("IExplore.exe|"));
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void Folder1OpensTheGameFolderFromTheIniElseFromTheGpDirKeys()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini folder"), mgame = pc.Dir("mgame folder"), leaders = pc.Dir("leaders folder");
                // Both GPDir values are set, so the steps below can show which one wins.
                Registry.CurrentUser.CreateSubKey(MGame).SetValue("Rohan", mgame);
                Registry.CurrentUser.CreateSubKey(Leaders).SetValue("Rohan", leaders);
                pc.Exe("[Env]\n[Rohan]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmRohan>(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + ini);

                // The ini keeps only [Env], with no Rohan section, so the MGame value comes first.
                pc.Exe("[Env]\n");
                Ui.Click(Ui.Open<frmRohan>(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + mgame);

                // With MGame gone, only the Leaders value is left.
                Registry.CurrentUser.DeleteSubKeyTree(MGame);
                Ui.Click(Ui.Open<frmRohan>(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + leaders);
                pc.Wait("explorer.exe|", "|Z:");
            }, @"HKCU\" + MGame, @"HKCU\" + Leaders);
        }
    }
}
