/*
 * Runs a borderless launcher window. On load it finds the live and test install folders from
 * GameExe.ini, falling back to the registry. It then reads site addresses and optional button
 * images from GameUrl.ini, and finally points the embedded browser at a banner page. The click
 * handlers pass addresses, folder paths or tool ids to clsMain helpers, and the two run buttons
 * then end the application while the other buttons do not call Application.Exit. Each image button
 * swaps an on and an off picture as the mouse enters and leaves it, and a left-button drag on the
 * form moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    public partial class frmAion : Form
    {
        /// <summary>
        /// Fixed base address used by both run buttons; because they read this constant and not
        /// m_site1, a Site1 entry in GameUrl.ini changes the site button but not what the run
        /// buttons launch.
        /// </summary>
        private const String Site1 = "http://aion.plaync.co.kr";
        private const String Site2 = "http://aion.plaync.co.kr/live/vendor/calculator";
        private const String Site3 = "http://search.plaync.co.kr/aionmini/index.jsp";

        //( Create on 2011.03.23 ) 수정이 필요한경우 GameUrl.ini에만 수정하시면 됩니다.
        private static String m_site1 = "http://aion.plaync.co.kr";
        private static String m_site2 = "http://aion.plaync.co.kr/live/vendor/calculator";
        private static String m_site3 = "http://search.plaync.co.kr/aionmini/index.jsp";
        //( Create on 2014.12.23 ) 수정이 필요한경우 GameUrl.ini에만 수정하시면 됩니다.
        private static String m_site4 = "";
        /// <summary>
        /// Empty by default; the matching button stays hidden unless Load finds both a site entry
        /// and its off image file.
        /// </summary>
        private static String m_site5 = "";

        /// <summary>
        /// Live install folder, taken from GameExe.ini and replaced from the registry only when
        /// that value is not an existing directory; public and static, so it is visible to other
        /// classes and outlives the form.
        /// </summary>
        public static String ExePath = "";
        /// <summary>
        /// Test install folder, resolved the same way from its own ini key and registry key; the
        /// second folder button opens it.
        /// </summary>
        public static String TestPath = "";

        public frmAion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Steps run in order: install paths first, then the site table and optional buttons, and
        /// the banner navigation last.
        /// </summary>
        private void frmAion_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = false;
            BackgroundImage = GameLanucher.Properties.Resources.aion_bg;

            CenterToScreen();

            // Reads key Path in section AION of GameExe.ini beside the executable; this value is
            // kept, even if invalid or empty, when the registry fallback below also fails.
            ExePath = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameExe.ini", "AION", "Path");
            TestPath = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameExe.ini", "AION", "TestPath");

            // The registry value replaces the ini path only when it is non-empty and itself an
            // existing directory, and it is stored as returned by clsMain.PathCheck. Example: ini
            // path empty, registry BaseDir names a real folder, so ExePath becomes that folder
            // after PathCheck.
            if (!clsMain.isDirectory(ExePath))
            {
                String sAPath = clsRegistry.GetValueHKLM("SOFTWARE\\PlayNC\\AION_KOR", "BaseDir", "");
                if (sAPath.Length > 0)
                    if (clsMain.isDirectory(sAPath))
                        ExePath = clsMain.PathCheck(sAPath);
            }

            // Same fallback for the test install, using its own registry key and leaving TestPath
            // unchanged if that key is empty or not a directory.
            if (!clsMain.isDirectory(TestPath))
            {
                String sAPath = clsRegistry.GetValueHKLM("SOFTWARE\\PlayNC\\AION_KOR_TEST", "BaseDir", "");
                if (sAPath.Length > 0)
                    if (clsMain.isDirectory(sAPath))
                        TestPath = clsMain.PathCheck(sAPath);
            }


            // Each site entry overrides its static default only when non-empty, so a missing or
            // blank key keeps the address already held.
            String sUrl = "";

            sUrl = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "AION", "Site1");
            if (sUrl.Length > 0)
                m_site1 = sUrl;

            sUrl = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "AION", "Site2");
            if (sUrl.Length > 0)
                m_site2 = sUrl;

            sUrl = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "AION", "Site3");
            if (sUrl.Length > 0)
                m_site3 = sUrl;


            // Site4 precedence: the AION section wins, and the ENV section is read only when AION
            // Site4 is empty. The address is stored even when no image is found, but the button
            // then stays hidden, since only a found off image makes it visible.
            sUrl = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "AION", "Site4");
            if (sUrl.Length > 0)
            {
                m_site4 = sUrl;

                String sImg = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "AION", "Image4");
                if (sImg.Length > 0)
                {
                    // Image4 is a base name inside the image folder next to the executable:
                    // Image4=cafe looks for image\cafe_off.PNG and then image\cafe_on.PNG.
                    String sPath = System.Windows.Forms.Application.StartupPath + "\\" + "image\\" + sImg;

                    // The off image is required; it becomes the resting picture and is the only
                    // thing that reveals the button.
                    if (clsMain.isFile(sPath + "_off.PNG"))
                    {
                        // The true argument asks GDI+ to apply color management while loading the
                        // file.
                        clsMain.m_img4_off = new Bitmap(sPath + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;

                        // Without an on file, hover reuses the off bitmap, so entering the button
                        // shows the resting picture instead of no picture.
                        if (clsMain.isFile(sPath + "_on.PNG"))
                            clsMain.m_img4_on = new Bitmap(sPath + "_on.PNG", true);
                        else
                            clsMain.m_img4_on = clsMain.m_img4_off;
                    }
                }
            }
            else
            {
                // ENV-section fallback for Site4 and Image4, reached only when the AION Site4 key
                // is blank.
                sUrl = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (sUrl.Length > 0)
                {
                    m_site4 = sUrl;

                    String sImg = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (sImg.Length > 0)
                    {
                        String sPath = System.Windows.Forms.Application.StartupPath + "\\" + "image\\" + sImg;

                        if (clsMain.isFile(sPath + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(sPath + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(sPath + "_on.PNG"))
                                clsMain.m_img4_on = new Bitmap(sPath + "_on.PNG", true);
                            else
                                clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                        else
                        {
                            // Unlike the AION branch, the ENV branch retries once with the fixed
                            // prefix from this path literal placed before the base name when the
                            // plain name has no off file; if that also fails the button stays
                            // hidden.
                            sPath = System.Windows.Forms.Application.StartupPath + "\\" + "image\\aion_" + sImg;

                            if (clsMain.isFile(sPath + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(sPath + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(sPath + "_on.PNG"))
                                    clsMain.m_img4_on = new Bitmap(sPath + "_on.PNG", true);
                                else
                                    clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                    }
                }
            }

            // Site5 repeats the Site4 logic with the Site5 and Image5 keys, the same section
            // precedence, and the m_img5 bitmaps in clsMain.
            sUrl = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "AION", "Site5");
            if (sUrl.Length > 0)
            {
                m_site5 = sUrl;

                String sImg = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "AION", "Image5");
                if (sImg.Length > 0)
                {
                    String sPath = System.Windows.Forms.Application.StartupPath + "\\" + "image\\" + sImg;

                    if (clsMain.isFile(sPath + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(sPath + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(sPath + "_on.PNG"))
                            clsMain.m_img5_on = new Bitmap(sPath + "_on.PNG", true);
                        else
                            clsMain.m_img5_on = clsMain.m_img5_off;
                    }
                }
            }
            else
            {
                sUrl = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (sUrl.Length > 0)
                {
                    m_site5 = sUrl;

                    String sImg = clsIni.getIni(System.Windows.Forms.Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (sImg.Length > 0)
                    {
                        String sPath = System.Windows.Forms.Application.StartupPath + "\\" + "image\\" + sImg;

                        if (clsMain.isFile(sPath + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(sPath + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(sPath + "_on.PNG"))
                                clsMain.m_img5_on = new Bitmap(sPath + "_on.PNG", true);
                            else
                                clsMain.m_img5_on = clsMain.m_img5_off;
                        }
                        else
                        {
                            sPath = System.Windows.Forms.Application.StartupPath + "\\" + "image\\aion_" + sImg;

                            if (clsMain.isFile(sPath + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(sPath + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(sPath + "_on.PNG"))
                                    clsMain.m_img5_on = new Bitmap(sPath + "_on.PNG", true);
                                else
                                    clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                    }
                }
            }

            // The banner address is fixed in code, not read from either ini file, and navigation
            // starts only after all buttons are configured.
            webAd.Navigate("http://ads.launcher.example/banner/aion_banner.html");
        }

        /// <summary>
        /// Live launch: passes the constant base address to clsMain.AppExecute, then calls
        /// clsMain.ChkVisible, then ends the application, so the launcher closes once both calls
        /// return.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(Site1, "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdRun1_Click(object sender, EventArgs e)
        {
            // Test-server launch: appends /testserver to the same constant base address; otherwise
            // the same as cmdRun_Click, including the exit.
            clsMain.AppExecute(Site1 + "/testserver", "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }

        /// <summary>
        /// Site buttons open the addresses resolved in Load (ini value or static default) and leave
        /// the launcher running.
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
            // m_site4 can be set while the button stays hidden because no image was found, and a
            // hidden button gets no clicks.
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }
        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Serves as the close box, because the designer removes the form border and with it
            // the title bar.
            Application.Exit();
        }


        private void cmdFolder_Click(object sender, EventArgs e)
        {
            // Folder buttons do nothing while clsMain.m_NoFolderView is set; otherwise they pass
            // the path as Load left it, which may be empty when neither the ini nor the registry
            // gave a directory.
            if (!clsMain.m_NoFolderView)
                clsMain.FolderOpen(ExePath);
        }

        private void cmdFolder1_Click(object sender, EventArgs e)
        {
            if (!clsMain.m_NoFolderView)
                clsMain.FolderOpen(TestPath);
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            // Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// The designer wires cmdNTalk to this handler, and the TTalk, VTalk, Grabber and FPing
        /// handlers below follow the same pattern with their own etcAppType id.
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
        /// Lets the borderless form be dragged. While the left button is held, mouse capture is
        /// released and the form is sent a non-client left-button-down on its caption, so the
        /// system runs its usual window move. Other buttons return at once.
        /// </summary>
        private void frmAion_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// Hover pairs: MouseEnter shows the on resource and MouseLeave restores the off resource
        /// that the designer set at start. Every fixed-image button below follows this pattern.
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
            cmdRun.Image = GameLanucher.Properties.Resources.aion_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.aion_btn01_off;
        }

        private void cmdRun1_MouseEnter(object sender, EventArgs e)
        {
            cmdRun1.Image = GameLanucher.Properties.Resources.aion_btn02_on;
        }

        private void cmdRun1_MouseLeave(object sender, EventArgs e)
        {
            cmdRun1.Image = GameLanucher.Properties.Resources.aion_btn02_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.aion_btn03_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.aion_btn03_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = GameLanucher.Properties.Resources.aion_btn04_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = GameLanucher.Properties.Resources.aion_btn04_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.aion_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.aion_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.aion_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.aion_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.aion_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.aion_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.aion_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.aion_tok05_off;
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
            cmdSite1.Image = GameLanucher.Properties.Resources.aion_btn05_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = GameLanucher.Properties.Resources.aion_btn05_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.aion_btn06_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.aion_btn06_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.aion_btn07_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.aion_btn07_off;
        }

        /// <summary>
        /// Site4 and Site5 hover uses the bitmaps Load placed in clsMain, not compiled resources.
        /// The designer gives these buttons no image, so they have a picture only after Load finds
        /// an off file.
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
