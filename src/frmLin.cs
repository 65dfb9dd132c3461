/*
 * Drives a borderless launcher window for one game. At load it works out the install folders for
 * the main and test clients, reads optional site links and button images from INI files beside the
 * executable, and points the embedded browser at a banner page. Install paths come first from
 * GameExe.ini, then from HKLM registry BaseDir values, and the test path can also be derived from
 * a folder next to the main install. The two run buttons start the client and then close the
 * launcher, while the folder, site and tool buttons hand their target to clsMain helpers and leave
 * the window open. Every picture button swaps between an _on and an _off image on mouse enter and
 * leave, and dragging the bare window surface with the left button moves the form.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace GameLanucher
{
    public partial class frmLin : Form
    {
        /// <summary>
        /// The constructor only builds the designer controls; all loading waits for the Load event,
        /// so the paths and site fields keep their defaults until the form is shown.
        /// </summary>
        public frmLin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Built-in addresses for the first three site buttons; Load replaces them only with
        /// non-empty Site1 to Site3 values from GameUrl.ini.
        /// </summary>
        private const string SITE1 = "http://lin.popall.com/";
        private const string SITE2 = "http://www.playforum.net/lineage";
        private const string SITE3 = "http://lineage.gameabout.com";

        /// <summary>
        /// These are static, so their values outlive a single form instance within the process.
        /// m_site4 and m_site5 start empty, and their buttons stay hidden unless Load finds both a
        /// URL and its _off image.
        /// </summary>
        private static string m_site1 = SITE1;
        private static string m_site2 = SITE2;
        private static string m_site3 = SITE3;
        private static string m_site4 = "";
        private static string m_site5 = "";

        /// <summary>
        /// Public static install folders, filled in Load and read by the run and folder buttons,
        /// which append the executable name to them.
        /// </summary>
        public static string ExePath = "";
        public static string TestPath = "";

        /// <summary>
        /// Before resolving paths, the launcher is hidden from the taskbar, the background image is
        /// applied here rather than in the designer, and the window is recentered.
        /// </summary>
        private void frmLin_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = false;
            this.BackgroundImage = Properties.Resources.lin_bg;
            CenterToScreen();

            // The INI values take priority; the registry is consulted below only when the INI
            // value is not an existing directory.
            ExePath = clsIni.getIni(Application.StartupPath + @"\GameExe.ini", "리니지1", "Path");
            TestPath = clsIni.getIni(Application.StartupPath + @"\GameExe.ini", "리니지1", "TestPath");

            string path;
            // ExePath must be resolved before TestPath, because the last fallback for TestPath is
            // derived from ExePath.
            if (!clsMain.isDirectory(ExePath))
            {
                path = clsRegistry.GetValueHKLM("SOFTWARE\\PlayNC\\Lineage", "BaseDir", "");
                // The registry value replaces ExePath only when it is non-empty and names an
                // existing directory, and it passes through clsMain.PathCheck first. Otherwise
                // ExePath keeps its INI value, even if that folder does not exist.
                if (path.Length > 0) if (clsMain.isDirectory(path)) ExePath = clsMain.PathCheck(path);
            }
            if (!clsMain.isDirectory(TestPath))
            {
                path = clsRegistry.GetValueHKLM("SOFTWARE\\PlayNC\\Lineage Test", "BaseDir", "");
                // A non-empty registry value that is not a directory leaves TestPath unchanged and
                // skips the sibling-folder fallback, because the else binds to the Length test,
                // not to the directory test.
                if (path.Length > 0) { if (clsMain.isDirectory(path)) TestPath = clsMain.PathCheck(path); }
                else if (ExePath.LastIndexOf(@"\") >= 0)
                {
                    // Example: for ExePath "D:\Games\Client" the last backslash is at index 8, so
                    // path becomes "D:\Games" and then "D:\Games\" plus the fixed test-client
                    // folder name. TestPath takes it only if that folder exists, and unlike the
                    // registry path it is not passed through PathCheck. An ExePath with no
                    // backslash gives -1, so this branch is skipped.
                    path = ExePath.Substring(0, ExePath.LastIndexOf(@"\"));
                    path = path + @"\Lineage Test Server Client";
                    if (clsMain.isDirectory(path)) TestPath = path;
                }
            }
            // Each of the first three sites keeps its built-in address when its key is empty.
            path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "리니지1", "Site1");
            if (path.Length > 0) m_site1 = path;
            path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "리니지1", "Site2");
            if (path.Length > 0) m_site2 = path;
            path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "리니지1", "Site3");
            if (path.Length > 0) m_site3 = path;

            // For Site4 the game section is read first, and the ENV section only when the game
            // section has no Site4. The two are never mixed, so an Image4 in ENV is ignored
            // whenever the game section supplies Site4.
            path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "리니지1", "Site4");
            if (path.Length > 0)
            {
                m_site4 = path;
                path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "리니지1", "Image4");
                if (path.Length > 0)
                {
                    string strPath = Application.StartupPath + @"\image\" + path;
                    // Image4 names a base file name: Image4 "btn09" looks for
                    // StartupPath\image\btn09_off.PNG and btn09_on.PNG. The button becomes visible
                    // only when the _off file exists; otherwise m_site4 is still set, but the
                    // button stays hidden as the designer left it.
                    if (clsMain.isFile(strPath + "_off.PNG"))
                    {
                        clsMain.m_img4_off = new Bitmap(strPath + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;

                        // When no _on file exists, the off bitmap is reused for hover, so both
                        // clsMain image fields are set in the same block that makes the button
                        // visible. The true argument asks Bitmap to apply the file's embedded
                        // color correction.
                        if (clsMain.isFile(strPath + "_on.PNG")) clsMain.m_img4_on = new Bitmap(strPath + "_on.PNG", true);
                        else clsMain.m_img4_on = clsMain.m_img4_off;
                    }
                }
            }
            else
            {
                // The ENV fallback follows the same rules as the game section, plus the prefixed
                // retry below.
                path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Site4");
                if (path.Length > 0)
                {
                    m_site4 = path;
                    path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Image4");
                    if (path.Length > 0)
                    {
                        string strPath = Application.StartupPath + @"\image\" + path;
                        if (clsMain.isFile(strPath + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(strPath + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(strPath + "_on.PNG")) clsMain.m_img4_on = new Bitmap(strPath + "_on.PNG", true);
                            else clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                        else //예전버젼 지원
                        {
                            // Unlike the game-section branch, the ENV branch retries with a "lin_"
                            // prefix, so Image4 "btn09" also matches image\lin_btn09_off.PNG when
                            // image\btn09_off.PNG is absent.
                            strPath = Application.StartupPath + @"\image\lin_" + path;
                            if (clsMain.isFile(strPath + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(strPath + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(strPath + "_on.PNG")) clsMain.m_img4_on = new Bitmap(strPath + "_on.PNG", true);
                                else clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                    }
                }
            }

            // Site5 repeats the Site4 logic step for step, filling m_site5, cmdSite5 and the
            // image-5 fields in clsMain.
            path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "리니지1", "Site5");
            if (path.Length > 0)
            {
                m_site5 = path;
                path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "리니지1", "Image5");
                if (path.Length > 0)
                {
                    string strPath = Application.StartupPath + @"\image\" + path;
                    if (clsMain.isFile(strPath + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(strPath + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(strPath + "_on.PNG")) clsMain.m_img5_on = new Bitmap(strPath + "_on.PNG", true);
                        else clsMain.m_img5_on = clsMain.m_img5_off;
                    }
                }
            }
            else
            {
                // ENV fallback for Site5, read only when the game section has no Site5 value.
                path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Site5");
                if (path.Length > 0)
                {
                    m_site5 = path;
                    path = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Image5");
                    if (path.Length > 0)
                    {
                        string strPath = Application.StartupPath + @"\image\" + path;
                        if (clsMain.isFile(strPath + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(strPath + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(strPath + "_on.PNG")) clsMain.m_img5_on = new Bitmap(strPath + "_on.PNG", true);
                            else clsMain.m_img5_on = clsMain.m_img5_off;
                        }
                        else //예전버젼 지원
                        {
                            // Same "lin_" prefixed retry as for Site4.
                            strPath = Application.StartupPath + @"\image\lin_" + path;
                            if (clsMain.isFile(strPath + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(strPath + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(strPath + "_on.PNG")) clsMain.m_img5_on = new Bitmap(strPath + "_on.PNG", true);
                                else clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                    }
                }
            }

            // Navigate starts loading asynchronously, so Load returns without waiting for the
            // banner page.
            webAd.Navigate("http://ads.launcher-banner.example/pcwc/lineage1_banner.html");
        }

        /// <summary>
        /// Builds the executable path from ExePath, starts it, then calls clsMain.ChkVisible and
        /// exits. No result from AppExecute is read, so the launcher closes after every click.
        /// </summary>
        private void cmdRun_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            string s = ExePath + @"\Lineage.exe";
            clsMain.AppExecute(s, "", "", "", true);
            clsMain.ChkVisible();

            Application.Exit();
        }

        /// <summary>
        /// Same sequence as cmdRun, but it starts from TestPath and passes "/test" as the fourth
        /// argument to AppExecute.
        /// </summary>
        private void cmdRun2_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            string s = TestPath + @"\Lineage.exe";
            clsMain.AppExecute(s, "", "", "/test", true);
            clsMain.ChkVisible();

            Application.Exit();
        }

        private void cmdFolder_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // While clsMain.m_NoFolderView is true, both folder buttons do nothing; otherwise this
            // one opens the main install folder and cmdFolder1 opens TestPath.
            if (!clsMain.m_NoFolderView) clsMain.FolderOpen(ExePath);
        }

        private void cmdFolder1_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (!clsMain.m_NoFolderView) clsMain.FolderOpen(TestPath);
        }

        /// <summary>
        /// Site buttons pass their URL to the same AppExecute helper used for the game, with false
        /// as the last argument where the run buttons pass true; the launcher stays open.
        /// </summary>
        private void cmdSite1_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            clsMain.AppExecute(m_site1, "", "", "", false);
        }

        private void cmdSite2_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            clsMain.AppExecute(m_site2, "", "", "", false);
        }

        private void cmdSite3_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            clsMain.AppExecute(m_site3, "", "", "", false);
        }

        /// <summary>
        /// cmdSite4 and cmdSite5 can be clicked only after Load has made them visible, which
        /// happens only after m_site4 or m_site5 has been assigned.
        /// </summary>
        private void cmdSite4_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        /// <summary>
        /// Application.Exit closes all open forms and ends the message loop.
        /// </summary>
        private void cmdExit_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            Application.Exit();
        }

        private void cmdGTalk_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);            
        }

        private void cmdNTalk_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
        }

        private void cmdTTalk_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
        }

        private void cmdVTalk_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
        }

        private void cmdGrabber_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }

        private void cmdFPing_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }

        private void frmLin_MouseMove(System.Object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            // MouseMove fires for moves over the form's own surface, not over the child buttons or
            // the browser, so only a left-button drag on bare background starts a window move.
            if (eventArgs.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            // After releasing the mouse capture, WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat
            // the press as a title-bar drag, so the borderless form can be moved.
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// Enter and leave handlers come in pairs wired in InitializeComponent. The _off image each
        /// leave handler restores is the same one the designer assigns as that button's starting
        /// Image.
        /// </summary>
        private void cmdExit_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdExit.Image = Properties.Resources.lin_close_on;
        }

        private void cmdExit_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdExit.Image = Properties.Resources.lin_close_off;
        }

        private void cmdRun_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdRun.Image = Properties.Resources.lin_btn01_on;
        }

        private void cmdRun_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdRun.Image = Properties.Resources.lin_btn01_off;
        }

        private void cmdRun2_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdRun2.Image = Properties.Resources.lin_btn03_on;
        }

        private void cmdRun2_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdRun2.Image = Properties.Resources.lin_btn03_off;
        }

        private void cmdFolder_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdFolder.Image = Properties.Resources.lin_btn04_on;
        }

        private void cmdFolder_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdFolder.Image = Properties.Resources.lin_btn04_off;
        }

        private void cmdFolder1_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdFolder1.Image = Properties.Resources.lin_btn05_on;
        }

        private void cmdFolder1_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdFolder1.Image = Properties.Resources.lin_btn05_off;
        }

        private void cmdNTalk_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdNTalk.Image = Properties.Resources.lin_tok02_on;
        }

        private void cmdNTalk_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdNTalk.Image = Properties.Resources.lin_tok02_off;
        }

        private void cmdTTalk_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdTTalk.Image = Properties.Resources.lin_tok03_on;
        }

        private void cmdTTalk_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdTTalk.Image = Properties.Resources.lin_tok03_off;
        }

        private void cmdVTalk_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdVTalk.Image = Properties.Resources.lin_tok04_on;
        }

        private void cmdVTalk_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdVTalk.Image = Properties.Resources.lin_tok04_off;
        }

        private void cmdGrabber_MouseEnter(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdGrabber.Image = Properties.Resources.lin_tok05_on;
        }

        private void cmdGrabber_MouseLeave(System.Object eventSender, System.EventArgs eventArgs)
        {
            cmdGrabber.Image = Properties.Resources.lin_tok05_off;
        }

        private void cmdFPing_MouseEnter(object sender, EventArgs e)
        {
            cmdFPing.Image = Properties.Resources.fastgo_on;
        }

        private void cmdFPing_MouseLeave(object sender, EventArgs e)
        {
            cmdFPing.Image = Properties.Resources.fastgo_off;
        }

        private void cmdSite1_MouseEnter(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.lin_btn06_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.lin_btn06_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.lin_btn07_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.lin_btn07_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.lin_btn08_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.lin_btn08_off;
        }

        /// <summary>
        /// Sites 4 and 5 use the bitmaps Load stored in clsMain rather than compiled resources. The
        /// on image may be the very same object as the off image when no _on file was found.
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
