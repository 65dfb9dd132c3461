/*
 * Checks that frmAr2 and frmMGR write their banner into webAd when opened, and that F5 writes it
 * again; each test runs in Pc.Run, which disposes the forms afterwards.
 */
using System.Windows.Forms;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>The banner pages frmAr2 and frmMGR write into their web control (through the renderer stand-in).</summary>
    public class WebRendererTests
    {
        [Fact]
        public void Ar2AndMa9rWriteTheirBannerWhenTheyOpen()
        {
            Pc.Run(pc =>
            {
                var ar2 = (WebBrowser)Ui.Find(Ui.Open<frmAr2>(), "webAd");
                Assert.Contains("src='http://adserver.example/adi/adiPage.php?pid=archlord2@banner", ar2.DocumentText);
                var ma9r = (WebBrowser)Ui.Find(Ui.Open<frmMGR>(), "webAd");
                Assert.Contains("src='http://ads.example/adi/adiPage.php?pid=magu@banner", ma9r.DocumentText);
            });
        }

        [Fact]
        public void F5WritesTheBannerAgain()
        {
            Pc.Run(pc =>
            {
                var web = (WebBrowser)Ui.Find(Ui.Open<frmAr2>(), "webAd");
                // Blanking the page first means the banner found after F5 can only come from the
                // key handler.
                web.Navigate("about:blank");
                Assert.Equal("", web.DocumentText);
                // Calls the protected OnPreviewKeyDown through reflection, as a real F5 key press
                // would reach it.
                Ui.Raise(web, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.F5));
                Assert.Contains("pid=archlord2@banner", web.DocumentText);
            });
        }
    }
}
