/*
 * Checks that frmCount's Run opens the Counter-Strike Online start page. Folder is expected to map
 * BIN\SAVE under the game folder to Z:, using the [카운터스트라이크] Path while it exists and RootPath
 * under HKCU SOFTWARE\Nexon\Counter-Strike Online otherwise.
 */
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/counter: frmCount [카운터스트라이크].</summary>
    public class CountTests
    {
        [Fact]
        public void RunOpensTheStartPage()
        {
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmCount>(), "cmdRun");
                pc.Wait("IExplore.exe|", "|http://csonline.nexon.com/");
            });
        }

        [Fact]
        public void FolderOpensBinSaveOfTheIniFolderElseOfTheRegistryFolder()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini"), reg = pc.Dir("reg");
                pc.Dir("ini/BIN/SAVE");
                pc.Dir("reg/BIN/SAVE");
                // RootPath carries a trailing backslash, but the expected path is reg\BIN\SAVE
                // with one separator.
                Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Nexon\Counter-Strike Online").SetValue("RootPath", reg + "\\");

                pc.Exe("[Env]\n[카운터스트라이크]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmCount>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + ini + "\\BIN\\SAVE");
                pc.Wait("explorer.exe|", "|Z:");

                // The ini now names missing, which is never created, so the registry value must be
                // taken.
                pc.Exe("[Env]\n[카운터스트라이크]\nPath=" + pc.Root + "/missing\n");
                Ui.Click(Ui.Open<frmCount>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + reg + "\\BIN\\SAVE");
            }, @"HKCU\SOFTWARE\Nexon");
        }
    }
}
