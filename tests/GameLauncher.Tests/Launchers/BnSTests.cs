/*
 * Checks that frmBnS's Run opens the start page and leaves no form open. Folder is expected to map
 * the [블레이드앤소울] Path to Z:, and to fall back to BaseDir under HKLM SOFTWARE\PlayNC\BNS_KOR once
 * the ini holds only [Env].
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/bns frmBnS [블레이드앤소울]: Run opens the start page; Folder opens the game folder.</summary>
    public class BnSTests
    {
        [Fact]
        public void RunOpensTheStartPageAndEnds()
        {
            Pc.Run(pc =>
            {
                pc.Exe("[Env]\n[블레이드앤소울]\nPath=" + pc.Dir("bns") + "\n");
                Ui.Click(Ui.Open<frmBnS>(), "cmdRun");
                Assert.EndsWith("|http://bns.plaync.com/", pc.Wait("IExplore.exe|"));
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void FolderOpensTheGameFolderFromTheIniElseFromThePlayNcKey()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini folder"), reg = pc.Dir("registry folder");
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PlayNC\BNS_KOR").SetValue("BaseDir", reg);
                pc.Exe("[Env]\n[블레이드앤소울]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmBnS>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + ini);

                // Rewriting the ini with only [Env] removes the Path, so this click must reach the
                // registry BaseDir, stored here without a trailing backslash.
                pc.Exe("[Env]\n");
                Ui.Click(Ui.Open<frmBnS>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + reg);
                pc.Wait("explorer.exe|", "|Z:");
            }, @"HKLM\SOFTWARE\PlayNC\BNS_KOR");
        }
    }
}
