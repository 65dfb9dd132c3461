/*
 * Checks frmMGR under the 마구더리얼 section. Run opens the Start URL from the URL ini written by
 * pc.Url, or a fixed netmarble page when none is written. Folder opens ScreenShots under the ini
 * Path, falling back to DestDir under the HKLM Netmarble key. The four talk buttons open fixed
 * pages until Tok1 to Tok4 are written. The tool buttons start the programs named by GameGrabber
 * and FastPing in [Env]. The cmdSite buttons show only when their image can be found.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/ma9r (frmMGR).</summary>
    public class MGRTests
    {
        /// <summary>
        /// The ini section name, shared by the exe ini and the URL ini.
        /// </summary>
        const string Section = "마구더리얼";
        /// <summary>
        /// Relative to HKLM, and handed to Pc.Run with the HKLM\ prefix.
        /// </summary>
        const string Netmarble = @"SOFTWARE\Netmarble\NetmarbleMa9TheReal";

        [Fact]
        public void RunOpensTheStartPageFromGameUrlIniElseTheDefault()
        {
            // One run per case, so the default page is checked with no URL ini written at all.
            foreach (bool configured in new[] { false, true })
                Pc.Run(pc =>
                {
                    if (configured) pc.Url("[" + Section + "]\nStart=http://start.example/ma9\n");
                    Ui.Click(Ui.Open<frmMGR>(), "cmdRun");
                    pc.Wait("IExplore.exe|", "|" + (configured ? "http://start.example/ma9" : "http://nrd.netmarble.net/201304100087.tr"));
                });
        }

        [Fact]
        public void FolderOpensScreenShotsInTheGameFolderFromIniElseNetmarbleDestDir()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini"), dest = pc.Dir("dest");
                pc.Dir("ini/ScreenShots");
                pc.Dir("dest/ScreenShots");
                // DestDir carries a trailing backslash, yet the expected path below has a single
                // backslash before ScreenShots.
                WowTests.Reg(Registry.LocalMachine, Netmarble, "DestDir", dest + "\\");

                pc.Exe("[Env]\n[" + Section + "]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmMGR>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + ini + "\\ScreenShots");
                pc.Wait("explorer.exe|", "|Z:");

                // This folder is never made, so the second form must take DestDir.
                pc.Exe("[Env]\n[" + Section + "]\nPath=" + pc.Root + "/gone\n");
                Ui.Click(Ui.Open<frmMGR>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + dest + "\\ScreenShots");
            }, @"HKLM\" + Netmarble);
        }

        [Fact]
        public void TalkButtonsOpenTheTokPagesAndToolButtonsRunTheTools()
        {
            Pc.Run(pc =>
            {
                // pc.Script returns the path it made, which then goes into the ini as the tool's
                // location.
                string grabber = pc.Script(pc.Root + "/GameGrabber/GGLauncher.exe"), fastgo = pc.Script(pc.Root + "/FastGo/FASTGO.exe");
                pc.Exe("[Env]\nGameGrabber=" + grabber + "\nFastPing=" + fastgo + "\n");
                Form form = Ui.Open<frmMGR>();
                string[] talks = { "cmdGTalk", "cmdNTalk", "cmdTTalk", "cmdVTalk" };
                // All four clicks happen before any wait; the page numbers follow the button
                // order.
                foreach (string button in talks) Ui.Click(form, button);
                foreach (string page in new[] { "89", "91", "93", "94" }) pc.Wait("IExplore.exe|", "|http://nrd.netmarble.net/2013041000" + page + ".tr");

                // Same form, not reopened: the pages change, so the Tok values are looked up on
                // each click.
                pc.Url("[" + Section + "]\nTok1=http://tok1.example/\nTok2=http://tok2.example/\nTok3=http://tok3.example/\nTok4=http://tok4.example/\n");
                foreach (string button in talks) Ui.Click(form, button);
                for (int i = 1; i <= 4; i++) pc.Wait("IExplore.exe|", "|http://tok" + i + ".example/");

                Ui.Click(form, "cmdGrabber");
                Ui.Click(form, "cmdFPing");
                // Each tool starts in its own folder with no arguments.
                pc.Wait("GGLauncher.exe|" + pc.Root + "/GameGrabber|");
                pc.Wait("FASTGO.exe|" + pc.Root + "/FastGo|");
            });
        }

        [Fact]
        public void EnvImageButtonsFallBackToTheMa9rPrefix()
        {
            Pc.Run(pc =>
            {
                // Only ma9r_cafe and yg2_pc exist: Image4=cafe resolves to ma9r_cafe and shows,
                // while Image5=pc would need ma9r_pc, which is absent.
                pc.Image("ma9r_cafe");
                pc.Image("yg2_pc");
                pc.Url("[ENV]\nSite4=http://env4.example/\nImage4=cafe\nSite5=http://env5.example/\nImage5=pc\n");
                Form form = Ui.Open<frmMGR>();
                Assert.True(Ui.Find(form, "cmdSite4").Visible);
                Assert.False(Ui.Find(form, "cmdSite5").Visible);
            });
        }
    }
}
