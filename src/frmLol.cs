/*
 * Shows a borderless launcher window for one game, with buttons that start the game from a main or
 * a test install folder, open those folders, open web pages and start helper tools. On load it
 * resolves ExePath from GameExe.ini, falling back to registry values and then to a fixed folder
 * list, and it resolves TestPath from the same ini with a single default. Both are public statics
 * that the Run and Folder click handlers read later. Page addresses come from GameUrl.ini over
 * built-in defaults, and the fourth and fifth page buttons appear only when their images exist on
 * disk. Hover handlers swap each button between its on and off image, and a left-drag on the
 * background moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    public partial class frmLol : Form
    {
        const string Site1 = "http://leagueoflegends.co.kr/";
        const string Site2 = "http://na.leagueoflegends.com/";
        const string Site3 = "http://lol.inven.co.kr/";
        /// <summary>
        /// These defaults stay in effect unless GameUrl.ini supplies a non-empty Site1, Site2 or
        /// Site3 value during load.
        /// </summary>
        static string m_site1 = "http://leagueoflegends.co.kr/";
        static string m_site2 = "http://na.leagueoflegends.com/";
        static string m_site3 = "http://lol.inven.co.kr/";
        /// <summary>
        /// Stay empty unless GameUrl.ini supplies Site4 or Site5, either in the game section or in
        /// the ENV section.
        /// </summary>
        static string m_site4 = "";
        static string m_site5 = "";
        /// <summary>
        /// Assigned to TestPath without any existence check when the ini TestPath is not accepted
        /// by isDirectory.
        /// </summary>
        static string DefaultTestPath = @"D:\Riot Games\League of Legends";
        /// <summary>
        /// Left empty when none of the lookups in frmLol_Load finds an install folder, and read
        /// later by cmdRun_Click and cmdFolder_Click.
        /// </summary>
        public static string ExePath = "";
        public static string TestPath = "";

        /// <summary>
        /// Last fallback for ExePath, scanned in array order, where the first folder accepted by
        /// isDirectory wins. The KR-suffixed folders on C:, D: and E: are listed first, so they win
        /// over the plain-named folders on any drive.
        /// </summary>
        private string[] Path =	{
                                    "C:\\Riot Games\\League of Legends KR",
                                    "C:\\Program Files (x86)\\Riot Games\\League of Legends KR",
                                    "C:\\Program Files (x86)\\League of Legends KR",
                                    "C:\\Program Files\\Riot Games\\League of Legends KR",
                                    "C:\\LOL",
                                    "C:\\League of Legends KR",
                                    "C:\\Program Files\\League of Legends KR",
                                    "D:\\Riot Games\\League of Legends KR",
                                    "D:\\Program Files (x86)\\Riot Games\\League of Legends KR",
                                    "D:\\Program Files (x86)\\League of Legends KR",
                                    "D:\\Program Files\\Riot Games\\League of Legends KR",
                                    "D:\\LOL",
                                    "D:\\League of Legends KR",
                                    "D:\\Program Files\\League of Legends KR",
                                    "E:\\Riot Games\\League of Legends KR",
                                    "E:\\Program Files (x86)\\Riot Games\\League of Legends KR",
                                    "E:\\Program Files (x86)\\League of Legends KR",
                                    "E:\\Program Files\\Riot Games\\League of Legends KR",
                                    "E:\\LOL",
                                    "E:\\Program Files\\League of Legends KR",
                                    "E:\\League of Legends KR",
                                    "C:\\Riot Games\\League of Legends",
                                    "C:\\Program Files (x86)\\Riot Games\\League of Legends",
                                    "C:\\Program Files (x86)\\League of Legends",
                                    "C:\\Program Files\\Riot Games\\League of Legends",
                                    "C:\\League of Legends",
                                    "C:\\Program Files\\League of Legends",
                                    "D:\\Riot Games\\League of Legends",
                                    "D:\\Program Files (x86)\\Riot Games\\League of Legends",
                                    "D:\\Program Files (x86)\\League of Legends",
                                    "D:\\Program Files\\Riot Games\\League of Legends",
                                    "D:\\League of Legends",
                                    "D:\\Program Files\\League of Legends",
                                    "E:\\Riot Games\\League of Legends",
                                    "E:\\Program Files (x86)\\Riot Games\\League of Legends",
                                    "E:\\Program Files (x86)\\League of Legends",
                                    "E:\\Program Files\\Riot Games\\League of Legends",
                                    "E:\\Program Files\\League of Legends",
                                    "E:\\League of Legends"
                                };

        public frmLol()
        {
            InitializeComponent();
        }

        private void frmLol_Load(object sender, EventArgs e)
        {
            // Hides the form from the taskbar. With FormBorderStyle.None the window shows no title
            // bar, so it is closed with cmdExit and moved with frmLol_MouseMove.
            ShowInTaskbar = false;
            this.BackgroundImage = Properties.Resources.lol_bg;
            
            CenterToScreen();

            // Both paths come from GameExe.ini in the startup folder, read from the same section
            // under different keys.
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "리그 오브 레전드", "Path");
            TestPath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "리그 오브 레전드", "TestPath");

            // str is reused as scratch space for every registry and ini value read below.
            string str;
            if (!clsMain.isDirectory(ExePath))
            {
                //경로가 없다면 레지스트리 참조
                ExePath = "";
                // Falls back first to the LocalRootFolder value under HKLM, which is read with an
                // empty default so that a missing value gives a zero-length string.
                str = clsRegistry.GetValueHKLM("SOFTWARE\\Riot Games\\RADS", "LocalRootFolder", "");
                if (str.Length > 0)
                {
                    // The value may use forward slashes. They are normalised to backslashes before
                    // the substring test and the \RADS removal, which only match backslash paths.
                    str = str.Replace("/", "\\");
                    // The value is used only if "League of Legends KR" appears after position 0
                    // and the folder, still ending in \RADS, passes isDirectory. For example,
                    // X:/Games/League of Legends KR/RADS becomes X:\Games\League of Legends
                    // KR\RADS, passes the test and is trimmed to X:\Games\League of Legends KR.
                    if (str.IndexOf("League of Legends KR") > 0 && clsMain.isDirectory(str))
                    {
                        str = str.Replace("\\RADS", "");
                        ExePath = clsMain.PathCheck(str);
                    }
                }
                // Each later fallback runs only while ExePath is still empty, so the first source
                // that yields a valid folder wins.
                if (ExePath == "")
                {
                    // Second fallback, the LOL_K value under an HKCU key, accepted only if it is
                    // non-empty and passes isDirectory.
                    str = clsRegistry.GetValueHKCU("Software\\MGame\\PCWise\\GPDir", "LOL_K", "");
                    if (str.Length > 0)
                    {
                        if(clsMain.isDirectory(str))
                        {
                            ExePath = clsMain.PathCheck(str);
                        }
                    }
                }
                if (ExePath == "")
                {
                    // Third fallback, the same LOL_K value name under a different HKCU key, with
                    // the same checks.
                    str = clsRegistry.GetValueHKCU("Software\\Leaders\\PC-Wise\\GPDir", "LOL_K", "");
                    if (str.Length > 0)
                    {
                        if (clsMain.isDirectory(str))
                        {
                            ExePath = clsMain.PathCheck(str);
                        }
                    }
                }
                if (ExePath == "")
                {
                    // Last fallback. If no entry passes, ExePath stays empty.
                    foreach (string chkPath in Path)
                    {
                        if (clsMain.isDirectory(chkPath))
                        {
                            ExePath = chkPath;
                            break;
                        }
                    }
                }
            }

            // TestPath has no registry or folder search. It falls back straight to DefaultTestPath,
            // and that folder is not checked for existence.
            if (!clsMain.isDirectory(TestPath))
            {
                TestPath = DefaultTestPath;
            }

            // An empty ini result leaves the built-in default address in place.
            str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리그 오브 레전드", "Site1");
            if (str.Length > 0) m_site1 = str;
            str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리그 오브 레전드", "Site2");
            if (str.Length > 0) m_site2 = str;
            str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리그 오브 레전드", "Site3");
            if (str.Length > 0) m_site3 = str;

            // Site4 is looked up in the game section first. If it is found there, only that
            // section's Image4 is used, and no lol_ prefixed image is tried.
            str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리그 오브 레전드", "Site4");
            if (str.Length > 0)
            {
                m_site4 = str;
                str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리그 오브 레전드", "Image4");
                if (str.Length > 0)
                {
                    // Image names are base names under the image folder. For example, Image4=abc
                    // gives image\abc_off.PNG and image\abc_on.PNG.
                    string file = Application.StartupPath + "\\image\\" + str;
                    // The button becomes visible only when the off image exists. Without it,
                    // m_site4 is still set but cmdSite4 stays hidden, as the designer created it.
                    if (clsMain.isFile(file + "_off.PNG"))
                    {
                        // The second argument to Bitmap asks GDI+ to apply colour management to
                        // the loaded file.
                        clsMain.m_img4_off = new Bitmap(file + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;
                        if (clsMain.isFile(file + "_on.PNG"))
                        {
                            clsMain.m_img4_on = new Bitmap(file + "_on.PNG", true);
                        }
                        else
                        {
                            // With no on image, hover simply shows the same off image, so
                            // m_img4_on is never left null once the button is visible.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // Without a Site4 in the game section, the shared ENV section is consulted
                // instead.
                str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (str.Length > 0)
                {
                    m_site4 = str;
                    str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (str.Length > 0)
                    {
                        string file = Application.StartupPath + "\\image\\" + str;
                        if (clsMain.isFile(file + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(file + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;
                            if (clsMain.isFile(file + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(file + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Fallback for the ENV section only. It retries with a lol_ prefix, so
                            // Image4=abc tries image\lol_abc_off.PNG after image\abc_off.PNG is
                            // missing.
                            file = Application.StartupPath + "\\image\\lol_" + str;
                            if (clsMain.isFile(file + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(file + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;
                                if (clsMain.isFile(file + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(file + "_on.PNG", true);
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

            // Site5 follows the same steps as Site4, filling m_site5, cmdSite5 and the m_img5
            // bitmaps.
            str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리그 오브 레전드", "Site5");
            if (str.Length > 0)
            {
                m_site5 = str;
                str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리그 오브 레전드", "Image5");
                if (str.Length > 0)
                {
                    string file = Application.StartupPath + "\\image\\" + str;
                    if (clsMain.isFile(file + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(file + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;
                        if (clsMain.isFile(file + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(file + "_on.PNG", true);
                        }
                        else
                        {
                            clsMain.m_img5_on = clsMain.m_img5_off;
                        }
                    }
                }
            } else
            {
                // Like Site4, the ENV lookup runs only when the game section has no Site5 value.
                str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (str.Length > 0)
                {
                    m_site5 = str;
                    str = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (str.Length > 0)
                    {
                        string file = Application.StartupPath + "\\image\\" + str;
                        if (clsMain.isFile(file + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(file + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;
                            if (clsMain.isFile(file + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(file + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            // ENV-only retry with the lol_ prefix, as for Site4.
                            file = Application.StartupPath + "\\image\\lol_" + str;
                            if (clsMain.isFile(file + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(file + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;
                                if (clsMain.isFile(file + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(file + "_on.PNG", true);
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

            // Loads the banner page into webAd as the last step of load.
            webAd.Navigate("http://ads.example/pcwc/lol_banner.html");
        }

        private void cmdRun_Click(object sender, EventArgs e)
        {
            // Builds the launcher path from ExePath. If load found no folder, ExePath is empty and
            // this becomes \lol.launcher.exe.
            string file = ExePath + "\\lol.launcher.exe";
            // The process is started before ChkVisible and Application.Exit, so the launcher
            // window closes only after it has asked for the game to start.
            clsMain.AppExecute(file, "", "", "", true);
            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdRun1_Click(object sender, EventArgs e)
        {
            // Same sequence as cmdRun_Click, but it uses TestPath, which may be DefaultTestPath
            // and was never checked for existence.
            string file = TestPath + "\\lol.launcher.exe";
            clsMain.AppExecute(file, "", "", "", true);
            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdSite1_Click(object sender, EventArgs e)
        {
            // Site buttons pass false as the last AppExecute argument where the Run buttons pass
            // true, and they leave the window open.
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
            // m_site4 may be empty, but this handler can only fire once load has made cmdSite4
            // visible, which happens only after a non-empty Site4 value was stored.
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not just this form.
            Application.Exit();
        }

        private void cmdFolder_Click(object sender, EventArgs e)
        {
            // The global m_NoFolderView flag disables both folder buttons without hiding them.
            if (!clsMain.m_NoFolderView)
            {
                clsMain.FolderOpen(ExePath);
            }
        }

        private void cmdFolder1_Click(object sender, EventArgs e)
        {
            if (!clsMain.m_NoFolderView)
            {
                // Opens TestPath, which may be the unchecked DefaultTestPath.
                clsMain.FolderOpen(TestPath);
            }
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            // Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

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
        /// Lets a left-button drag on the form background move the borderless window.
        /// </summary>
        private void frmLol_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // Capture must be released first. Sending WM_NCLBUTTONDOWN with HTCAPTION then makes
            // Windows treat the press as a click on a title bar and start its own window move.
            clsMain.ReleaseCapture();
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            // Each button's MouseEnter shows its on image and MouseLeave restores its off image,
            // using the same resource pair the designer set as the initial image.
            cmdExit.Image = Properties.Resources.lol_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.lol_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.lol_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.lol_btn01_off;
        }

        private void cmdRun1_MouseEnter(object sender, EventArgs e)
        {
            cmdRun1.Image = Properties.Resources.lol_btn02_on;
        }

        private void cmdRun1_MouseLeave(object sender, EventArgs e)
        {
            cmdRun1.Image = Properties.Resources.lol_btn02_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.lol_btn03_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.lol_btn03_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = Properties.Resources.lol_btn04_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = Properties.Resources.lol_btn04_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.lol_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.lol_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.lol_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.lol_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.lol_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.lol_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.lol_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.lol_tok05_off;
        }

        private void cmdFPing_MouseEnter(object sender, EventArgs e)
        {
            // The FPing button uses the fastgo image pair rather than a lol_ prefixed one.
            cmdFPing.Image = Properties.Resources.fastgo_on;
        }

        private void cmdFPing_MouseLeave(object sender, EventArgs e)
        {
            cmdFPing.Image = Properties.Resources.fastgo_off;
        }

        private void cmdSite1_MouseEnter(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.lol_btn05_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.lol_btn05_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.lol_btn06_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.lol_btn06_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.lol_btn07_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.lol_btn07_off;
        }

        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
            // Uses the bitmaps loaded in frmLol_Load instead of resources, because the Site4 and
            // Site5 images come from files named in GameUrl.ini.
            cmdSite4.Image = clsMain.m_img4_on;
        }

        private void cmdSite4_MouseLeave(object sender, EventArgs e)
        {
            cmdSite4.Image = clsMain.m_img4_off;
        }

        private void cmdSite5_MouseEnter(object sender, EventArgs e)
        {
            // m_img5_on is either the loaded on image or the off image itself, as set during load.
            cmdSite5.Image = clsMain.m_img5_on;
        }

        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
            cmdSite5.Image = clsMain.m_img5_off;
        }
    }
}
