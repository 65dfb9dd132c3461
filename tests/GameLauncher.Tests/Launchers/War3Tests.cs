/*
 * Checks frmWar3. Opening the form registers the game under the Blizzard Warcraft III key when
 * war3.exe is in the ini folder. cmdRun starts Frozen Throne.exe, or with /War3 the cafe client
 * named by CDGame szDir and szFile when that client's AutoKey allows it; cmdRun1 starts the game
 * with -window. cmdFolder and cmdFolder1 open Maps and replay. Runs record the chosen exe in
 * CDGame war3 and the mode in war3mode. Game builds the test game folder, and Open clears the
 * form's statics before each window.
 */
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/war3 frmWar3 [워크래프트3]: Load registers the game, Run and Run1 (direct or through the PC-cafe client), Folder, Folder1.</summary>
    public class War3Tests
    {
        /// <summary>
        /// Full key names, as Registry.GetValue and SetValue take the hive as part of the name.
        /// </summary>
        const string Blizzard = @"HKEY_CURRENT_USER\Software\Blizzard Entertainment\Warcraft III";
        const string CDGame = @"HKEY_CURRENT_USER\Software\Leaders\CDGame";
        /// <summary>
        /// Every key these tests may write, passed along with each Pc.Run body.
        /// </summary>
        static readonly string[] Keys = { @"HKCU\Software\Blizzard Entertainment\Warcraft III", @"HKCU\Software\Leaders\CDGame",
            @"HKCU\Software\MGame\PCWise\CKEY", @"HKCU\Software\Leaders\PC-Wise\CKEY" };

        [Fact]
        public void RunRegistersTheFoundGameAndStartsFrozenThrone()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc, "Warcraft III");
                pc.Exe("[Env]\n[워크래프트3]\nPath=" + game + "\n");
                var form = Open();
                // These four values are already written once the form is open, before any click.
                Assert.Equal(game + "\\Warcraft III.exe", Registry.GetValue(Blizzard, "Program", null));
                Assert.Equal(game, Registry.GetValue(Blizzard, "InstallPath", null));
                Assert.Equal(game + "\\Frozen Throne.exe", Registry.GetValue(Blizzard, "ProgramX", null));
                Assert.Equal(game, Registry.GetValue(Blizzard, "InstallPathX", null));

                Ui.Click(form, "cmdRun");
                // A direct run starts in the game folder with no arguments.
                Assert.Equal(new[] { "Frozen Throne.exe|" + game + "|" }, pc.Settle());
                Assert.Equal(game + "\\Frozen Throne.exe", Registry.GetValue(CDGame, "war3", null));
                // An empty war3mode marks the plain run; the Run1 test expects -window there
                // instead.
                Assert.Equal("", Registry.GetValue(CDGame, "war3mode", null));
            }, Keys);
        }

        [Fact]
        public void RunStartsThePcCafeClientWhenItsAutoKeyAllowsIt()
        {
            // Two cafe clients, each paired with the CKEY key its AutoKey is read from; each gets
            // a Pc of its own.
            foreach (string[] client in new[] { new[] { "pcwc.exe", @"Software\MGame\PCWise\CKEY" }, new[] { "PWClt.exe", @"Software\Leaders\PC-Wise\CKEY" } })
                Pc.Run(pc =>
                {
                    string game = Game(pc, "Warcraft III"), cafe = pc.Dir("cafe");
                    pc.Script(cafe + "/" + client[0]);
                    pc.Exe("[Env]\n[워크래프트3]\nPath=" + game + "\n");
                    Registry.SetValue(CDGame, "szDir", cafe);
                    Registry.SetValue(CDGame, "szFile", client[0]);
                    // With this AutoKey cmdRun starts the client, while ab0cd in the Run1 test
                    // does not allow it.
                    Registry.SetValue(@"HKEY_CURRENT_USER\" + client[1], "AutoKey", "ab1cd");
                    Ui.Click(Open(), "cmdRun");
                    // The client starts from the cafe folder with /War3, and war3 still records
                    // the game's exe.
                    Assert.Equal(new[] { client[0] + "|" + cafe + "|/War3" }, pc.Settle());
                    Assert.Equal(game + "\\Frozen Throne.exe", Registry.GetValue(CDGame, "war3", null));
                }, Keys);
        }

        [Fact]
        public void Run1StartsTheGameInWindowModeUnlessTheClientsAutoKeyAllowsIt()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc, "Warcraft III"), cafe = pc.Dir("cafe");
                pc.Script(cafe + "/PWClt.exe");
                pc.Exe("[Env]\n[워크래프트3]\nPath=" + game + "\n");
                Registry.SetValue(CDGame, "szDir", cafe);
                Registry.SetValue(CDGame, "szFile", "PWClt.exe");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\Leaders\PC-Wise\CKEY", "AutoKey", "ab0cd");
                Ui.Click(Open(), "cmdRun1");
                // ab0cd does not allow the client, so Frozen Throne.exe starts itself with
                // -window, and war3mode keeps that switch.
                Assert.Equal(new[] { "Frozen Throne.exe|" + game + "|-window" }, pc.Settle());
                Assert.Equal("-window", Registry.GetValue(CDGame, "war3mode", null));
            }, Keys);
        }

        [Fact]
        public void FolderOpensMaps()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc, "Warcraft III");
                pc.Dir("Warcraft III/Maps");
                pc.Exe("[Env]\n[워크래프트3]\nPath=" + game + "\n");
                Ui.Click(Open(), "cmdFolder");
                // Maps is joined to the ini folder with a backslash.
                pc.Wait("subst|", "|Z: " + game + "\\Maps");
                pc.Wait("explorer.exe|", "|Z:");
            }, Keys);
        }

        [Fact]
        public void Folder1OpensReplay()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc, "Warcraft III");
                pc.Dir("Warcraft III/replay");
                pc.Exe("[Env]\n[워크래프트3]\nPath=" + game + "\n");
                Ui.Click(Open(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + game + "\\replay");
                pc.Wait("explorer.exe|", "|Z:");
            }, Keys);
        }

        [Fact]
        public void WithoutWar3ExeInTheIniFolderTheRegisteredFolderIsUsedAndLeftAsItIs()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc, "Warcraft III");
                pc.Dir("Warcraft III/Maps");
                // The ini folder exists but has no war3.exe.
                pc.Exe("[Env]\n[워크래프트3]\nPath=" + pc.Dir("empty") + "\n");
                // InstallPath carries a trailing backslash here; the expected subst target still
                // has one separator before Maps.
                Registry.SetValue(Blizzard, "InstallPath", game + "\\");
                Registry.SetValue(Blizzard, "Program", "kept");
                Ui.Click(Open(), "cmdFolder");
                // Waits for any subst to Z:, then checks it names the registered folder.
                Assert.EndsWith("|Z: " + game + "\\Maps", pc.Wait("subst|", "|Z: "));
                // Program keeps its seeded value and ProgramX stays unset, so the registration
                // step did not run.
                Assert.Equal("kept", Registry.GetValue(Blizzard, "Program", null));
                Assert.Null(Registry.GetValue(Blizzard, "ProgramX", null));
            }, Keys);
        }

        /// <summary>A game folder holding war3.exe and a recording Frozen Throne.exe.</summary>
        static string Game(Pc pc, string name)
        {
            string game = pc.Dir(name);
            // An empty war3.exe is enough for the form's check for that file.
            System.IO.File.WriteAllText(game + "/war3.exe", "");
            pc.Script(game + "/Frozen Throne.exe");
            return game;
        }

        /// <summary>
        /// Opens the launcher as a new process would: its static flags (registered, client, AutoKey)
        /// start unset, instead of keeping what an earlier test's window found.
        /// </summary>
        static frmWar3 Open()
        {
            // Fields are looked up by name, so if one is renamed in frmWar3, GetField returns null
            // and the SetValue line throws.
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
            typeof(frmWar3).GetField("regChk", flags).SetValue(null, false);
            typeof(frmWar3).GetField("atc", flags).SetValue(null, false);
            typeof(frmWar3).GetField("PwPath", flags).SetValue(null, "");
            return Ui.Open<frmWar3>();
        }
    }
}
