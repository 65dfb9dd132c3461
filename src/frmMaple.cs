/*
 * Runs a borderless launcher window for one game. On load it finds the game folder from
 * GameExe.ini or, failing that, a machine-wide registry value, and reads site addresses and
 * optional button images from GameUrl.ini into static fields. Click handlers pass those addresses
 * or paths to clsMain.AppExecute, or pass a tool id to clsMain.AppExecuteEtc, and
 * MouseEnter/MouseLeave pairs swap each picture-box button between its on and off images. Site
 * buttons 4 and 5 start hidden and appear only when Load finds an image for them. Their hover
 * images are bitmaps that Load stores on clsMain, so Load must run before those buttons can be
 * hovered. Dragging anywhere on the form moves it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace GameLanucher
{
    public partial class frmMaple : Form
    {
        private const string Site1 = "http://www.insoya.com/";
        private const string Site2 = "http://www.maplehey.com";
        private const string Site3 = "http://maple.inven.co.kr/";

        /// <summary>
        /// Defaults for the three fixed site buttons. Load replaces each one with the matching
        /// GameUrl.ini value when that value is non-empty, so an empty value keeps the default
        /// shown here.
        /// </summary>
        private static string m_site1 = "http://www.insoya.com/";
        private static string m_site2 = "http://www.maplehey.com";
        private static string m_site3 = "http://maple.inven.co.kr/";
        /// <summary>
        /// Sites 4 and 5 have no default. They stay empty unless GameUrl.ini supplies them, and
        /// their buttons are shown only if an image file is also found.
        /// </summary>
        private static string m_site4 = "";
        private static string m_site5 = "";
        
        /// <summary>
        /// Folder of the installed game. Load sets it once and cmdFolder_Click later appends
        /// Setup.exe to it; being static, it holds a single value for the whole process.
        /// </summary>
        public static string ExePath = "";

        public frmMaple()
        {
            InitializeComponent();
        }

        private void frmMaple_Load(object sender, EventArgs e)
        {
            // Keeps the borderless launcher out of the taskbar. The background image is assigned
            // here at load time rather than in the designer.
            ShowInTaskbar = false;

            this.BackgroundImage = Properties.Resources.maple_bg;

            this.CenterToScreen();

            // The launcher's own GameExe.ini takes priority, and the registry is read only when
            // this value is not an existing directory.
            ExePath = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "MapleStory", "Path");

            if (clsMain.isDirectory(ExePath) == false)
            {
                // Fallback to the install root recorded under HKLM. It is used only if it is
                // non-empty and an existing folder; otherwise ExePath keeps whatever the ini
                // returned, even when that is not a folder.
                string path = clsRegistry.GetValueHKLM("SOFTWARE\\Wizet\\Maple", "RootPath", "");

                if ((path.Length > 0) && (clsMain.isDirectory(path)))
                    ExePath = clsMain.PathCheck(path);
            }

            // Site1 to Site3 are each read from the game's section of GameUrl.ini, and an empty
            // result leaves the static default in place.
            string s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "MapleStory", "Site1");

            if (s.Length > 0)
                m_site1 = s;

            s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "MapleStory", "Site2");

            if (s.Length > 0)
                m_site2 = s;

            s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "MapleStory", "Site3");

            if (s.Length > 0)
                m_site3 = s;

            // Site4 is looked up in the game's section first, and the ENV section is used only
            // when that value is empty. Whichever section supplies the address also supplies
            // Image4, and the other section is never read.
            s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "MapleStory", "Site4");

            if (s.Length > 0)
            {
                m_site4 = s;

                // Image4 is a base name, not a file. For a value of cafe, the files tried are
                // image\cafe_off.PNG under the startup folder and then image\cafe_on.PNG for
                // hover. The second Bitmap argument turns on colour correction.
                s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "MapleStory", "Image4");

                if (s.Length > 0)
                {
                    string img = Application.StartupPath + "\\image\\" + s;

                    // The button becomes visible only when the off image exists. A missing on
                    // image reuses the off bitmap, so the hover handlers always have an image to
                    // show.
                    if (clsMain.isFile(img + "_off.PNG") == true)
                    {
                        clsMain.m_img4_off = new Bitmap(img + "_off.PNG", true);

                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;

                        if (clsMain.isFile(img + "_on.PNG") == true)
                            clsMain.m_img4_on = new Bitmap(img + "_on.PNG", true);
                        else
                            clsMain.m_img4_on = clsMain.m_img4_off;
                    }
                }
            }
            else
            {
                // ENV fallback for Site4, reached only when the game section gave an empty
                // address.
                s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");

                if (s.Length > 0)
                {
                    m_site4 = s;
                    
                    s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");

                    if (s.Length > 0)
                    {
                        string img = Application.StartupPath + "\\image\\" + s;

                        if (clsMain.isFile(img + "_off.PNG") == true)
                        {
                            clsMain.m_img4_off = new Bitmap(img + "_off.PNG", true);

                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(img + "_on.PNG") == true)
                                clsMain.m_img4_on = new Bitmap(img + "_on.PNG", true);
                            else
                                clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                        else
                        {
                            // Unlike the game-section branch, the ENV branch retries with a maple_
                            // prefix, so cafe becomes image\maple_cafe_off.PNG. The button stays
                            // hidden if neither name exists.
                            img = Application.StartupPath + "\\image\\maple_" + s;

                            if (clsMain.isFile(img + "_off.PNG") == true)
                            {
                                clsMain.m_img4_off = new Bitmap(img + "_off.PNG", true);

                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(img + "_on.PNG") == true)
                                    clsMain.m_img4_on = new Bitmap(img + "_on.PNG", true);
                                else
                                    clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                    }
                }
            }

            // Site5 follows the same rules as Site4: game section first, then ENV, with the same
            // image naming and the same prefix retry, storing its images in the m_img5 bitmaps.
            s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "MapleStory", "Site5");

            if (s.Length > 0)
            {
                m_site5 = s;

                s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "MapleStory", "Image5");

                if (s.Length > 0)
                {
                    string img = Application.StartupPath + "\\image\\" + s;

                    if (clsMain.isFile(img + "_off.PNG") == true)
                    {
                        clsMain.m_img5_off = new Bitmap(img + "_off.PNG", true);

                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(img + "_on.PNG") == true)
                            clsMain.m_img5_on = new Bitmap(img + "_on.PNG", true);
                        else
                            clsMain.m_img5_on = clsMain.m_img5_off;
                    }
                }
            }
            else
            {
                s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");

                if (s.Length > 0)
                {
                    m_site5 = s;

                    s = GameLanucher.clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");

                    if (s.Length > 0)
                    {
                        string img = Application.StartupPath + "\\image\\" + s;

                        if (clsMain.isFile(img + "_off.PNG") == true)
                        {
                            clsMain.m_img5_off = new Bitmap(img + "_off.PNG", true);

                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(img + "_on.PNG") == true)
                                clsMain.m_img5_on = new Bitmap(img + "_on.PNG", true);
                            else
                                clsMain.m_img5_on = clsMain.m_img5_off;
                        }
                        else
                        {
                            img = Application.StartupPath + "\\image\\maple_" + s;

                            if (clsMain.isFile(img + "_off.PNG") == true)
                            {
                                clsMain.m_img5_off = new Bitmap(img + "_off.PNG", true);

                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(img + "_on.PNG") == true)
                                    clsMain.m_img5_on = new Bitmap(img + "_on.PNG", true);
                                else
                                    clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                    }
                }
            }
            
            // The banner page loads last, after every setting has been read and the optional
            // buttons have been set up.
            webAd.Navigate("http://ads.launcher.example/pcwc/maple_banner.html");
        }

        private void cmdRun_Click(object sender, EventArgs e)
        {
            // Opens the game's start page, then calls ChkVisible and quits. The launcher therefore
            // closes right after this call returns.
            GameLanucher.clsMain.AppExecute("http://maplestory.nexon.com/", "", "", "", false);

            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdSite1_Click(object sender, EventArgs e)
        {
            // Uses the address settled in Load. Every site button passes false as the last
            // argument, while cmdFolder_Click passes true.
            GameLanucher.clsMain.AppExecute(m_site1, "", "", "", false);
        }

        private void cmdSite2_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecute(m_site2, "", "", "", false);
        }

        private void cmdSite3_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecute(m_site3, "", "", "", false);
        }

        private void cmdSite4_Click(object sender, EventArgs e)
        {
            // m_site4 can be set while the button stays hidden if no image was found, so this
            // handler runs only when both an address and an image were present.
            GameLanucher.clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecute(m_site5, "", "", "", false);
        }

        private void cmdFolder_Click(object sender, EventArgs e)
        {
            // Setup.exe is expected directly inside the folder resolved in Load, with a backslash
            // added between them.
            string f = ExePath + "\\Setup.exe";

            GameLanucher.clsMain.AppExecute(f, "", "", "", true);
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        private void cmdNTalk_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
        }

        private void cmdTTalk_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
        }

        private void cmdVTalk_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
        }

        private void cmdGrabber_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }

        /// <summary>
        /// Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
        /// </summary>
        private void cmdFPing_Click(object sender, EventArgs e)
        {
            GameLanucher.clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Application.Exit ends the whole application, not just this form.
            Application.Exit();
        }

        private void frmMaple_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag moves the window. ReleaseCapture first frees the mouse from
            // the form, so the system can run its own move loop.
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            // With WM_NCLBUTTONDOWN and HTCAPTION, Windows treats the move as a press on a
            // title bar and drags the window, because the form has no border to grab.
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            // Hover pairs: MouseEnter shows the _on resource and MouseLeave restores the matching
            // _off one, which the designer also sets as the starting image.
            cmdExit.Image = Properties.Resources.maple_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.maple_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.maple_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.maple_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.maple_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.maple_btn02_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.maple_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.maple_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.maple_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.maple_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.maple_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.maple_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.maple_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.maple_tok05_off;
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
            cmdSite1.Image = Properties.Resources.maple_btn03_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.maple_btn03_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.maple_btn04_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.maple_btn04_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.maple_btn05_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.maple_btn05_off;
        }

        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
            // Sites 4 and 5 use the bitmaps loaded in Load instead of built-in resources. The
            // button is made visible only after both bitmaps have been assigned, so neither is
            // null when a hover event fires.
            cmdSite4.Image = GameLanucher.clsMain.m_img4_on;
        }

        private void cmdSite4_MouseLeave(object sender, EventArgs e)
        {
            cmdSite4.Image = GameLanucher.clsMain.m_img4_off;
        }

        private void cmdSite5_MouseEnter(object sender, EventArgs e)
        {
            // Same as site 4, using the m_img5 pair, which Load fills before it makes the button
            // visible.
            cmdSite5.Image = GameLanucher.clsMain.m_img5_on;
        }

        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
            cmdSite5.Image = GameLanucher.clsMain.m_img5_off;
        }

    }
}
