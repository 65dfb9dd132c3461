/*
 * Runs a borderless launcher window. On load it finds the game install directory and the link
 * targets. After that, each picture button opens a link, opens the install folder, starts a helper
 * tool through clsMain, or quits. The install directory is looked up in order from GameExe.ini,
 * then a registry value, then a fixed list of folders, and the result is kept in the static
 * ExePath. Links come from GameUrl.ini, with built-in defaults for the first three and two
 * optional extra buttons that appear only when their off-state image file is found. Hover handlers
 * swap each button between its on and off images, and dragging with the left button moves the
 * window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    public partial class frmBnS : Form
    {
        /// <summary>
        /// Site1 is the value cmdRun_Click passes to AppExecute.
        /// </summary>
        private const string Site1 = "http://bns.plaync.com/";
        private const string Site2 = "http://bns.gamemeca.com/gmc/bns/";
        private const string Site3 = "http://bns.inven.co.kr/";

        /// <summary>
        /// Fallback install folders, tried in array order only after the ini and registry lookups
        /// fail. The first one that exists becomes ExePath, so earlier entries win when several
        /// exist.
        /// </summary>
        private string[] Path = new string[] { "C:\\Program Files\\PlayNC\\BnS", "C:\\Program Files (x86)\\PlayNC\\BnS", "D:\\Program Files\\PlayNC\\BnS", "D:\\Game\\PlayNC\\BnS" };

        public frmBnS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Link targets for the five site buttons. The first three start with built-in defaults and
        /// are replaced only by a non-empty GameUrl.ini value. Site4 and site5 start empty and are
        /// set only when an ini entry exists. Being static, they keep the last loaded values across
        /// form instances.
        /// </summary>
        private static string m_site1 = "http://bns.plaync.com/";
        private static string m_site2 = "http://bns.gamemeca.com/gmc/bns/";
        private static string m_site3 = "http://bns.inven.co.kr/";
        private static string m_site4 = "";
        private static string m_site5 = "";
        /// <summary>
        /// Game install directory resolved in frmBnS_Load and read by cmdFolder_Click. It stays
        /// empty if no source yields an existing directory.
        /// </summary>
        public static string ExePath = "";

        private void frmBnS_Load(object sender, EventArgs e)
        {
            // The form has no border (set in the designer), so it is kept out of the taskbar,
            // given its background from resources and centered.
            ShowInTaskbar = false;

            BackgroundImage = GameLanucher.Properties.Resources.bs_bg;

            CenterToScreen();

            // First source is the Path key of GameExe.ini, passed through PathCheck. It is kept
            // only if isDirectory confirms it; otherwise it is cleared before the registry is
            // tried.
            ExePath = clsMain.PathCheck(clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "블레이드앤소울", "Path"));
            if (!clsMain.isDirectory(ExePath))
            {
                ExePath = "";

                // 레지스트리 경로 검사
                string str = clsRegistry.GetValueHKLM("SOFTWARE\\PlayNC\\BNS_KOR", "BaseDir", "");
                // The registry BaseDir value is used only when non-empty and an existing
                // directory. PathCheck is applied after that check, unlike the ini path, where it
                // is applied before.
                if (str.Length > 0 && clsMain.isDirectory(str))
                    ExePath = clsMain.PathCheck(str);

                // Reached only when neither the ini nor the registry produced a directory. The
                // loop stops at the first existing folder and stores the entry as written, without
                // PathCheck.
                if (ExePath == "")
                {
                    // 구버젼 경로 검사
                    foreach (string item in Path)
                    {
                        if (clsMain.isDirectory(item))
                        {
                            ExePath = item;
                            break;
                        }
                    }
                }
            }

            string tmp;

            // site1
            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "블레이드앤소울", "Site1");
            // Each of the first three links keeps its default unless the game section of
            // GameUrl.ini supplies a non-empty value.
            if (tmp.Length > 0)
                m_site1 = tmp;

            // site2
            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "블레이드앤소울", "Site2");
            if (tmp.Length > 0)
                m_site2 = tmp;

            // site3
            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "블레이드앤소울", "Site3");
            if (tmp.Length > 0)
                m_site3 = tmp;

            // site4
            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "블레이드앤소울", "Site4");
            // When the game section has Site4, Image4 is read from that same section and the ENV
            // section is not consulted at all.
            if (tmp.Length > 0)
            {
                m_site4 = tmp;
                tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "블레이드앤소울", "Image4");
                if (tmp.Length > 0)
                {
                    // Image4 names a base file: Image4=cafe loads image\cafe_off.PNG under the
                    // startup folder and, if present, image\cafe_on.PNG. The button becomes
                    // visible only once the off image exists, so a link with no image stays hidden
                    // (Visible is false in the designer).
                    string file = Application.StartupPath + "\\image\\" + tmp;
                    if (clsMain.isFile(file + "_off.PNG"))
                    {
                        clsMain.m_img4_off = new Bitmap(file + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;

                        // With no on image the off bitmap is reused, so the hover handlers always
                        // have an image to show.
                        if (clsMain.isFile(file + "_on.PNG"))
                            clsMain.m_img4_on = new Bitmap(file + "_on.PNG", true);
                        else
                            clsMain.m_img4_on = clsMain.m_img4_off;
                    }
                }
            }
            else
            {
                // Fallback to the ENV section when the game section has no Site4. Here the image
                // lookup gets a second try with a bs_ prefix.
                tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (tmp.Length > 0)
                {
                    m_site4 = tmp;
                    tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (tmp.Length > 0)
                    {
                        string file = Application.StartupPath + "\\image\\" + tmp;
                        if (clsMain.isFile(file + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(file + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(file + "_on.PNG"))
                                clsMain.m_img4_on = new Bitmap(file + "_on.PNG", true);
                            else
                                clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                        else
                        {
                            // Second try: for Image4=cafe this checks image\bs_cafe_off.PNG and
                            // then image\bs_cafe_on.PNG, a name the game-section branch never
                            // tries.
                            file = Application.StartupPath + "\\image\\bs_" + tmp;
                            if (clsMain.isFile(file + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(file + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(file + "_on.PNG"))
                                    clsMain.m_img4_on = new Bitmap(file + "_on.PNG", true);
                                else
                                    clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                    }
                }
            }

            // site5
            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "블레이드앤소울", "Site5");
            // Site5 follows the same section order and image rules as Site4, filling m_img5_off
            // and m_img5_on instead.
            if (tmp.Length > 0)
            {
                m_site5 = tmp;
                tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "블레이드앤소울", "Image5");
                if (tmp.Length > 0)
                {
                    string file = Application.StartupPath + "\\image\\" + tmp;
                    if (clsMain.isFile(file + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(file + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(file + "_on.PNG"))
                            clsMain.m_img5_on = new Bitmap(file + "_on.PNG", true);
                        else
                            clsMain.m_img5_on = clsMain.m_img5_off;
                    }
                }
            }
            else
            {
                tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (tmp.Length > 0)
                {
                    m_site5 = tmp;
                    tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (tmp.Length > 0)
                    {
                        string file = Application.StartupPath + "\\image\\" + tmp;
                        if (clsMain.isFile(file + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(file + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(file + "_on.PNG"))
                                clsMain.m_img5_on = new Bitmap(file + "_on.PNG", true);
                            else
                                clsMain.m_img5_on = clsMain.m_img5_off;
                        }
                        else
                        {
                            // Same bs_ prefixed retry as for Site4.
                            file = Application.StartupPath + "\\image\\bs_" + tmp;
                            if (clsMain.isFile(file + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(file + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(file + "_on.PNG"))
                                    clsMain.m_img5_on = new Bitmap(file + "_on.PNG", true);
                                else
                                    clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                    }
                }
            }

            // The ad browser is loaded last, after all buttons have been configured.
            webAd.Navigate("http://banner.example/pcwc/bns_banner.html");
        }

        private void cmdRun_Click(object sender, EventArgs e)
        {
            // Passes the Site1 constant to AppExecute with empty strings and false, then calls
            // ChkVisible. The launcher exits right after, so this click ends the session.
            clsMain.AppExecute(Site1, "", "", "", false);
            clsMain.ChkVisible();

            // 게임실행자 종료
            Application.Exit();
        }

        private void cmdFolder_Click(object sender, EventArgs e)
        {
            // Opening the folder is skipped when clsMain.m_NoFolderView is set. ExePath may be
            // empty here if the load-time lookup found nothing.
            if (clsMain.m_NoFolderView == false)
                clsMain.FolderOpen(ExePath);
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

        private void cmdSite1_Click(object sender, EventArgs e)
        {
            // Opens whatever m_site1 holds after frmBnS_Load, either the default or the ini value.
            // The other site buttons work the same way with their own field.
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
            // m_site4 can be set while its button stays hidden because no image was found. Clicks
            // only arrive once the button is visible.
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Ends the application without starting anything.
            Application.Exit();
        }

        /// <summary>
        /// Because the form has no border, dragging on its background moves it. Only the left
        /// button counts. Capture is released first, then WM_NCLBUTTONDOWN with HTCAPTION makes
        /// Windows treat the press as a title-bar drag.
        /// </summary>
        private void frmBnS_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// Each MouseEnter/MouseLeave pair swaps a button between the on and off images of one
        /// resource pair. If a pair names mismatched resources, the button keeps the wrong look
        /// after hover.
        /// </summary>
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.aion_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.aion_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.bs_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.bs_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.bs_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.bs_btn02_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.bs_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.bs_tok02_off;
        }
 
        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.bs_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.bs_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.bs_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.bs_tok04_off;
        }
 
        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.bs_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.bs_tok05_off;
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
            cmdSite1.Image = GameLanucher.Properties.Resources.bs_btn03_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = GameLanucher.Properties.Resources.bs_btn03_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.bs_btn04_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.bs_btn04_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.bs_btn05_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.bs_btn05_off;
        }

        /// <summary>
        /// Sites 4 and 5 use the bitmaps loaded in frmBnS_Load instead of resources. Both bitmaps
        /// are set whenever the button was made visible, since on falls back to off.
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
