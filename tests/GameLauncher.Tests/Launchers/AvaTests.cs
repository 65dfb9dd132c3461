/*
 * Checks that frmAva's Run opens the pmang start page and that Folder maps avaGame\ScreenShot
 * under the game folder to Z:. Folder takes the ini Path first and InstallPath under HKCU
 * Software\Evsavo\AVA when the ini folder is missing. Site4 and Site5 are expected to open the
 * pages the url ini gives for them.
 */
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/ava: frmAva [A.V.A].</summary>
    public class AvaTests
    {
        [Fact]
        public void RunOpensTheStartPage()
        {
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmAva>(), "cmdRun");
                pc.Wait("IExplore.exe|", "|http://ava.pmang.com");
            });
        }

        [Fact]
        public void FolderOpensTheScreenShotsOfTheIniFolderElseOfTheRegistryFolder()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini"), reg = pc.Dir("reg");
                pc.Dir("ini/avaGame/ScreenShot");
                pc.Dir("reg/avaGame/ScreenShot");
                // InstallPath ends in a backslash, yet the expected path still has one separator
                // before avaGame.
                Registry.CurrentUser.CreateSubKey(@"Software\Evsavo\AVA").SetValue("InstallPath", reg + "\\");

                pc.Exe("[Env]\n[A.V.A]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmAva>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + ini + "\\avaGame\\ScreenShot");
                pc.Wait("explorer.exe|", "|Z:");

                pc.Exe("[Env]\n[A.V.A]\nPath=" + pc.Root + "/missing\n");
                Ui.Click(Ui.Open<frmAva>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + reg + "\\avaGame\\ScreenShot");
            }, @"HKCU\Software\Evsavo");
        }

        [Fact]
        public void Site4AndSite5OpenTheirPages()
        {
            Pc.Run(pc =>
            {
                pc.Image("ev4");
                pc.Image("ev5");
                // The [A.V.A] section pairs each SiteN address with an ImageN name, and the two
                // names match the images ev4 and ev5 made just before.
                pc.Url("[A.V.A]\nSite4=http://ava.example/four\nImage4=ev4\nSite5=http://ava.example/five\nImage5=ev5\n");
                var form = Ui.Open<frmAva>();

                Ui.Click(form, "cmdSite4");
                pc.Wait("IExplore.exe|", "|http://ava.example/four");
                Ui.Click(form, "cmdSite5");
                pc.Wait("IExplore.exe|", "|http://ava.example/five");
            });
        }
    }
}
