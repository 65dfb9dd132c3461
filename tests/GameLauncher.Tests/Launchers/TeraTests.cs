/*
 * Checks frmTera's two buttons. cmdRun starts TERA_Invoker.exe from the [테라] Path folder when it
 * is there, and TERA.exe otherwise. cmdFolder opens the S1Game\ScreenShots folder under the first
 * source that exists, in this order: the ini Path, folder_real under HKLM HanPurple, then the tera
 * value in the MGame GPDir key and in the Leaders GPDir key. The folder test removes one source at
 * a time to walk that chain.
 */
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/tera: frmTera [테라].</summary>
    public class TeraTests
    {
        [Fact]
        public void RunStartsTheInvokerElseTeraExe()
        {
            // A Run button ends the launcher (Application.Exit): each start gets a Pc of its own.
            foreach (bool invoker in new[] { true, false })
                Pc.Run(pc =>
                {
                    string game = pc.Dir("tera");
                    // Only the first pass creates the invoker; TERA.exe exists in both, so the
                    // second pass shows the fallback.
                    if (invoker) pc.Script(game + "/TERA_Invoker.exe");
                    pc.Script(game + "/TERA.exe");
                    pc.Exe("[Env]\n[테라]\nPath=" + game + "\n");

                    Ui.Click(Ui.Open<frmTera>(), "cmdRun");
                    string started = invoker ? "TERA_Invoker.exe|" : "TERA.exe|";
                    // Exactly one start, in the game folder with no arguments, so the launcher
                    // never starts both executables.
                    Assert.Equal(new[] { started + game + "|" }, pc.Settle());
                });
        }

        [Fact]
        public void FolderOpensTheScreenShotsOfTheIniFolderElseHklmElseTheGpDirKeys()
        {
            Pc.Run(pc =>
            {
                string[] dirs = { "ini", "hklm", "mgame", "leaders" };
                // Each source gets its own S1Game/ScreenShots folder, so the subst line tells
                // which source was chosen.
                foreach (string d in dirs) pc.Dir(d + "/S1Game/ScreenShots");
                // The registry folders end in a backslash, yet the expected subst target has one
                // separator before S1Game.
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\HanPurple\K_TERA").SetValue("folder_real", pc.Root + "/hklm\\");
                Registry.CurrentUser.CreateSubKey(@"Software\MGame\PCWise\GPDir").SetValue("tera", pc.Root + "/mgame\\");
                Registry.CurrentUser.CreateSubKey(@"Software\Leaders\PC-Wise\GPDir").SetValue("tera", pc.Root + "/leaders\\");

                pc.Exe("[Env]\n[테라]\nPath=" + pc.Root + "/ini\n");
                Ui.Click(Ui.Open<frmTera>(), "cmdFolder");
                // Z: is the drive the subst and explorer lines are expected to use.
                pc.Wait("subst|", "|Z: " + pc.Root + "/ini\\S1Game\\ScreenShots");
                pc.Wait("explorer.exe|", "|Z:");

                // A Path that does not exist sends the form on to the HKLM value.
                pc.Exe("[Env]\n[테라]\nPath=" + pc.Root + "/missing\n");
                Ui.Click(Ui.Open<frmTera>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + pc.Root + "/hklm\\S1Game\\ScreenShots");

                // Deleting the HanPurple tree makes the MGame value the next source; deleting the
                // MGame key after that leaves only the Leaders one.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\HanPurple");
                Ui.Click(Ui.Open<frmTera>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + pc.Root + "/mgame\\S1Game\\ScreenShots");

                Registry.CurrentUser.DeleteSubKeyTree(@"Software\MGame\PCWise\GPDir");
                Ui.Click(Ui.Open<frmTera>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + pc.Root + "/leaders\\S1Game\\ScreenShots");
            }, @"HKLM\SOFTWARE\HanPurple", @"HKCU\Software\MGame\PCWise\GPDir", @"HKCU\Software\Leaders\PC-Wise\GPDir");
        }
    }
}
