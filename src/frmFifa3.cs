/*
 * Runs a borderless launcher window for one game. On load it finds the game's install folder and
 * the addresses behind the site buttons, and each picture-box button then hands its target to
 * clsMain. The install folder is tried in order from GameExe.ini, then an HKLM registry value,
 * then a fixed list of drive paths, and the first existing directory is kept in the public static
 * ExePath. Button addresses start from built-in defaults and are replaced by non-empty GameUrl.ini
 * values; the optional fourth and fifth buttons stay hidden unless both an address and an _off
 * image file are found. Hover handlers swap each button between its _on and _off images, and
 * dragging with the left button moves the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    public partial class frmFifa3 : Form
    {
        /// <summary>
        /// InitializeComponent must run before Load, because Load writes to cmdSite4, cmdSite5 and
        /// webAd, which it creates.
        /// </summary>
        public frmFifa3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The m_site fields are static, so values loaded by one instance stay for later instances.
        /// Load replaces each one only when GameUrl.ini gives a non-empty value; otherwise the
        /// default here stands. m_site4 and m_site5 start empty, matching their buttons being
        /// hidden in the designer.
        /// </summary>
        static string m_site1 = "http://fifaonline3.nexon.com/";
        static string m_site2 = "http://fifaonline3.nexon.com/community/authnum/list.aspx";
        static string m_site3 = "http://fifaonline3.nexon.com/mediacenter/index.aspx";
        static string m_site4 = "";
        static string m_site5 = "";
        /// <summary>
        /// Public and static so other code can read the folder found at load. It stays empty when
        /// no candidate folder exists, and cmdFolder_Click passes it on as it is.
        /// </summary>
        public static string ExePath = "";
        /// <summary>
        /// Last-resort candidates, checked in order after both the ini file and the registry fail.
        /// The first existing directory wins, so C: beats D: if both exist. Unlike the ini and
        /// registry values, these are stored without going through PathCheck.
        /// </summary>
        private string[] Path = new string[] {  @"C:\Nexon\EA SPORTS(TM) FIFA ONLINE 3",
                                                @"D:\Nexon\EA SPORTS(TM) FIFA ONLINE 3",
                                                @"E:\Nexon\EA SPORTS(TM) FIFA ONLINE 3" };

        /// <summary>
        /// Site1 is the address cmdRun_Click passes to AppExecute; unlike m_site1, it is never
        /// changed by GameUrl.ini.
        /// </summary>
        private const string Site1 = @"http://fifaonline3.nexon.com/";
        private const string Site2 = @"http://fifaonline3.nexon.com/community/authnum/list.aspx";
        private const string Site3 = @"http://fifaonline3.nexon.com/mediacenter/index.aspx";

        /// <summary>
        /// Besides placing the window, this resolves ExePath and reads every button address before
        /// starting the banner. The background image is set here rather than in the designer.
        /// </summary>
        private void frmFifa3_Load(object sender, EventArgs e)
        {
            //프로그램 바 및 타이틀바에서 안나오게 하고 화면 중앙에 띄움
            ShowInTaskbar = false;
            this.BackgroundImage = Properties.Resources.fifa3_bg;
            CenterToScreen();
            // First source: the Path key of the FIFAONLINE3 section in GameExe.ini beside the
            // executable, passed through PathCheck before the directory test. If it is not an
            // existing directory, ExePath is cleared and the registry is tried.
            ExePath = clsMain.PathCheck(clsIni.getIni(Application.StartupPath + @"\GameExe.ini", "FIFAONLINE3", "Path"));
            if(!clsMain.isDirectory(ExePath)) {
                ExePath = string.Empty;
                // Second source: RootPath under HKLM. The Length check runs before isDirectory, so
                // an empty result is rejected before any directory test.
                string reg = clsRegistry.GetValueHKLM(@"SOFTWARE\Nexon\EA SPORTS™ FIFA ONLINE 3", "RootPath", "");
                if (reg.Length > 0 && clsMain.isDirectory(reg))
                {
                    ExePath = clsMain.PathCheck(reg);
                }
                // Only reached when the registry gave nothing usable. The loop stops at the first
                // existing folder and leaves ExePath empty if none exists.
                if (ExePath == string.Empty)
                {
                    //리스트에있는 값들 중 폴더가 존재하는 폴더를 체크.
                    //리스트에 원하는 경로를 추가 가능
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

            #region 버튼주소 설정
            //버튼1 주소 읽음
            string str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "FIFAONLINE3", "Site1");
            // Each of the first three addresses is optional: an empty value keeps the current
            // m_site value.
            if (str.Length > 0)
            {
                m_site1 = str;
            }

            //버튼2 주소 읽음
            str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "FIFAONLINE3", "Site2");
            if (str.Length > 0)
            {
                m_site2 = str;
            }

            //버튼3 주소 읽음
            str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "FIFAONLINE3", "Site3");
            if (str.Length > 0)
            {
                m_site3 = str;
            }

            //버튼4 주소 읽음
            str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "FIFAONLINE3", "Site4");
            // Button 4 reads the FIFAONLINE3 section first. If that section has a Site4 address,
            // the ENV section is never consulted, even when no image is found. The button only
            // becomes visible once the _off file exists; for example, Image4 = news loads
            // image\news_off.PNG and, if present, image\news_on.PNG.
            if (str.Length > 0)
            {
                m_site4 = str;
                //이미지4 주소 읽음
                str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "FIFAONLINE3", "Image4");
                if (str.Length > 0)
                {
                    string imgPath = Application.StartupPath + @"\image\" + str;
                    if (clsMain.isFile(imgPath + "_off.PNG"))
                    {
                        clsMain.m_img4_off = new Bitmap(imgPath + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;
                        if (clsMain.isFile(imgPath + "_on.PNG"))
                        {
                            clsMain.m_img4_on = new Bitmap(imgPath + "_on.PNG", true);
                        }
                        else
                        {
                            // Without an _on file the hover image is the same bitmap as the off
                            // image, so hovering shows no change.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // Fallback to the ENV section. It also tries a fifa3_ prefixed file name when the
                // plain one is missing; for example, Image4 = news tries image\news_off.PNG, then
                // image\fifa3_news_off.PNG.
                str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Site4");
                if (str.Length > 0)
                {
                    m_site4 = str;
                    //이미지4 주소 읽음
                    str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Image4");
                    if (str.Length > 0)
                    {
                        string imgPath = Application.StartupPath + @"\image\" + str;
                        if (clsMain.isFile(imgPath + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(imgPath + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;
                            if (clsMain.isFile(imgPath + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(imgPath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // This prefixed retry exists only in the ENV branch; the FIFAONLINE3
                            // branch above does not try it.
                            imgPath = Application.StartupPath + @"\image\fifa3_" + str;
                            if (clsMain.isFile(imgPath + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(imgPath + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;
                                if (clsMain.isFile(imgPath + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(imgPath + "_on.PNG", true);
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

            //버튼5 주소 읽음
            str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "FIFAONLINE3", "Site5");
            // Button 5 follows the same rules as button 4, using the Site5 and Image5 keys and the
            // m_img5 bitmaps in clsMain.
            if (str.Length > 0)
            {
                m_site5 = str;
                //이미지5 주소 읽음
                str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "FIFAONLINE3", "Image5");
                if (str.Length > 0)
                {
                    string imgPath = Application.StartupPath + @"\image\" + str;
                    if (clsMain.isFile(imgPath + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(imgPath + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;
                        if (clsMain.isFile(imgPath + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(imgPath + "_on.PNG", true);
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
                str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Site5");
                if (str.Length > 0)
                {
                    m_site5 = str;
                    //이미지5 주소 읽음
                    str = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Image5");
                    if (str.Length > 0)
                    {
                        string imgPath = Application.StartupPath + @"\image\" + str;
                        if (clsMain.isFile(imgPath + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(imgPath + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;
                            if (clsMain.isFile(imgPath + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(imgPath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            imgPath = Application.StartupPath + @"\image\fifa3_" + str;
                            if (clsMain.isFile(imgPath + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(imgPath + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;
                                if (clsMain.isFile(imgPath + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(imgPath + "_on.PNG", true);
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
            #endregion 버튼주소 설정
            // Navigate starts loading the page asynchronously, so Load returns without waiting for
            // the banner.
            webAd.Navigate("http://banner.example/pcwc/fifa3_banner.html"); //ads
        }

        /// <summary>
        /// Passes the fixed Site1 constant, not ExePath or m_site1, to AppExecute. It then calls
        /// ChkVisible before Application.Exit closes the launcher, so the launcher ends after one
        /// run.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(Site1, "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }

        /// <summary>
        /// Does nothing when clsMain.m_NoFolderView is set. Otherwise ExePath is passed even when
        /// Load found no folder and left it empty.
        /// </summary>
        private void cmdFolder_Click(object sender, EventArgs e)
        {
            if (!clsMain.m_NoFolderView)
            {
                clsMain.FolderOpen(ExePath);
            }
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// Each helper-tool button passes its etcAppType value, cast to int, to AppExecuteEtc.
        /// Unlike cmdRun, the launcher stays open afterwards.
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
        /// Site buttons open the address held at click time, including any GameUrl.ini override
        /// read in Load, and leave the launcher open.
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
        /// Only reachable once Load has made the button visible, which happens only after m_site4
        /// has been set to a non-empty value.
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
        /// Application.Exit closes every open form of the application, not only this one.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Lets the borderless window be dragged. With the left button down, mouse capture is
        /// released and the window is sent a non-client left-button-down on its caption, so Windows
        /// runs its normal title-bar move. Movement with no button or another button does nothing.
        /// </summary>
        private void frmFifa3_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// Each MouseEnter/MouseLeave pair swaps a button between its _on and _off resources. The
        /// _off image matches what the designer sets, so leaving restores the starting look.
        /// </summary>
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.aion_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.aion_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.fifa3_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.fifa3_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.fifa3_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.fifa3_btn02_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.fifa3_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.fifa3_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.fifa3_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.fifa3_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.fifa3_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.fifa3_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.fifa3_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.fifa3_tok05_off;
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
            cmdSite1.Image = Properties.Resources.fifa3_btn03_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.fifa3_btn03_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.fifa3_btn04_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.fifa3_btn04_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.fifa3_btn05_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.fifa3_btn05_off;
        }

        /// <summary>
        /// Uses the bitmaps Load read from the image folder rather than built-in resources. These
        /// events only fire once Load has made the button visible, and by then both bitmaps are
        /// set.
        /// </summary>
        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
            cmdSite4.Image = clsMain.m_img4_on;
        }

        private void cmdSite4_MouseLeave(object sender, EventArgs e)
        {
            cmdSite4.Image = clsMain.m_img4_off;
        }

        /// <summary>
        /// Same as button 4, using the m_img5 bitmaps.
        /// </summary>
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
