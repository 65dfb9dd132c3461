/*
 * Builds a borderless launcher window that starts the game client or a test client, opens their
 * install folders, runs helper programs and opens fan and info sites. On load, the two client
 * folders are resolved from GameExe.ini with a registry fallback, and site addresses and optional
 * extra site buttons come from GameUrl.ini. These values live in static fields that the click
 * handlers later read. Each picture-box button swaps between an on image and an off image on
 * hover, and dragging the form body moves the window.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace GameLanucher
{
    public partial class frmLin2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Built-in addresses for the first three site buttons, used when GameUrl.ini gives no
        /// override.
        /// </summary>
        private const string Site1 = "http://lineage2.plaync.co.kr";
        private const string Site2 = "http://www.playforum.net/lineage2";
        private const string Site3 = "http://lineage2world.ohpy.com/main";
        /// <summary>
        /// Current site targets read by the site click handlers; Load replaces a default only when
        /// the INI value is non-empty.
        /// </summary>
        private static string m_site1 = Site1;
        private static string m_site2 = Site2;
        private static string m_site3 = Site3;
        /// <summary>
        /// Sites 4 and 5 have no default, and their buttons stay hidden unless Load finds both an
        /// address and a matching off image.
        /// </summary>
        private static string m_site4 = "";
        private static string m_site5 = "";
        /// <summary>
        /// Client install folders, filled in by Load and read by the run and folder handlers; being
        /// public static, they are shared with any other code that reads frmLin2.
        /// </summary>
        public static string ExePath = "";
        public static string TestPath = "";

        public frmLin2()
        {
            InitializeComponent();
        }

        private void frmLin2_Load(object sender, System.EventArgs e)
        {
            // The background image is assigned here rather than in the designer, and the window is
            // kept off the taskbar and re-centred once it has loaded.
            ShowInTaskbar = false;
            this.BackgroundImage = global::GameLanucher.Properties.Resources.lin2_bg;
            CenterToScreen();

            // The INI value is tried first; the registry is consulted only when this value does
            // not name an existing directory.
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "리니지2", "Path");
            TestPath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "리니지2", "TestPath");

            if (!clsMain.isDirectory(ExePath))
            {
                // If the registry value is empty or is not a directory, ExePath keeps whatever the
                // INI returned, even if that is not a valid folder.
                String rValue = clsRegistry.GetValueHKLM(@"SOFTWARE\NCSOFT\L2Client", "workingdir", @"");
                if (rValue.Length > 0)
                {
                    if (clsMain.isDirectory(rValue))
                    {
                        // Only the registry value goes through PathCheck; a valid INI path is used
                        // exactly as read.
                        ExePath = clsMain.PathCheck(rValue);
                    }
                }
            }

            // Same lookup order as for ExePath, but reading the test client's registry key.
            if (!clsMain.isDirectory(TestPath))
            {
                String rValue = clsRegistry.GetValueHKLM(@"SOFTWARE\NCSOFT\L2ClientTestClient", "workingdir", @"");
                if (rValue.Length > 0)
                {
                    if (clsMain.isDirectory(rValue))
                    {
                        TestPath = clsMain.PathCheck(rValue);
                    }
                }
            }


            // Each of Site1 to Site3 overrides its built-in default only when its INI entry is
            // non-empty.
            String sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리니지2", "Site1");
            if (sPath.Length > 0)
            {
                m_site1 = sPath;
            }

            sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리니지2", "Site2");
            if (sPath.Length > 0)
            {
                m_site2 = sPath;
            }

            sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리니지2", "Site3");
            if (sPath.Length > 0)
            {
                m_site3 = sPath;
            }

            // Site 4 is read from the form's own section first, and the ENV section is tried only
            // when that entry is empty. In the first case, the image name is tried only without a
            // prefix.
            sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리니지2", "Site4");
            if (sPath.Length > 0)
            {
                m_site4 = sPath;
                sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리니지2", "Image4");
                if (sPath.Length > 0)
                {
                    // Image4 names a base file, not a full path. For example, Image4 = "cafe"
                    // looks for "cafe_off.PNG" and "cafe_on.PNG" in the image folder under the
                    // startup path.
                    String imgname = Application.StartupPath + "\\image\\" + sPath;
                    // The button is shown only if the off image exists; a site address with no off
                    // image leaves the button hidden and unclickable.
                    if (clsMain.isFile(imgname + "_off.PNG"))
                    {
                        clsMain.m_img4_off = new Bitmap(imgname + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;

                        if (clsMain.isFile(imgname + "_on.PNG"))
                        {
                            clsMain.m_img4_on = new Bitmap(imgname + "_on.PNG", true);
                        }
                        else
                        {
                            // With no on image, the off image is reused for both hover states, so
                            // the hover handlers always have a bitmap to assign.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // Fallback to the shared ENV section when the form's own section has no Site4
                // entry.
                sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (sPath.Length > 0)
                {
                    m_site4 = sPath;
                    sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (sPath.Length > 0)
                    {
                        String imgname = Application.StartupPath + "\\image\\" + sPath;
                        if (clsMain.isFile(imgname + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(imgname + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(imgname + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(imgname + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Second try with a "lin2_" prefix. For example, Image4 = "cafe"
                            // becomes "lin2_cafe_off.PNG" when "cafe_off.PNG" is missing.
                            imgname = Application.StartupPath + "\\image\\lin2_" + sPath;
                            if (clsMain.isFile(imgname + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(imgname + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(imgname + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(imgname + "_on.PNG", true);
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

            // Same lookup as for Site 4, filling the Site 5 button and the m_img5 bitmaps.
            sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리니지2", "Site5");
            if (sPath.Length > 0)
            {
                m_site5 = sPath;
                sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "리니지2", "Image5");
                if (sPath.Length > 0)
                {
                    String imgname = Application.StartupPath + "\\image\\" + sPath;
                    if (clsMain.isFile(imgname + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(imgname + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(imgname + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(imgname + "_on.PNG", true);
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
                // The ENV fallback for Site 5 also tries the unprefixed name first and then the
                // "lin2_" prefixed name.
                sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (sPath.Length > 0)
                {
                    m_site5 = sPath;
                    sPath = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (sPath.Length > 0)
                    {
                        String imgname = Application.StartupPath + "\\image\\" + sPath;
                        if (clsMain.isFile(imgname + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(imgname + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(imgname + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(imgname + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            imgname = Application.StartupPath + "\\image\\lin2_" + sPath;
                            if (clsMain.isFile(imgname + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(imgname + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(imgname + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(imgname + "_on.PNG", true);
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

            // The banner page is requested last, after all configuration has been read.
            webAd.Navigate("http://banner-host.example/pcwc/lineage2_banner.html");
        }

        #region "게임 실행"
        private void cmdRun_Click(object sender, System.EventArgs e)
        {
            // The executable name is appended to the resolved folder. If ExePath ends with a
            // separator, the result contains a doubled backslash.
            String execFile = ExePath + "\\" + "LineageII.exe";
            // The run buttons pass true as the last argument, where the site buttons pass false.
            clsMain.AppExecute(execFile, "", "", "", true);
            // The launcher exits after starting the client. The order matters: launch, then
            // ChkVisible, then exit, so the start request is made before the application shuts
            // down.
            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdRun1_Click(object sender, System.EventArgs e)
        {
            // Same sequence as cmdRun_Click, but using the test client folder.
            String execFile = TestPath + "\\" + "LineageII.exe";
            clsMain.AppExecute(execFile, "", "", "", true);
            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdFolder_Click(object sender, System.EventArgs e)
        {
            // When m_NoFolderView is set, clicking the folder button does nothing.
            if (!clsMain.m_NoFolderView)
            {
                clsMain.FolderOpen(ExePath);
            }
        }

        private void cmdFolder1_Click(object sender, System.EventArgs e)
        {
            // The m_NoFolderView flag is checked the same way for the test client folder.
            if (!clsMain.m_NoFolderView)
            {
                clsMain.FolderOpen(TestPath);
            }
        }
        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// The helper buttons only pass an etcAppType value cast to int to AppExecuteEtc. Which
        /// program starts is decided there, not here.
        /// </summary>
        private void cmdNTalk_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
        }

        private void cmdTTalk_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
        }

        private void cmdVTalk_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
        }

        /// <summary>
        /// The Grabber button passes eGRABBER, and the FPing button below passes eFPING.
        /// </summary>
        private void cmdGrabber_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }

        private void cmdFPing_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }
        #endregion

        #region "사이트 방문"
        /// <summary>
        /// Site addresses go through the same AppExecute call as the game executable, with false as
        /// the last argument, and the launcher stays open.
        /// </summary>
        private void cmdSite1_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site1, "","","", false);
        }
        private void cmdSite2_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site2, "","","", false);
        }

        private void cmdSite3_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site3, "","","", false);
        }

        /// <summary>
        /// Clicking Site 4 can only happen after Load has made the button visible, which requires a
        /// non-empty m_site4.
        /// </summary>
        private void cmdSite4_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site4, "","","", false);
        }

        private void cmdSite5_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }
        #endregion

        #region "창닫기, 창이동"
        /// <summary>
        /// The close button ends the whole application, not just this form, because the window has
        /// no border or title bar of its own.
        /// </summary>
        private void cmdExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void frmLin2_MouseMove(object sender, MouseEventArgs e)
        {
            // Dragging works only with the left button; other buttons and plain movement are
            // ignored.
            if (e.Button != MouseButtons.Left) return;
            // Mouse capture is released before the message is sent, because while the form holds
            // the capture the simulated caption click would not start a window move.
            clsMain.ReleaseCapture();
            // Sending a non-client left-button-down on the caption area hands the drag over to
            // Windows. This lets the borderless form be moved by dragging its body.
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);

        }
        #endregion

        #region "버튼 이벤트"
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            // Hover handlers swap each button between its embedded on and off images; every
            // MouseEnter has a matching MouseLeave that restores the off image.
            cmdExit.Image = global::GameLanucher.Properties.Resources.lin2_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = global::GameLanucher.Properties.Resources.lin2_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = global::GameLanucher.Properties.Resources.lin2_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = global::GameLanucher.Properties.Resources.lin2_btn01_off;
        }

        private void cmdRun1_MouseEnter(object sender, EventArgs e)
        {
            cmdRun1.Image = global::GameLanucher.Properties.Resources.lin2_btn02_on;
        }

        private void cmdRun1_MouseLeave(object sender, EventArgs e)
        {
            cmdRun1.Image = global::GameLanucher.Properties.Resources.lin2_btn02_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = global::GameLanucher.Properties.Resources.lin2_btn03_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = global::GameLanucher.Properties.Resources.lin2_btn03_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = global::GameLanucher.Properties.Resources.lin2_btn04_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = global::GameLanucher.Properties.Resources.lin2_btn04_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = global::GameLanucher.Properties.Resources.lin2_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = global::GameLanucher.Properties.Resources.lin2_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = global::GameLanucher.Properties.Resources.lin2_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = global::GameLanucher.Properties.Resources.lin2_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = global::GameLanucher.Properties.Resources.lin2_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = global::GameLanucher.Properties.Resources.lin2_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = global::GameLanucher.Properties.Resources.lin2_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = global::GameLanucher.Properties.Resources.lin2_tok05_off;
        }

        private void cmdFPing_MouseEnter(object sender, EventArgs e)
        {
            cmdFPing.Image = global::GameLanucher.Properties.Resources.fastgo_on;
        }

        private void cmdFPing_MouseLeave(object sender, EventArgs e)
        {
            cmdFPing.Image = global::GameLanucher.Properties.Resources.fastgo_off;
        }

        private void cmdSite1_MouseEnter(object sender, EventArgs e)
        {
            cmdSite1.Image = global::GameLanucher.Properties.Resources.lin2_btn05_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = global::GameLanucher.Properties.Resources.lin2_btn05_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = global::GameLanucher.Properties.Resources.lin2_btn06_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = global::GameLanucher.Properties.Resources.lin2_btn06_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = global::GameLanucher.Properties.Resources.lin2_btn07_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = global::GameLanucher.Properties.Resources.lin2_btn07_off;
        }

        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
            // Sites 4 and 5 use bitmaps loaded at startup, not embedded resources. Load sets both
            // bitmaps in the same branch that shows the button, so these handlers never run before
            // both are assigned.
            cmdSite4.Image = clsMain.m_img4_on;
        }

        private void cmdSite4_MouseLeave(object sender, EventArgs e)
        {
            cmdSite4.Image = clsMain.m_img4_off;
        }

        private void cmdSite5_MouseEnter(object sender, EventArgs e)
        {
            // The m_img5 bitmaps are set together in the branch that makes cmdSite5 visible, so on
            // and off are always both present when this handler can fire.
            cmdSite5.Image = clsMain.m_img5_on;
        }

        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
            cmdSite5.Image = clsMain.m_img5_off;
        }
        #endregion

    }
}
