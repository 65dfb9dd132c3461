/*
 * Checks frmStar. Opening the form registers the game folder from the ini in the Blizzard key, as
 * Program and InstallPath. cmdRun then starts Starcraft.exe and stores its path as CDGame star.
 * When a CKEY AutoKey value is set, cmdRun starts the PC-cafe client named by CDGame szDir and
 * szFile with /Star instead. cmdRun2 starts StarEdit.exe. cmdFolder and cmdFolder1 open Maps and
 * Maps\replays through subst and explorer. If the ini folder has no Starcraft.exe, the registered
 * InstallPath is used and the Blizzard values stay as they were. Every run is handed the same Keys
 * list, and Open resets frmStar's static fields first.
 */
using System.Reflection;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/star frmStar [스타크래프트]: Load registers the game, Run (direct or through the PC-cafe client), Run2, Folder, Folder1.</summary>
    public class StarTests
    {
        /// <summary>
        /// Full hive paths for Registry.SetValue and GetValue, which take the hive as part of the
        /// name.
        /// </summary>
        const string Blizzard = @"HKEY_LOCAL_MACHINE\SOFTWARE\Blizzard Entertainment\Starcraft";
        const string CDGame = @"HKEY_CURRENT_USER\Software\Leaders\CDGame";
        /// <summary>
        /// Each key any test here writes or that the form registers, given to every Pc.Run.
        /// </summary>
        static readonly string[] Keys = { @"HKLM\SOFTWARE\Blizzard Entertainment\Starcraft", @"HKLM\SOFTWARE\Microsoft\DirectDraw\Compatibility\StarCraft116",
            @"HKCU\Software\Leaders\CDGame", @"HKCU\Software\JalbeRix\PCWise\CKEY", @"HKCU\Software\Leaders\PC-Wise\CKEY" };

        [Fact]
        public void RunRegistersTheFoundGameAndStartsStarcraft()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc);
                pc.Exe("[Env]\n[스타크래프트]\nPath=" + game + "\n");
                var form = Open();
                // These are checked right after Open and before any click, so registering happens
                // when the form is opened.
                Assert.Equal(game + "\\Starcraft.exe", Registry.GetValue(Blizzard, "Program", null));
                Assert.Equal(game, Registry.GetValue(Blizzard, "InstallPath", null));

                Ui.Click(form, "cmdRun");
                // Settle holds only this start: no client is run and there are no arguments.
                Assert.Equal(new[] { "Starcraft.exe|" + game + "|" }, pc.Settle());
                // The star value is written on Run, with the same path that went into Program.
                Assert.Equal(game + "\\Starcraft.exe", Registry.GetValue(CDGame, "star", null));
            }, Keys);
        }

        [Fact]
        public void RunStartsThePcCafeClientWhenItsAutoKeyAllowsIt()
        {
            // Two client setups, each pairing an exe name with the CKEY key whose AutoKey enables
            // it.
            foreach (string[] client in new[] { new[] { "pcwc.exe", @"Software\JalbeRix\PCWise\CKEY" }, new[] { "PWClt.exe", @"Software\Leaders\PC-Wise\CKEY" } })
                Pc.Run(pc =>
                {
                    string game = Game(pc), cafe = pc.Dir("cafe");
                    pc.Script(cafe + "/" + client[0]);
                    // No ini is written here; the game is known only through InstallPath.
                    Registry.SetValue(Blizzard, "InstallPath", game);
                    Registry.SetValue(CDGame, "szDir", cafe);
                    Registry.SetValue(CDGame, "szFile", client[0]);
                    Registry.SetValue(@"HKEY_CURRENT_USER\" + client[1], "AutoKey", "01000");
                    Ui.Click(Open(), "cmdRun");
                    // The client starts in its own folder with /Star, and Starcraft.exe itself is
                    // not started.
                    Assert.Equal(new[] { client[0] + "|" + cafe + "|/Star" }, pc.Settle());
                    Assert.Equal(game + "\\Starcraft.exe", Registry.GetValue(CDGame, "star", null));
                }, Keys);
        }

        [Fact]
        public void RunStartsThePcCafeClientOnTheStartThatRegistersTheGame()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc), cafe = pc.Dir("cafe");
                pc.Script(cafe + "/pcwc.exe");
                // Here Blizzard is not preset: the ini folder is registered on opening, and cmdRun
                // must still go through the client.
                pc.Exe("[Env]\n[스타크래프트]\nPath=" + game + "\n");
                Registry.SetValue(CDGame, "szDir", cafe);
                Registry.SetValue(CDGame, "szFile", "pcwc.exe");
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\JalbeRix\PCWise\CKEY", "AutoKey", "01000");
                Ui.Click(Open(), "cmdRun");
                Assert.Equal(new[] { "pcwc.exe|" + cafe + "|/Star" }, pc.Settle());
            }, Keys);
        }

        [Fact]
        public void Run2StartsStarEdit()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc);
                pc.Script(game + "/StarEdit.exe");
                pc.Exe("[Env]\n[스타크래프트]\nPath=" + game + "\n");
                Ui.Click(Open(), "cmdRun2");
                Assert.Equal(new[] { "StarEdit.exe|" + game + "|" }, pc.Settle());
            }, Keys);
        }

        [Fact]
        public void FolderOpensMaps()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc);
                // This is a subfolder of the same Starcraft folder that Game returned.
                pc.Dir("Starcraft/Maps");
                pc.Exe("[Env]\n[스타크래프트]\nPath=" + game + "\n");
                Ui.Click(Open(), "cmdFolder");
                // Maps is joined to the ini folder with a backslash.
                pc.Wait("subst|", "|Z: " + game + "\\Maps");
                pc.Wait("explorer.exe|", "|Z:");
            }, Keys);
        }

        [Fact]
        public void Folder1OpensMapsReplays()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc);
                pc.Dir("Starcraft/Maps/replays");
                pc.Exe("[Env]\n[스타크래프트]\nPath=" + game + "\n");
                Ui.Click(Open(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + game + "\\Maps\\replays");
                pc.Wait("explorer.exe|", "|Z:");
            }, Keys);
        }

        [Fact]
        public void WithoutStarcraftExeInTheIniFolderTheRegisteredFolderIsUsedAndLeftAsItIs()
        {
            Pc.Run(pc =>
            {
                string game = Game(pc);
                pc.Dir("Starcraft/Maps");
                // The ini folder exists but has no Starcraft.exe, so it is not taken as the game
                // folder.
                pc.Exe("[Env]\n[스타크래프트]\nPath=" + pc.Dir("empty") + "\n");
                // The trailing backslash in InstallPath must not double the separator before Maps.
                Registry.SetValue(Blizzard, "InstallPath", game + "\\");
                Registry.SetValue(Blizzard, "Program", "kept");
                Ui.Click(Open(), "cmdFolder");
                Assert.EndsWith("|Z: " + game + "\\Maps", pc.Wait("subst|", "|Z: "));
                // Program is untouched, so the registered folder does not trigger a new
                // registration.
                Assert.Equal("kept", Registry.GetValue(Blizzard, "Program", null));
            }, Keys);
        }

        /// <summary>A game folder holding a recording Starcraft.exe.</summary>
        static string Game(Pc pc)
        {
            string game = pc.Dir("Starcraft");
            pc.Script(game + "/Starcraft.exe");
            return game;
        }

        /// <summary>
        /// Opens the launcher as a new process would: its static flags (registered, client, AutoKey)
        /// start unset, instead of keeping what an earlier test's window found.
        /// </summary>
        static frmStar Open()
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
            // GetField returns null if a name stops matching a private static field, and SetValue
            // on null then throws NullReferenceException.
            typeof(frmStar).GetField("regChk", flags).SetValue(null, false);
            typeof(frmStar).GetField("atc", flags).SetValue(null, false);
            // PwPath is reset to an empty string, not null.
            typeof(frmStar).GetField("PwPath", flags).SetValue(null, "");
            return Ui.Open<frmStar>();
        }
    }
}
