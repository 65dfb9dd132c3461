/*
 * Checks frmAudition's three Run buttons against their start pages, and its folder buttons against
 * places under the game folder. Folder maps screenshot to Z:, Folder1 starts macro.txt by name,
 * and Folder2 maps recdata. The game folder comes from the [오디션] Path in the ini while that folder
 * exists, else from PATH under HKCU Software\Audition.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/auditon: frmAudition [오디션].</summary>
    public class AuditionTests
    {
        [Fact]
        public void RunButtonsOpenTheirStartPages()
        {
            // A Run button ends the launcher (Application.Exit): each one gets a Pc of its own.
            foreach (string[] run in new[] {
                new[] { "cmdRun", "http://clubaudition.ndolfin.com/" },
                new[] { "cmdRun1", "http://audition.hangame.com" },
                new[] { "cmdRun2", "http://audition.hanbiton.com" } })
                Pc.Run(pc =>
                {
                    Ui.Click(Ui.Open<frmAudition>(), run[0]);
                    Assert.EndsWith("|" + run[1], pc.Wait("IExplore.exe|"));
                });
        }

        [Fact]
        public void FolderButtonsOpenScreenshotMacroAndRecdata()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("audition");
                pc.Dir("audition/screenshot");
                pc.Dir("audition/recdata");
                pc.Script(game + "/macro.txt");
                pc.Exe("[Env]\n[오디션]\nPath=" + game + "\n");
                var form = Ui.Open<frmAudition>();

                Ui.Click(form, "cmdFolder");
                pc.Wait("subst|", "|Z: " + game + "\\screenshot");
                pc.Wait("explorer.exe|", "|Z:");
                Ui.Click(form, "cmdFolder1");
                // macro.txt is expected as the thing started, with the game folder after it, not
                // as a subst mapping.
                pc.Wait("macro.txt|" + game + "|");
                Ui.Click(form, "cmdFolder2");
                pc.Wait("subst|", "|Z: " + game + "\\recdata");
            });
        }

        [Fact]
        public void GameFolderComesFromTheIniElseTheRegistry()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini"), reg = pc.Dir("reg");
                pc.Dir("ini/screenshot");
                pc.Dir("reg/screenshot");
                // PATH ends in a backslash, yet the expected text is reg\screenshot with a single
                // separator.
                Registry.CurrentUser.CreateSubKey(@"Software\Audition").SetValue("PATH", reg + "\\");

                pc.Exe("[Env]\n[오디션]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmAudition>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + ini + "\\screenshot");

                // missing is never created, so the ini Path no longer counts and the registry
                // folder is expected.
                pc.Exe("[Env]\n[오디션]\nPath=" + pc.Root + "/missing\n");
                Ui.Click(Ui.Open<frmAudition>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + reg + "\\screenshot");
            }, @"HKCU\Software\Audition");
        }
    }
}
