/*
 * Drives a borderless launcher window for one game. On load it works out the game folder, reads up
 * to five site links from INI files beside the executable, and shows the fourth and fifth site
 * buttons only when their images exist. It then points the embedded browser at a banner page.
 * Clicks hand URLs, a folder path or a tool code to clsMain helpers, and each picture button swaps
 * between on and off images as the mouse enters and leaves. The load handler writes the site URLs
 * and game path into static fields that the click handlers read, so it must run before any click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GameLanucher
{
    public partial class frmCount : Form
    {
        /// <summary>
        /// Built-in defaults for the three fixed site buttons; the load handler replaces each one
        /// only when GameUrl.ini holds a non-empty value for it.
        /// </summary>
        private static string m_site1 = "http://community-one.example/";
        private static string m_site2 = "http://www.fpskorea.com/";
        private static string m_site3 = "http://fan-club.example/csclub/";
        /// <summary>
        /// Stays empty unless the load handler finds a Site4 URL; cmdSite4 is made visible only
        /// inside that branch, so a visible button always has a non-empty URL here.
        /// </summary>
        private static string m_site4 = "";
        /// <summary>
        /// Same rule as m_site4, tied to cmdSite5.
        /// </summary>
        private static string m_site5 = "";
        /// <summary>
        /// Game install folder, filled by the load handler from GameExe.ini or the registry; being
        /// public and static, it keeps its value for the life of the process, and cmdFolder_Click
        /// builds the save-folder path from it.
        /// </summary>
        public static string ExePath = "";

        public frmCount()
        {
            InitializeComponent();
        }

        private void frmCount_Load(object sender, EventArgs e)
        {
            // The launcher stays out of the taskbar; the background image is set here at load
            // time, and the window is then centered on screen.
            this.ShowInTaskbar = false;
            this.BackgroundImage = Properties.Resources.counter_bg;
            this.CenterToScreen();

            //게임 경로 확인
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "카운터스트라이크", "Path");
            // An empty INI path fails this directory check, and so does one that points nowhere,
            // so the per-user registry RootPath is tried next; if that is also empty or not a
            // directory, ExePath keeps the INI value as read.
            if (clsMain.isDirectory(ExePath) == false)
            {
                string regPath = clsRegistry.GetValueHKCU(@"SOFTWARE\Nexon\Counter-Strike Online", "RootPath", "");
                // Checking the length first means an absent registry value, which comes back as
                // the empty default argument, skips the directory test.
                if (regPath.Length > 0 && clsMain.isDirectory(regPath))
                {
                    // Only a registry path that exists as a directory replaces ExePath, and it
                    // passes through clsMain.PathCheck first.
                    ExePath = clsMain.PathCheck(regPath);
                }
            }

            //사이트 주소 초기화
            string tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "카운터스트라이크", "Site1");
            // An empty INI value leaves the field's built-in default in place; Site2 and Site3
            // below follow the same rule.
            if (tmp.Length > 0)
            {
                m_site1 = tmp;
            }

            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "카운터스트라이크", "Site2");
            if (tmp.Length > 0)
            {
                m_site2 = tmp;
            }

            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "카운터스트라이크", "Site3");
            if (tmp.Length > 0)
            {
                m_site3 = tmp;
            }

            //사이트4 버튼 초기화
            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "카운터스트라이크", "Site4");
            // The game's own section wins over the shared ENV section: ENV keys are read only when
            // this section has no Site4 URL, so a URL here with a missing image keeps the button
            // hidden instead of falling back.
            if (tmp.Length > 0)
            {
                m_site4 = tmp;
                tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "카운터스트라이크", "Image4");
                if (tmp.Length > 0)
                {
                    // Image4 names a file pair, not one file: for a value of cafe this checks
                    // StartupPath\image\cafe_off.PNG and, if that exists, looks for cafe_on.PNG
                    // beside it.
                    string img = Application.StartupPath + "\\image\\" + tmp;
                    if (clsMain.isFile(img + "_off.PNG"))
                    {
                        // The true argument asks Bitmap to apply colour management from the PNG;
                        // the bitmap is kept in clsMain so the hover handlers can swap back to it.
                        clsMain.m_img4_off = new Bitmap(img + "_off.PNG", true);
                        this.cmdSite4.Image = clsMain.m_img4_off;
                        // The designer leaves cmdSite4 hidden, so only a found off image reveals
                        // it; a URL without a usable image keeps the button out of view.
                        cmdSite4.Visible = true;

                        if (clsMain.isFile(img + "_on.PNG"))
                        {
                            clsMain.m_img4_on = new Bitmap(img + "_on.PNG", true);
                        }
                        else
                        {
                            // Without an on image, hovering reuses the off bitmap, so both clsMain
                            // fields are set whenever the button becomes visible.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // Shared fallback section, read only when the game's section has no Site4 URL.
                tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (tmp.Length > 0)
                {
                    m_site4 = tmp;
                    tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (tmp.Length > 0)
                    {
                        string img = Application.StartupPath + "\\image\\" + tmp;
                        if (clsMain.isFile(img + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(img + "_off.PNG", true);
                            this.cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(img + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(img + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Unlike the game-section branch, the ENV branch retries with a
                            // counter_ prefix: a value of cafe is then looked up as
                            // image\counter_cafe_off.PNG and image\counter_cafe_on.PNG.
                            img = Application.StartupPath + "\\image\\counter_" + tmp;
                            if (clsMain.isFile(img + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(img + "_off.PNG", true);
                                this.cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(img + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(img + "_on.PNG", true);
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

            //사이트5 버튼 초기화
            tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "카운터스트라이크", "Site5");
            // Site5 repeats the Site4 rules exactly, using the Image5 key, the m_img5 fields in
            // clsMain and the same ENV fallback with its counter_ prefix retry.
            if (tmp.Length > 0)
            {
                m_site5 = tmp;
                tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "카운터스트라이크", "Image5");
                if (tmp.Length > 0)
                {
                    string img = Application.StartupPath + "\\image\\" + tmp;
                    if (clsMain.isFile(img + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(img + "_off.PNG", true);
                        this.cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(img + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(img + "_on.PNG", true);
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
                tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (tmp.Length > 0)
                {
                    m_site5 = tmp;
                    tmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (tmp.Length > 0)
                    {
                        string img = Application.StartupPath + "\\image\\" + tmp;
                        if (clsMain.isFile(img + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(img + "_off.PNG", true);
                            this.cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(img + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(img + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            // Second lookup with the counter_ prefix, as for Site4.
                            img = Application.StartupPath + "\\image\\counter_" + tmp;
                            if (clsMain.isFile(img + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(img + "_off.PNG", true);
                                this.cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(img + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(img + "_on.PNG", true);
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

            //좌측 배너
            webAd.Navigate("http://ads.example/pcwc/cs_banner.html");
        }

        /// <summary>
        /// Hands the game's web address to clsMain.AppExecute, then calls clsMain.ChkVisible and
        /// exits the whole application; because the calls run in order, the exit comes only after
        /// both helpers return.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            //게임 실행
            clsMain.AppExecute("http://csonline.nexon.com/", "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }

        /// <summary>
        /// Opens the BIN\SAVE folder under ExePath; if neither the INI nor the registry supplied a
        /// path, the string passed is just \BIN\SAVE.
        /// </summary>
        private void cmdFolder_Click(object sender, EventArgs e)
        {
            //폴더 열기
            clsMain.FolderOpen(ExePath + "\\BIN\\SAVE");
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            // Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// Each tool button casts its etcAppType member to int, so AppExecuteEtc receives a plain
        /// number rather than the enum.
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
        /// Site buttons pass only the URL, with the other three strings empty and the flag false,
        /// like the game-start call but without exiting afterwards.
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

        /// <summary>
        /// Reads m_site4 at click time, so it uses whichever URL the load handler took from the
        /// game section or from ENV.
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
        /// Same exit as after starting the game, but nothing is launched first.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            //프로그램 종료
            Application.Exit();
        }

        /// <summary>
        /// The form has no border, so dragging is done by hand: the handler releases mouse capture
        /// and sends the window a WM_NCLBUTTONDOWN with HTCAPTION, which makes Windows start a
        /// title-bar move as if the caption had been pressed.
        /// </summary>
        private void frmCount_MouseMove(object sender, MouseEventArgs e)
        {
            // Plain hovering, or moving with another button held, must not start a move.
            if (e.Button != MouseButtons.Left) return;
            //폼 이동
            clsMain.ReleaseCapture();
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// Each hover pair sets the button's _on resource on enter and its _off resource on leave;
        /// the off images match those the designer assigns, so leaving restores the starting look.
        /// </summary>
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.counter_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.counter_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.counter_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.counter_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.counter_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.counter_btn02_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.counter_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.counter_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.counter_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.counter_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.counter_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.counter_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.counter_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.counter_tok05_off;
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
            cmdSite1.Image = Properties.Resources.counter_btn03_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.counter_btn03_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.counter_btn04_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.counter_btn04_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.counter_btn05_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.counter_btn05_off;
        }

        /// <summary>
        /// Site4 and Site5 have no built-in pictures and use the bitmaps the load handler stored in
        /// clsMain; a hidden control receives no mouse events, so these run only after the load
        /// handler has set both fields.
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

        /// <summary>
        /// The leave handler restores the same off bitmap that was shown when the load handler made
        /// the button visible.
        /// </summary>
        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
            cmdSite5.Image = clsMain.m_img5_off;
        }     
    }
}
