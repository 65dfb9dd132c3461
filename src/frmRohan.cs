/*
 * Shows a borderless launcher window for one game. On load it finds the game's install folder,
 * reads optional link URLs and button images from INI files next to the executable, and points an
 * embedded browser at an ad page. The install folder comes from the first source that names an
 * existing directory: GameExe.ini, then two per-user registry values, then a fixed list of
 * candidate folders. Site URLs start from compiled defaults and are replaced only by non-empty INI
 * values. The fourth and fifth buttons stay hidden unless both a URL and an "_off" image are
 * found. Click handlers pass URLs or paths to clsMain.AppExecute, and hover handlers swap each
 * button between its off and on images.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace GameLanucher
{
    public class frmRohan : Form
    {
        #region "#- 변수선언"
        /// <summary>
        /// cmdRun_Click uses this constant as its fallback when Loader.exe is missing. Unlike
        /// m_site1, it is never replaced by a GameUrl.ini value.
        /// </summary>
        private const string Site1 = "http://www.rohan.co.kr";
        private const string Site2 = "http://www.rohan.co.kr/guide/guideMain.aspx ";
        private const string Site3 = "http://www.rohan.co.kr/pds/pds_client.html";
        /// <summary>
        /// Compiled defaults for the first three link buttons. frmRohan_Load replaces each one only
        /// when GameUrl.ini has a non-empty value for it. They are static, so every instance of the
        /// form shares them.
        /// </summary>
        private static string m_site1 = "http://www.rohan.co.kr";
        private static string m_site2 = "http://www.rohan.co.kr/guide/guideMain.aspx ";
        private static string m_site3 = "http://www.rohan.co.kr/pds/pds_client.html";
        /// <summary>
        /// Stay empty unless frmRohan_Load finds a Site4 or Site5 URL. A URL can be set while its
        /// button stays hidden, because the button is shown only once its "_off" image file also
        /// exists.
        /// </summary>
        private static string m_site4 = "";
        private static string m_site5 = "";
        /// <summary>
        /// Set in frmRohan_Load and read by cmdRun_Click and cmdFolder1_Click. It stays empty when
        /// no source names an existing directory. Registry values pass through clsMain.PathCheck,
        /// but the INI value and the candidate folders are used as they stand.
        /// </summary>
        public static string ExePath = "";
        /// <summary>
        /// Checked in array order, and the first folder that exists wins. For example, if the first
        /// two entries are missing and the third exists, ExePath becomes the third and the rest are
        /// never checked.
        /// </summary>
        private string[] Path = { "C:\\Rohan", "C:\\Game\\Rohan", "D:\\Rohan", "D:\\Game\\Rohan", "E:\\Rohan", "E:\\Game\\Rohan" };
        #endregion
        #region -- Public Function(Event Method) -- Form Setting (Init, Move)
        /// <summary>
        /// Only builds the controls. All file, registry and browser work waits for the Load event,
        /// which InitializeComponent wires to frmRohan_Load.
        /// </summary>
        public frmRohan()
        {
            InitializeComponent();
        }
        #endregion
        #region -- Private Function(Event Method) -- 
        private void frmRohan_Load(object sender, EventArgs e)  
        {
            this.ShowInTaskbar = false;
            this.BackgroundImage = GameLanucher.Properties.Resources.rohan_bg;
            this.CenterToScreen();

            // The INI path is kept only if clsMain.isDirectory confirms it exists. Otherwise the
            // fallback chain below runs.
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "Rohan", "Path");
            if (!clsMain.isDirectory(ExePath))
            {
                String strTemp;
                // Clears the rejected INI value so each fallback below sees an empty ExePath and
                // runs.
                ExePath = string.Empty;
                if (ExePath == string.Empty)
                {
                    // The empty default turns a missing registry value into a zero-length string,
                    // so this step is skipped rather than accepting a non-path.
                    strTemp = clsRegistry.GetValueHKCU(@"Software\MGame\PCWise\GPDir", "Rohan", "");
                    if (strTemp.Length > 0 && clsMain.isDirectory(strTemp))
                        ExePath = clsMain.PathCheck(strTemp);
                }
                if (ExePath == string.Empty)
                {
                    // A second registry location, tried only when the first one gave no existing
                    // directory.
                    strTemp = clsRegistry.GetValueHKCU(@"Software\Leaders\PC-Wise\GPDir", "Rohan", "");
                    if (strTemp.Length > 0 && clsMain.isDirectory(strTemp))
                        ExePath = clsMain.PathCheck(strTemp);
                }
                if (ExePath == string.Empty)
                {
                    foreach (String strItem in this.Path)
                    {
                        if (clsMain.isDirectory(strItem))
                        {
                            ExePath = strItem;
                            break;
                        }
                    }
                }
            }

            String strImage;
            // Each of Site1 to Site3 is read from the game's own section. An absent or empty key
            // leaves the compiled default in place.
            string strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Rohan", "Site1");
            if (strSite.Length > 0) m_site1 = strSite;
            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Rohan", "Site2");
            if (strSite.Length > 0) m_site2 = strSite;
            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Rohan", "Site3");
            if (strSite.Length > 0) m_site3 = strSite;
            // Site4 is looked up in the game's section first, and the ENV section is consulted
            // only when that section has no Site4. Image4 is always read from the same section
            // that supplied the URL. It is a base file name under the image folder, to which
            // "_off.PNG" and "_on.PNG" are appended. For example, Image4=event gives
            // image\event_off.PNG and image\event_on.PNG.
            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Rohan", "Site4");
            if (strSite.Length > 0)
            {
                m_site4 = strSite;
                strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Rohan", "Image4");
                if (strSite.Length > 0)
                {
                    strSite = Application.StartupPath + "\\image\\" + strSite;
                    // The button is shown only when the off image exists. A missing on image falls
                    // back to the same off Bitmap, so hovering never clears the button's picture.
                    if (clsMain.isFile(strSite + "_off.PNG"))
                    {
                        clsMain.m_img4_off = new Bitmap(strSite + "_off.PNG", true);
                        this.cmdSite4.Image = clsMain.m_img4_off;
                        this.cmdSite4.Visible = true;
                        if (clsMain.isFile(strSite + "_on.PNG"))
                            clsMain.m_img4_on = new Bitmap(strSite + "_on.PNG", true);
                        else
                            clsMain.m_img4_on = clsMain.m_img4_off;
                    }
                }
            }
            else
            {
                // This ENV fallback branch tries one more image name than the game-section branch
                // above: if the plain base name has no "_off.PNG" file, a game-specific prefix is
                // added to the file name and checked as well.
                strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (strSite.Length > 0)
                {
                    m_site4 = strSite;
                    strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (strSite.Length > 0)
                    {
                        strImage = Application.StartupPath + "\\image\\" + strSite;
                        if (clsMain.isFile(strImage + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(strImage + "_off.PNG", true);
                            this.cmdSite4.Image = clsMain.m_img4_off;
                            this.cmdSite4.Visible = true;
                            if (clsMain.isFile(strImage + "_on.PNG"))
                                clsMain.m_img4_on = new Bitmap(strImage + "_on.PNG", true);
                            else
                                clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                        else
                        {
                            // Second attempt with the prefixed name. For example, Image4=event
                            // first checks image\event_off.PNG and only then the prefixed file.
                            // The button stays hidden if neither exists.
                            strImage = Application.StartupPath + "\\image\\rohan_" + strSite;
                            if (clsMain.isFile(strImage + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(strImage + "_off.PNG", true);
                                this.cmdSite4.Image = clsMain.m_img4_off;
                                this.cmdSite4.Visible = true;
                                if (clsMain.isFile(strImage + "_on.PNG"))
                                    clsMain.m_img4_on = new Bitmap(strImage + "_on.PNG", true);
                                else
                                    clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                    }
                }
            }
            // Same lookup as Site4, with Site5 and Image5 keys feeding m_site5, cmdSite5 and the
            // m_img5 bitmaps.
            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Rohan", "Site5");
            if (strSite.Length > 0)
            {
                m_site5 = strSite;
                strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Rohan", "Image5");
                if (strSite.Length > 0)
                {
                    strSite = Application.StartupPath + "\\image\\" + strSite;
                    if (clsMain.isFile(strSite + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(strSite + "_off.PNG", true);
                        this.cmdSite5.Image = clsMain.m_img5_off;
                        this.cmdSite5.Visible = true;
                        if (clsMain.isFile(strSite + "_on.PNG"))
                            clsMain.m_img5_on = new Bitmap(strSite + "_on.PNG", true);
                        else
                            clsMain.m_img5_on = clsMain.m_img5_off;
                    }
                }
            }
            else
            {
                strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (strSite.Length > 0)
                {
                    m_site5 = strSite;
                    strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (strSite.Length > 0)
                    {
                        strImage = Application.StartupPath + "\\image\\" + strSite;
                        if (clsMain.isFile(strImage + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(strImage + "_off.PNG", true);
                            this.cmdSite5.Image = clsMain.m_img5_off;
                            this.cmdSite5.Visible = true;
                            if (clsMain.isFile(strImage + "_on.PNG"))
                                clsMain.m_img5_on = new Bitmap(strImage + "_on.PNG", true);
                            else
                                clsMain.m_img5_on = clsMain.m_img5_off;
                        }
                        else
                        {
                            strImage = Application.StartupPath + "\\image\\rohan_" + strSite;
                            if (clsMain.isFile(strImage + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(strImage + "_off.PNG", true);
                                this.cmdSite5.Image = clsMain.m_img5_off;
                                this.cmdSite5.Visible = true;
                                if (clsMain.isFile(strImage + "_on.PNG"))
                                    clsMain.m_img5_on = new Bitmap(strImage + "_on.PNG", true);
                                else
                                    clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                    }
                }
            }

            //-- 2010-06-10 실행기 광고 배너
            this.webAd.Navigate("http://adsmedia.launcher-ads.example/pcwc/rohan_banner.html");

        }
        /// <summary>
        /// Starts Loader.exe from ExePath when that file exists. Otherwise it opens the Site1
        /// constant, not the INI-overridable m_site1. Both paths then call clsMain.ChkVisible and
        /// close the whole application, so the launcher never stays open after this button.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)  
        {
            String strPath = ExePath + "\\Loader.exe";
            if (clsMain.isFile(strPath))
                clsMain.AppExecute(strPath, "", "", "", true);
            else
                clsMain.AppExecute(Site1, "", "", "", false);

            // Runs on both branches above and before Application.Exit, in the same order as
            // cmdFolder_Click.
            clsMain.ChkVisible();
            Application.Exit();
        }
        private void cmdSite1_Click(object sender, EventArgs e) 
        {
            // Opens the URL held in m_site1, which is either the compiled default or the
            // GameUrl.ini override applied at load.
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
            // m_site4 is always non-empty whenever this button can be clicked, because
            // frmRohan_Load sets the URL before it makes cmdSite4 visible, and a hidden control
            // receives no clicks.
            clsMain.AppExecute(m_site4, "", "", "", false);
        }
        private void cmdSite5_Click(object sender, EventArgs e)  
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }
        private void cmdFolder_Click(object sender, EventArgs e) 
        {
            // Despite the handler's name, this opens a fixed web page, then calls ChkVisible and
            // exits the application, just as cmdRun_Click does.
            clsMain.AppExecute("http://game.daum.net/cn/rohan?t__nil_gamecate=rpg&nil_id=7", "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }
        private void cmdFolder1_Click(object sender, EventArgs e)
        {
            // Opens ExePath through clsMain.FolderOpen unless clsMain.m_NoFolderView is set.
            // ExePath may be empty if no install folder was found at load.
            if (!clsMain.m_NoFolderView) clsMain.FolderOpen(ExePath);
        }
        private void cmdExit_Click(object sender, EventArgs e)  
        {
            Application.Exit();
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
        #endregion
        #region -- Private Function(Event Method) -- Mouse Event
        private void frmRohan_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove also fires while no button is held, so this check limits dragging to moves
            // made while the left button is down.
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            // The form has no border, so this is what lets the user drag it. With the Win32
            // non-client left-button-down message and the caption hit-test code, Windows
            // moves the window as if its title bar were being dragged. ReleaseCapture must come
            // first, otherwise the form keeps the mouse and the move loop does not start.
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }
        /// <summary>
        /// Each Enter/Leave pair switches between an "_on" and an "_off" resource. The Leave image
        /// matches the one InitializeComponent assigns first, so the button returns to its starting
        /// look.
        /// </summary>
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            this.cmdExit.Image = GameLanucher.Properties.Resources.rohan_close_on;
        }
        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            this.cmdExit.Image = GameLanucher.Properties.Resources.rohan_close_off;
        }
        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            this.cmdRun.Image = GameLanucher.Properties.Resources.rohan_btn01_on;
        }
        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            this.cmdRun.Image = GameLanucher.Properties.Resources.rohan_btn01_off;
        }
        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            this.cmdFolder.Image = GameLanucher.Properties.Resources.rohan_btn02_on;
        }
        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            this.cmdFolder.Image = GameLanucher.Properties.Resources.rohan_btn02_off;
        }
        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            this.cmdFolder1.Image = GameLanucher.Properties.Resources.rohan_btn03_on;
        }
        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            this.cmdFolder1.Image = GameLanucher.Properties.Resources.rohan_btn03_off;
        }
        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            this.cmdNTalk.Image = GameLanucher.Properties.Resources.rohan_tok02_on;
        }
        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            this.cmdNTalk.Image = GameLanucher.Properties.Resources.rohan_tok02_off;
        }
        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            this.cmdTTalk.Image = GameLanucher.Properties.Resources.rohan_tok03_on;
        }
        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            this.cmdTTalk.Image = GameLanucher.Properties.Resources.rohan_tok03_off;
        }
        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            this.cmdVTalk.Image = GameLanucher.Properties.Resources.rohan_tok04_on;
        }
        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            this.cmdVTalk.Image = GameLanucher.Properties.Resources.rohan_tok04_off;
        }
        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            this.cmdGrabber.Image = GameLanucher.Properties.Resources.rohan_tok05_on;
        }
        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            this.cmdGrabber.Image = GameLanucher.Properties.Resources.rohan_tok05_off;
        }
        private void cmdFPing_MouseEnter(object sender, EventArgs e)
        {
            this.cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_on;
        }
        private void cmdFPing_MouseLeave(object sender, EventArgs e)
        {
            this.cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
        }
        private void cmdSite1_MouseEnter(object sender, EventArgs e)
        {
            this.cmdSite1.Image = GameLanucher.Properties.Resources.rohan_btn04_on;
        }
        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            this.cmdSite1.Image = GameLanucher.Properties.Resources.rohan_btn04_off;
        }
        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            this.cmdSite2.Image = GameLanucher.Properties.Resources.rohan_btn05_on;
        }
        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            this.cmdSite2.Image = GameLanucher.Properties.Resources.rohan_btn05_off;
        }
        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            this.cmdSite3.Image = GameLanucher.Properties.Resources.rohan_btn06_on;
        }
        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            this.cmdSite3.Image = GameLanucher.Properties.Resources.rohan_btn06_off;
        }
        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
            // The hover bitmaps are loaded in frmRohan_Load only on the same paths that make
            // cmdSite4 visible. A hidden control gets no mouse events, so this handler only runs
            // once they are set.
            this.cmdSite4.Image = clsMain.m_img4_on;
        }
        private void cmdSite4_MouseLeave(object sender, EventArgs e)
        {
            this.cmdSite4.Image = clsMain.m_img4_off;
        }
        private void cmdSite5_MouseEnter(object sender, EventArgs e)
        {
            this.cmdSite5.Image = clsMain.m_img5_on;
        }
        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
            this.cmdSite5.Image = clsMain.m_img5_off;
        }
        #endregion
        #region -- Designer --
        /// <summary>
        /// Dispose disposes this container only when it is non-null. It then always calls the base
        /// Dispose, which releases the form and its child controls.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox cmdVTalk;
        private PictureBox cmdTTalk;
        private PictureBox cmdNTalk;
        private PictureBox cmdFPing;
        private PictureBox cmdGrabber;
        private PictureBox cmdSite1;
        private PictureBox cmdFolder1;
        private PictureBox cmdFolder;
        private PictureBox cmdExit;
        private PictureBox cmdRun;
        private WebBrowser webAd;
        private PictureBox cmdSite4;
        private PictureBox cmdSite5;
        private PictureBox cmdSite2;
        private PictureBox cmdSite3;

        /// <summary>
        /// The disposing flag separates an explicit Dispose call from finalization. Only the
        /// explicit path touches the managed container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the shared look and wiring to every image button: transparent background, hand
        /// cursor and no keyboard tab stop, so these buttons work by mouse only. With AutoSize, a
        /// supplied image decides the final size and the width and height arguments act only as a
        /// starting size. The handlers are added with +=, so calling this twice on one box would
        /// run each handler twice per event.
        /// </summary>
        private void SetupButton(PictureBox box, string name, Image image, int x, int y, int width, int height, int tabIndex,
            EventHandler click, EventHandler enter, EventHandler leave)
        {
            box.BackColor = Color.Transparent;
            box.Cursor = Cursors.Hand;
            // cmdSite4 and cmdSite5 are passed a null image here. Their pictures come from
            // GameUrl.ini at load time instead.
            if (image != null) box.Image = image;
            box.Location = new Point(x, y);
            box.Name = name;
            box.Size = new Size(width, height);
            box.SizeMode = PictureBoxSizeMode.AutoSize;
            box.TabIndex = tabIndex;
            box.TabStop = false;
            box.Click += click;
            box.MouseEnter += enter;
            box.MouseLeave += leave;
        }

        /// <summary>
        /// Creates every control, then wraps the setup in BeginInit/SuspendLayout and
        /// EndInit/ResumeLayout so layout is not recomputed after each property change. cmdSite4
        /// and cmdSite5 start hidden with no image, and frmRohan_Load may reveal them. The form has
        /// no border, and only the form's own MouseMove is hooked, so dragging works only from the
        /// background and not from a button or the browser. Load is wired here, which is why the
        /// constructor needs nothing but this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdVTalk = new PictureBox();
            this.cmdTTalk = new PictureBox();
            this.cmdNTalk = new PictureBox();
            this.cmdFPing = new PictureBox();
            this.cmdGrabber = new PictureBox();
            this.cmdSite1 = new PictureBox();
            this.cmdFolder1 = new PictureBox();
            this.cmdFolder = new PictureBox();
            this.cmdExit = new PictureBox();
            this.cmdRun = new PictureBox();
            this.webAd = new WebBrowser();
            this.cmdSite4 = new PictureBox();
            this.cmdSite5 = new PictureBox();
            this.cmdSite2 = new PictureBox();
            this.cmdSite3 = new PictureBox();
            PictureBox[] boxes = { this.cmdVTalk, this.cmdTTalk, this.cmdNTalk, this.cmdFPing, this.cmdGrabber,
                this.cmdSite1, this.cmdFolder1, this.cmdFolder, this.cmdExit, this.cmdRun,
                this.cmdSite4, this.cmdSite5, this.cmdSite2, this.cmdSite3 };
            foreach (PictureBox box in boxes)
                ((System.ComponentModel.ISupportInitialize)box).BeginInit();
            this.SuspendLayout();

            SetupButton(this.cmdVTalk, "cmdVTalk", GameLanucher.Properties.Resources.rohan_tok04_off, 732, 363, 53, 43, 63,
                this.cmdVTalk_Click, this.cmdVTalk_MouseEnter, this.cmdVTalk_MouseLeave);
            SetupButton(this.cmdTTalk, "cmdTTalk", GameLanucher.Properties.Resources.rohan_tok03_off, 671, 363, 53, 43, 62,
                this.cmdTTalk_Click, this.cmdTTalk_MouseEnter, this.cmdTTalk_MouseLeave);
            SetupButton(this.cmdNTalk, "cmdNTalk", GameLanucher.Properties.Resources.rohan_tok02_off, 610, 363, 53, 43, 64,
                this.cmdNTalk_Click, this.cmdNTalk_MouseEnter, this.cmdNTalk_MouseLeave);
            SetupButton(this.cmdFPing, "cmdFPing", GameLanucher.Properties.Resources.fastgo_off, 700, 423, 116, 43, 66,
                this.cmdFPing_Click, this.cmdFPing_MouseEnter, this.cmdFPing_MouseLeave);
            SetupButton(this.cmdGrabber, "cmdGrabber", GameLanucher.Properties.Resources.rohan_tok05_off, 580, 423, 116, 43, 65,
                this.cmdGrabber_Click, this.cmdGrabber_MouseEnter, this.cmdGrabber_MouseLeave);
            SetupButton(this.cmdSite1, "cmdSite1", GameLanucher.Properties.Resources.rohan_btn04_off, 11, 429, 107, 36, 59,
                this.cmdSite1_Click, this.cmdSite1_MouseEnter, this.cmdSite1_MouseLeave);
            SetupButton(this.cmdFolder1, "cmdFolder1", GameLanucher.Properties.Resources.rohan_btn03_off, 586, 239, 220, 94, 53,
                this.cmdFolder1_Click, this.cmdFolder1_MouseEnter, this.cmdFolder1_MouseLeave);
            SetupButton(this.cmdFolder, "cmdFolder", GameLanucher.Properties.Resources.rohan_btn02_off, 696, 69, 110, 94, 54,
                this.cmdFolder_Click, this.cmdFolder_MouseEnter, this.cmdFolder_MouseLeave);
            SetupButton(this.cmdExit, "cmdExit", GameLanucher.Properties.Resources.rohan_close_off, 799, 4, 25, 25, 56,
                this.cmdExit_Click, this.cmdExit_MouseEnter, this.cmdExit_MouseLeave);
            SetupButton(this.cmdRun, "cmdRun", GameLanucher.Properties.Resources.rohan_btn01_off, 586, 69, 110, 94, 58,
                this.cmdRun_Click, this.cmdRun_MouseEnter, this.cmdRun_MouseLeave);

            this.webAd.Location = new Point(13, 45);
            this.webAd.MinimumSize = new Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new Size(547, 368);
            this.webAd.TabIndex = 67;

            SetupButton(this.cmdSite4, "cmdSite4", null, 343, 422, 107, 43, 59,
                this.cmdSite4_Click, this.cmdSite4_MouseEnter, this.cmdSite4_MouseLeave);
            this.cmdSite4.Visible = false;
            SetupButton(this.cmdSite5, "cmdSite5", null, 455, 423, 107, 43, 59,
                this.cmdSite5_Click, this.cmdSite5_MouseEnter, this.cmdSite5_MouseLeave);
            this.cmdSite5.Visible = false;
            SetupButton(this.cmdSite2, "cmdSite2", GameLanucher.Properties.Resources.rohan_btn05_off, 121, 429, 107, 36, 59,
                this.cmdSite2_Click, this.cmdSite2_MouseEnter, this.cmdSite2_MouseLeave);
            SetupButton(this.cmdSite3, "cmdSite3", GameLanucher.Properties.Resources.rohan_btn06_off, 231, 429, 107, 36, 59,
                this.cmdSite3_Click, this.cmdSite3_MouseEnter, this.cmdSite3_MouseLeave);

            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(830, 477);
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
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmRohan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "로한 실행기";
            this.Load += new EventHandler(this.frmRohan_Load);
            this.MouseMove += new MouseEventHandler(this.frmRohan_MouseMove);
            foreach (PictureBox box in boxes)
                ((System.ComponentModel.ISupportInitialize)box).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
