/*
 * Checks that frmCyphers's Run opens the playnet gate page, and that Folder and Folder1 map
 * ScreenShots and VideoCaptures under the [사이퍼즈] Path to Z:. When that Path names a folder the
 * test never makes, Folder is expected to use Path under HKCU Software\Cyphers instead.
 */
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/cyphers frmCyphers [사이퍼즈]: Run opens the start page; Folder, Folder1 and the folder search.</summary>
    public class CyphersTests
    {
        [Fact]
        public void RunOpensTheStartPage()
        {
            Pc.Run(pc =>
            {
                pc.Exe("[Env]\n[사이퍼즈]\nPath=" + pc.Dir("Cyphers") + "\n");
                Ui.Click(Ui.Open<frmCyphers>(), "cmdRun");
                pc.Wait("IExplore.exe|", "|http://cyphers.nexon.com/gate/playnet.html");
            });
        }

        [Fact]
        public void FolderOpensScreenShots()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Cyphers");
                pc.Dir("Cyphers/ScreenShots");
                pc.Exe("[Env]\n[사이퍼즈]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmCyphers>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + game + "\\ScreenShots");
                pc.Wait("explorer.exe|", "|Z:");
            });
        }

        [Fact]
        public void Folder1OpensVideoCaptures()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Cyphers");
                pc.Dir("Cyphers/VideoCaptures");
                pc.Exe("[Env]\n[사이퍼즈]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmCyphers>(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + game + "\\VideoCaptures");
                pc.Wait("explorer.exe|", "|Z:");
            });
        }

        [Fact]
        public void WithoutTheIniFolderTheRegistryFolderIsUsed()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("Cyphers");
                pc.Dir("Cyphers/ScreenShots");
                pc.Exe("[Env]\n[사이퍼즈]\nPath=" + pc.Root + "/missing\n");
                // Registry.SetValue with a full hive name creates the key if it is absent; the
                // value stored ends in a backslash.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Cyphers", "Path", game + "\\");
                Ui.Click(Ui.Open<frmCyphers>(), "cmdFolder");
                // The wait matches any subst to Z:, and EndsWith then pins the exact tail: the
                // registry folder plus ScreenShots, with the value's trailing backslash not
                // doubled.
                Assert.EndsWith("|Z: " + game + "\\ScreenShots", pc.Wait("subst|", "|Z: "));
            }, @"HKCU\Software\Cyphers");
        }
    }
}
