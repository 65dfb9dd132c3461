using System.Windows.Forms;
using Xunit;

namespace GameLanucher.Tests
{
    public class StartTests
    {
        [Fact]
        public void WebLauncherShowsItsPageAndItsCloseButtonEndsIt()
        {
            using (new Pc())
            {
                string page = null;
                bool logo = false;
                Ui.Main(new[] { "/web" }, form =>
                {
                    Assert.Equal("웹게임 실행기", form.Text);
                    logo = Ui.Find(form, "picLogo").Visible && Ui.Find(form, "cmdExit").Visible;
                    page = ((WebBrowser)Ui.Find(form, "webAd")).Url.ToString();
                    Ui.Click(form, "cmdExit");
                });
                Assert.True(logo);
                Assert.Equal("http://banner.example/pcwc/webgame_index.html", page);
                Assert.Empty(Application.OpenForms);
            }
        }
    }
}
