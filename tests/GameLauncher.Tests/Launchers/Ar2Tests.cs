/*
 * Checks that frmAr2's Run and talk buttons open web pages and that its tool buttons start the
 * programs named in [Env]. The folder button is expected to prefer the [아크로드2] Path from the ini
 * and to fall back to the Root value under the Webzen key in HKCU.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/ar2 (frmAr2).</summary>
    public class Ar2Tests
    {
        const string Webzen = @"Software\Webzen\Archlord2";

        [Fact]
        public void RunOpensTheWebStartPage()
        {
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmAr2>(), "cmdRun");
                pc.Wait("IExplore.exe|", "|http://archlord2.webzen.co.kr/");
            });
        }

        [Fact]
        public void TalkButtonsOpenWebzenPagesAndToolButtonsRunTheTools()
        {
            Pc.Run(pc =>
            {
                // The ini keys and the program names differ: GameGrabber points to GGLauncher.exe
                // and FastPing to FASTGO.exe, and each is expected with its own folder after the
                // name.
                string grabber = pc.Script(pc.Root + "/GameGrabber/GGLauncher.exe"), fastgo = pc.Script(pc.Root + "/FastGo/FASTGO.exe");
                pc.Exe("[Env]\nGameGrabber=" + grabber + "\nFastPing=" + fastgo + "\n");
                Form form = Ui.Open<frmAr2>();
                // All six buttons are clicked first; the waits that follow keep the click order,
                // four pages and then two programs.
                foreach (string button in new[] { "cmdGTalk", "cmdNTalk", "cmdTTalk", "cmdVTalk", "cmdGrabber", "cmdFPing" }) Ui.Click(form, button);
                pc.Wait("IExplore.exe|", "|http://blue.muonline.co.kr/");
                pc.Wait("IExplore.exe|", "|http://www.sunonline.co.kr/");
                pc.Wait("IExplore.exe|", "|http://archlord.webzen.co.kr/");
                pc.Wait("IExplore.exe|", "|http://www.webzen.co.kr/");
                pc.Wait("GGLauncher.exe|" + pc.Root + "/GameGrabber|");
                pc.Wait("FASTGO.exe|" + pc.Root + "/FastGo|");
            });
        }

        [Fact]
        public void FolderOpensTheGameFolderFromIniElseWebzenRoot()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini"), root = pc.Dir("root");
                WowTests.Reg(Registry.CurrentUser, Webzen, "Root", root + "\\");

                // Path ends in a backslash, yet the expected line must end with the folder itself,
                // so "...\ini\" is expected as "|Z: ...\ini".
                pc.Exe("[Env]\n[아크로드2]\nPath=" + ini + "\\\n");
                Ui.Click(Ui.Open<frmAr2>(), "cmdFolder");
                Assert.EndsWith("|Z: " + ini, pc.Wait("subst|", "|Z: " + ini));
                pc.Wait("explorer.exe|", "|Z:");

                // Path now names root/gone, which no step of the test creates, so the lookup must
                // reach the registry Root, whose trailing backslash is likewise expected to be
                // dropped.
                pc.Exe("[Env]\n[아크로드2]\nPath=" + pc.Root + "/gone\n");
                Ui.Click(Ui.Open<frmAr2>(), "cmdFolder");
                Assert.EndsWith("|Z: " + root, pc.Wait("subst|", "|Z: " + root));
            }, @"HKCU\" + Webzen);
        }
    }
}
