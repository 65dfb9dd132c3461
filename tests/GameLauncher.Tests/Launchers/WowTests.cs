/*
 * Uses frmWow to test that launcher and the behaviour all launchers share. cmdRun prefers World of
 * Warcraft Launcher.exe over Launcher.exe, cmdFolder1 asks and then empties Interface, WTF and
 * Fonts, and cmdFolder takes the game folder from the ini, then HKLM InstallPath, then the MGame
 * and Leaders GPDir values. The shared parts cover Site1-5 addresses from defaults or the URL ini,
 * the tool buttons, and hover images, which Same compares by sampled pixels against the resource
 * art. Reg writes or removes a single registry value.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/wow (frmWow), and the jobs every launcher shares: Site1-5 buttons, tool buttons, hover images.</summary>
    public class WowTests
    {
        const string Section = "월드오브워크래프트";
        const string Blizzard = @"SOFTWARE\Blizzard Entertainment\World of Warcraft";
        /// <summary>
        /// The two GPDir keys, tried in this order after HKLM.
        /// </summary>
        const string MGame = @"Software\MGame\PCWise\GPDir", Leaders = @"Software\Leaders\PC-Wise\GPDir";

        [Fact]
        public void RunStartsTheWowLauncherElseLauncherExe()
        {
            foreach (bool both in new[] { false, true })
                Pc.Run(pc =>
                {
                    string game = pc.Dir("World of Warcraft");
                    pc.Script(game + "/Launcher.exe");
                    // In the second pass both launchers exist, so the WoW launcher must be the one
                    // started.
                    if (both) pc.Script(game + "/World of Warcraft Launcher.exe");
                    pc.Exe("[Env]\n[" + Section + "]\nPath=" + game + "\n");
                    Ui.Click(Ui.Open<frmWow>(), "cmdRun");
                    string started = (both ? "World of Warcraft Launcher.exe|" : "Launcher.exe|") + game + "|";
                    // Waiting first makes sure the start is recorded before Settle compares the
                    // whole list.
                    pc.Wait(started);
                    Assert.Equal(new[] { started }, pc.Settle());
                });
        }

        [Fact]
        public void AddonResetAsksThenEmptiesInterfaceWtfAndFontsAndAsksNothingWithoutAGameFolder()
        {
            Pc.Run(pc =>
            {
                string game = pc.Dir("wow");
                string[] folders = { "Interface", "WTF", "Fonts" };
                // One nested file per folder, inside an AddOns subfolder.
                foreach (string f in folders) File.WriteAllText(pc.Dir("wow/" + f + "/AddOns") + "/addon.lua", "x");
                pc.Exe("[Env]\n[" + Section + "]\nPath=" + game + "\n");
                Form form = Ui.Open<frmWow>();

                string[] asked = Ui.Answer(DialogResult.Cancel, () => Ui.Click(form, "cmdFolder1"));
                Assert.Single(asked);
                Assert.All(folders, f => Assert.True(File.Exists(game + "/" + f + "/AddOns/addon.lua")));

                string[] shown = Ui.Answer(DialogResult.OK, () => Ui.Click(form, "cmdFolder1"));
                Assert.Equal(2, shown.Length);
                Assert.Contains("초기화 완료", shown[1]);
                // AddOns itself is gone, not just its file, leaving each folder empty.
                Assert.All(folders, f => Assert.Empty(Directory.GetFileSystemEntries(game + "/" + f)));

                // No game folder found: the paths would be at the drive's root.
                pc.Exe("[Env]\n");
                // With no game section in the ini, the click shows no message at all.
                Assert.Empty(Ui.Answer(DialogResult.Cancel, () => Ui.Click(Ui.Open<frmWow>(), "cmdFolder1")));
            });
        }

        [Fact]
        public void FolderOpensTheGameFolderFromIniElseHklmElseBothGpDirKeys()
        {
            Pc.Run(pc =>
            {
                string ini = pc.Dir("ini"), hklm = pc.Dir("hklm"), mgame = pc.Dir("mgame"), leaders = pc.Dir("leaders");
                // The HKLM value ends in a backslash, while the expected subst line ends at the
                // bare folder.
                Reg(Registry.LocalMachine, Blizzard, "InstallPath", hklm + "\\");
                Reg(Registry.CurrentUser, MGame, "wow", mgame);
                Reg(Registry.CurrentUser, Leaders, "wow", leaders);

                pc.Exe("[Env]\n[" + Section + "]\nPath=" + ini + "\n");
                Ui.Click(Ui.Open<frmWow>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + ini);
                pc.Wait("explorer.exe|", "|Z:");

                pc.Exe("[Env]\n[" + Section + "]\nPath=" + pc.Root + "/gone\n");
                Ui.Click(Ui.Open<frmWow>(), "cmdFolder");
                // EndsWith confirms the line stops at hklm rather than at a path below it.
                Assert.EndsWith("|Z: " + hklm, pc.Wait("subst|", "|Z: " + hklm));

                // Passing null removes the value, so the next source takes over.
                Reg(Registry.LocalMachine, Blizzard, "InstallPath", null);
                Ui.Click(Ui.Open<frmWow>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + mgame);

                Reg(Registry.CurrentUser, MGame, "wow", null);
                Ui.Click(Ui.Open<frmWow>(), "cmdFolder");
                pc.Wait("subst|", "|Z: " + leaders);
            }, @"HKLM\" + Blizzard, @"HKCU\" + MGame, @"HKCU\" + Leaders);
        }

        [Fact]
        public void SiteButtonsOpenTheDefaultPagesElseTheGameUrlIniOnes()
        {
            Pc.Run(pc =>
            {
                Form form = Ui.Open<frmWow>();
                Ui.Click(form, "cmdSite1");
                Ui.Click(form, "cmdSite2");
                Ui.Click(form, "cmdSite3");
                // With no URL ini entries, the three built-in addresses open in button order.
                pc.Wait("IExplore.exe|", "|http://kr.battle.net/wow/ko/");
                pc.Wait("IExplore.exe|", "|http://wow.inven.co.kr/");
                pc.Wait("IExplore.exe|", "|http://wow.gamemeca.com/");

                // Site1-3 under the game's section replace the built-in addresses.
                pc.Url("[" + Section + "]\nSite1=http://one.example/\nSite2=http://two.example/\nSite3=http://three.example/\n");
                form = Ui.Open<frmWow>();
                Ui.Click(form, "cmdSite1");
                Ui.Click(form, "cmdSite2");
                Ui.Click(form, "cmdSite3");
                pc.Wait("IExplore.exe|", "|http://one.example/");
                pc.Wait("IExplore.exe|", "|http://two.example/");
                pc.Wait("IExplore.exe|", "|http://three.example/");
            });
        }

        [Fact]
        public void ToolButtonsStartTheConfiguredToolElseOpenTheDownloadPage()
        {
            Pc.Run(pc =>
            {
                string nc = pc.Script(pc.Root + "/NCtalk/NCtalk.exe"), talkOn = pc.Script(pc.Root + "/TalkOn/TalkOnMain.exe");
                string voice = pc.Script(pc.Root + "/VoiceTalk/VoiceTalk.exe"), grabber = pc.Script(pc.Root + "/GameGrabber/GGLauncher.exe");
                // FastPing points at an exe that does not exist, so its button must fall back to
                // the download page from the URL ini.
                pc.Exe("[Env]\nNCTalk=" + nc + "\nTalkOn=" + talkOn + "\nVoiceTalk=" + voice + "\nGameGrabber=" + grabber + "\nFastPing=" + pc.Root + "/none.exe\n");
                pc.Url("[Env]\nFastPing=http://fastgo.example/download\n");
                Form form = Ui.Open<frmWow>();
                // Clicks all five tool buttons; the Wait lines check each start by exe and working
                // folder.
                foreach (string button in new[] { "cmdNTalk", "cmdTTalk", "cmdVTalk", "cmdGrabber", "cmdFPing" }) Ui.Click(form, button);
                pc.Wait("NCtalk.exe|" + pc.Root + "/NCtalk|");
                pc.Wait("TalkOnMain.exe|" + pc.Root + "/TalkOn|");
                pc.Wait("VoiceTalk.exe|" + pc.Root + "/VoiceTalk|");
                pc.Wait("GGLauncher.exe|" + pc.Root + "/GameGrabber|");
                pc.Wait("IExplore.exe|", "|http://fastgo.example/download");
                // Five starts in all, one per button.
                Assert.Equal(5, pc.Settle().Length);
            });
        }

        [Fact]
        public void SiteImageButtonsShowWithAnAddressAndAnImageGameSectionFirst()
        {
            Pc.Run(pc =>
            {
                // Site4 without an Image4 leaves both image buttons hidden.
                pc.Url("[ENV]\nSite4=http://env4.example/\n");
                Form form = Ui.Open<frmWow>();
                Assert.False(Ui.Find(form, "cmdSite4").Visible);
                Assert.False(Ui.Find(form, "cmdSite5").Visible);

                pc.Image("event");
                pc.Image("wow_cafe");
                // Site5 and Image5 come only from [ENV], while Site4 is also in the game section,
                // whose entry is the one opened.
                pc.Url("[ENV]\nSite4=http://env4.example/\nImage4=cafe\nSite5=http://env5.example/\nImage5=cafe\n"
                    + "[" + Section + "]\nSite4=http://game4.example/\nImage4=event\n");
                form = Ui.Open<frmWow>();
                Assert.True(Ui.Find(form, "cmdSite4").Visible);
                Assert.True(Ui.Find(form, "cmdSite5").Visible);
                Ui.Click(form, "cmdSite4");
                Ui.Click(form, "cmdSite5");
                pc.Wait("IExplore.exe|", "|http://game4.example/");
                pc.Wait("IExplore.exe|", "|http://env5.example/");
                // The [ENV] Site4 address is never opened once the game section supplies one.
                Assert.DoesNotContain(pc.Settle(), l => l.Contains("env4"));

                // With only the game section and Image4=cafe, the button stays hidden.
                pc.Url("[" + Section + "]\nSite4=http://game4.example/\nImage4=cafe\n");
                Assert.False(Ui.Find(Ui.Open<frmWow>(), "cmdSite4").Visible);
            });
        }

        [Fact]
        public void HoverSwapsOnAndOffImages()
        {
            Pc.Run(pc =>
            {
                pc.Image("event");
                pc.Url("[" + Section + "]\nSite4=http://game4.example/\nImage4=event\nSite5=http://game5.example/\nImage5=event\n");
                Form form = Ui.Open<frmWow>();
                // Each pair is a button name and the resource art whose _on and _off versions it
                // must show on hover.
                var pairs = new[] { "cmdExit:wow_close", "cmdRun:wow_btn01", "cmdFolder:wow_btn02", "cmdFolder1:wow_btn03",
                    "cmdSite1:wow_btn04", "cmdSite2:wow_btn05", "cmdSite3:wow_btn06", "cmdNTalk:wow_tok02", "cmdTTalk:wow_tok03",
                    "cmdVTalk:wow_tok04", "cmdGrabber:wow_tok05", "cmdFPing:fastgo" };
                foreach (string pair in pairs)
                {
                    var button = (PictureBox)Ui.Find(form, pair.Split(':')[0]);
                    string art = pair.Split(':')[1];
                    Ui.Raise(button, "OnMouseEnter", EventArgs.Empty);
                    // The message names the pair, so a failure shows which button broke.
                    Assert.True(Same(button.Image, art + "_on"), pair + " on");
                    Ui.Raise(button, "OnMouseLeave", EventArgs.Empty);
                    Assert.True(Same(button.Image, art + "_off"), pair + " off");
                }
                foreach (string name in new[] { "cmdSite4", "cmdSite5" })
                {
                    var button = (PictureBox)Ui.Find(form, name);
                    // For the Site4 and Site5 buttons the pictures are clsMain statics, so the
                    // check is by reference.
                    Image on = name == "cmdSite4" ? clsMain.m_img4_on : clsMain.m_img5_on, off = name == "cmdSite4" ? clsMain.m_img4_off : clsMain.m_img5_off;
                    // The two pictures must be distinct objects, or the later checks could not
                    // tell on from off.
                    Assert.NotSame(on, off);
                    Ui.Raise(button, "OnMouseEnter", EventArgs.Empty);
                    Assert.Same(on, button.Image);
                    Ui.Raise(button, "OnMouseLeave", EventArgs.Empty);
                    Assert.Same(off, button.Image);
                }
            });
        }

        /// <summary>Sets a registry value (closing the key, so the launcher reads it from disk), or deletes it when value is null.</summary>
        internal static void Reg(RegistryKey hive, string key, string name, string value)
        {
            using (RegistryKey k = hive.CreateSubKey(key))
                if (value == null) k.DeleteValue(name); else k.SetValue(name, value);
        }

        /// <summary>Whether image shows the resource art (the same size and pixels).</summary>
        static bool Same(Image image, string art)
        {
            var a = (Bitmap)image;
            // An unknown art name gives null here, and the size check then throws.
            var b = (Bitmap)Properties.Resources.ResourceManager.GetObject(art);
            if (a.Size != b.Size) return false;
            // Samples every seventh pixel in both directions; a 20x20 image is checked at x and y
            // 0, 7 and 14, nine pixels in all.
            for (int x = 0; x < a.Width; x += 7)
                for (int y = 0; y < a.Height; y += 7)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }
    }
}
