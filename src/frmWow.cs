/*
 * Runs a borderless launcher window for one game. On load it finds the game folder and stores it
 * in the shared static ExePath. It then fills the five site URLs from GameUrl.ini over their
 * defaults, loads optional button images for the fourth and fifth site buttons, and points the
 * embedded browser at a banner page. The run, folder and reset buttons all work from ExePath, so
 * they depend on Load having run first. The site buttons open whichever URL Load left in m_site1
 * to m_site5, and each picture button swaps between an on and an off image as the mouse enters and
 * leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GameLanucher
{
    public partial class frmWow : Form
    {
        private const string Site1 = "http://kr.battle.net/wow/ko/";
        private const string Site2 = "http://wow.inven.co.kr/";
        private const string Site3 = "http://wow.gamemeca.com/";

        /// <summary>
        /// InitializeComponent builds the controls and wires the Click, MouseEnter and MouseLeave
        /// handlers below, plus Load and MouseMove; no settings are read until Load fires.
        /// </summary>
        public frmWow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds the game folder by trying sources in a fixed order: the Path key in GameExe.ini,
        /// then three registry values, then the fixed Path candidate list. The first source that
        /// yields an existing directory wins, and later sources are skipped because each one first
        /// checks that ExePath is still empty.
        /// </summary>
        private void frmWow_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = false;
            BackgroundImage = GameLanucher.Properties.Resources.wow_bg;
            CenterToScreen();
     
            // The ini value is kept only if clsMain.isDirectory accepts it. Otherwise ExePath is
            // cleared so that each fallback below can test for string.Empty before trying its own
            // source.
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "월드오브워크래프트", "Path");
            if (!clsMain.isDirectory(ExePath))
            {
                ExePath = string.Empty;

                //HKEY_LOCAL_MACHINE\SOFTWARE\Blizzard Entertainment\World of Warcraft\InstallPath
                string regPath = clsRegistry.GetValueHKLM(@"SOFTWARE\Blizzard Entertainment\World of Warcraft", "InstallPath", "");
                // An empty result (the "" default passed as the third argument) skips the
                // directory test. A non-empty one is used only if the directory exists, and it is
                // passed through clsMain.PathCheck before being stored.
                if (regPath.Length > 0)
                {
                    if (clsMain.isDirectory(regPath))
                    {
                        ExePath = clsMain.PathCheck(regPath);
                    }
                }

                // Tried only when the local-machine value gave nothing. Reads a per-user value
                // from a different key, with the same exists-then-PathCheck rule.
                if (ExePath == string.Empty)
                {
                    //[HKEY_CURRENT_USER\Software\MGame\PCWise\GPDir] "wow"="C:\Jogos\World of Warcraft"
                    regPath = clsRegistry.GetValueHKCU(@"Software\MGame\PCWise\GPDir", "wow", "");
                    if (regPath.Length > 0)
                    {
                        if (clsMain.isDirectory(regPath))
                        {
                            ExePath = clsMain.PathCheck(regPath);
                        }
                    }
                }

                // Third registry source, reached only if both earlier lookups left ExePath empty,
                // again with the same exists-then-PathCheck rule.
                if (ExePath == string.Empty)
                {
                    //[HKEY_CURRENT_USER\software\Leaders\PC-Wise\GPDir] "wow"="C:\Gaming\World of Warcraft"            
                    regPath = clsRegistry.GetValueHKCU(@"Software\Leaders\PC-Wise\GPDir", "wow", "");
                    if (regPath.Length > 0)
                    {
                        if (clsMain.isDirectory(regPath))
                        {
                            ExePath = clsMain.PathCheck(regPath);
                        }
                    }
                }

                // The last resort walks the Path array in declared order, C: then D: then E:, and
                // takes the first existing directory. Unlike the registry results, these entries
                // are stored without PathCheck. If none exists, ExePath stays empty and the
                // buttons that use it work from an empty folder path.
                if (ExePath == string.Empty)
                {
                    foreach (string s in Path)
                    {
                        if (clsMain.isDirectory(s))
                        {
                            ExePath = s;
                            break;
                        }
                    }
                }
            }

            string rec;
            string FilePath;

            // Each URL from GameUrl.ini replaces the built-in default only when it is non-empty,
            // so a missing key or a missing file keeps the default address in m_site1 to m_site3.
            rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "월드오브워크래프트", "Site1");
            if (rec.Length > 0)
            {
                m_site1 = rec;
            }

            rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "월드오브워크래프트", "Site2");
            if (rec.Length > 0)
            {
                m_site2 = rec;
            }

            rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "월드오브워크래프트", "Site3");
            if (rec.Length > 0)
            {
                m_site3 = rec;
            }

            // Site4 is read from the game's own section first, and from the ENV section only when
            // that value is empty. The button starts hidden and becomes visible only when an
            // _off.PNG image loads. If the URL is set but no image loads, m_site4 is still stored
            // but the button stays hidden and cannot be clicked.
            rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "월드오브워크래프트", "Site4");
            if (rec.Length > 0)
            {
                m_site4 = rec;

                rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "월드오브워크래프트", "Image4");
                if (rec.Length > 0)
                {
                    // Image names are stems: Image4=foo looks for image\foo_off.PNG and
                    // image\foo_on.PNG under the startup folder.
                    FilePath = Application.StartupPath + "\\image\\" + rec;
                    if (clsMain.isFile(FilePath + "_off.PNG"))
                    {
                        clsMain.m_img4_off = new Bitmap(FilePath + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;

                        if (clsMain.isFile(FilePath + "_on.PNG"))
                        {
                            clsMain.m_img4_on = new Bitmap(FilePath + "_on.PNG", true);
                        }
                        else
                        {
                            // Without an _on image the off bitmap is reused, so the hover handlers
                            // swap between the same picture instead of assigning an unset field.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // ENV fallback for Site4, used only when the game section has no Site4 value. It
                // reads Image4 from ENV as well, not from the game section.
                rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (rec.Length > 0)
                {
                    m_site4 = rec;
                    rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (rec.Length > 0)
                    {
                        FilePath = Application.StartupPath + "\\image\\" + rec;
                        if (clsMain.isFile(FilePath + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(FilePath + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(FilePath + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(FilePath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Only the ENV branch tries a second name with a wow_ prefix. For
                            // example, Image4=foo under ENV falls back to image\wow_foo_off.PNG
                            // when image\foo_off.PNG is absent.
                            FilePath = Application.StartupPath + "\\image\\wow_" + rec;
                            if (clsMain.isFile(FilePath + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(FilePath + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(FilePath + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(FilePath + "_on.PNG", true);
                                }
                                else
                                {
                                    clsMain.m_img4_on = clsMain.m_img4_off;
                                }
                            }
                        }
                    }
                }
            }

            // Site5 follows the same lookup as Site4: the game section first, then ENV with the
            // wow_ prefixed fallback. Its bitmaps go into clsMain.m_img5_off and
            // clsMain.m_img5_on.
            rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "월드오브워크래프트", "Site5");
            if (rec.Length > 0)
            {
                m_site5 = rec;

                rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "월드오브워크래프트", "Image5");
                if (rec.Length > 0)
                {
                    FilePath = Application.StartupPath + "\\image\\" + rec;
                    if (clsMain.isFile(FilePath + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(FilePath + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(FilePath + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(FilePath + "_on.PNG", true);
                        }
                        else
                        {
                            clsMain.m_img5_on = clsMain.m_img5_off;
                        }
                    }
                }
            }
            else
            {
                rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (rec.Length > 0)
                {
                    m_site5 = rec;
                    rec = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (rec.Length > 0)
                    {
                        FilePath = Application.StartupPath + "\\image\\" + rec;
                        if (clsMain.isFile(FilePath + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(FilePath + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(FilePath + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(FilePath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            FilePath = Application.StartupPath + "\\image\\wow_" + rec;
                            if (clsMain.isFile(FilePath + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(FilePath + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(FilePath + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(FilePath + "_on.PNG", true);
                                }
                                else
                                {
                                    clsMain.m_img5_on = clsMain.m_img5_off;
                                }
                            }
                        }
                    }
                }
            }

            // Navigation starts last, after all settings have been read; the banner page then
            // loads into webAd while the form is shown.
            webAd.Navigate("http://ads.example/pcwc/wow_banner.html");
        }

        /// <summary>
        /// Builds the launcher path from ExePath, preferring the longer launcher file name and
        /// switching to Launcher.exe only when the first file does not exist. After AppExecute,
        /// clsMain.ChkVisible runs and the whole application exits, so the launcher closes once the
        /// game has been started.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            string AppPath = ExePath + "\\World of Warcraft Launcher.exe";
            if (!clsMain.isFile(AppPath))
            {
                AppPath = ExePath + "\\Launcher.exe";
            }

            clsMain.AppExecute(AppPath, "", "", "", true);
            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdFolder_Click(object sender, EventArgs e)
        {
            // When clsMain.m_NoFolderView is set the click does nothing; otherwise
            // clsMain.FolderOpen is given ExePath.
            if (!clsMain.m_NoFolderView)
            {
                clsMain.FolderOpen(ExePath);
            }
        }

        /// <summary>
        /// Nothing is deleted unless a game folder was found and the user answers OK. Only the
        /// Interface, WTF and Fonts folders under ExePath are passed to FolderDelete.
        /// </summary>
        private void cmdFolder1_Click(object sender, EventArgs e)
        {
            // ExePath may be empty if Load found no folder. In that case the directory check makes
            // the click a no-op before any prompt appears.
            if (!clsMain.isDirectory(ExePath)) return;
            string DelFolder = "";
            if (MessageBox.Show("애드온 정보(Interface, Font, WTF)를 초기화 하겠습니까?",
                            "질문", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                //c:\Program Files\World of Warcraft\Interface
                DelFolder = ExePath + "\\Interface";
                clsMain.FolderDelete(DelFolder, true);

                //c:\Program Files\World of Warcraft\WTF
                DelFolder = ExePath + "\\WTF";
                clsMain.FolderDelete(DelFolder, true);

                //c:\Program Files\World of Warcraft\Fonts
                DelFolder = ExePath + "\\Fonts";
                clsMain.FolderDelete(DelFolder, true);

                // This message is shown after the three calls return, without checking whether any
                // of the folders existed.
                MessageBox.Show("애드온 정보 초기화 완료!!", "확인", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Application.Exit ends the whole application, not only this form.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The site buttons pass the URL string as the program path to AppExecute, with false as
        /// the last argument where cmdRun passes true. m_site4 and m_site5 stay empty unless Load
        /// read them from GameUrl.ini.
        /// </summary>
        private void cmdSite1_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site1, "", "", "", false);
        }

        private void cmdSite2_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site2, "", "", "", false);
        }

        private void cmdSite3_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site3, "", "", "", false);
        }

        private void cmdSite4_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
        /// </summary>
        private void cmdNTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
        }

        private void cmdTTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
        }

        private void cmdVTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
        }

        private void cmdGrabber_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }

        private void cmdFPing_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }

        /// <summary>
        /// Lets the user drag the window. With the left button held, releasing mouse capture and
        /// sending WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the press as a title-bar
        /// press, which moves the window even though FormBorderStyle is None and there is no title
        /// bar. Presses with other buttons return early.
        /// </summary>
        private void frmWow_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// For each hover pair, MouseEnter shows the _on resource and the matching MouseLeave
        /// restores the _off resource that InitializeComponent assigned. Each pair must name the
        /// same base image as the designer, or the button changes picture after the first hover.
        /// </summary>
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.wow_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.wow_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.wow_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.wow_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.wow_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.wow_btn02_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = GameLanucher.Properties.Resources.wow_btn03_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = GameLanucher.Properties.Resources.wow_btn03_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.wow_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.wow_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.wow_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.wow_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.wow_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.wow_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.wow_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.wow_tok05_off;
        }

        private void cmdFPing_MouseEnter(object sender, EventArgs e)
        {
            cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_on;
        }

        private void cmdFPing_MouseLeave(object sender, EventArgs e)
        {
            cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
        }

        private void cmdSite1_MouseEnter(object sender, EventArgs e)
        {
            cmdSite1.Image = GameLanucher.Properties.Resources.wow_btn04_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = GameLanucher.Properties.Resources.wow_btn04_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.wow_btn05_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.wow_btn05_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.wow_btn06_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.wow_btn06_off;
        }

        /// <summary>
        /// Site4 and Site5 use the bitmaps loaded in Load rather than resources. Those buttons
        /// become visible only after an off image loads, and every branch that shows one also sets
        /// its on image, either from its own file or as the off bitmap. So both fields are assigned
        /// before these handlers can fire.
        /// </summary>
        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
            cmdSite4.Image = clsMain.m_img4_on;
        }

        private void cmdSite4_MouseLeave(object sender, EventArgs e)
        {
            cmdSite4.Image = clsMain.m_img4_off;
        }

        private void cmdSite5_MouseEnter(object sender, EventArgs e)
        {
            cmdSite5.Image = clsMain.m_img5_on;
        }

        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
            cmdSite5.Image = clsMain.m_img5_off;
        }

    }
}
