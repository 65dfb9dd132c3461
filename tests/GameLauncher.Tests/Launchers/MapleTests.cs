/*
 * Checks frmMaple. Run opens the MapleStory start page in IExplore.exe. Folder starts Setup.exe
 * inside the game folder rather than opening explorer. That folder is the ini's Path when it
 * exists, and otherwise RootPath under HKLM Wizet Maple.
 */
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/maple frmMaple [MapleStory]: the start page, Setup.exe in the game folder.</summary>
    public class MapleTests
    {
        [Fact]
        public void RunOpensTheStartPage()
        {
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmMaple>(), "cmdRun");
                // No ini is written here, so the page does not depend on any ini value.
                pc.Wait("IExplore.exe|", "|http://maplestory.nexon.com/");
            });
        }

        [Fact]
        public void FolderStartsSetupInTheGameFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Maple");
                pc.Script(game + "/Setup.exe");
                pc.Exe("[Env]\n[MapleStory]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmMaple>(), "cmdFolder");
                // Equal pins the whole line: Setup.exe in game, with no arguments.
                Assert.Equal("Setup.exe|" + game + "|", pc.Wait("Setup.exe|"));
            });
        }

        [Fact]
        public void GameFolderIsFoundInTheRegistryWhenTheIniHasNone()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Maple");
                pc.Script(game + "/Setup.exe");
                pc.Exe("[Env]\n[MapleStory]\nPath=" + pc.Root + "/missing\n");
                // RootPath ends in a backslash, while the recorded working folder is game without
                // it.
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Wizet\Maple").SetValue("RootPath", game + "\\");
                Ui.Click(Ui.Open<frmMaple>(), "cmdFolder");
                Assert.Equal("Setup.exe|" + game + "|", pc.Wait("Setup.exe|"));
            }, @"HKLM\SOFTWARE\Wizet");
        }
    }
}
