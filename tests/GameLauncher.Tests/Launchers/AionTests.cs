/*
 * Drives frmAion through its buttons and checks what each click is expected to start. The Run test
 * uses two separate Pc.Run blocks, because each Run button is expected to close every form, as the
 * empty Application.OpenForms checks show. The folder test first writes the ini and both PlayNC
 * BaseDir values. It then rewrites the ini without the [AION] section, so the same buttons must
 * fall back to the registry.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/aion frmAion [AION]: Run, Run1 (test server) open their start pages; Folder opens Path, Folder1 TestPath.</summary>
    public class AionTests
    {
        [Fact]
        public void RunAndRun1OpenTheirStartPagesAndEnd()
        {
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmAion>(), "cmdRun");
                Assert.EndsWith("|http://aion.plaync.co.kr", pc.Wait("IExplore.exe|"));
                Assert.Empty(Application.OpenForms);
            });
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmAion>(), "cmdRun1");
                Assert.EndsWith("|http://aion.plaync.co.kr/testserver", pc.Wait("IExplore.exe|"));
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void FolderAndFolder1OpenPathAndTestPathFromTheIniElseFromThePlayNcKeys()
        {
            Pc.Run(pc =>
            {
                // The folder names contain a space, and the expected subst text carries each path
                // after Z: with its space as is.
                string live = pc.Dir("ini live"), test = pc.Dir("ini test");
                string regLive = pc.Dir("registry live"), regTest = pc.Dir("registry test");
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PlayNC\AION_KOR").SetValue("BaseDir", regLive);
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PlayNC\AION_KOR_TEST").SetValue("BaseDir", regTest);
                pc.Exe("[Env]\n[AION]\nPath=" + live + "\nTestPath=" + test + "\n");
                Form form = Ui.Open<frmAion>();
                Ui.Click(form, "cmdFolder");
                // Both sources are present here and the ini wins: cmdFolder expects Z: mapped to
                // "ini live", not "registry live".
                pc.Wait("subst|", "|Z: " + live);
                Ui.Click(form, "cmdFolder1");
                pc.Wait("subst|", "|Z: " + test);

                // Only [Env] remains, so cmdFolder must use BaseDir under AION_KOR and cmdFolder1
                // BaseDir under AION_KOR_TEST.
                pc.Exe("[Env]\n");
                form = Ui.Open<frmAion>();
                Ui.Click(form, "cmdFolder");
                pc.Wait("subst|", "|Z: " + regLive);
                Ui.Click(form, "cmdFolder1");
                pc.Wait("subst|", "|Z: " + regTest);
                pc.Wait("explorer.exe|", "|Z:");
            }, @"HKLM\SOFTWARE\PlayNC\AION_KOR", @"HKLM\SOFTWARE\PlayNC\AION_KOR_TEST");
        }

        [Fact]
        public void ToolButtonsStartTheirToolsByEtcAppType()
        {
            Pc.Run(pc =>
            {
                string[] keys = { "NCTalk", "TalkOn", "VoiceTalk", "GameGrabber", "FastPing" };
                // keys and buttons are parallel arrays: index 2 pairs VoiceTalk with cmdVTalk, and
                // the expected line is then VoiceTalk.exe|<root>/VoiceTalk|.
                string[] buttons = { "cmdNTalk", "cmdTTalk", "cmdVTalk", "cmdGrabber", "cmdFPing" };
                string ini = "[Env]\n";
                foreach (string key in keys) ini += key + "=" + pc.Script(pc.Root + "/" + key + "/" + key + ".exe") + "\n";
                pc.Exe(ini);
                Form form = Ui.Open<frmAion>();
                for (int i = 0; i < keys.Length; i++)
                {
                    Ui.Click(form, buttons[i]);
                    pc.Wait(keys[i] + ".exe|" + pc.Root + "/" + keys[i] + "|");
                }
            });
        }
    }
}
