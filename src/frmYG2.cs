/*
 * Shows a borderless launcher window for one game: a banner browser, a run button, a folder
 * button, site-link buttons and extra tool buttons. On load it works out the game folder from
 * GameExe.ini, then from a shared ini, then from fixed drive paths. It reads site URLs and
 * optional button images from GameUrl.ini. It then navigates the banner browser. Click handlers
 * hand the stored URLs, the folder path or a tool id to clsMain helpers, and hover handlers swap
 * each button between its on and off images.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    /// <summary>
    /// frmYG2에 대한 요약 설명입니다.
    /// </summary>
    public class frmYG2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Default site addresses. They seed the m_site fields, and cmdRun_Click passes Site1
        /// directly.
        /// </summary>
        private const string Site1 = "http://yulgang2.mgame.com/";
        private const string Site2 = "http://yulgang2.inven.co.kr/";
        private const string Site3 = "http://yulgang2.mgame.com/community/?rtype=C";
        /// <summary>
        /// Static URL slots opened by the site buttons. Load overwrites each one with a GameUrl.ini
        /// value only when that value is non-empty; m_site4 and m_site5 stay empty unless the ini
        /// supplies them.
        /// </summary>
        private static string m_site1 = Site1;
        private static string m_site2 = Site2;
        private static string m_site3 = Site3;
        private static string m_site4 = "";
        private static string m_site5 = "";
        /// <summary>
        /// Game folder chosen in frmYG2_Load and opened by cmdFolder_Click. It is left as "" when
        /// neither ini nor any entry of Path names an existing directory.
        /// </summary>
        public static string ExePath = "";
        /// <summary>
        /// Fallback install folders, tried in this order only when neither ini gives an existing
        /// folder; the first directory that exists wins.
        /// </summary>
        private string[] Path = { "C:\\MGame\\YG2Online", "D:\\MGame\\YG2Online", "E:\\MGame\\YG2Online" };
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Image buttons: each gets its own Click handler and a MouseEnter/MouseLeave pair that
        /// swaps its on and off images.
        /// </summary>
        private PictureBox cmdVTalk;
        private PictureBox cmdTTalk;
        private PictureBox cmdNTalk;
        private PictureBox cmdFPing;
        private PictureBox cmdGrabber;
        private PictureBox cmdSite3;
        private PictureBox cmdSite2;
        private PictureBox cmdSite1;
        private PictureBox cmdFolder;
        private PictureBox cmdExit;
        private PictureBox cmdRun;
        private WebBrowser webAd;
        /// <summary>
        /// These two buttons start hidden with no image and are shown only when frmYG2_Load finds
        /// their _off.PNG file.
        /// </summary>
        private PictureBox cmdSite4;
        private PictureBox cmdSite5;

        /// <summary>
        /// All controls and event wiring come from InitializeComponent; the runtime setup waits
        /// until the Load event.
        /// </summary>
        public frmYG2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the designer container; base.Dispose still runs on
            // both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler. Each PictureBox is wrapped in
        /// BeginInit/EndInit, and layout is suspended until all controls are added. The form has no
        /// border, so frmYG2_MouseMove provides window dragging. No handler is wired to
        /// cmdGTalk_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            this.webAd = new System.Windows.Forms.WebBrowser();
            this.cmdVTalk = new System.Windows.Forms.PictureBox();
            this.cmdTTalk = new System.Windows.Forms.PictureBox();
            this.cmdNTalk = new System.Windows.Forms.PictureBox();
            this.cmdFPing = new System.Windows.Forms.PictureBox();
            this.cmdGrabber = new System.Windows.Forms.PictureBox();
            this.cmdSite3 = new System.Windows.Forms.PictureBox();
            this.cmdSite2 = new System.Windows.Forms.PictureBox();
            this.cmdSite1 = new System.Windows.Forms.PictureBox();
            this.cmdFolder = new System.Windows.Forms.PictureBox();
            this.cmdExit = new System.Windows.Forms.PictureBox();
            this.cmdRun = new System.Windows.Forms.PictureBox();
            this.cmdSite4 = new System.Windows.Forms.PictureBox();
            this.cmdSite5 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).BeginInit();
            this.SuspendLayout();
            // 
            // webAd
            // 
            this.webAd.Location = new System.Drawing.Point(11, 44);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(547, 368);
            this.webAd.TabIndex = 81;
            // 
            // cmdVTalk
            // 
            this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVTalk.Image = global::GameLanucher.Properties.Resources.yg2_tok04_off;
            this.cmdVTalk.Location = new System.Drawing.Point(731, 363);
            this.cmdVTalk.Name = "cmdVTalk";
            this.cmdVTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdVTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdVTalk.TabIndex = 77;
            this.cmdVTalk.TabStop = false;
            this.cmdVTalk.Click += new System.EventHandler(this.cmdVTalk_Click);
            this.cmdVTalk.MouseEnter += new System.EventHandler(this.cmdVTalk_MouseEnter);
            this.cmdVTalk.MouseLeave += new System.EventHandler(this.cmdVTalk_MouseLeave);
            // 
            // cmdTTalk
            // 
            this.cmdTTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdTTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTTalk.Image = global::GameLanucher.Properties.Resources.yg2_tok03_off;
            this.cmdTTalk.Location = new System.Drawing.Point(673, 363);
            this.cmdTTalk.Name = "cmdTTalk";
            this.cmdTTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdTTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdTTalk.TabIndex = 76;
            this.cmdTTalk.TabStop = false;
            this.cmdTTalk.Click += new System.EventHandler(this.cmdTTalk_Click);
            this.cmdTTalk.MouseEnter += new System.EventHandler(this.cmdTTalk_MouseEnter);
            this.cmdTTalk.MouseLeave += new System.EventHandler(this.cmdTTalk_MouseLeave);
            // 
            // cmdNTalk
            // 
            this.cmdNTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdNTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNTalk.Image = global::GameLanucher.Properties.Resources.yg2_tok02_off;
            this.cmdNTalk.Location = new System.Drawing.Point(615, 363);
            this.cmdNTalk.Name = "cmdNTalk";
            this.cmdNTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdNTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdNTalk.TabIndex = 78;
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
            this.cmdFPing.Location = new System.Drawing.Point(703, 427);
            this.cmdFPing.Name = "cmdFPing";
            this.cmdFPing.Size = new System.Drawing.Size(116, 43);
            this.cmdFPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFPing.TabIndex = 80;
            this.cmdFPing.TabStop = false;
            this.cmdFPing.Click += new System.EventHandler(this.cmdFPing_Click);
            this.cmdFPing.MouseEnter += new System.EventHandler(this.cmdFPing_MouseEnter);
            this.cmdFPing.MouseLeave += new System.EventHandler(this.cmdFPing_MouseLeave);
            // 
            // cmdGrabber
            // 
            this.cmdGrabber.BackColor = System.Drawing.Color.Transparent;
            this.cmdGrabber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGrabber.Image = global::GameLanucher.Properties.Resources.yg2_tok05_off;
            this.cmdGrabber.Location = new System.Drawing.Point(580, 427);
            this.cmdGrabber.Name = "cmdGrabber";
            this.cmdGrabber.Size = new System.Drawing.Size(116, 43);
            this.cmdGrabber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdGrabber.TabIndex = 79;
            this.cmdGrabber.TabStop = false;
            this.cmdGrabber.Click += new System.EventHandler(this.cmdGrabber_Click);
            this.cmdGrabber.MouseEnter += new System.EventHandler(this.cmdGrabber_MouseEnter);
            this.cmdGrabber.MouseLeave += new System.EventHandler(this.cmdGrabber_MouseLeave);
            // 
            // cmdSite3
            // 
            this.cmdSite3.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite3.Image = global::GameLanucher.Properties.Resources.yg2_btn05_off;
            this.cmdSite3.Location = new System.Drawing.Point(231, 427);
            this.cmdSite3.Name = "cmdSite3";
            this.cmdSite3.Size = new System.Drawing.Size(107, 43);
            this.cmdSite3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite3.TabIndex = 74;
            this.cmdSite3.TabStop = false;
            this.cmdSite3.Click += new System.EventHandler(this.cmdSite3_Click);
            this.cmdSite3.MouseEnter += new System.EventHandler(this.cmdSite3_MouseEnter);
            this.cmdSite3.MouseLeave += new System.EventHandler(this.cmdSite3_MouseLeave);
            // 
            // cmdSite2
            // 
            this.cmdSite2.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite2.Image = global::GameLanucher.Properties.Resources.yg2_btn04_off;
            this.cmdSite2.Location = new System.Drawing.Point(121, 427);
            this.cmdSite2.Name = "cmdSite2";
            this.cmdSite2.Size = new System.Drawing.Size(107, 43);
            this.cmdSite2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite2.TabIndex = 75;
            this.cmdSite2.TabStop = false;
            this.cmdSite2.Click += new System.EventHandler(this.cmdSite2_Click);
            this.cmdSite2.MouseEnter += new System.EventHandler(this.cmdSite2_MouseEnter);
            this.cmdSite2.MouseLeave += new System.EventHandler(this.cmdSite2_MouseLeave);
            // 
            // cmdSite1
            // 
            this.cmdSite1.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite1.Image = global::GameLanucher.Properties.Resources.yg2_btn03_off;
            this.cmdSite1.Location = new System.Drawing.Point(10, 427);
            this.cmdSite1.Name = "cmdSite1";
            this.cmdSite1.Size = new System.Drawing.Size(107, 43);
            this.cmdSite1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite1.TabIndex = 73;
            this.cmdSite1.TabStop = false;
            this.cmdSite1.Click += new System.EventHandler(this.cmdSite1_Click);
            this.cmdSite1.MouseEnter += new System.EventHandler(this.cmdSite1_MouseEnter);
            this.cmdSite1.MouseLeave += new System.EventHandler(this.cmdSite1_MouseLeave);
            // 
            // cmdFolder
            // 
            this.cmdFolder.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder.Image = global::GameLanucher.Properties.Resources.yg2_btn02_off;
            this.cmdFolder.Location = new System.Drawing.Point(588, 241);
            this.cmdFolder.Name = "cmdFolder";
            this.cmdFolder.Size = new System.Drawing.Size(221, 83);
            this.cmdFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFolder.TabIndex = 68;
            this.cmdFolder.TabStop = false;
            this.cmdFolder.Click += new System.EventHandler(this.cmdFolder_Click);
            this.cmdFolder.MouseEnter += new System.EventHandler(this.cmdFolder_MouseEnter);
            this.cmdFolder.MouseLeave += new System.EventHandler(this.cmdFolder_MouseLeave);
            // 
            // cmdExit
            // 
            this.cmdExit.BackColor = System.Drawing.Color.Transparent;
            this.cmdExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExit.Image = global::GameLanucher.Properties.Resources.aion_close_off;
            this.cmdExit.Location = new System.Drawing.Point(799, 5);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(25, 25);
            this.cmdExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdExit.TabIndex = 70;
            this.cmdExit.TabStop = false;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            this.cmdExit.MouseEnter += new System.EventHandler(this.cmdExit_MouseEnter);
            this.cmdExit.MouseLeave += new System.EventHandler(this.cmdExit_MouseLeave);
            // 
            // cmdRun
            // 
            this.cmdRun.BackColor = System.Drawing.Color.Transparent;
            this.cmdRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRun.Image = global::GameLanucher.Properties.Resources.yg2_btn01_off;
            this.cmdRun.Location = new System.Drawing.Point(588, 73);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(221, 83);
            this.cmdRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdRun.TabIndex = 72;
            this.cmdRun.TabStop = false;
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
            this.cmdRun.MouseEnter += new System.EventHandler(this.cmdRun_MouseEnter);
            this.cmdRun.MouseLeave += new System.EventHandler(this.cmdRun_MouseLeave);
            // 
            // cmdSite4
            // 
            this.cmdSite4.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite4.Location = new System.Drawing.Point(342, 427);
            this.cmdSite4.Name = "cmdSite4";
            this.cmdSite4.Size = new System.Drawing.Size(107, 43);
            this.cmdSite4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite4.TabIndex = 74;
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
            this.cmdSite5.Location = new System.Drawing.Point(453, 427);
            this.cmdSite5.Name = "cmdSite5";
            this.cmdSite5.Size = new System.Drawing.Size(107, 43);
            this.cmdSite5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite5.TabIndex = 74;
            this.cmdSite5.TabStop = false;
            this.cmdSite5.Visible = false;
            this.cmdSite5.Click += new System.EventHandler(this.cmdSite5_Click);
            this.cmdSite5.MouseEnter += new System.EventHandler(this.cmdSite5_MouseEnter);
            this.cmdSite5.MouseLeave += new System.EventHandler(this.cmdSite5_MouseLeave);
            // 
            // frmYG2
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
            this.Controls.Add(this.cmdFolder);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdRun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmYG2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "열혈강호2 실행기";
            this.Load += new System.EventHandler(this.frmYG2_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmYG2_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs once at startup. It sets the window look, resolves ExePath, fills the site URLs and
        /// optional buttons from GameUrl.ini, and loads the banner last.
        /// </summary>
        private void frmYG2_Load(object sender, System.EventArgs e)
        {
            // Hides the taskbar entry, sets the background at runtime rather than in the designer,
            // and centres the window again.
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.yg2_bg;
            CenterToScreen();

            // The GameExe.ini value goes through clsMain.PathCheck before the directory test.
            ExePath = clsMain.PathCheck(clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "열혈강호2", "Path"));
            // Any result that is not an existing directory is cleared, and the fallbacks below are
            // tried.
            if (clsMain.isDirectory(ExePath) == false)
            {
                ExePath = "";
                //ini에 정의된 폴더가없다면
                if (clsMain.isFile(@"C:\MGame\Common\YG2Online.ini"))
                {
                    //공용 ini파일이 있으면 정의된 경로를 참조한다.
                    string strTemp = clsMain.PathCheck(clsIni.getIni(@"C:\MGame\Common\YG2Online.ini", "GAME", "Path"));
                    // The shared ini value is accepted only if it is non-empty and names an
                    // existing directory; otherwise ExePath stays "" for the Path loop.
                    if ((strTemp.Length > 0) && (clsMain.isDirectory(strTemp) == true))
                    {
                        ExePath = clsMain.PathCheck(strTemp);
                    }
                }
                //아직 패스가 비어있다면
                if (ExePath == "")
                {
                    //기본폴더에서 참조한다.
                    foreach (string chkPath in Path)
                    {
                        // With no match across all three entries, ExePath ends as "".
                        if (clsMain.isDirectory(chkPath) == true)
                        {
                            ExePath = chkPath;
                            break;
                        }
                    }
                }
            }

            //게임url.ini가 있다면 불러온다.
            string strTemp1 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "열혈강호2", "Site1");
            // A GameUrl.ini value replaces the default URL only when it is non-empty, so a missing
            // or empty key keeps the value set in the field initializer.
            if (strTemp1.Length > 0)
            {
                m_site1 = strTemp1;
            }
            strTemp1 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "열혈강호2", "Site2");
            if (strTemp1.Length > 0)
            {
                m_site2 = strTemp1;
            }
            strTemp1 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "열혈강호2", "Site3");
            if (strTemp1.Length > 0)
            {
                m_site3 = strTemp1;
            }

            // Site4 is read from the game's own section first; the ENV section is consulted only
            // when that value is empty. The image name is a base name: for Image4=abc, the code
            // loads image\abc_off.PNG and image\abc_on.PNG under the startup folder.
            strTemp1 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "열혈강호2", "Site4");
            if (strTemp1.Length > 0)
            {
                m_site4 = strTemp1;

                string imgFile = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "열혈강호2", "Image4");
                if (imgFile.Length > 0)
                {
                    string imgPath = Application.StartupPath + "\\image\\" + imgFile;
                    // The URL is stored even if the image is missing, but the button becomes
                    // visible only once its off image loads.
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
                            // Without an _on file, the hover image falls back to the same bitmap
                            // as the off image, so MouseEnter still shows a picture.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // The ENV fallback also tries a prefixed name when the plain file is absent: for
                // Image4=abc it checks image\abc_off.PNG, then image\yg2_abc_off.PNG.
                strTemp1 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (strTemp1.Length > 0)
                {
                    m_site4 = strTemp1;

                    string imgFile = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (imgFile.Length > 0)
                    {
                        string imgPath = Application.StartupPath + "\\image\\" + imgFile;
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
                            // The retry keeps the same base name and adds the yg2_ prefix; the
                            // _off/_on pairing stays the same.
                            imgPath = Application.StartupPath + "\\image\\yg2_" + imgFile;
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

            // Site5 follows the same steps as Site4: game section first, then the ENV section with
            // the prefixed retry, filling m_site5, m_img5_off and m_img5_on.
            strTemp1 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "열혈강호2", "Site5");
            if (strTemp1.Length > 0)
            {
                m_site5 = strTemp1;

                string imgFile = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "열혈강호2", "Image5");
                if (imgFile.Length > 0)
                {
                    string imgPath = Application.StartupPath + "\\image\\" + imgFile;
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
                strTemp1 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (strTemp1.Length > 0)
                {
                    m_site5 = strTemp1;

                    string imgFile = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (imgFile.Length > 0)
                    {
                        string imgPath = Application.StartupPath + "\\image\\" + imgFile;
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
                            imgPath = Application.StartupPath + "\\image\\yg2_" + imgFile;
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

            // The banner loads only after all ini and image setup has finished.
            webAd.Navigate("http://ads.example/pcwc/yulgang2_banner.html");
        }

        /// <summary>
        /// Passes the Site1 constant, not m_site1, so a GameUrl.ini Site1 value does not change
        /// what this button opens. It then calls ChkVisible and ends the application's message
        /// loop.
        /// </summary>
        private void cmdRun_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(Site1, "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }

        /// <summary>
        /// Opening is skipped when clsMain.m_NoFolderView is set. ExePath may be "" if Load found
        /// no folder.
        /// </summary>
        private void cmdFolder_Click(object sender, System.EventArgs e)
        {
            if (clsMain.m_NoFolderView == false)
            {
                clsMain.FolderOpen(ExePath);
            }
        }

        private void cmdGTalk_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// Part of the tool-button group whose wiring is shown in InitializeComponent.
        /// </summary>
        private void cmdNTalk_Click(object sender, System.EventArgs e)
        {
            // Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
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

        private void cmdGrabber_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }

        private void cmdFPing_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }

        /// <summary>
        /// Each site button opens the URL held when clicked, meaning the default or the ini value
        /// resolved in Load.
        /// </summary>
        private void cmdSite1_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site1, "", "", "", false);
        }

        private void cmdSite2_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site2, "", "", "", false);
        }

        private void cmdSite3_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site3, "", "", "", false);
        }

        /// <summary>
        /// cmdSite4 and cmdSite5 can only be clicked after Load has shown them, and that happens
        /// only after their URL slot was filled.
        /// </summary>
        private void cmdSite4_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, System.EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        /// <summary>
        /// Closes the launcher without starting anything.
        /// </summary>
        private void cmdExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Since the form has no title bar, a left-button drag is turned into a caption drag. Mouse
        /// capture is released, then WM_NCLBUTTONDOWN with HTCAPTION is sent, so Windows moves the
        /// window. Other buttons are ignored.
        /// </summary>
        private void frmYG2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// The hover pairs below each set one button's on resource on enter and restore its off
        /// resource on leave.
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
            cmdRun.Image = Properties.Resources.yg2_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.yg2_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.yg2_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.yg2_btn02_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.yg2_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.yg2_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.yg2_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.yg2_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.yg2_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.yg2_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.yg2_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.yg2_tok05_off;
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
            cmdSite1.Image = Properties.Resources.yg2_btn03_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.yg2_btn03_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.yg2_btn04_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.yg2_btn04_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.yg2_btn05_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.yg2_btn05_off;
        }

        /// <summary>
        /// Unlike the fixed buttons, Site4 and Site5 hover images come from the shared clsMain
        /// bitmaps loaded in frmYG2_Load, not from embedded resources.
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
