/*
 * Checks frmFifa3. Run opens the FIFA Online 3 start page in IExplore.exe and leaves no form open.
 * Folder maps the game folder to Z: with subst and opens it in explorer. That folder is the ini's
 * Path when it exists, and otherwise the RootPath value under the HKLM Nexon key.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/fifa3 frmFifa3 [FIFAONLINE3]: Run opens the web start page; Folder opens the game folder.</summary>
    public class Fifa3Tests
    {
        /// <summary>
        /// Relative to HKLM; the ™ character is part of the key name and must match exactly.
        /// </summary>
        const string NexonKey = @"SOFTWARE\Nexon\EA SPORTS™ FIFA ONLINE 3";

        [Fact]
        public void RunOpensTheStartPageAndEnds()
        {
            Pc.Run(pc =>
            {
                pc.Exe("[Env]\n[FIFAONLINE3]\nPath=" + pc.Dir("fifa3") + "\n");
                Ui.Click(Ui.Open<frmFifa3>(), "cmdRun");
                Assert.EndsWith("|http://fifaonline3.nexon.com/", pc.Wait("IExplore.exe|"));
                // No open form remains, so Run ends the launcher after opening the page.
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void FolderOpensTheGameFolderFromTheIniElseFromTheNexonKey()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini folder"), reg = pc.Dir("registry folder");
                Registry.LocalMachine.CreateSubKey(NexonKey).SetValue("RootPath", reg);
                pc.Exe("[Env]\n[FIFAONLINE3]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmFifa3>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + ini);

                // Path now names a folder that is never made, so the second form must use
                // RootPath.
                pc.Exe("[Env]\n[FIFAONLINE3]\nPath=" + pc.Root + "/missing\n");
                Ui.Click(Ui.Open<frmFifa3>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + reg);
                pc.Wait("explorer.exe|", "|Z:");
            }, @"HKLM\" + NexonKey);
        }
    }
}
