/*
 * Tests the launcher's start-up and the shared clsMain helpers. Ui.Main runs the program's entry
 * with the given arguments and hands any opened form to a callback; malformed or unknown switches,
 * extra arguments and a missing GameExe.ini open nothing. A second real process checks that
 * another start hands over to the open window and exits with 0. The clsMain tests first call
 * Load_Env with both ini paths, then check tool starts, web pages through IExplore.exe or the
 * shell, folders on the virtual drive, NoFolderView, the game list and the /web launcher.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>Start, hand-over, settings and the jobs every launcher shares (clsMain).</summary>
    public class StartTests
    {
        [Fact]
        public void WowSwitchOpensItsLauncher()
        {
            Pc.Run(pc =>
            {
                string caption = null;
                // /WOW in capitals opens the same form that /wow opens elsewhere.
                Ui.Main(new[] { "/WOW" }, form => { caption = form.Text; Ui.Click(form, "cmdExit"); });
                Assert.Equal("월드 오브 워크래프트 실행기", caption);
            });
        }

        [Fact]
        public void NoSettingsNoArgumentOrUnknownSwitchEndSilently()
        {
            Pc.Run(pc =>
            {
                bool opened = false;
                Ui.Main(new string[0], form => { opened = true; form.Close(); });
                // A leading space makes the switch unknown, and a second switch is refused as
                // well.
                Ui.Main(new[] { " /wow" }, form => { opened = true; form.Close(); });
                Ui.Main(new[] { "/wow", "/arche" }, form => { opened = true; form.Close(); });
                // Without GameExe.ini even a valid switch opens nothing.
                File.Delete(Pc.ExeIni);
                Ui.Main(new[] { "/wow" }, form => { opened = true; form.Close(); });
                Assert.False(opened);
            });
        }

        [Fact]
        public void SecondStartHandsOverToTheOpenWindow()
        {
            Pc.Run(pc =>
            {
                Form first = Ui.Open<frmWow>();
                // The second start is another process, with the GameExe.ini the build puts beside the exe.
                Process second = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(frmWow).Assembly.Location + "\" /wow") { UseShellExecute = false });
                bool ended = second.WaitForExit(20000);
                // A second start that hangs is killed so it does not outlive the test.
                if (!ended) second.Kill();
                Assert.True(ended, "the second start opened a window of its own");
                Assert.Equal(0, second.ExitCode);
                Ui.Pump();
                // The first window must still be shown after the hand-over.
                Assert.True(first.Visible);
            });
        }

        [Fact]
        public void ToolButtonsStartTheToolFromTheIniElseFromTheRegistry()
        {
            Pc.Run(pc =>
            {
                string gameTalk = pc.Script(pc.Root + "/GameTalk/GameTalk.exe");
                string ncTalk = pc.Script(pc.Root + "/NCtalk/NCtalk.exe");
                // GameTalk comes from the ini, while NCTalk's ini path is missing, so its start
                // must come from ProgramPath under HKCU nctalkReg.
                pc.Exe("[Env]\nGameTalk=" + gameTalk + "\nNCTalk=" + pc.Root + "/none.exe\n");
                Registry.CurrentUser.CreateSubKey(@"Software\nctalkReg").SetValue("ProgramPath", ncTalk);
                clsMain.Load_Env(Pc.ExeIni, Pc.UrlIni);

                // Tools are chosen by their etcAppType value cast to int.
                clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
                pc.Wait("GameTalk.exe|" + pc.Root + "/GameTalk|");
                clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
                pc.Wait("NCtalk.exe|" + pc.Root + "/NCtalk|");
            }, @"HKCU\Software\nctalkReg");
        }

        [Fact]
        public void ToolButtonWithoutTheToolOpensItsDownloadPage()
        {
            Pc.Run(pc =>
            {
                pc.Exe("[Env]\nTalkOn=" + pc.Root + "/none.exe\n");
                pc.Url("[Env]\nTalkOn=http://talkon.example/download\n");
                clsMain.Load_Env(Pc.ExeIni, Pc.UrlIni);

                // 2 is the TalkOn tool, whose download address is in the URL ini; 3 has no URL
                // entry, so a built-in page opens.
                clsMain.AppExecuteEtc(2);
                pc.Wait("IExplore.exe|", "|http://talkon.example/download");
                clsMain.AppExecuteEtc(3);
                pc.Wait("IExplore.exe|", "|http://messenger.buddybuddy.co.kr/vchat/");
            });
        }

        [Fact]
        public void WebPageOpensInIExploreElseThroughTheShell()
        {
            Pc.Run(pc =>
            {
                clsMain.AppExecute("http://game.example/start", "", "", "", false);
                pc.Wait("IExplore.exe|", "|http://game.example/start");

                // With IExplore.exe removed and PATH narrowed, the shell fallback runs, and its
                // call shows up on native stderr.
                File.Delete(pc.Root + "/bin/IExplore.exe");
                Environment.SetEnvironmentVariable("PATH", pc.Root + "/bin:/usr/bin:/bin");
                string said = pc.NativeStderr(() => clsMain.AppExecute("http://game.example/other", "", "", "", false));
                Assert.Contains("ShellExecute: open http://game.example/other", said);
            });
        }

        [Fact]
        public void FolderOpensOnTheVirtualDrive()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Game Folder");
                pc.Exe("[Env]\nVirtualDrive=Q:\n");
                clsMain.Load_Env(Pc.ExeIni, Pc.UrlIni);

                // A missing folder opens nothing; the final check confirms no recorded line
                // mentions it.
                clsMain.FolderOpen(pc.Root + "/missing");
                clsMain.FolderOpen(game);
                // VirtualDrive=Q: replaces the Z: drive the other folder tests expect.
                pc.Wait("subst|", "|Q: " + game);
                pc.Wait("explorer.exe|", "|Q:");
                Assert.DoesNotContain(pc.Settle(), l => l.Contains("missing"));
            });
        }

        [Fact]
        public void NoFolderViewTurnsTheFolderButtonsOff()
        {
            Pc.Run(pc =>
            {
                // NoFolderView=1 under [Env] turns off cmdFolder even though the game folder
                // exists.
                pc.Exe("[Env]\nNoFolderView=1\n[월드오브워크래프트]\nPath=" + pc.Dir("wow") + "\n");
                Form form = Ui.Open<frmWow>();
                Ui.Click(form, "cmdFolder");
                Assert.Empty(pc.Settle());
            });
        }

        [Fact]
        public void RunButtonHidesTheGameList()
        {
            Pc.Run(pc =>
            {
                using (var list = new OtherWindow("Game List"))
                {
                    Form form = Ui.Open<frmWow>();
                    // The Game List window must be shown while the launcher opens and hidden after
                    // cmdRun.
                    Assert.True(list.Shown);
                    Ui.Click(form, "cmdRun");
                    Assert.False(list.Shown);
                }
            });
        }

        [Fact]
        public void WebLauncherShowsItsPageAndItsCloseButtonEndsIt()
        {
            Pc.Run(pc =>
            {
                string page = null;
                bool logo = false;
                Ui.Main(new[] { "/web" }, form =>
                {
                    Assert.Equal("웹게임 실행기", form.Text);
                    logo = Ui.Find(form, "picLogo").Visible && Ui.Find(form, "cmdExit").Visible;
                    // The page address and visibility are read before cmdExit closes the form.
                    page = ((WebBrowser)Ui.Find(form, "webAd")).Url.ToString();
                    Ui.Click(form, "cmdExit");
                });
                Assert.True(logo);
                Assert.Equal("http://banner.example/pcwc/webgame_index.html", page);
                // No form stays open after the close button.
                Assert.Empty(Application.OpenForms);
            });
        }
    }
}
