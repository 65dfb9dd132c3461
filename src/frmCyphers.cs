/*
 * Runs a borderless launcher window for one game. On load it reads the game's install path and up
 * to five site links from INI files next to the executable, and falls back to a per-user registry
 * value for the path; it then points an embedded browser at a banner page. Each picture-box button
 * turns a click into a clsMain helper call that opens a link, opens the game's start page, opens a
 * capture folder or starts a side tool, and swaps its image on mouse enter and leave. Site buttons
 * 4 and 5 stay hidden unless load finds both a link and an _off.PNG image, and their hover bitmaps
 * are kept in static clsMain fields that the hover handlers read later. The path and link values
 * live in static fields set by the Load handler, so the click handlers depend on that handler
 * having run first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace GameLanucher
{
    /// <summary>
    /// Form holding every launcher control. Its path and link fields are static, so they outlive
    /// any one instance; a later instance starts from whatever values an earlier load left behind,
    /// because Site4 and Site5 are only overwritten when a link is found.
    /// </summary>
    public class frmCyphers : Form
    {
        /// <summary>
        /// Constant copies of the default links. The mutable m_site1 to m_site3 fields start from
        /// the same values, and those fields are what the click handlers open.
        /// </summary>
        private const string Site1 = "http://cyphers.nexon.com/cyphers/main";
        private const string Site2 = "http://cyphers.gamechosun.co.kr/";
        private const string Site3 = "http://section.cafe.naver.com/CombinationSearch.nhn?query=%EC%82%AC%EC%9D%B4%ED%8D%BC%EC%A6%88&where=";

        // Site Link
        private static string m_site1 = "http://cyphers.nexon.com/cyphers/main";
        /// <summary>
        /// Default for the second site button. The Load handler replaces it only when GameUrl.ini
        /// gives a non-empty Site2 value.
        /// </summary>
        private static string m_site2 = "http://cyphers.gamechosun.co.kr/";
        private static string m_site3 = "http://section.cafe.naver.com/CombinationSearch.nhn?query=%EC%82%AC%EC%9D%B4%ED%8D%BC%EC%A6%88&where=";
        /// <summary>
        /// Stays empty unless load finds a Site4 link. cmdSite4 becomes visible only when both that
        /// link and its _off.PNG image are found.
        /// </summary>
        private static string m_site4 = "";
        /// <summary>
        /// Same rule as m_site4, applied to Site5 and cmdSite5.
        /// </summary>
        private static string m_site5 = "";

        //실행파일 Path
        public static string ExePath = "";
        //서버별 실행파일 Path
        public static string TestPath = "";

        /// <summary>
        /// Designer container released in Dispose. No component is added to it in
        /// InitializeComponent, so it stays null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These picture boxes act as buttons. Each one has Click, MouseEnter and MouseLeave
        /// handlers wired in InitializeComponent and shows a hand cursor.
        /// </summary>
        private PictureBox cmdVTalk;
        private PictureBox cmdTTalk;
        private PictureBox cmdNTalk;
        private PictureBox cmdFPing;
        private PictureBox cmdGrabber;
        private PictureBox cmdSite1;
        private PictureBox cmdFolder;
        private PictureBox cmdExit;
        private PictureBox cmdRun;
        private PictureBox cmdFolder1;
        private PictureBox cmdSite2;
        private PictureBox cmdSite3;
        /// <summary>
        /// Embedded browser that shows the banner page the Load handler navigates to at its end.
        /// </summary>
        private WebBrowser webAd;
        /// <summary>
        /// InitializeComponent leaves this button hidden and gives it no image; the Load handler
        /// supplies both from files on disk. cmdSite5 works the same way.
        /// </summary>
        private PictureBox cmdSite4;
        private PictureBox cmdSite5;

        /// <summary>
        /// Only builds the controls. Configuration is read in the Load event, so ExePath and the
        /// site links are not set until the form is first loaded.
        /// </summary>
        public frmCyphers()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Reads the settings in a fixed order: the install path, then Site1 to Site5, then the
        /// banner. Every INI lookup builds its path from Application.StartupPath, so the files are
        /// looked up beside the executable rather than in the current working directory.
        /// </summary>
        private void frmCyphers_Load(object sender, EventArgs e)
        {
            //작업표시줄 display off
            this.ShowInTaskbar = false;

            // The background comes from embedded resources, so the fixed layout does not depend on
            // files in the image folder.
            this.BackgroundImage = GameLanucher.Properties.Resources.cyphers_bg;

            //form 표시 위치
            this.CenterToScreen();

            //실행파일 Path 로드
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "사이퍼즈", "Path");
            TestPath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "사이퍼즈", "TestPath");

            // If the configured path is not an existing directory, the install path stored under
            // the game's registry key for the current user is tried. When the registry also gives
            // nothing usable, ExePath keeps the value read from the INI file.
            if (clsMain.isDirectory(ExePath) == false)
            {
                string ValStr = clsRegistry.GetValueHKCU(@"Software\Cyphers", "Path", "");
                // Length is checked first, so isDirectory is only called for a non-empty registry
                // value.
                if (ValStr.Length > 0 && clsMain.isDirectory(ValStr))
                {
                    // PathCheck is applied only to the registry value; an ExePath that passed the
                    // INI check is used exactly as read.
                    ExePath = clsMain.PathCheck(ValStr);
                }
            }

            // Site1 to Site3 only replace their defaults. An empty result leaves the built-in link
            // in place, and the matching button stays visible either way.
            string tmpstr = "";
            tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "사이퍼즈", "Site1");
            if (tmpstr.Length > 0)
            {
                m_site1 = tmpstr;
            }
            tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "사이퍼즈", "Site2");
            if (tmpstr.Length > 0)
            {
                m_site2 = tmpstr;
            }
            tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "사이퍼즈", "Site3");
            if (tmpstr.Length > 0)
            {
                m_site3 = tmpstr;
            }
            // Site4 and Site5 use a two-level lookup. The game section is read first, and the ENV
            // section is read only when the game section gives no link. The image name from the
            // same section becomes image\<name>_off.PNG and _on.PNG under the startup folder.
            tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "사이퍼즈", "Site4");
            if (tmpstr.Length > 0)
            {
                m_site4 = tmpstr;

                tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "사이퍼즈", "Image4");
                if (tmpstr.Length > 0)
                {
                    // Example: Image4 = shop gives <startup>\image\shop_off.PNG for the normal
                    // state and <startup>\image\shop_on.PNG for hover.
                    string ImgName = Application.StartupPath + "\\image\\" + tmpstr;

                    //버튼 4 이미지
                    if (clsMain.isFile(ImgName + "_off.PNG"))
                    {
                        // The Bitmap is created with useIcm set to true, so colour management data
                        // embedded in the PNG is applied.
                        clsMain.m_img4_off = new Bitmap(ImgName + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        // Visibility depends on the off image existing. A link found without its
                        // image leaves the button hidden, so it cannot be clicked.
                        cmdSite4.Visible = true;

                        if (clsMain.isFile(ImgName + "_on.PNG")){
                            clsMain.m_img4_on = new Bitmap(ImgName + "_on.PNG", true);
                        }
                        else
                        {
                            // When there is no _on image, both hover handlers show the same
                            // bitmap, so the button shows no change on hover.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // ENV-section fallback, read only when the game section gives no Site4 link.
                tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (tmpstr.Length > 0)
                {
                    m_site4 = tmpstr;

                    tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (tmpstr.Length > 0)
                    {
                        string ImgName = Application.StartupPath + "\\image\\" + tmpstr;

                        //버튼 4 이미지
                        if (clsMain.isFile(ImgName + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(ImgName + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(ImgName + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(ImgName + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Only in the ENV branch, a missing image is retried with a cyphers_
                            // prefix. For example, Image4 = shop then tries
                            // image\cyphers_shop_off.PNG.
                            ImgName = Application.StartupPath + "\\image\\cyphers_" + tmpstr;

                            //버튼 4 이미지
                            if (clsMain.isFile(ImgName + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(ImgName + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(ImgName + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(ImgName + "_on.PNG", true);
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
            // Site5 repeats the Site4 lookup step for step, filling m_site5, cmdSite5 and the
            // m_img5 fields instead.
            tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "사이퍼즈", "Site5");
            if (tmpstr.Length > 0)
            {
                m_site5 = tmpstr;

                tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "사이퍼즈", "Image5");
                if (tmpstr.Length > 0)
                {
                    string ImgName = Application.StartupPath + "\\image\\" + tmpstr;

                    //버튼 5 이미지
                    if (clsMain.isFile(ImgName + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(ImgName + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(ImgName + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(ImgName + "_on.PNG", true);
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
                // ENV-section fallback for Site5, including the same cyphers_ prefix retry for the
                // image.
                tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (tmpstr.Length > 0)
                {
                    m_site5 = tmpstr;

                    tmpstr = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (tmpstr.Length > 0)
                    {
                        string ImgName = Application.StartupPath + "\\image\\" + tmpstr;

                        //버튼 5 이미지
                        if (clsMain.isFile(ImgName + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(ImgName + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(ImgName + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(ImgName + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            ImgName = Application.StartupPath + "\\image\\cyphers_" + tmpstr;

                            //버튼 5 이미지
                            if (clsMain.isFile(ImgName + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(ImgName + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(ImgName + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(ImgName + "_on.PNG", true);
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

             //banner img 로드
            webAd.Navigate("http://banner.example/pcwc/cyphers_banner.html");

        }

        /// <summary>
        /// Opens the game's web start page through AppExecute instead of running a file under
        /// ExePath, then calls ChkVisible and ends the launcher. Application.Exit closes every open
        /// form of the application, not only this one.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute("http://cyphers.nexon.com/gate/playnet.html", "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }

        /// <summary>
        /// Each site button opens the link held in its static field, as left by the Load handler.
        /// All the site buttons pass the same empty strings and false as the remaining arguments.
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
            // m_site4 is empty when no link was found, but the button only becomes visible after a
            // link is stored, so a click reaches this handler only with a link set.
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        /// <summary>
        /// Ends the whole application rather than just hiding or closing this form.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Appends a fixed subfolder to ExePath; for example, an ExePath of C:\Game opens
        /// C:\Game\ScreenShots.
        /// </summary>
        private void cmdFolder_Click(object sender, EventArgs e)
        {
            string f = ExePath + "\\ScreenShots";
            clsMain.FolderOpen(f);
        }

        private void cmdFolder1_Click(object sender, EventArgs e)
        {
            // Same pattern as the screenshot button, using the VideoCaptures subfolder.
            string f = ExePath + "\\VideoCaptures";
            clsMain.FolderOpen(f);
        }

        /// <summary>
        /// Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
        /// </summary>
        private void cmdGTalk_Click(object sender, EventArgs e)
        {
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

        //Form 마우스 이동
        private void frmCyphers_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires on every movement, so this check makes only a drag with the left
            // button move the window; hovering or other buttons do nothing.
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            // ReleaseCapture followed by the Win32 non-client left-button-down on the caption
            // lets Windows move this borderless form as if its title bar were dragged.
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// Hover handlers switch between a pair of on and off resources. On leave they restore a
        /// fixed off image, not whatever image was shown before.
        /// </summary>
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.sudden_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.sudden_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.cyphers_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.cyphers_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.cyphers_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.cyphers_btn02_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = GameLanucher.Properties.Resources.cyphers_btn03_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = GameLanucher.Properties.Resources.cyphers_btn03_off;
        }

        /// <summary>
        /// The tool buttons load their on and off images from resources with different name
        /// prefixes. The off image set on leave is the same one InitializeComponent assigns at
        /// start.
        /// </summary>
        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.cyphers_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.sudden_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.cyphers_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.sudden_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.cyphers_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.sudden_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.cyphers_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.sudden_tok05_off;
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
            cmdSite1.Image = GameLanucher.Properties.Resources.cyphers_btn04_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = GameLanucher.Properties.Resources.cyphers_btn04_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.cyphers_btn05_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.cyphers_btn05_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.cyphers_btn06_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.cyphers_btn06_off;
        }

        /// <summary>
        /// Site4 and Site5 take their hover images from the static clsMain bitmaps loaded by the
        /// Load handler instead of from embedded resources. Whenever the button is visible, both
        /// fields were set during that load.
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

        /// <summary>
        /// Standard designer dispose. components is released only on an explicit dispose, and
        /// base.Dispose then disposes the child controls in Controls, including the browser.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdVTalk = new System.Windows.Forms.PictureBox();
            this.cmdTTalk = new System.Windows.Forms.PictureBox();
            this.cmdNTalk = new System.Windows.Forms.PictureBox();
            this.cmdFPing = new System.Windows.Forms.PictureBox();
            this.cmdGrabber = new System.Windows.Forms.PictureBox();
            this.cmdSite1 = new System.Windows.Forms.PictureBox();
            this.cmdFolder = new System.Windows.Forms.PictureBox();
            this.cmdExit = new System.Windows.Forms.PictureBox();
            this.cmdRun = new System.Windows.Forms.PictureBox();
            this.cmdFolder1 = new System.Windows.Forms.PictureBox();
            this.cmdSite2 = new System.Windows.Forms.PictureBox();
            this.cmdSite3 = new System.Windows.Forms.PictureBox();
            this.webAd = new System.Windows.Forms.WebBrowser();
            this.cmdSite4 = new System.Windows.Forms.PictureBox();
            this.cmdSite5 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdVTalk
            // 
            this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVTalk.Image = global::GameLanucher.Properties.Resources.sudden_tok04_off;
            this.cmdVTalk.Location = new System.Drawing.Point(734, 362);
            this.cmdVTalk.Name = "cmdVTalk";
            this.cmdVTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdVTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdVTalk.TabIndex = 49;
            this.cmdVTalk.TabStop = false;
            this.cmdVTalk.Click += new System.EventHandler(this.cmdVTalk_Click);
            this.cmdVTalk.MouseEnter += new System.EventHandler(this.cmdVTalk_MouseEnter);
            this.cmdVTalk.MouseLeave += new System.EventHandler(this.cmdVTalk_MouseLeave);
            // 
            // cmdTTalk
            // 
            this.cmdTTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdTTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTTalk.Image = global::GameLanucher.Properties.Resources.sudden_tok03_off;
            this.cmdTTalk.Location = new System.Drawing.Point(676, 362);
            this.cmdTTalk.Name = "cmdTTalk";
            this.cmdTTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdTTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdTTalk.TabIndex = 48;
            this.cmdTTalk.TabStop = false;
            this.cmdTTalk.Click += new System.EventHandler(this.cmdTTalk_Click);
            this.cmdTTalk.MouseEnter += new System.EventHandler(this.cmdTTalk_MouseEnter);
            this.cmdTTalk.MouseLeave += new System.EventHandler(this.cmdTTalk_MouseLeave);
            // 
            // cmdNTalk
            // 
            this.cmdNTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdNTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNTalk.Image = global::GameLanucher.Properties.Resources.sudden_tok02_off;
            this.cmdNTalk.Location = new System.Drawing.Point(618, 362);
            this.cmdNTalk.Name = "cmdNTalk";
            this.cmdNTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdNTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdNTalk.TabIndex = 50;
            this.cmdNTalk.TabStop = false;
            this.cmdNTalk.Click += new System.EventHandler(this.cmdNTalk_Click);
            this.cmdNTalk.MouseEnter += new System.EventHandler(this.cmdNTalk_MouseEnter);
            this.cmdNTalk.MouseLeave += new System.EventHandler(this.cmdNTalk_MouseLeave);
            // 
            // cmdFPing
            // 
            this.cmdFPing.BackColor = System.Drawing.Color.Transparent;
            this.cmdFPing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFPing.Image = global::GameLanucher.Properties.Resources.fastgo_off;
            this.cmdFPing.Location = new System.Drawing.Point(704, 426);
            this.cmdFPing.Name = "cmdFPing";
            this.cmdFPing.Size = new System.Drawing.Size(116, 43);
            this.cmdFPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFPing.TabIndex = 52;
            this.cmdFPing.TabStop = false;
            this.cmdFPing.Click += new System.EventHandler(this.cmdFPing_Click);
            this.cmdFPing.MouseEnter += new System.EventHandler(this.cmdFPing_MouseEnter);
            this.cmdFPing.MouseLeave += new System.EventHandler(this.cmdFPing_MouseLeave);
            // 
            // cmdGrabber
            // 
            this.cmdGrabber.BackColor = System.Drawing.Color.Transparent;
            this.cmdGrabber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGrabber.Image = global::GameLanucher.Properties.Resources.sudden_tok05_off;
            this.cmdGrabber.Location = new System.Drawing.Point(581, 426);
            this.cmdGrabber.Name = "cmdGrabber";
            this.cmdGrabber.Size = new System.Drawing.Size(116, 43);
            this.cmdGrabber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdGrabber.TabIndex = 51;
            this.cmdGrabber.TabStop = false;
            this.cmdGrabber.Click += new System.EventHandler(this.cmdGrabber_Click);
            this.cmdGrabber.MouseEnter += new System.EventHandler(this.cmdGrabber_MouseEnter);
            this.cmdGrabber.MouseLeave += new System.EventHandler(this.cmdGrabber_MouseLeave);
            // 
            // cmdSite1
            // 
            this.cmdSite1.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite1.Image = global::GameLanucher.Properties.Resources.cyphers_btn04_off;
            this.cmdSite1.Location = new System.Drawing.Point(10, 426);
            this.cmdSite1.Name = "cmdSite1";
            this.cmdSite1.Size = new System.Drawing.Size(107, 43);
            this.cmdSite1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite1.TabIndex = 47;
            this.cmdSite1.TabStop = false;
            this.cmdSite1.Click += new System.EventHandler(this.cmdSite1_Click);
            this.cmdSite1.MouseEnter += new System.EventHandler(this.cmdSite1_MouseEnter);
            this.cmdSite1.MouseLeave += new System.EventHandler(this.cmdSite1_MouseLeave);
            // 
            // cmdFolder
            // 
            this.cmdFolder.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder.Image = global::GameLanucher.Properties.Resources.cyphers_btn02_off;
            this.cmdFolder.Location = new System.Drawing.Point(587, 234);
            this.cmdFolder.Name = "cmdFolder";
            this.cmdFolder.Size = new System.Drawing.Size(106, 99);
            this.cmdFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFolder.TabIndex = 42;
            this.cmdFolder.TabStop = false;
            this.cmdFolder.Click += new System.EventHandler(this.cmdFolder_Click);
            this.cmdFolder.MouseEnter += new System.EventHandler(this.cmdFolder_MouseEnter);
            this.cmdFolder.MouseLeave += new System.EventHandler(this.cmdFolder_MouseLeave);
            // 
            // cmdExit
            // 
            this.cmdExit.BackColor = System.Drawing.Color.Transparent;
            this.cmdExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExit.Image = global::GameLanucher.Properties.Resources.sudden_close_off;
            this.cmdExit.Location = new System.Drawing.Point(799, 5);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(25, 25);
            this.cmdExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdExit.TabIndex = 44;
            this.cmdExit.TabStop = false;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            this.cmdExit.MouseEnter += new System.EventHandler(this.cmdExit_MouseEnter);
            this.cmdExit.MouseLeave += new System.EventHandler(this.cmdExit_MouseLeave);
            // 
            // cmdRun
            // 
            this.cmdRun.BackColor = System.Drawing.Color.Transparent;
            this.cmdRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRun.Image = global::GameLanucher.Properties.Resources.cyphers_btn01_off;
            this.cmdRun.Location = new System.Drawing.Point(589, 65);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(219, 99);
            this.cmdRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdRun.TabIndex = 46;
            this.cmdRun.TabStop = false;
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
            this.cmdRun.MouseEnter += new System.EventHandler(this.cmdRun_MouseEnter);
            this.cmdRun.MouseLeave += new System.EventHandler(this.cmdRun_MouseLeave);
            // 
            // cmdFolder1
            // 
            this.cmdFolder1.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder1.Image = global::GameLanucher.Properties.Resources.cyphers_btn03_off;
            this.cmdFolder1.Location = new System.Drawing.Point(702, 234);
            this.cmdFolder1.Name = "cmdFolder1";
            this.cmdFolder1.Size = new System.Drawing.Size(106, 99);
            this.cmdFolder1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFolder1.TabIndex = 42;
            this.cmdFolder1.TabStop = false;
            this.cmdFolder1.Click += new System.EventHandler(this.cmdFolder1_Click);
            this.cmdFolder1.MouseEnter += new System.EventHandler(this.cmdFolder1_MouseEnter);
            this.cmdFolder1.MouseLeave += new System.EventHandler(this.cmdFolder1_MouseLeave);
            // 
            // cmdSite2
            // 
            this.cmdSite2.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite2.Image = global::GameLanucher.Properties.Resources.cyphers_btn05_off;
            this.cmdSite2.Location = new System.Drawing.Point(121, 426);
            this.cmdSite2.Name = "cmdSite2";
            this.cmdSite2.Size = new System.Drawing.Size(107, 43);
            this.cmdSite2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite2.TabIndex = 47;
            this.cmdSite2.TabStop = false;
            this.cmdSite2.Click += new System.EventHandler(this.cmdSite2_Click);
            this.cmdSite2.MouseEnter += new System.EventHandler(this.cmdSite2_MouseEnter);
            this.cmdSite2.MouseLeave += new System.EventHandler(this.cmdSite2_MouseLeave);
            // 
            // cmdSite3
            // 
            this.cmdSite3.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite3.Image = global::GameLanucher.Properties.Resources.cyphers_btn06_off;
            this.cmdSite3.Location = new System.Drawing.Point(232, 426);
            this.cmdSite3.Name = "cmdSite3";
            this.cmdSite3.Size = new System.Drawing.Size(107, 43);
            this.cmdSite3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite3.TabIndex = 47;
            this.cmdSite3.TabStop = false;
            this.cmdSite3.Click += new System.EventHandler(this.cmdSite3_Click);
            this.cmdSite3.MouseEnter += new System.EventHandler(this.cmdSite3_MouseEnter);
            this.cmdSite3.MouseLeave += new System.EventHandler(this.cmdSite3_MouseLeave);
            // 
            // webAd
            // 
            this.webAd.Location = new System.Drawing.Point(11, 45);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(547, 368);
            this.webAd.TabIndex = 53;
            // 
            // cmdSite4
            // 
            this.cmdSite4.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite4.Location = new System.Drawing.Point(343, 426);
            this.cmdSite4.Name = "cmdSite4";
            this.cmdSite4.Size = new System.Drawing.Size(107, 43);
            this.cmdSite4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite4.TabIndex = 47;
            this.cmdSite4.TabStop = false;
            this.cmdSite4.Visible = false;
            this.cmdSite4.Click += new System.EventHandler(this.cmdSite4_Click);
            this.cmdSite4.MouseEnter += new System.EventHandler(this.cmdSite4_MouseEnter);
            this.cmdSite4.MouseLeave += new System.EventHandler(this.cmdSite4_MouseLeave);
            // 
            // cmdSite5
            // 
            this.cmdSite5.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite5.Location = new System.Drawing.Point(454, 426);
            this.cmdSite5.Name = "cmdSite5";
            this.cmdSite5.Size = new System.Drawing.Size(107, 43);
            this.cmdSite5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite5.TabIndex = 47;
            this.cmdSite5.TabStop = false;
            this.cmdSite5.Visible = false;
            this.cmdSite5.Click += new System.EventHandler(this.cmdSite5_Click);
            this.cmdSite5.MouseEnter += new System.EventHandler(this.cmdSite5_MouseEnter);
            this.cmdSite5.MouseLeave += new System.EventHandler(this.cmdSite5_MouseLeave);
            // 
            // frmCyphers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(830, 477);
            this.Controls.Add(this.webAd);
            this.Controls.Add(this.cmdVTalk);
            this.Controls.Add(this.cmdTTalk);
            this.Controls.Add(this.cmdNTalk);
            this.Controls.Add(this.cmdFPing);
            this.Controls.Add(this.cmdGrabber);
            this.Controls.Add(this.cmdSite5);
            this.Controls.Add(this.cmdSite4);
            this.Controls.Add(this.cmdSite3);
            this.Controls.Add(this.cmdSite2);
            this.Controls.Add(this.cmdSite1);
            this.Controls.Add(this.cmdFolder1);
            this.Controls.Add(this.cmdFolder);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdRun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCyphers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "사이퍼즈 실행기";
            this.Load += new System.EventHandler(this.frmCyphers_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmCyphers_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
