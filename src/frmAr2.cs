/*
 * A borderless launcher window. On load it finds a game install folder: first from GameExe.ini,
 * then from a registry value, then from a fixed list of candidate folders. It also reads up to
 * five link URLs from GameUrl.ini and shows two optional image buttons only when their image files
 * exist. Clicks pass URLs or tool ids to clsMain helpers, and hover handlers swap each button
 * between its on and off images. The folder and URLs live in static fields, so every instance of
 * the form shares them. An embedded browser shows a generated ad page that F5 rebuilds, and
 * dragging the form body moves the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    public class frmAr2 : Form
    {
        #region 변수 및 속성 설정
        /// <summary>
        /// Fallback install folders, tried in order only after the INI setting and the registry
        /// value both fail; the first one that exists as a directory wins. There are twelve entries
        /// covering drives C, D and E.
        /// </summary>
        private string[] Path = new string[]
        {
            "C:\\Webzen\\Archlord2",
            "C:\\Program Files (x86)\\Webzen\\Archlord2",
            "C:\\Program Files\\Webzen\\Archlord2",
            "C:\\Archlord2",
            "D:\\Webzen\\Archlord2",
            "D:\\Program Files (x86)\\Webzen\\Archlord2",
            "D:\\Program Files\\Webzen\\Archlord2",
            "D:\\Archlord2",
            "E:\\Webzen\\Archlord2",
            "E:\\Program Files (x86)\\Webzen\\Archlord2",
            "E:\\Program Files\\Webzen\\Archlord2",
            "E:\\Archlord2"
        };

        /// <summary>
        /// Built-in default link targets. Site1 is also passed directly by cmdRun_Click, so a Site1
        /// override in GameUrl.ini changes cmdSite1 but not cmdRun.
        /// </summary>
        private const string Site1 = "http://archlord2.webzen.co.kr/";
        private const string Site2 = "http://archlord2.inven.co.kr/";
        private const string Site3 = "https://www.facebook.com/archlord2";

        /// <summary>
        /// Static, so values read by one Load stay for the whole process. A later Load whose INI
        /// key is empty keeps whatever an earlier Load stored, not the constant.
        /// </summary>
        private static string m_site1 = Site1;
        private static string m_site2 = Site2;
        private static string m_site3 = Site3;
        /// <summary>
        /// Empty by default; cmdSite4 and cmdSite5 stay hidden unless Load finds both a URL and its
        /// off image.
        /// </summary>
        private static string m_site4 = "";
        private static string m_site5 = "";

        /// <summary>
        /// The resolved install folder, set during Load. An empty string means no candidate
        /// existed, and cmdFolder_Click still passes it on in that case.
        /// </summary>
        public static string ExePath = "";
        #endregion

        /// <summary>
        /// Stays null unless components are added to it; Dispose checks for null before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox cmdVTalk;
        private System.Windows.Forms.PictureBox cmdTTalk;
        private System.Windows.Forms.PictureBox cmdNTalk;
        private System.Windows.Forms.PictureBox cmdFPing;
        private System.Windows.Forms.PictureBox cmdGrabber;
        private System.Windows.Forms.PictureBox cmdSite3;
        private System.Windows.Forms.PictureBox cmdSite2;
        private System.Windows.Forms.PictureBox cmdSite1;
        private System.Windows.Forms.PictureBox cmdGTalk;
        private System.Windows.Forms.PictureBox cmdFolder;
        private System.Windows.Forms.PictureBox cmdExit;
        private System.Windows.Forms.PictureBox cmdRun;
        /// <summary>
        /// Hosts the ad page written by LoadHTML. Its 547x368 size matches the div inside that
        /// HTML.
        /// </summary>
        private System.Windows.Forms.WebBrowser webAd;
        private System.Windows.Forms.PictureBox cmdSite4;
        private System.Windows.Forms.PictureBox cmdSite5;

        /// <summary>
        /// Only builds the controls; folder lookup, URL loading and the ad page all wait for the
        /// Load event.
        /// </summary>
        public frmAr2()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit pairs and SuspendLayout/ResumeLayout bracket the property
        /// assignments so each control finishes initialising once. cmdSite4 and cmdSite5 get no
        /// image and start hidden, because their images are only known after Load reads
        /// GameUrl.ini.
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
            this.cmdGTalk = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmdGTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).BeginInit();
            this.SuspendLayout();
            // 
            // webAd
            // 
            this.webAd.Location = new System.Drawing.Point(20, 52);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(547, 368);
            this.webAd.TabIndex = 81;
            this.webAd.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webAd_PreviewKeyDown);
            // 
            // cmdVTalk
            // 
            this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVTalk.Image = global::GameLanucher.Properties.Resources.ar2_tok04_off;
            this.cmdVTalk.Location = new System.Drawing.Point(758, 355);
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
            this.cmdTTalk.Image = global::GameLanucher.Properties.Resources.ar2_tok03_off;
            this.cmdTTalk.Location = new System.Drawing.Point(702, 355);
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
            this.cmdNTalk.Image = global::GameLanucher.Properties.Resources.ar2_tok02_off;
            this.cmdNTalk.Location = new System.Drawing.Point(647, 355);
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
            this.cmdFPing.Location = new System.Drawing.Point(695, 427);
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
            this.cmdGrabber.Image = global::GameLanucher.Properties.Resources.ar2_tok05_off;
            this.cmdGrabber.Location = new System.Drawing.Point(582, 427);
            this.cmdGrabber.Name = "cmdGrabber";
            this.cmdGrabber.Size = new System.Drawing.Size(107, 43);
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
            this.cmdSite3.Image = global::GameLanucher.Properties.Resources.ar2_btn05_off;
            this.cmdSite3.Location = new System.Drawing.Point(229, 427);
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
            this.cmdSite2.Image = global::GameLanucher.Properties.Resources.ar2_btn04_off;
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
            this.cmdSite1.Image = global::GameLanucher.Properties.Resources.ar2_btn03_off;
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
            // cmdGTalk
            // 
            this.cmdGTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdGTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGTalk.Image = global::GameLanucher.Properties.Resources.ar2_tok01_off;
            this.cmdGTalk.Location = new System.Drawing.Point(591, 355);
            this.cmdGTalk.Name = "cmdGTalk";
            this.cmdGTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdGTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdGTalk.TabIndex = 69;
            this.cmdGTalk.TabStop = false;
            this.cmdGTalk.Click += new System.EventHandler(this.cmdGTalk_Click);
            this.cmdGTalk.MouseEnter += new System.EventHandler(this.cmdGTalk_MouseEnter);
            this.cmdGTalk.MouseLeave += new System.EventHandler(this.cmdGTalk_MouseLeave);
            // 
            // cmdFolder
            // 
            this.cmdFolder.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder.Image = global::GameLanucher.Properties.Resources.ar2_btn02_off;
            this.cmdFolder.Location = new System.Drawing.Point(591, 229);
            this.cmdFolder.Name = "cmdFolder";
            this.cmdFolder.Size = new System.Drawing.Size(220, 94);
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
            this.cmdRun.Image = global::GameLanucher.Properties.Resources.ar2_btn01_off;
            this.cmdRun.Location = new System.Drawing.Point(591, 80);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(220, 94);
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
            // frmAr2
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
            this.Controls.Add(this.cmdGTalk);
            this.Controls.Add(this.cmdFolder);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdRun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAr2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "아크로드2 실행기";
            this.Load += new System.EventHandler(this.frmAr2_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmAr2_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs once when the form is first shown, in a fixed order: hide the taskbar entry, set
        /// the background, resolve ExePath, read the URLs and optional buttons, then write the ad
        /// page.
        /// </summary>
        private void frmAr2_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = false;

            this.BackgroundImage = Properties.Resources.ar2_bg;

            // Centres again at load time, in addition to the CenterScreen start position set in
            // InitializeComponent.
            CenterToScreen();

            //--------------------------------------------------[게임 위치 확인]---------------------------------------
            ExePath = clsMain.PathCheck(clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "아크로드2", "Path"));
            // The INI value goes through clsMain.PathCheck before the directory test. When that
            // test fails, ExePath is cleared so the later empty-string checks work.
            if (!clsMain.isDirectory(ExePath))
            {
                ExePath = "";

                // The default "" makes a missing registry value fail the Length test instead of
                // being treated as a path.
                string strPath = clsRegistry.GetValueHKCU("Software\\Webzen\\Archlord2", "Root", "");
                if (strPath.Length > 0)
                {
                    if (clsMain.isDirectory(strPath))
                    {
                        ExePath = clsMain.PathCheck(strPath);
                    }
                }
                // Reached only when the registry gave nothing usable. If no listed folder exists
                // either, ExePath stays "".
                if (ExePath == "")
                {
                    foreach (string s in this.Path)
                    {
                        if (clsMain.isDirectory(s))
                        {
                            ExePath = s;
                            break;
                        }
                    }
                }
            }
            //---------------------------------------------------------------------------------------------------------

            //--------------------------------------------------[웹 사이트 확인]---------------------------------------
            string strSite;

            // Each SiteN key replaces its default only when it is non-empty. A missing or blank
            // key leaves the built-in URL in place.
            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "아크로드2", "Site1");
            if (strSite.Length > 0)
            {
                m_site1 = strSite;
            }

            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "아크로드2", "Site2");
            if (strSite.Length > 0)
            {
                m_site2 = strSite;
            }

            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "아크로드2", "Site3");
            if (strSite.Length > 0)
            {
                m_site3 = strSite;
            }

            // Site4 is looked up in the game section first and in ENV only when that is empty. The
            // button appears only when the off image exists, so a URL without an image stays
            // hidden and cannot be clicked.
            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "아크로드2", "Site4");
            if (strSite.Length > 0)
            {
                m_site4 = strSite;

                string strImg;
                strImg = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "아크로드2", "Image4");
                if (strImg.Length > 0)
                {
                    // Image4 is a base name. For example, Image4=foo gives image\foo_off.PNG for
                    // the normal image and image\foo_on.PNG for hover.
                    string strPath = Application.StartupPath + "\\image\\" + strImg;
                    string strPath2 = strPath + "_off.PNG";
                    if (clsMain.isFile(strPath2))
                    {
                        clsMain.m_img4_off = new Bitmap(strPath + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;
                        if (clsMain.isFile(strPath + "_on.PNG"))
                        {
                            clsMain.m_img4_on = new Bitmap(strPath + "_on.PNG", true);
                        }
                        else
                        {
                            // With no _on file the hover image is the same bitmap as the off
                            // image, so cmdSite4_MouseEnter never sets a null image once the
                            // button is visible.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // The ENV fallback reads its image name from ENV as well, and it is the only path
                // that also tries a second file name.
                strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (strSite.Length > 0)
                {
                    m_site4 = strSite;
                    string strImg;
                    strImg = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (strImg.Length > 0)
                    {
                        string strPath = Application.StartupPath + "\\image\\" + strImg;
                        string strPath2 = strPath + "_off.PNG";
                        if (clsMain.isFile(strPath2))
                        {
                            clsMain.m_img4_off = new Bitmap(strPath + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;
                            if (clsMain.isFile(strPath + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(strPath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Second try for the ENV image name with an ar2_ prefix. For example,
                            // Image4=foo checks image\foo_off.PNG first, then
                            // image\ar2_foo_off.PNG.
                            strPath = Application.StartupPath + "\\image\\ar2_" + strImg;
                            strPath2 = strPath + "_off.PNG";
                            if (clsMain.isFile(strPath2))
                            {
                                clsMain.m_img4_off = new Bitmap(strPath + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;
                                if (clsMain.isFile(strPath + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(strPath + "_on.PNG", true);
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

            // Site5 follows the same game-section, ENV and image rules as Site4, and fills
            // clsMain.m_img5_off and m_img5_on.
            strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "아크로드2", "Site5");
            if (strSite.Length > 0)
            {
                m_site5 = strSite;
                string strImg;
                strImg = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "아크로드2", "Image5");
                if (strImg.Length > 0)
                {
                    string strPath = Application.StartupPath + "\\image\\" + strImg;
                    string strPath2 = strPath + "_off.PNG";
                    if (clsMain.isFile(strPath2))
                    {
                        clsMain.m_img5_off = new Bitmap(strPath + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;
                        if (clsMain.isFile(strPath + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(strPath + "_on.PNG", true);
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
                // Reached only when the game section has no Site5; it uses the ENV Site5 and
                // Image5 keys.
                strSite = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (strSite.Length > 0)
                {
                    m_site5 = strSite;
                    string strImg;
                    strImg = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (strImg.Length > 0)
                    {
                        string strPath = Application.StartupPath + "\\image\\" + strImg;
                        string strPath2 = strPath + "_off.PNG";
                        if (clsMain.isFile(strPath2))
                        {
                            clsMain.m_img5_off = new Bitmap(strPath + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;
                            if (clsMain.isFile(strPath + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(strPath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            // Same prefixed second try as for Site4; if neither off image exists,
                            // m_site5 is set but cmdSite5 stays hidden.
                            strPath = Application.StartupPath + "\\image\\ar2_" + strImg;
                            strPath2 = strPath + "_off.PNG";
                            if (clsMain.isFile(strPath2))
                            {
                                clsMain.m_img5_off = new Bitmap(strPath + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;
                                if (clsMain.isFile(strPath + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(strPath + "_on.PNG", true);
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
            //---------------------------------------------------------------------------------------------------------

            LoadHTML();
        }

        /// <summary>
        /// Passes the Site1 constant, not m_site1 or ExePath, to AppExecute. It then calls
        /// ChkVisible and ends the application, in that order, so both calls run before the message
        /// loop stops.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(Site1, "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }

        /// <summary>
        /// Does nothing when clsMain.m_NoFolderView is set; otherwise it hands over ExePath, which
        /// may be "".
        /// </summary>
        private void cmdFolder_Click(object sender, EventArgs e)
        {
            if (!clsMain.m_NoFolderView)
            {
                clsMain.FolderOpen(ExePath);
            }
        }
        /// <summary>
        /// 블루온라인
        /// </summary>
        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            // These four tile buttons open fixed URLs that GameUrl.ini cannot change.
            clsMain.AppExecute("http://blue.muonline.co.kr/", "", "", "", false);
        }
        /// <summary>
        /// 썬온라인
        /// </summary>
        private void cmdNTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute("http://www.sunonline.co.kr/", "", "", "", false);
        }
        /// <summary>
        /// 아크로드
        /// </summary>
        private void cmdTTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute("http://archlord.webzen.co.kr/", "", "", "", false);
        }

        /// <summary>
        /// 웹젠 닷컴
        /// </summary>
        private void cmdVTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute("http://www.webzen.co.kr/", "", "", "", false);
        }

        /// <summary>
        /// The tool to start is chosen by an etcAppType value cast to int; cmdFPing_Click does the
        /// same with eFPING.
        /// </summary>
        private void cmdGrabber_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }

        private void cmdFPing_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }

        /// <summary>
        /// Uses the static field, so it opens the GameUrl.ini value when Load found one and the
        /// constant otherwise.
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
        /// Reachable only after Load made cmdSite4 visible, which happens only when a URL and its
        /// off image were both found.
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
        /// Ends the whole application's message loop, not just this form.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// The borderless form has no title bar, so a mouse move with the left button held is passed
        /// to Windows as a left press on the caption, which lets the window be dragged.
        /// </summary>
        private void frmAr2_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag moves the window; other buttons and plain hovering are
            // ignored.
            if (e.Button != MouseButtons.Left) return;
            // Capture is released first because the form holds the mouse while the button is down.
            // The caption press sent next then lets Windows run its normal window-move loop.
            clsMain.ReleaseCapture();
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// Each button has a MouseEnter/MouseLeave pair that swaps between its resource images
        /// named _on and _off.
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
            cmdRun.Image = Properties.Resources.ar2_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.ar2_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.ar2_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.ar2_btn02_off;
        }

        private void cmdGTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdGTalk.Image = Properties.Resources.ar2_tok01_on;
        }

        private void cmdGTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdGTalk.Image = Properties.Resources.ar2_tok01_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.ar2_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.ar2_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.ar2_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.ar2_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.ar2_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.ar2_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.ar2_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.ar2_tok05_off;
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
            cmdSite1.Image = Properties.Resources.ar2_btn03_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.ar2_btn03_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.ar2_btn04_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.ar2_btn04_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.ar2_btn05_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.ar2_btn05_off;
        }

        /// <summary>
        /// Uses the bitmaps Load stored in clsMain rather than resources. Because the button stays
        /// hidden unless Load set both images, these handlers do not run before then.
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
        /// Builds the ad page in memory rather than loading a remote page directly. The HTML turns
        /// off scrolling, dragging, text selection and the context menu, and fills a 547x368 div
        /// with a script tag.
        /// </summary>
        private void LoadHTML()
        {
            string strHTML = "<html><body scroll='no' marginwidth='0' marginheight='0' leftmargin='0' topmargin='0' ondragstart='return false' onselectstart='return false' oncontextmenu='return false;'><div id='Ad' style='position:absolute; width:547px; height:368px; left: 0px; top: 0px;'><script language]='javascript' src='http://adserver.example/adi/adiPage.php?pid=archlord2@banner&uAge=&uSex=&uArea='></script></div></body></html>";

            // Navigating to about:blank gives the browser a Document; OpenNew then replaces its
            // content and Write puts in the generated markup.
            webAd.Navigate("about:blank");
            webAd.Document.OpenNew(false);
            webAd.Document.Write(strHTML);
            webAd.Refresh();
        }

        /// <summary>
        /// F5 rebuilds the page through LoadHTML, so the written HTML and its script are produced
        /// again.
        /// </summary>
        private void webAd_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                LoadHTML();
            }
        }
    }
}
