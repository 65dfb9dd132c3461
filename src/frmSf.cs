/*
 * Runs a borderless launcher window for one game. On load it resolves the game's install folder
 * and the URLs behind five site buttons from INI files next to the executable, then shows a fixed
 * ad page. Site1-3 start with built-in URLs that INI values replace only when non-empty, while the
 * fourth and fifth buttons stay hidden until both a URL and an _off image file are found. Clicks
 * hand URLs, folders or tool ids to clsMain helpers, and the run button also ends the application.
 * Hover handlers swap each button between its _on and _off images, and dragging the background
 * moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    public partial class frmSf : Form {
        /// <summary>
        /// Built-in defaults for the first three site buttons; Site1 is also what the run button
        /// passes to AppExecute.
        /// </summary>
        private const string Site1 = "http://specialforce.pmang.com/";//게임사이트
        private const string Site2 = "http://community.example/board/";//카페
        private const string Site3 = "http://www.sfworldcup.co.kr/";//월드컵 사이트
        /// <summary>
        /// Static, so the values frmSf_Load writes are shared by every instance and kept for the
        /// life of the process. Buttons 1-3 start from the constants, and buttons 4 and 5 start
        /// from empty strings.
        /// </summary>
        private static string m_site1 = Site1;//버튼1
        private static string m_site2 = Site2;//버튼2
        private static string m_site3 = Site3;//버튼3
        private static string m_site4 = "";//버튼4
        private static string m_site5 = "";//버튼5
        /// <summary>
        /// Public and static so other code can read the resolved game folder after frmSf_Load has
        /// run.
        /// </summary>
        public  static string ExePath = "";//파일경로

        public frmSf() {
            // Builds the controls, so cmdSite4 and cmdSite5 start hidden and without an image
            // until frmSf_Load finds their images.
            InitializeComponent();
        }

        private void frmSf_Load(object sender, EventArgs e) {
            ShowInTaskbar = false;
            // The background image is assigned here at load; the designer layout sets none.
            BackgroundImage = global::GameLanucher.Properties.Resources.s_fo_bg;
            CenterToScreen();

            // Fallback order: the Path key in GameExe.ini comes first. Only when that is not an
            // existing directory is the per-user registry InstallPath tried, and it replaces
            // ExePath only if it is non-empty and also an existing directory. If both fail,
            // ExePath keeps the INI value as it was read.
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "SpecialForce", "Path");
            if (clsMain.isDirectory(ExePath) == false) {
                String tmpPath = clsRegistry.GetValueHKCU("Software\\Neowiz\\SpecialForce_R", "InstallPath", "");
                if (tmpPath.Length > 0 && clsMain.isDirectory(tmpPath) == true) {
                    // Only the registry value goes through PathCheck; the INI value is used as
                    // written.
                    ExePath = clsMain.PathCheck(tmpPath);
                }
            }

            String tmpSite;

            // Each of Site1-3 overrides its built-in default only when the key is non-empty, so a
            // missing or blank entry keeps the constant.
            tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "SpecialForce", "Site1");
            if (tmpSite.Length > 0) {
                m_site1 = tmpSite;
            }

            tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "SpecialForce", "Site2");
            if (tmpSite.Length > 0) {
                m_site2 = tmpSite;
            }

            tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "SpecialForce", "Site3");
            if (tmpSite.Length > 0) {
                m_site3 = tmpSite;
            }

            // Site4 is looked up first in the game's own section and in ENV only when that is
            // empty. The image name is read from the same section that supplied the URL, so a
            // Site4 from the game section never falls back to the Image4 in ENV.
            tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "SpecialForce", "Site4");
            if (tmpSite.Length > 0) {
                m_site4 = tmpSite;

                //Site4이미지 설정
                tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "SpecialForce", "Image4");
                if (tmpSite.Length > 0) {
                    // Example: Image4=abc loads <startup>\image\abc_off.PNG and, if it exists,
                    // abc_on.PNG.
                    String tmpImg4 = Application.StartupPath + "\\image\\" + tmpSite;
                    // The button becomes visible only once the _off image loads; a URL without a
                    // usable image leaves m_site4 set but the button hidden.
                    if (clsMain.isFile(tmpImg4 + "_off.PNG") == true) {
                        clsMain.m_img4_off = new Bitmap(tmpImg4 + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;
                        if (clsMain.isFile(tmpImg4 + "_on.PNG") == true) {
                            clsMain.m_img4_on = new Bitmap(tmpImg4 + "_on.PNG", true);
                        }
                        else {
                            // Without an _on file, the hover image is the same Bitmap as the off
                            // image, so hovering shows no change and the hover handlers never get
                            // a null image.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else {//환경설정
                // ENV fallback section; unlike the game section, it also retries the image name
                // with an s_fo_ prefix.
                tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (tmpSite.Length > 0) {
                    m_site4 = tmpSite;

                    tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (tmpSite.Length > 0) {
                        String tmpImg4 = Application.StartupPath + "\\image\\" + tmpSite;
                        if (clsMain.isFile(tmpImg4 + "_off.PNG") == true) {
                            clsMain.m_img4_off = new Bitmap(tmpImg4 + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;
                            if (clsMain.isFile(tmpImg4 + "_on.PNG") == true) {
                                clsMain.m_img4_on = new Bitmap(tmpImg4 + "_on.PNG", true);
                            }
                            else {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else {
                            //s_fo_
                            tmpImg4 = Application.StartupPath + "\\image\\s_fo_" + tmpSite;
                            // Second attempt for the ENV image name: Image4=abc now means
                            // <startup>\image\s_fo_abc_off.PNG, with s_fo_abc_on.PNG as the
                            // optional hover image.
                            if (clsMain.isFile(tmpImg4 + "_off.PNG") == true) {
                                clsMain.m_img4_off = new Bitmap(tmpImg4 + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;
                                if (clsMain.isFile(tmpImg4 + "_on.PNG") == true) {
                                    clsMain.m_img4_on = new Bitmap(tmpImg4 + "_on.PNG", true);
                                }
                                else {
                                    clsMain.m_img4_on = clsMain.m_img4_off;
                                }
                            }
                        }
                    }
                }
            }

            // Site5 repeats the Site4 logic step for step, filling m_img5_off, m_img5_on and
            // cmdSite5 instead.
            tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "SpecialForce", "Site5");
            if (tmpSite.Length > 0) {
                m_site5 = tmpSite;

                //Site5이미지 설정
                tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "SpecialForce", "Image5");
                if (tmpSite.Length > 0) {
                    String tmpImg5 = Application.StartupPath + "\\image\\" + tmpSite;
                    if (clsMain.isFile(tmpImg5 + "_off.PNG") == true) {
                        clsMain.m_img5_off = new Bitmap(tmpImg5 + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;
                        if (clsMain.isFile(tmpImg5 + "_on.PNG") == true) {
                            clsMain.m_img5_on = new Bitmap(tmpImg5 + "_on.PNG", true);
                        }
                        else {
                            clsMain.m_img5_on = clsMain.m_img5_off;
                        }
                    }
                }
            }
            else {//환경설정
                tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (tmpSite.Length > 0) {
                    m_site5 = tmpSite;

                    tmpSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (tmpSite.Length > 0) {
                        String tmpImg5 = Application.StartupPath + "\\image\\" + tmpSite;
                        if (clsMain.isFile(tmpImg5 + "_off.PNG") == true) {
                            clsMain.m_img5_off = new Bitmap(tmpImg5 + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;
                            if (clsMain.isFile(tmpImg5 + "_on.PNG") == true) {
                                clsMain.m_img5_on = new Bitmap(tmpImg5 + "_on.PNG", true);
                            }
                            else {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else {
                            //s_fo_
                            tmpImg5 = Application.StartupPath + "\\image\\s_fo_" + tmpSite;
                            if (clsMain.isFile(tmpImg5 + "_off.PNG") == true) {
                                clsMain.m_img5_off = new Bitmap(tmpImg5 + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;
                                if (clsMain.isFile(tmpImg5 + "_on.PNG") == true) {
                                    clsMain.m_img5_on = new Bitmap(tmpImg5 + "_on.PNG", true);
                                }
                                else {
                                    clsMain.m_img5_on = clsMain.m_img5_off;
                                }
                            }
                        }
                    }
                }
            }

            // Loaded last, after every button is configured; the WebBrowser fetches this fixed
            // page on each form load.
            webAd.Navigate("http://ads.example/banner.html");
        }

        private void cmdRun_Click(object sender, EventArgs e) {
            // Uses the constant Site1, so an INI override of m_site1 does not change what this
            // button opens. Afterwards ChkVisible runs and Application.Exit closes the launcher,
            // so one click both opens and quits.
            clsMain.AppExecute(Site1, "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }
        private void cmdSite1_Click(object sender, EventArgs e) {
            // Each site button opens whatever URL frmSf_Load left in its matching static field.
            clsMain.AppExecute(m_site1, "", "", "", false);
        }
        private void cmdSite2_Click(object sender, EventArgs e) {
            clsMain.AppExecute(m_site2, "", "", "", false);
        }
        private void cmdSite3_Click(object sender, EventArgs e) {
            clsMain.AppExecute(m_site3, "", "", "", false);
        }
        private void cmdSite4_Click(object sender, EventArgs e) {
            // cmdSite4 can only be clicked once frmSf_Load has made it visible, and that happens
            // only in branches where m_site4 was set to a non-empty value.
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e) {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        private void cmdFolder_Click(object sender, EventArgs e) {
            // SpecialForce 경로
            String dirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SpecialForce\\ScreenShot";
            clsMain.FolderOpen(dirPath);
        }

        private void cmdFolder1_Click(object sender, EventArgs e) {
            // Same pattern as cmdFolder_Click, but for the Save subfolder.
            String dirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\SpecialForce\\Save";
            clsMain.FolderOpen(dirPath);
        }

        private void cmdExit_Click(object sender, EventArgs e) {
            // Application.Exit closes every open form of the application, not only this one.
            Application.Exit();
        }

        private void cmdGTalk_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
        /// </summary>
        private void cmdNTalk_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
        }

        private void cmdTTalk_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
        }

        private void cmdVTalk_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
        }

        private void cmdGrabber_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }

        private void cmdFPing_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }

        private void frmSf_MouseMove(object sender, MouseEventArgs e) {
            // The form has no border, so dragging is emulated. Releasing mouse capture and then
            // sending WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the press as a drag on
            // the title bar. Only moves with the left button held qualify.
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        private void cmdExit_MouseEnter(object sender, EventArgs e) {
            // Each MouseEnter/MouseLeave pair swaps between the _on and _off resource. The _off
            // images are the ones the designer assigns, so leaving restores the initial look.
            cmdExit.Image = GameLanucher.Properties.Resources.s_fo_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e) {
            cmdExit.Image = GameLanucher.Properties.Resources.s_fo_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e) {
            cmdRun.Image = GameLanucher.Properties.Resources.s_fo_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e) {
            cmdRun.Image = GameLanucher.Properties.Resources.s_fo_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e) {
            cmdFolder.Image = GameLanucher.Properties.Resources.s_fo_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e) {
            cmdFolder.Image = GameLanucher.Properties.Resources.s_fo_btn02_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e) {
            cmdFolder1.Image = GameLanucher.Properties.Resources.s_fo_btn03_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e) {
            cmdFolder1.Image = GameLanucher.Properties.Resources.s_fo_btn03_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e) {
            cmdNTalk.Image = GameLanucher.Properties.Resources.s_fo_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e) {
            cmdNTalk.Image = GameLanucher.Properties.Resources.s_fo_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e) {
            cmdTTalk.Image = GameLanucher.Properties.Resources.s_fo_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e) {
            cmdTTalk.Image = GameLanucher.Properties.Resources.s_fo_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e) {
            cmdVTalk.Image = GameLanucher.Properties.Resources.s_fo_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e) {
            cmdVTalk.Image = GameLanucher.Properties.Resources.s_fo_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e) {
            cmdGrabber.Image = GameLanucher.Properties.Resources.s_fo_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e) {
            cmdGrabber.Image = GameLanucher.Properties.Resources.s_fo_tok05_off;
        }

        private void cmdFPing_MouseEnter(object sender, EventArgs e) {
            cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_on;
        }

        private void cmdFPing_MouseLeave(object sender, EventArgs e) {
            cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
        }

        private void cmdSite1_MouseEnter(object sender, EventArgs e) {
            cmdSite1.Image = GameLanucher.Properties.Resources.s_fo_btn04_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e) {
            cmdSite1.Image = GameLanucher.Properties.Resources.s_fo_btn04_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e) {
            cmdSite2.Image = GameLanucher.Properties.Resources.s_fo_btn05_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e) {
            cmdSite2.Image = GameLanucher.Properties.Resources.s_fo_btn05_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e) {
            cmdSite3.Image = GameLanucher.Properties.Resources.s_fo_btn06_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e) {
            cmdSite3.Image = GameLanucher.Properties.Resources.s_fo_btn06_off;
        }

        private void cmdSite4_MouseEnter(object sender, EventArgs e) {
            // Sites 4 and 5 use the Bitmaps that frmSf_Load stored in clsMain. Hidden controls get
            // no mouse events, so these handlers only run after both images have been set.
            cmdSite4.Image = clsMain.m_img4_on;
        }

        private void cmdSite4_MouseLeave(object sender, EventArgs e) {
            cmdSite4.Image = clsMain.m_img4_off;
        }

        private void cmdSite5_MouseEnter(object sender, EventArgs e) {
            cmdSite5.Image = clsMain.m_img5_on;
        }

        private void cmdSite5_MouseLeave(object sender, EventArgs e) {
            cmdSite5.Image = clsMain.m_img5_off;
        }
    }
}
