/*
 * Checks frmLol. Run and Run1 start lol.launcher.exe in the ini's Path or TestPath folder. Folder
 * and Folder1 map those folders to Z: and open explorer. When the ini's Path is missing, a search
 * over three registry values is tested in stages. The values set in earlier stages stay in place,
 * so each later stage shows its source ranking above the previous one. The order is: RADS
 * LocalRootFolder of a KR install, then HKCU MGame GPDir, then HKCU Leaders GPDir.
 */
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/lol frmLol [리그 오브 레전드]: Run, Run1 (TestPath), Folder, Folder1 and the folder search.</summary>
    public class LolTests
    {
        [Fact]
        public void RunStartsTheLauncherInTheGameFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("LOL");
                pc.Script(game + "/lol.launcher.exe");
                pc.Exe("[Env]\n[리그 오브 레전드]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmLol>(), "cmdRun");
                pc.Wait("lol.launcher.exe|" + game + "|");
            });
        }

        [Fact]
        public void Run1StartsTheLauncherInTheTestFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("LOL"), test = pc.Dir("LOL test");
                pc.Script(game + "/lol.launcher.exe");
                pc.Script(test + "/lol.launcher.exe");
                pc.Exe("[Env]\n[리그 오브 레전드]\nPath=" + game + "\nTestPath=" + test + "\n");
                Ui.Click(Ui.Open<frmLol>(), "cmdRun1");
                // Settle holds this single start, so the Path launcher was not run as well.
                Assert.Equal(new[] { "lol.launcher.exe|" + test + "|" }, pc.Settle());
            });
        }

        [Fact]
        public void FolderOpensTheGameFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("LOL");
                pc.Exe("[Env]\n[리그 오브 레전드]\nPath=" + game + "\n");
                Ui.Click(Ui.Open<frmLol>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + game);
                pc.Wait("explorer.exe|", "|Z:");
            });
        }

        [Fact]
        public void Folder1OpensTheTestFolder()
        {
            Pc.Run(pc =>
            {
                string test = pc.Dir("LOL test");
                pc.Exe("[Env]\n[리그 오브 레전드]\nPath=" + pc.Dir("LOL") + "\nTestPath=" + test + "\n");
                Ui.Click(Ui.Open<frmLol>(), "cmdFolder1");
                pc.Wait("subst|", "|Z: " + test);
                pc.Wait("explorer.exe|", "|Z:");
            });
        }

        [Fact]
        public void WithoutTheIniFolderTheSearchTriesRadsOfTheKrInstallThenBothGPDirKeys()
        {
            Pc.Run(pc =>
            {
                // Full hive paths, because Registry.SetValue creates the key when it is absent.
                const string rads = @"HKEY_LOCAL_MACHINE\SOFTWARE\Riot Games\RADS";
                const string mgame = @"HKEY_CURRENT_USER\Software\MGame\PCWise\GPDir";
                const string leaders = @"HKEY_CURRENT_USER\Software\Leaders\PC-Wise\GPDir";
                // A missing Path is what makes cmdFolder and cmdRun fall into the registry search.
                pc.Exe("[Env]\n[리그 오브 레전드]\nPath=" + pc.Root + "/missing\n");

                // RADS of another install is passed over, and so is a GPDir folder that does not
                // exist: HKCU Leaders GPDir.
                pc.Dir("Riot Games/League of Legends/RADS");
                Registry.SetValue(rads, "LocalRootFolder", pc.Root + "/Riot Games/League of Legends/RADS");
                // This folder is never made, so this value must be passed over.
                Registry.SetValue(mgame, "LOL_K", pc.Root + "/gone");
                string leadersDir = pc.Dir("Leaders LOL");
                Registry.SetValue(leaders, "LOL_K", leadersDir);
                // A new form is opened for each stage, so each click searches against the values
                // as they stand.
                Ui.Click(Ui.Open<frmLol>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + leadersDir);

                // HKCU MGame GPDir before it (its trailing '\' dropped).
                string mgameDir = pc.Dir("MGame LOL");
                Registry.SetValue(mgame, "LOL_K", mgameDir + "\\");
                Ui.Click(Ui.Open<frmLol>(), "cmdFolder");
                // EndsWith on the returned line checks that no trailing backslash survives into
                // the subst argument.
                Assert.EndsWith("|Z: " + mgameDir, pc.Wait("subst|", "|Z: " + mgameDir));

                // RADS of the KR install first: its folder without \RADS (the value's '/' read as '\').
                string kr = pc.Dir("Riot Games/League of Legends KR");
                pc.Dir("Riot Games/League of Legends KR/RADS");
                // The KR stage uses cmdRun, so the searched folder is also where the launcher
                // starts.
                pc.Script(kr + "/lol.launcher.exe");
                Registry.SetValue(rads, "LocalRootFolder", kr + "/RADS");
                Ui.Click(Ui.Open<frmLol>(), "cmdRun");
                // The working folder is kr, so the \RADS tail of the value has been removed.
                pc.Wait("lol.launcher.exe|" + kr + "|");
            }, @"HKLM\SOFTWARE\Riot Games", @"HKCU\Software\MGame\PCWise\GPDir", @"HKCU\Software\Leaders\PC-Wise\GPDir");
        }
    }
}
