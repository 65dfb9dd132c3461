/*
 * Runs a borderless launcher window for one game. On load it looks for the install folder: first
 * in GameExe.ini, then in an uninstall registry value, then in two per-user registry keys, and
 * last in a fixed list of folders. The result goes into the static ExePath, which the run and
 * install-folder buttons read later. Load also reads up to five site URLs from GameUrl.ini and
 * shows the fourth and fifth site buttons only when their images are found. PictureBoxes act as
 * buttons: they swap on and off images on mouse enter and leave, and their clicks pass a URL, path
 * or tool code to clsMain helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GameLanucher
{
    /// <summary>
    /// Holds the detected install path and site URLs in static fields, so the values set by Load
    /// stay in place for the click handlers.
    /// </summary>
    public class frmArche : Form
    {
        /// <summary>
        /// InitializeComponent builds the controls and hooks up every handler, including Load, so
        /// the path lookup runs when the form is first loaded, not here.
        /// </summary>
        public frmArche()
        {
            InitializeComponent();
        }
        private void frmArche_Load(System.Object sender, System.EventArgs e)
        {
            // Keeps the launcher off the taskbar; the window is borderless and has no caption of
            // its own.
            this.ShowInTaskbar = false;
            this.BackgroundImage = GameLanucher.Properties.Resources.ac_bg;
            this.CenterToScreen();
            //------------------ini_Check
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "Archeage", "Path");
            // A path from the ini file counts only if it names an existing directory. When it
            // does, the registry keys and the folder list are skipped.
            if (!clsMain.isDirectory(ExePath))
            {
                // Cleared so each later fallback can test for string.Empty to see whether an
                // earlier step already found a folder.
                ExePath = string.Empty;
                //------------시스템정보
                string sTemp = clsRegistry.GetValueHKLM("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\ArcheAge", "UninstallString", "");
                // An empty registry value means the key is absent, and this source is skipped.
                if (sTemp.Length > 0)
                {
                    // The uninstall value is treated as a file path and must point to an existing
                    // file before its folder is used.
                    if (clsMain.isFile(sTemp))
                    {
                        sTemp = sTemp.Substring(0, (sTemp.LastIndexOf("\\") ));
                        ExePath = clsMain.PathCheck(sTemp);
                    }
                }
                // Second fallback: a per-user registry value that must name an existing directory.
                if (ExePath == string.Empty)
                {
                    sTemp = clsRegistry.GetValueHKCU("Software\\MGame\\PCWise\\GPDir", "ArcheAge", "");

                    if (sTemp.Length > 0)
                    {
                        if (clsMain.isDirectory(sTemp))
                        {
                            ExePath = clsMain.PathCheck(sTemp);
                        }
                    }
                }
                // Third fallback, with the same shape as the second but under a different per-user
                // key.
                if (ExePath == string.Empty)
                {
                    sTemp = clsRegistry.GetValueHKCU("Software\\Leaders\\PC-Wise\\GPDir", "ArcheAge", "");

                    if (sTemp.Length > 0)
                    {
                        if (clsMain.isDirectory(sTemp))
                        {
                            ExePath = clsMain.PathCheck(sTemp);
                        }
                    }
                }
                //--------------------검색-1
                if (ExePath == string.Empty)
                {
                    // Tries the fixed candidates in field order (drive C, then D, then E) and
                    // takes the first existing directory as is, without PathCheck. If none exist,
                    // ExePath stays empty.
                    foreach (string vPath in Path)
                    {
                        if (clsMain.isDirectory(vPath))
                        {
                            ExePath = vPath;
                            break;
                        }
                    }
                }
            }
            // Each SiteN value from the ini file replaces a default only when it is non-empty.
            // Sites 1 to 3 keep their built-in URLs otherwise.
            string sUrl;
            sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Archeage", "Site1");
            if (sUrl.Length > 0)
            { m_site1 = sUrl; }
            sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Archeage", "Site2");
            if (sUrl.Length > 0)
            { m_site2 = sUrl; }
            sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Archeage", "Site3");
            if (sUrl.Length > 0)
            { m_site3 = sUrl; }
            sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Archeage", "Site4");
            // Site 4 is read from the Archeage section first. The ENV section is read only when
            // that value is empty.
            if (sUrl.Length > 0)
            {
                m_site4 = sUrl;
                sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Archeage", "Image4");
                if (sUrl.Length > 0)
                {
                    // Image4 is a base name. "foo" gives StartupPath\image\foo_off.PNG for the
                    // normal state and foo_on.PNG for hover.
                    string sImg = System.Windows.Forms.Application.StartupPath + "\\image\\" + sUrl;
                    if (clsMain.isFile(sImg + "_off.PNG"))
                    {
                        // The bitmaps are kept in clsMain fields so the hover handlers can switch
                        // between them. The button becomes visible only here, after its off image
                        // has loaded.
                        clsMain.m_img4_off = new System.Drawing.Bitmap(sImg + "_off.PNG", true);
                        this.cmdSite4.Image = clsMain.m_img4_off;
                        this.cmdSite4.Visible = true;
                        if (clsMain.isFile(sImg + "_on.PNG"))
                        {
                            clsMain.m_img4_on = new System.Drawing.Bitmap(sImg + "_on.PNG", true);
                        }
                        else
                        {
                            // With no hover image, both fields point to the same bitmap. Hovering
                            // then changes nothing, and the handlers never assign a null image.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // ENV fallback for site 4. It follows the same steps, but if the plain image name
                // is missing it tries a prefixed one too.
                sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (sUrl.Length > 0)
                {
                    m_site4 = sUrl;
                    sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (sUrl.Length > 0)
                    {
                        string sImg = System.Windows.Forms.Application.StartupPath + "\\image\\" + sUrl;
                        if (clsMain.isFile(sImg + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new System.Drawing.Bitmap(sImg + "_off.PNG", true);
                            this.cmdSite4.Image = clsMain.m_img4_off;
                            this.cmdSite4.Visible = true;
                            if (clsMain.isFile(sImg + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new System.Drawing.Bitmap(sImg + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Second try with an "ac_" prefix: "foo" gives image\ac_foo_off.PNG.
                            // The Archeage-section branch above does not make this try.
                            sImg = System.Windows.Forms.Application.StartupPath + "\\image\\ac_" + sUrl;
                            if (clsMain.isFile(sImg + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new System.Drawing.Bitmap(sImg + "_off.PNG", true);
                                this.cmdSite4.Image = clsMain.m_img4_off;
                                this.cmdSite4.Visible = true;
                                if (clsMain.isFile(sImg + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new System.Drawing.Bitmap(sImg + "_on.PNG", true);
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
            // Site 5 works like site 4, using the m_img5 fields and cmdSite5.
            sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Archeage", "Site5");
            if (sUrl.Length > 0)
            {
                m_site5 = sUrl;
                sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "Archeage", "Image5");
                if (sUrl.Length > 0)
                {
                    string sImg = System.Windows.Forms.Application.StartupPath + "\\image\\" + sUrl;
                    if (clsMain.isFile(sImg + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new System.Drawing.Bitmap(sImg + "_off.PNG", true);
                        this.cmdSite5.Image = clsMain.m_img5_off;
                        this.cmdSite5.Visible = true;
                        if (clsMain.isFile(sImg + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new System.Drawing.Bitmap(sImg + "_on.PNG", true);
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
                sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (sUrl.Length > 0)
                {
                    m_site5 = sUrl;
                    sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (sUrl.Length > 0)
                    {
                        string sImg = System.Windows.Forms.Application.StartupPath + "\\image\\" + sUrl;
                        if (clsMain.isFile(sImg + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new System.Drawing.Bitmap(sImg + "_off.PNG", true);
                            this.cmdSite5.Image = clsMain.m_img5_off;
                            this.cmdSite5.Visible = true;
                            if (clsMain.isFile(sImg + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new System.Drawing.Bitmap(sImg + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            sImg = System.Windows.Forms.Application.StartupPath + "\\image\\ac_" + sUrl;
                            if (clsMain.isFile(sImg + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new System.Drawing.Bitmap(sImg + "_off.PNG", true);
                                this.cmdSite5.Image = clsMain.m_img5_off;
                                this.cmdSite5.Visible = true;
                                if (clsMain.isFile(sImg + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new System.Drawing.Bitmap(sImg + "_on.PNG", true);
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
            //-----------AD_WEB
            this.webAd.Navigate("http://banner.example/pcwc/archeage_banner.html");
        }
        /// <summary>
        /// Builds the patcher path from ExePath. For example, "D:\Game\Dir" gives
        /// "D:\Game\Dir\Bin32\patcher.exe". After the start and the ChkVisible call, the whole
        /// application exits, so the launcher closes after one run.
        /// </summary>
        private void cmdRun_Click(System.Object sender, System.EventArgs e)
        {
            string ExeFile = ExePath + "\\Bin32\\patcher.exe";
            clsMain.AppExecute(ExeFile, "", "", "", true);
            clsMain.ChkVisible();
            Application.Exit();
        }
        /// <summary>
        /// Opens the site URL stored by Load, either the default or the ini value. Unlike the run
        /// button, it passes false as the last argument.
        /// </summary>
        private void cmdSite1_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site1, "", "", "", false);
        }
        private void cmdSite2_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site2, "", "", "", false);
        }
        private void cmdSite3_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site3, "", "", "", false);
        }
        private void cmdSite4_Click(System.Object sender, System.EventArgs e)
        {
            // m_site4 stays empty unless Load set it. The button only becomes visible inside the
            // branch that has already set m_site4.
            clsMain.AppExecute(m_site4, "", "", "", false);
        }
        private void cmdSite5_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }
        /// <summary>
        /// The screenshot folder is built under the user's Documents folder
        /// (SpecialFolder.Personal). It is not checked here before it is opened.
        /// </summary>
        private void cmdFolder_Click(System.Object sender, System.EventArgs e)
        {
            string ss = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            ss = ss + "\\Archeage\\Screenshots";
            clsMain.FolderOpen(ss);
        }
        /// <summary>
        /// Opens the detected install folder unless clsMain.m_NoFolderView is set. ExePath is empty
        /// when detection found nothing.
        /// </summary>
        private void cmdFolder1_Click(System.Object sender, System.EventArgs e)
        {
            if (!clsMain.m_NoFolderView)
            {
                clsMain.FolderOpen(ExePath);
            }
        }
        /// <summary>
        /// Application.Exit closes every open form and ends the message loop, not only this window.
        /// </summary>
        private void cmdExit_Click(System.Object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }
        private void cmdGTalk_Click(System.Object sender, System.EventArgs e)
        {
            // Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }
        private void cmdNTalk_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
        }
        private void cmdTTalk_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
        }
        private void cmdVTalk_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
        }
        private void cmdGrabber_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }
        private void cmdFPing_Click(System.Object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }
        /// <summary>
        /// Only a left-button move starts a drag. Other buttons, or moves with no button held, do
        /// nothing.
        /// </summary>
        private void frmArche_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            // Starts a window drag. WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the press
            // as a grab of a title bar, which this borderless form does not have. Mouse
            // capture is released first so the system move loop can take the mouse.
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }
        #region "버튼이미지처리"
        /// <summary>
        /// Each hover pair sets the "on" resource on enter and restores the "off" resource on
        /// leave. The off image matches the one set in InitializeComponent, so a button looks the
        /// same before its first hover and after its last.
        /// </summary>
        private void cmdExit_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdExit.Image = GameLanucher.Properties.Resources.ac_close_on;
        }
        private void cmdExit_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdExit.Image = GameLanucher.Properties.Resources.ac_close_off;
        }
        private void cmdRun_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdRun.Image = GameLanucher.Properties.Resources.ac_btn01_on;
        }
        private void cmdRun_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdRun.Image = GameLanucher.Properties.Resources.ac_btn01_off;
        }
        private void cmdFolder_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdFolder.Image = GameLanucher.Properties.Resources.ac_btn02_on;
        }
        private void cmdFolder_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdFolder.Image = GameLanucher.Properties.Resources.ac_btn02_off;
        }
        private void cmdFolder1_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdFolder1.Image = GameLanucher.Properties.Resources.ac_btn03_on;
        }
        private void cmdFolder1_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdFolder1.Image = GameLanucher.Properties.Resources.ac_btn03_off;
        }
        private void cmdNTalk_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdNTalk.Image = GameLanucher.Properties.Resources.ac_tok02_on;
        }
        private void cmdNTalk_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdNTalk.Image = GameLanucher.Properties.Resources.ac_tok02_off;
        }
        private void cmdTTalk_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdTTalk.Image = GameLanucher.Properties.Resources.ac_tok03_on;
        }
        private void cmdTTalk_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdTTalk.Image = GameLanucher.Properties.Resources.ac_tok03_off;
        }
        private void cmdVTalk_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdVTalk.Image = GameLanucher.Properties.Resources.ac_tok04_on;
        }
        private void cmdVTalk_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdVTalk.Image = GameLanucher.Properties.Resources.ac_tok04_off;
        }
        private void cmdGrabber_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdGrabber.Image = GameLanucher.Properties.Resources.ac_tok05_on;
        }
        private void cmdGrabber_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdGrabber.Image = GameLanucher.Properties.Resources.ac_tok05_off;
        }
        private void cmdFPing_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_on;
        }
        private void cmdFPing_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
        }
        private void cmdSite1_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdSite1.Image = GameLanucher.Properties.Resources.ac_btn04_on;
        }
        private void cmdSite1_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdSite1.Image = GameLanucher.Properties.Resources.ac_btn04_off;
        }
        private void cmdSite2_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdSite2.Image = GameLanucher.Properties.Resources.ac_btn05_on;
        }
        private void cmdSite2_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdSite2.Image = GameLanucher.Properties.Resources.ac_btn05_off;
        }
        private void cmdSite3_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdSite3.Image = GameLanucher.Properties.Resources.ac_btn06_on;
        }
        private void cmdSite3_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdSite3.Image = GameLanucher.Properties.Resources.ac_btn06_off;
        }
        /// <summary>
        /// Sites 4 and 5 use bitmaps loaded at run time from clsMain instead of resources. Their
        /// buttons start hidden, so these handlers run only after Load has set the images.
        /// </summary>
        private void cmdSite4_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdSite4.Image = clsMain.m_img4_on;
        }
        private void cmdSite4_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdSite4.Image = clsMain.m_img4_off;
        }
        private void cmdSite5_MouseEnter(System.Object sender, System.EventArgs e)
        {
            this.cmdSite5.Image = clsMain.m_img5_on;
        }
        private void cmdSite5_MouseLeave(System.Object sender, System.EventArgs e)
        {
            this.cmdSite5.Image = clsMain.m_img5_off;
        }
        #endregion
#region " Windows Form 디자이너에서 생성한 코드 "
		
		//Form에서 삭제를 재정의하여 구성 요소 목록을 정리합니다.
		protected override void Dispose(bool disposing)
		{
			// Only a managed dispose releases the component container. The base Form then disposes
			// the controls it contains.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
//Windows Form 디자이너에 필요합니다.
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Every clickable element is a PictureBox, not a Button. The image, hand cursor and
		/// transparent background are set in InitializeComponent.
		/// </summary>
		private System.Windows.Forms.PictureBox cmdVTalk;
		private System.Windows.Forms.PictureBox cmdTTalk;
		private System.Windows.Forms.PictureBox cmdNTalk;
		private System.Windows.Forms.PictureBox cmdFPing;
		private System.Windows.Forms.PictureBox cmdGrabber;
		private System.Windows.Forms.PictureBox cmdSite1;
		private System.Windows.Forms.PictureBox cmdFolder1;
		private System.Windows.Forms.PictureBox cmdFolder;
		private System.Windows.Forms.PictureBox cmdExit;
		private System.Windows.Forms.PictureBox cmdRun;
		private System.Windows.Forms.WebBrowser webAd;
		private System.Windows.Forms.PictureBox cmdSite4;
		private System.Windows.Forms.PictureBox cmdSite5;
		private System.Windows.Forms.PictureBox cmdSite2;
		private System.Windows.Forms.PictureBox cmdSite3;
		/// <summary>
		/// Compiled-in defaults for the first three site buttons, used when GameUrl.ini has no
		/// value for them.
		/// </summary>
		const string Site1 = "http://www.archeage.com/";
		const string Site2 = "http://play.archeage.com/statistics/";
		const string Site3 = "http://play.archeage.com/abilities/calculator/";
		/// <summary>
		/// Static, so they keep the values Load reads from the ini file for the life of the
		/// process.
		/// </summary>
		private static string m_site1 = Site1;
		private static string m_site2 = Site2;
		private static string m_site3 = Site3;
		/// <summary>
		/// Empty until Load finds a Site4 or Site5 value in either ini section.
		/// </summary>
		private static string m_site4 = "";
		private static string m_site5 = "";
		//Windows Form 디자이너를 사용하여 수정하십시오.
		//코드 편집기를 사용하여 수정하지 마십시오.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.cmdVTalk = new System.Windows.Forms.PictureBox();
			this.cmdTTalk = new System.Windows.Forms.PictureBox();
			this.cmdNTalk = new System.Windows.Forms.PictureBox();
			this.cmdFPing = new System.Windows.Forms.PictureBox();
			this.cmdGrabber = new System.Windows.Forms.PictureBox();
			this.cmdSite1 = new System.Windows.Forms.PictureBox();
			this.cmdFolder1 = new System.Windows.Forms.PictureBox();
			this.cmdFolder = new System.Windows.Forms.PictureBox();
			this.cmdExit = new System.Windows.Forms.PictureBox();
			this.cmdRun = new System.Windows.Forms.PictureBox();
			this.webAd = new System.Windows.Forms.WebBrowser();
			this.cmdSite4 = new System.Windows.Forms.PictureBox();
			this.cmdSite5 = new System.Windows.Forms.PictureBox();
			this.cmdSite2 = new System.Windows.Forms.PictureBox();
			this.cmdSite3 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdFolder1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdExit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdRun)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).BeginInit();
			this.SuspendLayout();
			//
			//cmdVTalk
			//
			this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
			this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdVTalk.Image = GameLanucher.Properties.Resources.ac_tok04_off;
			this.cmdVTalk.Location = new System.Drawing.Point(734, 363);
			this.cmdVTalk.Name = "cmdVTalk";
			this.cmdVTalk.Size = new System.Drawing.Size(53, 43);
			this.cmdVTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdVTalk.TabIndex = 63;
			this.cmdVTalk.TabStop = false;
			this.cmdVTalk.Click += new System.EventHandler(cmdVTalk_Click);
			this.cmdVTalk.MouseEnter += new System.EventHandler(cmdVTalk_MouseEnter);
			this.cmdVTalk.MouseLeave += new System.EventHandler(cmdVTalk_MouseLeave);
			//
			//cmdTTalk
			//
			this.cmdTTalk.BackColor = System.Drawing.Color.Transparent;
			this.cmdTTalk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdTTalk.Image = GameLanucher.Properties.Resources.ac_tok03_off;
			this.cmdTTalk.Location = new System.Drawing.Point(675, 363);
			this.cmdTTalk.Name = "cmdTTalk";
			this.cmdTTalk.Size = new System.Drawing.Size(53, 43);
			this.cmdTTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdTTalk.TabIndex = 62;
			this.cmdTTalk.TabStop = false;
			this.cmdTTalk.Click += new System.EventHandler(cmdTTalk_Click);
			this.cmdTTalk.MouseEnter += new System.EventHandler(cmdTTalk_MouseEnter);
			this.cmdTTalk.MouseLeave += new System.EventHandler(cmdTTalk_MouseLeave);
			//
			//cmdNTalk
			//
			this.cmdNTalk.BackColor = System.Drawing.Color.Transparent;
			this.cmdNTalk.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdNTalk.Image = GameLanucher.Properties.Resources.ac_tok02_off;
			this.cmdNTalk.Location = new System.Drawing.Point(616, 363);
			this.cmdNTalk.Name = "cmdNTalk";
			this.cmdNTalk.Size = new System.Drawing.Size(53, 43);
			this.cmdNTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdNTalk.TabIndex = 64;
			this.cmdNTalk.TabStop = false;
			this.cmdNTalk.Click += new System.EventHandler(cmdNTalk_Click);
			this.cmdNTalk.MouseEnter += new System.EventHandler(cmdNTalk_MouseEnter);
			this.cmdNTalk.MouseLeave += new System.EventHandler(cmdNTalk_MouseLeave);
			//
			//cmdFPing
			//
			this.cmdFPing.BackColor = System.Drawing.Color.Transparent;
			this.cmdFPing.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
			this.cmdFPing.Location = new System.Drawing.Point(700, 423);
			this.cmdFPing.Name = "cmdFPing";
			this.cmdFPing.Size = new System.Drawing.Size(116, 43);
			this.cmdFPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdFPing.TabIndex = 66;
			this.cmdFPing.TabStop = false;
			this.cmdFPing.Click += new System.EventHandler(cmdFPing_Click);
			this.cmdFPing.MouseEnter += new System.EventHandler(cmdFPing_MouseEnter);
			this.cmdFPing.MouseLeave += new System.EventHandler(cmdFPing_MouseLeave);
			//
			//cmdGrabber
			//
			this.cmdGrabber.BackColor = System.Drawing.Color.Transparent;
			this.cmdGrabber.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdGrabber.Image = GameLanucher.Properties.Resources.ac_tok05_off;
			this.cmdGrabber.Location = new System.Drawing.Point(580, 423);
			this.cmdGrabber.Name = "cmdGrabber";
			this.cmdGrabber.Size = new System.Drawing.Size(116, 43);
			this.cmdGrabber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdGrabber.TabIndex = 65;
			this.cmdGrabber.TabStop = false;
			this.cmdGrabber.Click += new System.EventHandler(cmdGrabber_Click);
			this.cmdGrabber.MouseEnter += new System.EventHandler(cmdGrabber_MouseEnter);
			this.cmdGrabber.MouseLeave += new System.EventHandler(cmdGrabber_MouseLeave);
			//
			//cmdSite1
			//
			this.cmdSite1.BackColor = System.Drawing.Color.Transparent;
			this.cmdSite1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdSite1.Image = GameLanucher.Properties.Resources.ac_btn04_off;
			this.cmdSite1.Location = new System.Drawing.Point(11, 422);
			this.cmdSite1.Name = "cmdSite1";
			this.cmdSite1.Size = new System.Drawing.Size(107, 43);
			this.cmdSite1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdSite1.TabIndex = 59;
			this.cmdSite1.TabStop = false;
			this.cmdSite1.Click += new System.EventHandler(cmdSite1_Click);
			this.cmdSite1.MouseEnter += new System.EventHandler(cmdSite1_MouseEnter);
			this.cmdSite1.MouseLeave += new System.EventHandler(cmdSite1_MouseLeave);
			//
			//cmdFolder1
			//
			this.cmdFolder1.BackColor = System.Drawing.Color.Transparent;
			this.cmdFolder1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFolder1.Image = GameLanucher.Properties.Resources.ac_btn03_off;
			this.cmdFolder1.Location = new System.Drawing.Point(702, 236);
			this.cmdFolder1.Name = "cmdFolder1";
			this.cmdFolder1.Size = new System.Drawing.Size(107, 83);
			this.cmdFolder1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdFolder1.TabIndex = 53;
			this.cmdFolder1.TabStop = false;
			this.cmdFolder1.Click += new System.EventHandler(cmdFolder1_Click);
			this.cmdFolder1.MouseEnter += new System.EventHandler(cmdFolder1_MouseEnter);
			this.cmdFolder1.MouseLeave += new System.EventHandler(cmdFolder1_MouseLeave);
			//
			//cmdFolder
			//
			this.cmdFolder.BackColor = System.Drawing.Color.Transparent;
			this.cmdFolder.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdFolder.Image = GameLanucher.Properties.Resources.ac_btn02_off;
			this.cmdFolder.Location = new System.Drawing.Point(588, 236);
			this.cmdFolder.Name = "cmdFolder";
			this.cmdFolder.Size = new System.Drawing.Size(107, 83);
			this.cmdFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdFolder.TabIndex = 54;
			this.cmdFolder.TabStop = false;
			this.cmdFolder.Click += new System.EventHandler(cmdFolder_Click);
			this.cmdFolder.MouseEnter += new System.EventHandler(cmdFolder_MouseEnter);
			this.cmdFolder.MouseLeave += new System.EventHandler(cmdFolder_MouseLeave);
			//
			//cmdExit
			//
			this.cmdExit.BackColor = System.Drawing.Color.Transparent;
			this.cmdExit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdExit.Image = GameLanucher.Properties.Resources.ac_close_off;
			this.cmdExit.Location = new System.Drawing.Point(799, 4);
			this.cmdExit.Name = "cmdExit";
			this.cmdExit.Size = new System.Drawing.Size(25, 25);
			this.cmdExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdExit.TabIndex = 56;
			this.cmdExit.TabStop = false;
			this.cmdExit.Click += new System.EventHandler(cmdExit_Click);
			this.cmdExit.MouseEnter += new System.EventHandler(cmdExit_MouseEnter);
			this.cmdExit.MouseLeave += new System.EventHandler(cmdExit_MouseLeave);
			//
			//cmdRun
			//
			this.cmdRun.BackColor = System.Drawing.Color.Transparent;
			this.cmdRun.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdRun.Image = GameLanucher.Properties.Resources.ac_btn01_off;
			this.cmdRun.Location = new System.Drawing.Point(588, 71);
			this.cmdRun.Name = "cmdRun";
			this.cmdRun.Size = new System.Drawing.Size(221, 83);
			this.cmdRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdRun.TabIndex = 58;
			this.cmdRun.TabStop = false;
			this.cmdRun.Click += new System.EventHandler(cmdRun_Click);
			this.cmdRun.MouseEnter += new System.EventHandler(cmdRun_MouseEnter);
			this.cmdRun.MouseLeave += new System.EventHandler(cmdRun_MouseLeave);
            // 
            // webAd
            // 
            this.webAd.Location = new System.Drawing.Point(13, 45);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(547, 368);
            this.webAd.TabIndex = 67;
            //
            //cmdSite4
            //
            this.cmdSite4.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite4.Location = new System.Drawing.Point(343, 422);
            this.cmdSite4.Name = "cmdSite4";
            this.cmdSite4.Size = new System.Drawing.Size(107, 43);
            this.cmdSite4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite4.TabIndex = 59;
            this.cmdSite4.TabStop = false;
            this.cmdSite4.Visible = false;
            this.cmdSite4.Click += new System.EventHandler(cmdSite4_Click);
            this.cmdSite4.MouseEnter += new System.EventHandler(cmdSite4_MouseEnter);
            this.cmdSite4.MouseLeave += new System.EventHandler(cmdSite4_MouseLeave);
			//
			//cmdSite5
			//
			this.cmdSite5.BackColor = System.Drawing.Color.Transparent;
			this.cmdSite5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdSite5.Location = new System.Drawing.Point(455, 423);
			this.cmdSite5.Name = "cmdSite5";
			this.cmdSite5.Size = new System.Drawing.Size(107, 43);
			this.cmdSite5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdSite5.TabIndex = 59;
			this.cmdSite5.TabStop = false;
			this.cmdSite5.Visible = false;
			this.cmdSite5.Click += new System.EventHandler(cmdSite5_Click);
			this.cmdSite5.MouseEnter += new System.EventHandler(cmdSite5_MouseEnter);
			this.cmdSite5.MouseLeave += new System.EventHandler(cmdSite5_MouseLeave);
			//
			//cmdSite2
			//
			this.cmdSite2.BackColor = System.Drawing.Color.Transparent;
			this.cmdSite2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdSite2.Image = GameLanucher.Properties.Resources.ac_btn05_off;
			this.cmdSite2.Location = new System.Drawing.Point(121, 422);
			this.cmdSite2.Name = "cmdSite2";
			this.cmdSite2.Size = new System.Drawing.Size(107, 43);
			this.cmdSite2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdSite2.TabIndex = 59;
			this.cmdSite2.TabStop = false;
			this.cmdSite2.Click += new System.EventHandler(cmdSite2_Click);
			this.cmdSite2.MouseEnter += new System.EventHandler(cmdSite2_MouseEnter);
			this.cmdSite2.MouseLeave += new System.EventHandler(cmdSite2_MouseLeave);
			//
			//cmdSite3
			//
			this.cmdSite3.BackColor = System.Drawing.Color.Transparent;
			this.cmdSite3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cmdSite3.Image = GameLanucher.Properties.Resources.ac_btn06_off;
			this.cmdSite3.Location = new System.Drawing.Point(232, 422);
			this.cmdSite3.Name = "cmdSite3";
			this.cmdSite3.Size = new System.Drawing.Size(107, 43);
			this.cmdSite3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cmdSite3.TabIndex = 59;
			this.cmdSite3.TabStop = false;
			this.cmdSite3.Click += new System.EventHandler(cmdSite3_Click);
			this.cmdSite3.MouseEnter += new System.EventHandler(cmdSite3_MouseEnter);
			this.cmdSite3.MouseLeave += new System.EventHandler(cmdSite3_MouseLeave);
            // 
            // frmArche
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
			this.Name = "frmArche";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "아키에이지 실행기";
			this.Load += new System.EventHandler(frmArche_Load);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(frmArche_MouseMove);
			((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdFolder1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdExit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdRun)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
#endregion

        /// <summary>
        /// Public and static, so other code can read the detected folder. An empty value means no
        /// source gave an existing directory. Load sets it, and the run and install-folder buttons
        /// depend on it.
        /// </summary>
        public static string ExePath = "";
        /// <summary>
        /// Inside this class the name Path means this field, not System.IO.Path, so code here that
        /// needs the IO type must write it in full. There are four candidate layouts on each of
        /// drives C, D and E, searched in order.
        /// </summary>
        private readonly string[] Path = new[] { @"C:\Program Files\Archeage", @"C:\Program Files (x86)\Archeage", @"C:\Archeage", @"C:\Game\Archeage", @"D:\Program Files\Archeage", @"D:\Program Files (x86)\Archeage", @"D:\Archeage", @"D:\Game\Archeage", @"E:\Program Files\Archeage", @"E:\Program Files (x86)\Archeage", @"E:\Archeage", @"E:\Game\Archeage" };
    }
}
