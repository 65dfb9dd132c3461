/*
 * Checks frmDnf's two Run buttons and its two folder buttons. Each Run button opens a fixed start
 * page in IExplore.exe. Each folder button maps a folder to Z: with subst and opens it in
 * explorer. The folder comes from the ini's Path or TestPath when that folder exists, and
 * otherwise from the Path value under HKCU Software\DNF or Software\DNFTest.
 */
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/dnf: frmDnf [던전 앤 파이터].</summary>
    public class DnfTests
    {
        [Fact]
        public void RunAndTestServerRunOpenTheirStartPages()
        {
            // A Run button ends the launcher (Application.Exit): each one gets a Pc of its own.
            foreach (string[] run in new[] {
                new[] { "cmdRun", "http://df.nexon.com/" },
                new[] { "cmdRun1", "http://df.nexon.com/?GO=testinfo|&TO=&clickSV=tester" } })
                Pc.Run(pc =>
                {
                    Ui.Click(Ui.Open<frmDnf>(), run[0]);
                    // Wait returns the matched line, and EndsWith pins the URL as its last field.
                    Assert.EndsWith("|" + run[1], pc.Wait("IExplore.exe|"));
                });
        }

        [Fact]
        public void FoldersOpenPathAndTestPathFromTheIniElseFromTheirRegistryKeys()
        {
            Pc.Run(pc =>
            {
                string live = pc.Dir("live"), test = pc.Dir("test"), regLive = pc.Dir("reglive"), regTest = pc.Dir("regtest");
                // Both registry values end in a backslash, while the later waits expect the folder
                // without it.
                Registry.CurrentUser.CreateSubKey(@"Software\DNF").SetValue("Path", regLive + "\\");
                Registry.CurrentUser.CreateSubKey(@"Software\DNFTest").SetValue("Path", regTest + "\\");

                // Both ini folders exist, so neither registry value should be used for this form.
                pc.Exe("[Env]\n[던전 앤 파이터]\nPath=" + live + "\nTestPath=" + test + "\n");
                var form = Ui.Open<frmDnf>();
                Ui.Click(form, "cmdFolder");
                pc.Wait("subst|", "|Z: " + live);
                pc.Wait("explorer.exe|", "|Z:");
                Ui.Click(form, "cmdFolder1");
                pc.Wait("subst|", "|Z: " + test);

                // The missing folder is never created; a fresh form is opened after the rewrite,
                // and both buttons must fall back to their registry keys.
                pc.Exe("[Env]\n[던전 앤 파이터]\nPath=" + pc.Root + "/missing\nTestPath=" + pc.Root + "/missing\n");
                form = Ui.Open<frmDnf>();
                Ui.Click(form, "cmdFolder");
                pc.Wait("subst|", "|Z: " + regLive);
                Ui.Click(form, "cmdFolder1");
                pc.Wait("subst|", "|Z: " + regTest);
            }, @"HKCU\Software\DNF", @"HKCU\Software\DNFTest");
        }
    }
}
