/*
 * Runs a borderless launcher window with a background image, a web banner, a run button, a
 * screenshot-folder button, up to five site buttons and several tool buttons, each a PictureBox
 * that changes its picture on hover. On load it finds the game's install folder, first from
 * GameExe.ini and then from a per-user registry value, and stores it in the static ExePath that
 * the folder button reads later. It also reads site addresses from GameUrl.ini to replace the
 * defaults, and shows the optional fourth and fifth site buttons only when a matching _off.PNG
 * image exists. Clicks pass addresses or tool ids to clsMain, and the run button also exits the
 * application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    public class frmAva : Form
    {
        // 아바
        public static string ExePath = "";

        /// <summary>
        /// Fixed addresses. Within this class only Site1 is read, by cmdRun_Click, so GameUrl.ini
        /// overrides never change what the run button opens.
        /// </summary>
        private const string Site1 = "http://ava.pmang.com";
        private const string Site2 = "http://www.playforum.net/ava/post/default";
        private const string Site3 = "http://cafe.naver.com/avaonline/";

        /// <summary>
        /// Working addresses for the site buttons. Sites 1 to 3 start as copies of the constants
        /// and are replaced on load by any non-empty GameUrl.ini value. Sites 4 and 5 start empty
        /// and stay empty unless the ini supplies them.
        /// </summary>
        private static string m_site1 = "http://ava.pmang.com";
        private static string m_site2 = "http://www.playforum.net/ava/post/default";
        private static string m_site3 = "http://cafe.naver.com/avaonline/";
        private static string m_site4 = "";
        private static string m_site5 = "";

        /// <summary>
        /// Designer container released in Dispose. Nothing in this class adds to it, so it can stay
        /// null, which Dispose checks for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Image buttons made from PictureBoxes. Each has a hand cursor and a transparent back
        /// colour, and is wired to a Click handler and to MouseEnter/MouseLeave handlers that swap
        /// between _on and _off pictures.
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
        /// <summary>
        /// Embedded browser that shows the banner page loaded in frmAva_Load.
        /// </summary>
        private WebBrowser webAd;
        private PictureBox cmdSite2;
        private PictureBox cmdSite3;
        private PictureBox cmdSite4;
        private PictureBox cmdSite5;

        /// <summary>
        /// All controls and event wiring come from InitializeComponent. Runtime values such as
        /// paths, site addresses and optional images are only applied later, in the Load handler.
        /// </summary>
        public frmAva()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When disposing, frees the designer container before the base form releases the controls
        /// and window handle.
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
        /// Creates and places every control. The BeginInit/EndInit pairs and
        /// SuspendLayout/ResumeLayout bracket the setup so the PictureBoxes and the layout settle
        /// only once. cmdSite4 and cmdSite5 get no image and start hidden; frmAva_Load may reveal
        /// them. AutoSize means the listed sizes give way to each image's own size. The form has no
        /// border, so dragging is handled by the MouseMove handler hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.webAd = new System.Windows.Forms.WebBrowser();
            this.cmdVTalk = new System.Windows.Forms.PictureBox();
            this.cmdTTalk = new System.Windows.Forms.PictureBox();
            this.cmdNTalk = new System.Windows.Forms.PictureBox();
            this.cmdFPing = new System.Windows.Forms.PictureBox();
            this.cmdGrabber = new System.Windows.Forms.PictureBox();
            this.cmdSite1 = new System.Windows.Forms.PictureBox();
            this.cmdFolder = new System.Windows.Forms.PictureBox();
            this.cmdExit = new System.Windows.Forms.PictureBox();
            this.cmdRun = new System.Windows.Forms.PictureBox();
            this.cmdSite2 = new System.Windows.Forms.PictureBox();
            this.cmdSite3 = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).BeginInit();
            this.SuspendLayout();
            // 
            // webAd
            // 
            this.webAd.Location = new System.Drawing.Point(22, 53);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(545, 365);
            this.webAd.TabIndex = 67;
            // 
            // cmdVTalk
            // 
            this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVTalk.Image = GameLanucher.Properties.Resources.ava_tok04_off;
            this.cmdVTalk.Location = new System.Drawing.Point(763, 369);
            this.cmdVTalk.Name = "cmdVTalk";
            this.cmdVTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdVTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdVTalk.TabIndex = 63;
            this.cmdVTalk.TabStop = false;
            this.cmdVTalk.Click += new System.EventHandler(this.cmdVTalk_Click);
            this.cmdVTalk.MouseEnter += new System.EventHandler(this.cmdVTalk_MouseEnter);
            this.cmdVTalk.MouseLeave += new System.EventHandler(this.cmdVTalk_MouseLeave);
            // 
            // cmdTTalk
            // 
            this.cmdTTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdTTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTTalk.Image = GameLanucher.Properties.Resources.ava_tok03_off;
            this.cmdTTalk.Location = new System.Drawing.Point(705, 369);
            this.cmdTTalk.Name = "cmdTTalk";
            this.cmdTTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdTTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdTTalk.TabIndex = 62;
            this.cmdTTalk.TabStop = false;
            this.cmdTTalk.Click += new System.EventHandler(this.cmdTTalk_Click);
            this.cmdTTalk.MouseEnter += new System.EventHandler(this.cmdTTalk_MouseEnter);
            this.cmdTTalk.MouseLeave += new System.EventHandler(this.cmdTTalk_MouseLeave);
            // 
            // cmdNTalk
            // 
            this.cmdNTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdNTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNTalk.Image = GameLanucher.Properties.Resources.ava_tok02_off;
            this.cmdNTalk.Location = new System.Drawing.Point(647, 369);
            this.cmdNTalk.Name = "cmdNTalk";
            this.cmdNTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdNTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdNTalk.TabIndex = 64;
            this.cmdNTalk.TabStop = false;
            this.cmdNTalk.Click += new System.EventHandler(this.cmdNTalk_Click);
            this.cmdNTalk.MouseEnter += new System.EventHandler(this.cmdNTalk_MouseEnter);
            this.cmdNTalk.MouseLeave += new System.EventHandler(this.cmdNTalk_MouseLeave);
            // 
            // cmdFPing
            // 
            this.cmdFPing.BackColor = System.Drawing.Color.Transparent;
            this.cmdFPing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
            this.cmdFPing.Location = new System.Drawing.Point(706, 428);
            this.cmdFPing.Name = "cmdFPing";
            this.cmdFPing.Size = new System.Drawing.Size(116, 43);
            this.cmdFPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFPing.TabIndex = 66;
            this.cmdFPing.TabStop = false;
            this.cmdFPing.Click += new System.EventHandler(this.cmdFPing_Click);
            this.cmdFPing.MouseEnter += new System.EventHandler(this.cmdFPing_MouseEnter);
            this.cmdFPing.MouseLeave += new System.EventHandler(this.cmdFPing_MouseLeave);
            // 
            // cmdGrabber
            // 
            this.cmdGrabber.BackColor = System.Drawing.Color.Transparent;
            this.cmdGrabber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGrabber.Image = GameLanucher.Properties.Resources.ava_tok05_off;
            this.cmdGrabber.Location = new System.Drawing.Point(583, 428);
            this.cmdGrabber.Name = "cmdGrabber";
            this.cmdGrabber.Size = new System.Drawing.Size(116, 43);
            this.cmdGrabber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdGrabber.TabIndex = 65;
            this.cmdGrabber.TabStop = false;
            this.cmdGrabber.Click += new System.EventHandler(this.cmdGrabber_Click);
            this.cmdGrabber.MouseEnter += new System.EventHandler(this.cmdGrabber_MouseEnter);
            this.cmdGrabber.MouseLeave += new System.EventHandler(this.cmdGrabber_MouseLeave);
            // 
            // cmdSite1
            // 
            this.cmdSite1.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite1.Image = GameLanucher.Properties.Resources.ava_btn03_off;
            this.cmdSite1.Location = new System.Drawing.Point(16, 428);
            this.cmdSite1.Name = "cmdSite1";
            this.cmdSite1.Size = new System.Drawing.Size(107, 43);
            this.cmdSite1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite1.TabIndex = 59;
            this.cmdSite1.TabStop = false;
            this.cmdSite1.Click += new System.EventHandler(this.cmdSite1_Click);
            this.cmdSite1.MouseEnter += new System.EventHandler(this.cmdSite1_MouseEnter);
            this.cmdSite1.MouseLeave += new System.EventHandler(this.cmdSite1_MouseLeave);
            // 
            // cmdFolder
            // 
            this.cmdFolder.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder.Image = GameLanucher.Properties.Resources.ava_btn02_off;
            this.cmdFolder.Location = new System.Drawing.Point(592, 240);
            this.cmdFolder.Name = "cmdFolder";
            this.cmdFolder.Size = new System.Drawing.Size(223, 101);
            this.cmdFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFolder.TabIndex = 54;
            this.cmdFolder.TabStop = false;
            this.cmdFolder.Click += new System.EventHandler(this.cmdFolder_Click);
            this.cmdFolder.MouseEnter += new System.EventHandler(this.cmdFolder_MouseEnter);
            this.cmdFolder.MouseLeave += new System.EventHandler(this.cmdFolder_MouseLeave);
            // 
            // cmdExit
            // 
            this.cmdExit.BackColor = System.Drawing.Color.Transparent;
            this.cmdExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExit.Image = GameLanucher.Properties.Resources.ava_close_off;
            this.cmdExit.Location = new System.Drawing.Point(799, 5);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(25, 25);
            this.cmdExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdExit.TabIndex = 56;
            this.cmdExit.TabStop = false;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            this.cmdExit.MouseEnter += new System.EventHandler(this.cmdExit_MouseEnter);
            this.cmdExit.MouseLeave += new System.EventHandler(this.cmdExit_MouseLeave);
            // 
            // cmdRun
            // 
            this.cmdRun.BackColor = System.Drawing.Color.Transparent;
            this.cmdRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRun.Image = GameLanucher.Properties.Resources.ava_btn01_off;
            this.cmdRun.Location = new System.Drawing.Point(592, 71);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(223, 101);
            this.cmdRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdRun.TabIndex = 58;
            this.cmdRun.TabStop = false;
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
            this.cmdRun.MouseEnter += new System.EventHandler(this.cmdRun_MouseEnter);
            this.cmdRun.MouseLeave += new System.EventHandler(this.cmdRun_MouseLeave);
            // 
            // cmdSite2
            // 
            this.cmdSite2.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite2.Image = GameLanucher.Properties.Resources.ava_btn04_off;
            this.cmdSite2.Location = new System.Drawing.Point(128, 428);
            this.cmdSite2.Name = "cmdSite2";
            this.cmdSite2.Size = new System.Drawing.Size(107, 43);
            this.cmdSite2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite2.TabIndex = 59;
            this.cmdSite2.TabStop = false;
            this.cmdSite2.Click += new System.EventHandler(this.cmdSite2_Click);
            this.cmdSite2.MouseEnter += new System.EventHandler(this.cmdSite2_MouseEnter);
            this.cmdSite2.MouseLeave += new System.EventHandler(this.cmdSite2_MouseLeave);
            // 
            // cmdSite3
            // 
            this.cmdSite3.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite3.Image = GameLanucher.Properties.Resources.ava_btn05_off;
            this.cmdSite3.Location = new System.Drawing.Point(240, 428);
            this.cmdSite3.Name = "cmdSite3";
            this.cmdSite3.Size = new System.Drawing.Size(107, 43);
            this.cmdSite3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite3.TabIndex = 59;
            this.cmdSite3.TabStop = false;
            this.cmdSite3.Click += new System.EventHandler(this.cmdSite3_Click);
            this.cmdSite3.MouseEnter += new System.EventHandler(this.cmdSite3_MouseEnter);
            this.cmdSite3.MouseLeave += new System.EventHandler(this.cmdSite3_MouseLeave);
            // 
            // cmdSite4
            // 
            this.cmdSite4.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite4.Location = new System.Drawing.Point(352, 428);
            this.cmdSite4.Name = "cmdSite4";
            this.cmdSite4.Size = new System.Drawing.Size(107, 43);
            this.cmdSite4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite4.TabIndex = 59;
            this.cmdSite4.TabStop = false;
            this.cmdSite4.Visible = false;
            this.cmdSite4.Click += new System.EventHandler(this.cmdSite4_Click_1);
            this.cmdSite4.MouseEnter += new System.EventHandler(this.cmdSite4_MouseEnter);
            this.cmdSite4.MouseLeave += new System.EventHandler(this.cmdSite4_MouseLeave);
            // 
            // cmdSite5
            // 
            this.cmdSite5.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite5.Location = new System.Drawing.Point(464, 428);
            this.cmdSite5.Name = "cmdSite5";
            this.cmdSite5.Size = new System.Drawing.Size(107, 43);
            this.cmdSite5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite5.TabIndex = 59;
            this.cmdSite5.TabStop = false;
            this.cmdSite5.Visible = false;
            this.cmdSite5.Click += new System.EventHandler(this.cmdSite5_Click_1);
            this.cmdSite5.MouseEnter += new System.EventHandler(this.cmdSite5_MouseEnter);
            this.cmdSite5.MouseLeave += new System.EventHandler(this.cmdSite5_MouseLeave);
            // 
            // frmAva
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
            this.Name = "frmAva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "아바(A.V.A) 실행기";
            this.Load += new System.EventHandler(this.frmAva_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmAva_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Opens the fixed Site1 address through AppExecute, then calls ChkVisible, then ends the
        /// application, in that order. The launcher closes as soon as the game is started.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(Site1, "", "", "", false);   // 아바 시작하기
            clsMain.ChkVisible();
            Application.Exit();
        }

        /// <summary>
        /// Prepares the window, finds the install folder, starts the banner and loads the site
        /// addresses and optional button images. All of this runs before the form is first shown.
        /// </summary>
        private void frmAva_Load(object sender, EventArgs e)
        {
            String strTemp;

            // Hides the launcher from the taskbar. With no border, the window can then only be
            // found on screen.
            ShowInTaskbar = false;

            // The background image is applied at load time rather than in InitializeComponent.
            BackgroundImage = GameLanucher.Properties.Resources.ava_bg;

            CenterToScreen();

            // Reads the Path key from the game's section of GameExe.ini, which sits next to the
            // executable.
            ExePath = clsIni.getIni(Application.StartupPath + @"\GameExe.ini", "A.V.A", "Path");
            
            // The registry is only consulted when the ini path is not an existing directory. Its
            // value is used only if it is non-empty and is itself a directory, and it is passed
            // through PathCheck first. If both checks fail, ExePath keeps whatever the ini
            // returned, which may be empty or point nowhere.
            if (clsMain.isDirectory(ExePath) == false)
            {
                strTemp = clsRegistry.GetValueHKCU("Software\\Evsavo\\AVA", "InstallPath", "");

                if (strTemp.Length > 0)
                {
                    if (clsMain.isDirectory(strTemp) == true)
                    {
                        ExePath = clsMain.PathCheck(strTemp);
                    }
                }
            }

            // WebBrowser.Navigate returns at once and loads the page in the background, so loading
            // continues without waiting for the banner.
            webAd.Navigate("http://ads.banner.example/pcwc/ava_banner.html");

            // For sites 1 to 3, an empty ini value leaves the default address in place.
            strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "A.V.A", "Site1");

            if (strTemp.Length > 0)
            {
                m_site1 = strTemp;
            }

            strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "A.V.A", "Site2");

            if (strTemp.Length > 0)
            {
                m_site2 = strTemp;
            }

            strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "A.V.A", "Site3");

            if (strTemp.Length > 0)
            {
                m_site3 = strTemp;
            }

            // Site4 is looked up in the game's section first. Only if it is empty there is the ENV
            // section tried. Setting the address does not by itself show the button, because the
            // button appears only once its _off image is found.
            strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "A.V.A", "Site4");

            if (strTemp.Length > 0)
            {
                m_site4 = strTemp;

                // Image4 holds a base name. For example, "cafe" means image\cafe_off.PNG and
                // image\cafe_on.PNG under the startup folder.
                strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "A.V.A", "Image4");

                if (strTemp.Length > 0)
                {
                    String strFile = Application.StartupPath + @"\image\" + strTemp;
                    // The button is revealed only when the _off file exists. The second Bitmap
                    // argument turns on colour management for the loaded image.
                    if (clsMain.isFile(strFile + "_off.PNG") == true)
                    {
                        clsMain.m_img4_off = new Bitmap(strFile + "_off.PNG", true);
                        this.cmdSite4.Image = clsMain.m_img4_off;
                        this.cmdSite4.Visible = true;

                        if (clsMain.isFile(strFile + "_on.PNG") == true)
                        {
                            clsMain.m_img4_on = new Bitmap(strFile + "_on.PNG", true);
                        }
                        else
                        {
                            // Without an _on file, the _off bitmap is used for both states, so
                            // hovering leaves the picture unchanged.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }
            }
            else
            {
                // Fallback to the ENV section. It works like the branch above, but adds a second
                // image search.
                strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Site4");

                if (strTemp.Length > 0)
                {
                    m_site4 = strTemp;

                    strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Image4");

                    if (strTemp.Length > 0)
                    {
                        String strFile = Application.StartupPath + @"\image\" + strTemp;
                        if (clsMain.isFile(strFile + "_off.PNG") == true)
                        {
                            clsMain.m_img4_off = new Bitmap(strFile + "_off.PNG", true);
                            this.cmdSite4.Image = clsMain.m_img4_off;
                            this.cmdSite4.Visible = true;

                            if (clsMain.isFile(strFile + "_on.PNG") == true)
                            {
                                clsMain.m_img4_on = new Bitmap(strFile + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Only in this ENV branch is a second name tried with an "ava_"
                            // prefix. For example, Image4 "cafe" then becomes
                            // image\ava_cafe_off.PNG.
                            strFile = Application.StartupPath + @"\image\ava_" + strTemp;
                            if (clsMain.isFile(strFile + "_off.PNG") == true)
                            {
                                clsMain.m_img4_off = new Bitmap(strFile + "_off.PNG", true);
                                this.cmdSite4.Image = clsMain.m_img4_off;
                                this.cmdSite4.Visible = true;

                                if (clsMain.isFile(strFile + "_on.PNG") == true)
                                {
                                    clsMain.m_img4_on = new Bitmap(strFile + "_on.PNG", true);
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

            // Site5 follows the same steps as Site4, including the ENV fallback and the "ava_"
            // prefix retry. It uses Image5 and the m_img5 bitmaps.
            strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "A.V.A", "Site5");

            if (strTemp.Length > 0)
            {
                m_site5 = strTemp;

                strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "A.V.A", "Image5");

                if (strTemp.Length > 0)
                {
                    String strFile = Application.StartupPath + @"\image\" + strTemp;
                    if (clsMain.isFile(strFile + "_off.PNG") == true)
                    {
                        clsMain.m_img5_off = new Bitmap(strFile + "_off.PNG", true);
                        this.cmdSite5.Image = clsMain.m_img5_off;
                        this.cmdSite5.Visible = true;

                        if (clsMain.isFile(strFile + "_on.PNG") == true)
                        {
                            clsMain.m_img5_on = new Bitmap(strFile + "_on.PNG", true);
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
                strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Site5");

                if (strTemp.Length > 0)
                {
                    m_site5 = strTemp;

                    strTemp = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Image5");

                    if (strTemp.Length > 0)
                    {
                        String strFile = Application.StartupPath + @"\image\" + strTemp;
                        if (clsMain.isFile(strFile + "_off.PNG") == true)
                        {
                            clsMain.m_img5_off = new Bitmap(strFile + "_off.PNG", true);
                            this.cmdSite5.Image = clsMain.m_img5_off;
                            this.cmdSite5.Visible = true;

                            if (clsMain.isFile(strFile + "_on.PNG") == true)
                            {
                                clsMain.m_img5_on = new Bitmap(strFile + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            strFile = Application.StartupPath + @"\image\ava_" + strTemp;
                            if (clsMain.isFile(strFile + "_off.PNG") == true)
                            {
                                clsMain.m_img5_off = new Bitmap(strFile + "_off.PNG", true);
                                this.cmdSite5.Image = clsMain.m_img5_off;
                                this.cmdSite5.Visible = true;

                                if (clsMain.isFile(strFile + "_on.PNG") == true)
                                {
                                    clsMain.m_img5_on = new Bitmap(strFile + "_on.PNG", true);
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
        }
        /// <summary>
        /// Appends the screenshot subfolder straight onto ExePath with no separator check. For
        /// example, "C:\Games\X" gives "C:\Games\X\avaGame\ScreenShot". If ExePath is empty, the
        /// result begins with a backslash.
        /// </summary>
        private void cmdFolder_Click(object sender, EventArgs e)
        {
            String sFolder;

            sFolder = ExePath + "\\avaGame\\ScreenShot";
            clsMain.FolderOpen(sFolder);
        }
        /// <summary>
        /// The site buttons open the working addresses, which may have been changed by GameUrl.ini,
        /// not the constants.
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
            //  네이버 카페
            clsMain.AppExecute(m_site3, "", "", "", false);
        }

        private void cmdSite4_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        /// <summary>
        /// Ends the application rather than just closing this form.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            // Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// The cast turns the enum member into the int that AppExecuteEtc takes.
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

        private void frmAva_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // Releasing the mouse capture first and then sending a non-client left-button-down on
            // the caption makes Windows treat this as a title-bar drag, so the borderless form can
            // be moved by its background. It acts only while the left button is held.
            clsMain.ReleaseCapture();
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        /// <summary>
        /// Hover handlers for the built-in buttons swap between the _on and _off pictures from the
        /// project resources.
        /// </summary>
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.ava_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.ava_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.ava_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.ava_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.ava_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.ava_btn02_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.ava_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.ava_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.ava_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.ava_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.ava_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.ava_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.ava_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.ava_tok05_off;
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
            cmdSite1.Image = GameLanucher.Properties.Resources.ava_btn03_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = GameLanucher.Properties.Resources.ava_btn03_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.ava_btn04_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.ava_btn04_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.ava_btn05_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.ava_btn05_off;
        }

        /// <summary>
        /// These handlers can only fire once load has revealed the button. Load sets both m_img4
        /// bitmaps before or along with making it visible, so neither is stale at that point.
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
        /// Same as for site 4, using the m_img5 bitmaps set during load.
        /// </summary>
        private void cmdSite5_MouseEnter(object sender, EventArgs e)
        {
            cmdSite5.Image = clsMain.m_img5_on;
        }

        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
            cmdSite5.Image = clsMain.m_img5_off;
        }

        /// <summary>
        /// These are the handlers InitializeComponent wires to cmdSite4 and cmdSite5. The button is
        /// visible only when load stored a non-empty address, so the address passed here is never
        /// empty when clicked.
        /// </summary>
        private void cmdSite4_Click_1(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click_1(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }
    }
}
