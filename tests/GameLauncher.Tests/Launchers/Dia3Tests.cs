/*
 * Drives frmDia3 through its buttons and checks what it starts by waiting on the lines pc records,
 * each shaped name|working folder|arguments. Run prefers Diablo III Launcher.exe over Diablo
 * III.exe, taking the folder from the ini's Path and, when the ini has none, from the HKCU Leaders
 * GPDir value. Run2 does the same with TestPath and the Public Test launcher. Folder maps
 * Documents\Diablo III\Screenshots to Z: with subst and opens Z: in explorer, working in the real
 * Documents folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/dia3 frmDia3 [Diablo III]: Run, Run2 (test launcher from TestPath), Folder = Documents\Diablo III\Screenshots.</summary>
    public class Dia3Tests
    {
        /// <summary>
        /// Relative to HKCU; the Run test hands the same path, prefixed with HKCU\, to Pc.Run
        /// alongside the bodies that write under it.
        /// </summary>
        const string Leaders = @"Software\Leaders\PC-Wise\GPDir";

        [Fact]
        public void RunStartsTheLauncherElseTheGameInTheFolderFromTheIniElseTheGpDirKey()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Diablo III");
                pc.Script(game + "/Diablo III Launcher.exe");
                pc.Script(game + "/Diablo III.exe");
                // The registry points at a different folder with no scripts in it, so a start in
                // game shows that the ini Path is read before the key.
                Registry.CurrentUser.CreateSubKey(Leaders).SetValue("Diablo III", pc.Dir("registry folder"));
                pc.Exe("[Env]\n[Diablo III]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmDia3>(), "cmdRun");
                pc.Wait("Diablo III Launcher.exe|" + game + "|");
                // Exactly one start is recorded, so the game exe beside the launcher was not run
                // as well.
                Assert.Single(pc.Settle());
                Assert.Empty(Application.OpenForms);
            }, @"HKCU\" + Leaders);
            // No ini is written and there is no launcher script, so the folder has to come from
            // the GPDir value and the game exe is started instead.
            Pc.Run(pc =>
            {
                string game = pc.Dir("registry folder");
                pc.Script(game + "/Diablo III.exe");
                Registry.CurrentUser.CreateSubKey(Leaders).SetValue("Diablo III", game);
                Ui.Click(Ui.Open<frmDia3>(), "cmdRun");
                pc.Wait("Diablo III.exe|" + game + "|");
            }, @"HKCU\" + Leaders);
        }

        [Fact]
        public void Run2StartsTheTestLauncherElseTheGameFromTestPath()
        {
            Pc.Run(pc =>
            {
                string test = pc.Dir("Diablo III Public Test");
                pc.Script(test + "/Diablo III Public Test Launcher.exe");
                pc.Script(test + "/Diablo III.exe");
                // Path names a folder with no scripts; the start in test shows that Run2 reads
                // TestPath and not Path.
                pc.Exe("[Env]\n[Diablo III]\nPath=" + pc.Dir("Diablo III") + "\nTestPath=" + test + "\n");
                Ui.Click(Ui.Open<frmDia3>(), "cmdRun2");
                pc.Wait("Diablo III Public Test Launcher.exe|" + test + "|");
                Assert.Single(pc.Settle());
                Assert.Empty(Application.OpenForms);
            });
            Pc.Run(pc =>
            {
                string test = pc.Dir("Diablo III Public Test");
                pc.Script(test + "/Diablo III.exe");
                pc.Exe("[Env]\n[Diablo III]\nTestPath=" + test + "\n");
                Ui.Click(Ui.Open<frmDia3>(), "cmdRun2");
                pc.Wait("Diablo III.exe|" + test + "|");
            });
        }

        [Fact]
        public void FolderOpensTheScreenshotsInDocuments()
        {
            string documents = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // This is the topmost folder the test creates: all of Diablo III when it is absent,
            // otherwise only Screenshots.
            string made = Directory.Exists(documents + "/Diablo III") ? documents + "/Diablo III/Screenshots" : documents + "/Diablo III";
            bool existed = Directory.Exists(documents + "/Diablo III/Screenshots");
            Directory.CreateDirectory(documents + "/Diablo III/Screenshots");
            try
            {
                Pc.Run(pc =>
                {
                    Ui.Click(Ui.Open<frmDia3>(), "cmdFolder");
                    pc.Wait("subst|", "|Z: " + documents + @"\Diablo III\Screenshots");
                    pc.Wait("explorer.exe|", "|Z:");
                });
            }
            finally
            {
                // When Screenshots already existed, nothing was made, so nothing is deleted.
                if (!existed) Directory.Delete(made, true);
            }
        }
    }
}
