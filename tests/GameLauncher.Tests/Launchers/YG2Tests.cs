/*
 * Checks frmYG2: cmdRun opens the web start page in IExplore.exe, and cmdFolder opens the [열혈강호2]
 * Path folder through subst and explorer.
 */
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/yg2 (frmYG2). Its second source, C:\MGame\Common\YG2Online.ini, is a drive path that cannot exist here.</summary>
    public class YG2Tests
    {
        [Fact]
        public void RunOpensTheWebStartPage()
        {
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmYG2>(), "cmdRun");
                pc.Wait("IExplore.exe|", "|http://yulgang2.mgame.com/");
            });
        }

        [Fact]
        public void FolderOpensTheGameFolderFromIni()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("YG2Online");
                // Path ends in a backslash here, yet the expected subst line ends at the bare
                // folder, so the form drops it.
                pc.Exe("[Env]\n[열혈강호2]\nPath=" + game + "\\\n");
                Ui.Click(Ui.Open<frmYG2>(), "cmdFolder");
                Assert.EndsWith("|Z: " + game, pc.Wait("subst|", "|Z: " + game));
                pc.Wait("explorer.exe|", "|Z:");
            });
        }
    }
}
