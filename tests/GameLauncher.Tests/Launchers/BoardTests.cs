/*
 * Checks that frmBoard's webAd already holds the board page address right after the form opens.
 * The three talk buttons must start the programs named by NCTalk, TalkOn and VoiceTalk in [Env],
 * each with its own folder after the name. A new-window request from webAd must hide the form and
 * leave no form open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/board frmBoard: its page, the NTalk/TTalk/VTalk tools, and a popup from the page ending it.</summary>
    public class BoardTests
    {
        [Fact]
        public void ShowsItsPage()
        {
            Pc.Run(pc =>
            {
                var web = (WebBrowser)Ui.Find(Ui.Open<frmBoard>(), "webAd");
                Assert.Equal("http://adsmedia.boardads.example/pcwc/boardgame_index.html", web.Url.ToString());
            });
        }

        [Fact]
        public void NTalkTTalkAndVTalkRunTheirTools()
        {
            Pc.Run(pc =>
            {
                string nc = pc.Script(pc.Root + "/NCtalk/NCtalk.exe"), talkOn = pc.Script(pc.Root + "/TalkOn/TalkOnMain.exe"),
                    voice = pc.Script(pc.Root + "/VoiceTalk/VoiceTalk.exe");
                pc.Exe("[Env]\nNCTalk=" + nc + "\nTalkOn=" + talkOn + "\nVoiceTalk=" + voice + "\n");
                Form form = Ui.Open<frmBoard>();
                Ui.Click(form, "cmdNTalk");
                pc.Wait("NCtalk.exe|" + pc.Root + "/NCtalk|");
                Ui.Click(form, "cmdTTalk");
                pc.Wait("TalkOnMain.exe|" + pc.Root + "/TalkOn|");
                Ui.Click(form, "cmdVTalk");
                pc.Wait("VoiceTalk.exe|" + pc.Root + "/VoiceTalk|");
            });
        }

        [Fact]
        public void APopupFromThePageEndsTheLauncher()
        {
            Pc.Run(pc =>
            {
                Form form = Ui.Open<frmBoard>();
                // OnNewWindow is WebBrowser's protected raiser of NewWindow, so calling it raises
                // the event as a popup from the page would.
                Ui.Raise(Ui.Find(form, "webAd"), "OnNewWindow", new System.ComponentModel.CancelEventArgs());
                Ui.Pump();
                // Both the form and Application.OpenForms are checked, so hiding the form without
                // ending the launcher would not pass.
                Assert.False(form.Visible);
                Assert.Empty(Application.OpenForms.Cast<Form>());
            });
        }
    }
}
