/*
 * Drives frmSudden through its buttons and checks what it starts. cmdRun1 opens the Start2 address
 * from the URL ini in IExplore.exe. cmdFolder3 opens the TestPath folder, or the folder of the
 * Executable value under HKLM\SOFTWARE\Nexon\SuddenAttack when TestPath is missing. cmdFolder2
 * asks before deleting the three skin files. Each test sets up its files, ini text and registry in
 * a Pc.Run body, then reads back the recorded program starts; AssertOpened checks the subst
 * mapping and explorer start a folder button produces.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/sudden frmSudden [SuddenAttack]: the Start2 page, the Nexon folder, skin removal.</summary>
    public class SuddenTests
    {
        /// <summary>
        /// The skin files cmdFolder2 must delete; the removal test adds sa_other.rez beside them to
        /// show that only these names go.
        /// </summary>
        static readonly string[] Skins = { "sa_interface.rez", "sa_weapons.rez", "sa_tex.rez" };

        [Fact]
        public void Run1OpensTheStart2Page()
        {
            Pc.Run(pc =>
            {
                // Only the URL ini is written; the Start2 value under [SuddenAttack] is the
                // address the page button must open.
                pc.Url("[SuddenAttack]\nStart2=http://sa.example/start2\n");
                Ui.Click(Ui.Open<frmSudden>(), "cmdRun1");
                // Recorded starts read as name|folder|arguments, as the Settle comparisons in
                // other tests show, so this expects an IExplore.exe start ending with the Start2
                // address.
                pc.Wait("IExplore.exe|", "|http://sa.example/start2");
            });
        }

        [Fact]
        public void Folder3OpensTheTestFolder()
        {
            Pc.Run(pc =>
            {
                string test = pc.Dir("SuddenAttack");
                // Path points at a separate Netmarble folder, so a subst line naming test proves
                // TestPath, not Path, is what cmdFolder3 opens.
                pc.Exe("[Env]\n[SuddenAttack]\nPath=" + pc.Dir("Netmarble") + "\nTestPath=" + test + "\n");
                Ui.Click(Ui.Open<frmSudden>(), "cmdFolder3");
                AssertOpened(pc, test);
            });
        }

        [Fact]
        public void Folder3OpensTheFolderOfTheNexonExecutableWhenTheIniHasNone()
        {
            Pc.Run(pc =>
            {
                string test = pc.Dir("SuddenAttack");
                // TestPath names a folder that is never created, which pushes the form to the
                // registry value.
                pc.Exe("[Env]\n[SuddenAttack]\nTestPath=" + pc.Root + "/missing\n");
                // The value holds the full exe path while the expected folder is its directory, so
                // the form must strip the file name.
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Nexon\SuddenAttack").SetValue("Executable", test + "\\SuddenAttack.exe");
                Ui.Click(Ui.Open<frmSudden>(), "cmdFolder3");
                AssertOpened(pc, test);
            }, @"HKLM\SOFTWARE\Nexon");
        }

        [Fact]
        public void Folder2AsksThenRemovesTheSkins()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("SuddenAttack/game");
                // Writes the three skins and one other .rez file into the game folder.
                foreach (string name in Skins.Concat(new[] { "sa_other.rez" })) File.WriteAllText(game + "/" + name, "skin");
                // One skin is made read-only; the final file list then shows it is removed along
                // with the others.
                File.SetAttributes(game + "/sa_tex.rez", FileAttributes.ReadOnly);
                pc.Exe("[Env]\n[SuddenAttack]\nTestPath=" + pc.Root + "/SuddenAttack\n");
                Form form = Ui.Open<frmSudden>();

                // Cancel on the question must leave every skin in place, with exactly one message
                // shown.
                string[] said = Ui.Answer(DialogResult.Cancel, () => Ui.Click(form, "cmdFolder2"));
                Assert.Contains("스킨을 제거 하겠습니까?", Assert.Single(said));
                Assert.All(Skins, name => Assert.True(File.Exists(game + "/" + name)));

                // With OK two messages appear, the question and then the completion notice, and
                // only sa_other.rez remains.
                said = Ui.Answer(DialogResult.OK, () => Ui.Click(form, "cmdFolder2"));
                Assert.Equal(2, said.Length);
                Assert.Contains("스킨 제거 완료!!", said[1]);
                Assert.Equal(new[] { "sa_other.rez" }, Directory.GetFiles(game).Select(Path.GetFileName));
            });
        }

        /// <summary>subst maps exactly that folder to the drive, and explorer opens the drive.</summary>
        static void AssertOpened(Pc pc, string folder)
        {
            // Waits for the explorer start, then searches every recorded line for a subst line
            // ending with ": " and the exact folder, so a parent or child folder would not match.
            pc.Wait("explorer.exe|");
            Assert.Contains(pc.Settle(), l => l.StartsWith("subst|") && l.EndsWith(": " + folder));
        }
    }
}
