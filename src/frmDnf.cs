/*
 * Shows a borderless launcher window whose picture-box buttons start the live or test game client
 * through a web address, open the live or test install folder, open up to five related web pages
 * and start helper tools. Load fills in the two install paths from GameExe.ini, falling back to
 * per-user registry keys when needed. It also reads the page addresses from GameUrl.ini, and shows
 * the fourth and fifth buttons only when an address and an image file are both found. Each button
 * swaps between an _on and _off image as the mouse enters and leaves it. The paths, addresses and
 * the fourth and fifth button images are kept in static fields on this form and on clsMain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    public class frmDnf : Form
    {
        private const string Site1 = "http://df.gamechosun.co.kr/";
        private const string Site2 = "http://dun.mud4u.com/";
        private const string Site3 = "http://dnf.gametime.co.kr/";

        /// <summary>
        /// Addresses opened by the first three site buttons. Load replaces each one only when
        /// GameUrl.ini gives a non-empty value, so these initial values stay in effect otherwise.
        /// </summary>
        private static string m_site1 = "http://df.gamechosun.co.kr/";
        private static string m_site2 = "http://dun.mud4u.com/";
        private static string m_site3 = "http://dnf.gametime.co.kr/";
        /// <summary>
        /// Filled by Load from a Site4 or Site5 key. The matching button is shown only when an
        /// image file is also found, so a click needs both the address and the image.
        /// </summary>
        private static string m_site4 = "";     // Site 4 추가
        private static string m_site5 = "";     // Site 5 추가

        private System.ComponentModel.IContainer components;
        private PictureBox cmdVTalk;
        private PictureBox cmdTTalk;
        private PictureBox cmdNTalk;
        private PictureBox cmdFPing;
        private PictureBox cmdGrabber;
        private PictureBox cmdSite3;
        private PictureBox cmdSite2;
        private PictureBox cmdSite1;
        private PictureBox cmdFolder1;
        private PictureBox cmdFolder;
        private PictureBox cmdExit;
        private PictureBox cmdRun1;
        private PictureBox cmdRun;
        /// <summary>
        /// Starts hidden with no image. Load makes it visible only after loading its image from
        /// disk.
        /// </summary>
        private PictureBox cmdSite4;        //Site 4 추가
        /// <summary>
        /// Embedded browser pane that Load points at a fixed banner page.
        /// </summary>
        private WebBrowser webAd;
        private PictureBox cmdSite5;        //Site 5 추가

        //경로명
        public static string ExePath = "";      // 본섭 실행 경로
        /// <summary>
        /// Both paths are set in Load, first from GameExe.ini and then from the registry when the
        /// INI value is not an existing directory. If neither source gives a directory, the path
        /// keeps the INI value as read.
        /// </summary>
        public static string TestPath = "";     // 테섭 실행 경로

        /// <summary>
        /// Designer dispose pattern that frees the component container only on explicit disposal,
        /// then lets Form release the controls. components is not assigned in InitializeComponent,
        /// so the null check keeps this from throwing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the fifteen picture boxes and the browser pane. Each picture box becomes a
        /// transparent, hand-cursor button showing its _off image, with Click, MouseEnter and
        /// MouseLeave wired. Then it sizes the 830x477 borderless form and hooks Load and
        /// MouseMove. BeginInit/EndInit and SuspendLayout/ResumeLayout bracket the setup so no
        /// control is initialized or laid out partway through.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdVTalk = new System.Windows.Forms.PictureBox();
            this.cmdTTalk = new System.Windows.Forms.PictureBox();
            this.cmdNTalk = new System.Windows.Forms.PictureBox();
            this.cmdFPing = new System.Windows.Forms.PictureBox();
            this.cmdGrabber = new System.Windows.Forms.PictureBox();
            this.cmdSite3 = new System.Windows.Forms.PictureBox();
            this.cmdSite2 = new System.Windows.Forms.PictureBox();
            this.cmdSite1 = new System.Windows.Forms.PictureBox();
            this.cmdFolder1 = new System.Windows.Forms.PictureBox();
            this.cmdFolder = new System.Windows.Forms.PictureBox();
            this.cmdExit = new System.Windows.Forms.PictureBox();
            this.cmdRun1 = new System.Windows.Forms.PictureBox();
            this.cmdRun = new System.Windows.Forms.PictureBox();
            this.cmdSite4 = new System.Windows.Forms.PictureBox();      //Site 4 추가
            this.webAd = new System.Windows.Forms.WebBrowser();

            this.cmdSite5 = new System.Windows.Forms.PictureBox();      //Site 5 추가
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).BeginInit();
            this.SuspendLayout();
            //
            // cmdVTalk
            //
            this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok04_off;
            this.cmdVTalk.Location = new System.Drawing.Point(729, 367);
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
            this.cmdTTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok03_off;
            this.cmdTTalk.Location = new System.Drawing.Point(671, 367);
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
            this.cmdNTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok02_off;
            this.cmdNTalk.Location = new System.Drawing.Point(613, 367);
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
            this.cmdFPing.Image = global::GameLanucher.Properties.Resources.fastgo_off;
            this.cmdFPing.Location = new System.Drawing.Point(701, 425);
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
            this.cmdGrabber.Image = global::GameLanucher.Properties.Resources.dnf_tok05_off;
            this.cmdGrabber.Location = new System.Drawing.Point(578, 425);
            this.cmdGrabber.Name = "cmdGrabber";
            this.cmdGrabber.Size = new System.Drawing.Size(116, 43);
            this.cmdGrabber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdGrabber.TabIndex = 65;
            this.cmdGrabber.TabStop = false;
            this.cmdGrabber.Click += new System.EventHandler(this.cmdGrabber_Click);
            this.cmdGrabber.MouseEnter += new System.EventHandler(this.cmdGrabber_MouseEnter);
            this.cmdGrabber.MouseLeave += new System.EventHandler(this.cmdGrabber_MouseLeave);
            //
            // cmdSite3
            //
            this.cmdSite3.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite3.Image = global::GameLanucher.Properties.Resources.dnf_btn07_off;
            this.cmdSite3.Location = new System.Drawing.Point(231, 425);
            this.cmdSite3.Name = "cmdSite3";
            this.cmdSite3.Size = new System.Drawing.Size(109, 43);
            this.cmdSite3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite3.TabIndex = 60;
            this.cmdSite3.TabStop = false;
            this.cmdSite3.Click += new System.EventHandler(this.cmdSite3_Click);
            this.cmdSite3.MouseEnter += new System.EventHandler(this.cmdSite3_MouseEnter);
            this.cmdSite3.MouseLeave += new System.EventHandler(this.cmdSite3_MouseLeave);
            //
            // cmdSite2
            //
            this.cmdSite2.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite2.Image = global::GameLanucher.Properties.Resources.dnf_btn06_off;
            this.cmdSite2.Location = new System.Drawing.Point(120, 425);
            this.cmdSite2.Name = "cmdSite2";
            this.cmdSite2.Size = new System.Drawing.Size(109, 43);
            this.cmdSite2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite2.TabIndex = 61;
            this.cmdSite2.TabStop = false;
            this.cmdSite2.Click += new System.EventHandler(this.cmdSite2_Click);
            this.cmdSite2.MouseEnter += new System.EventHandler(this.cmdSite2_MouseEnter);
            this.cmdSite2.MouseLeave += new System.EventHandler(this.cmdSite2_MouseLeave);
            //
            // cmdSite1
            //
            this.cmdSite1.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite1.Image = global::GameLanucher.Properties.Resources.dnf_btn05_off;
            this.cmdSite1.Location = new System.Drawing.Point(9, 425);
            this.cmdSite1.Name = "cmdSite1";
            this.cmdSite1.Size = new System.Drawing.Size(109, 43);
            this.cmdSite1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite1.TabIndex = 59;
            this.cmdSite1.TabStop = false;
            this.cmdSite1.Click += new System.EventHandler(this.cmdSite1_Click);
            this.cmdSite1.MouseEnter += new System.EventHandler(this.cmdSite1_MouseEnter);
            this.cmdSite1.MouseLeave += new System.EventHandler(this.cmdSite1_MouseLeave);
            //
            // cmdFolder1
            //
            this.cmdFolder1.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder1.Image = global::GameLanucher.Properties.Resources.dnf_btn04_off;
            this.cmdFolder1.Location = new System.Drawing.Point(702, 232);
            this.cmdFolder1.Name = "cmdFolder1";
            this.cmdFolder1.Size = new System.Drawing.Size(107, 101);
            this.cmdFolder1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFolder1.TabIndex = 53;
            this.cmdFolder1.TabStop = false;
            this.cmdFolder1.Click += new System.EventHandler(this.cmdFolder1_Click);
            this.cmdFolder1.MouseEnter += new System.EventHandler(this.cmdFolder1_MouseEnter);
            this.cmdFolder1.MouseLeave += new System.EventHandler(this.cmdFolder1_MouseLeave);
            //
            // cmdFolder
            //
            this.cmdFolder.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder.Image = global::GameLanucher.Properties.Resources.dnf_btn03_off;
            this.cmdFolder.Location = new System.Drawing.Point(588, 232);
            this.cmdFolder.Name = "cmdFolder";
            this.cmdFolder.Size = new System.Drawing.Size(107, 101);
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
            this.cmdExit.Image = global::GameLanucher.Properties.Resources.dnf_close_off;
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
            // cmdRun1
            //
            this.cmdRun1.BackColor = System.Drawing.Color.Transparent;
            this.cmdRun1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRun1.Image = global::GameLanucher.Properties.Resources.dnf_btn02_off;
            this.cmdRun1.Location = new System.Drawing.Point(702, 65);
            this.cmdRun1.Name = "cmdRun1";
            this.cmdRun1.Size = new System.Drawing.Size(107, 101);
            this.cmdRun1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdRun1.TabIndex = 57;
            this.cmdRun1.TabStop = false;
            this.cmdRun1.Click += new System.EventHandler(this.cmdRun1_Click);
            this.cmdRun1.MouseEnter += new System.EventHandler(this.cmdRun1_MouseEnter);
            this.cmdRun1.MouseLeave += new System.EventHandler(this.cmdRun1_MouseLeave);
            //
            // cmdRun
            //
            this.cmdRun.BackColor = System.Drawing.Color.Transparent;
            this.cmdRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRun.Image = global::GameLanucher.Properties.Resources.dnf_btn01_off;
            this.cmdRun.Location = new System.Drawing.Point(588, 65);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(107, 101);
            this.cmdRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdRun.TabIndex = 58;
            this.cmdRun.TabStop = false;
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
            this.cmdRun.MouseEnter += new System.EventHandler(this.cmdRun_MouseEnter);
            this.cmdRun.MouseLeave += new System.EventHandler(this.cmdRun_MouseLeave);
            //
            // cmdSite4
            //
            //Site 4 추가
            this.cmdSite4.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite4.Location = new System.Drawing.Point(342, 425);
            this.cmdSite4.Name = "cmdSite4";
            this.cmdSite4.Size = new System.Drawing.Size(109, 43);
            this.cmdSite4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite4.TabIndex = 60;
            this.cmdSite4.TabStop = false;
            this.cmdSite4.Visible = false;
            this.cmdSite4.Click += new System.EventHandler(this.cmdSite4_Click);
            this.cmdSite4.MouseEnter += new System.EventHandler(this.cmdSite4_MouseEnter);
            this.cmdSite4.MouseLeave += new System.EventHandler(this.cmdSite4_MouseLeave);
            //
            // webAd
            //
            this.webAd.Location = new System.Drawing.Point(13, 45);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(547, 368);
            this.webAd.TabIndex = 67;
            //
            // cmdSite5
            //
            //Site 5 추가
            this.cmdSite5.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite5.Location = new System.Drawing.Point(453, 425);
            this.cmdSite5.Name = "cmdSite5";
            this.cmdSite5.Size = new System.Drawing.Size(109, 43);
            this.cmdSite5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite5.TabIndex = 60;
            this.cmdSite5.TabStop = false;
            this.cmdSite5.Visible = false;
            this.cmdSite5.Click += new System.EventHandler(this.cmdSite5_Click);
            this.cmdSite5.MouseEnter += new System.EventHandler(this.cmdSite5_MouseEnter);
            this.cmdSite5.MouseLeave += new System.EventHandler(this.cmdSite5_MouseLeave);
            // frmDnf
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
            this.Controls.Add(this.cmdSite5);       //Site 5 추가
            this.Controls.Add(this.cmdSite4);       //Site 4 추가
            this.Controls.Add(this.cmdSite3);
            this.Controls.Add(this.cmdSite2);
            this.Controls.Add(this.cmdSite1);
            this.Controls.Add(this.cmdFolder1);
            this.Controls.Add(this.cmdFolder);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdRun1);
            this.Controls.Add(this.cmdRun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDnf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "던전 앤 파이터 실행기";
            this.Load += new System.EventHandler(this.frmDnf_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDnf_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only builds the controls. Paths, addresses and the optional button images are filled in
        /// later by the Load handler.
        /// </summary>
        public frmDnf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the form from the taskbar, applies the background and resolves everything the
        /// buttons use. The folder and site click handlers read the values left here, so they
        /// depend on this running first.
        /// </summary>
        private void frmDnf_Load(object sender, EventArgs e)
        {
            string sVal;

            this.ShowInTaskbar = false;
            this.BackgroundImage = global::GameLanucher.Properties.Resources.dnf_bg;
            CenterToScreen();

            //-- 실행 경로 읽기 ----------------------------------
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "던전 앤 파이터", "Path");
            TestPath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "던전 앤 파이터", "TestPath");

            // CheckRegistry
            if (!clsMain.isDirectory(ExePath))
            {
                // Registry fallback for the live path. It is used only when the INI value is not
                // an existing directory, and the registry value is taken only when it is non-empty
                // and itself a directory. PathCheck normalizes the value before it is stored.
                // Example: INI Path blank and the registry Path names an existing folder, so
                // ExePath becomes that folder in normalized form.
                sVal = clsRegistry.GetValueHKCU("Software\\DNF", "Path", "");
                if (sVal.Length > 0 && clsMain.isDirectory(sVal))
                {
                    //-- 표준경로로 변환된 경로명 ----------------------------------
                    ExePath = clsMain.PathCheck(sVal);
                }
            }
            // Same fallback for the test path with its own registry key, so each path can come
            // from a different source than the other.
            if (!clsMain.isDirectory(TestPath))
            {
                sVal = clsRegistry.GetValueHKCU("Software\\DNFTest", "Path", "");
                if (sVal.Length > 0 && clsMain.isDirectory(sVal))
                {
                    //-- 표준경로로 변환된 경로명 ----------------------------------
                    TestPath = clsMain.PathCheck(sVal);
                }
            }


            // 관련 사이트 주소
            sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "던전 앤 파이터", "Site1");
            // An absent or empty key leaves the initial address from the field initializer in
            // place.
            if (sVal.Length > 0) { m_site1 = sVal; }
            sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "던전 앤 파이터", "Site2");
            if (sVal.Length > 0) { m_site2 = sVal; }
            sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "던전 앤 파이터", "Site3");
            if (sVal.Length > 0) { m_site3 = sVal; }

            // Site 4 추가
            sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "던전 앤 파이터", "Site4");
            // Lookup order for the fourth button: the game's own section first, and only when it
            // has no Site4 does the shared ENV section apply. The button is shown only when
            // <Image4>_off.PNG exists in the image folder.
            if (sVal.Length > 0)
            {
                // The address is kept even when no image is found, but the button then stays
                // hidden.
                m_site4 = sVal;
                sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "던전 앤 파이터", "Image4");
                if (sVal.Length > 0)
                {
                    // Example: Image4 = cafe gives <startup>\image\cafe_off.PNG and
                    // <startup>\image\cafe_on.PNG.
                    string fname1 = Application.StartupPath + "\\image\\" + sVal;
                    if (clsMain.isFile(fname1 + "_off.PNG"))
                    {                        
                        // The true argument applies the file's color correction. The bitmap is
                        // kept on clsMain because the hover handlers swap back to it.
                        clsMain.m_img4_off = new Bitmap(fname1 + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;
                        if (clsMain.isFile(fname1 + "_on.PNG"))
                        {
                            clsMain.m_img4_on = new Bitmap(fname1 + "_on.PNG", true);
                        }
                        else
                        {
                            // The _on image is optional. Reusing the _off bitmap means hovering a
                            // visible button always has an image to show.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                        
                    }
                }
            }
            else
            {
                // ENV fallback, used only when the game section has no Site4 value.
                sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (sVal.Length > 0)
                {
                    m_site4 = sVal;
                    sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (sVal.Length > 0)
                    {
                        string fname1 = Application.StartupPath + "\\image\\" + sVal;
                        if (clsMain.isFile(fname1 + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(fname1 + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;
                            if (clsMain.isFile(fname1 + "_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(fname1 + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            // Only in the ENV branch, a missing <name>_off.PNG leads to a second
                            // try with a dnf_ prefix. Example: Image4 = cafe with no cafe_off.PNG
                            // next tries dnf_cafe_off.PNG.
                            fname1 = Application.StartupPath + "\\image\\dnf_" + sVal;
                            if (clsMain.isFile(fname1 + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(fname1 + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;
                                if (clsMain.isFile(fname1 + "_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(fname1 + "_on.PNG", true);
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

            // Site 5 추가
            sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "던전 앤 파이터", "Site5");
            // Repeats the fourth-button steps with the Site5 and Image5 keys, cmdSite5 and the
            // m_img5 fields. A change to one block needs the same change in the other.
            if (sVal.Length > 0)
            {
                m_site5 = sVal;
                sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "던전 앤 파이터", "Image5");
                if (sVal.Length > 0)
                {
                    string fname1 = Application.StartupPath + "\\image\\" + sVal;
                    if (clsMain.isFile(fname1 + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(fname1 + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;
                        if (clsMain.isFile(fname1 + "_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(fname1 + "_on.PNG", true);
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
                sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (sVal.Length > 0)
                {
                    m_site5 = sVal;
                    sVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (sVal.Length > 0)
                    {
                        string fname1 = Application.StartupPath + "\\image\\" + sVal;
                        if (clsMain.isFile(fname1 + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(fname1 + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;
                            if (clsMain.isFile(fname1 + "_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(fname1 + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            // Same dnf_ prefix retry as for the fourth button.
                            fname1 = Application.StartupPath + "\\image\\dnf_" + sVal;
                            if (clsMain.isFile(fname1 + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(fname1 + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;
                                if (clsMain.isFile(fname1 + "_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(fname1 + "_on.PNG", true);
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


            // Loads the banner last, after paths and buttons are set. This address is fixed in
            // code and not read from either INI file.
            webAd.Navigate("http://adsmedia.viewgames.co.kr/pcwc/df_banner.html");
        }

        //게임실행
        private void cmdRun_Click(object sender, EventArgs e)
        {
            // Hands the launch address to AppExecute with empty extra arguments, calls ChkVisible,
            // then ends the whole application, so the launcher closes after one launch.
            clsMain.AppExecute("http://df.nexon.com/", "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }
        /// <summary>
        /// Test launch follows the same three steps as cmdRun_Click but with an address that
        /// carries query parameters.
        /// </summary>
        private void cmdRun1_Click(object sender, EventArgs e)
        {
            // 점검중에도 기존 유저는 접속하도록, 신규 유저는 차단하도록 URL 변경함.
            clsMain.AppExecute("http://df.nexon.com/?GO=testinfo|&TO=&clickSV=tester", "", "", "", false);
            clsMain.ChkVisible();
            Application.Exit();
        }

        //관련사이트
        private void cmdSite1_Click(object sender, EventArgs e)
        {
            // Each site handler reads its static address at click time, so whatever Load stored is
            // what gets opened.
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

        // Site 4 추가
        private void cmdSite4_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        // Site 5 추가
        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
        }

        /// <summary>
        /// Ends the whole application, not just this form.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        //게임폴더 FolderView

        private void cmdFolder_Click(object sender, EventArgs e)
        {
            // m_NoFolderView on clsMain turns off both folder buttons. The path passed is whatever
            // Load resolved, which may still be the raw INI value if neither source gave a
            // directory.
            if (!clsMain.m_NoFolderView)
            {
                clsMain.FolderOpen(ExePath);
            }

        }

        private void cmdFolder1_Click(object sender, EventArgs e)
        {
            if (!clsMain.m_NoFolderView)
            {
                // 테섭 폴더 구조가 달라지면서 추가됨
                clsMain.FolderOpen(TestPath);
            }
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }
        /// <summary>
        /// Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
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

        private void frmDnf_MouseMove(object sender, MouseEventArgs e)
        {
            // Form move by mouse drag
            if (e.Button != MouseButtons.Left)
            {
                // MouseMove fires even with no button pressed, so only left-button drags go on to
                // move the window.
                return;
            }
            // Capture is released first, then WM_NCLBUTTONDOWN with HTCAPTION tells Windows the
            // press was on a title bar. This lets the borderless form be dragged from any empty
            // area.
            clsMain.ReleaseCapture();
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);

        }

        //Mouse Enter ~ Leave Event

        //닫기버튼
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            //-- 종료버튼
            cmdExit.Image = global::GameLanucher.Properties.Resources.dnf_close_on;
        }
        /// <summary>
        /// Each MouseEnter/MouseLeave pair swaps the button between its _on and _off resource
        /// images to give a hover state.
        /// </summary>
        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = global::GameLanucher.Properties.Resources.dnf_close_off;
        }

        //게임실행
        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = global::GameLanucher.Properties.Resources.dnf_btn01_on;
        }
        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = global::GameLanucher.Properties.Resources.dnf_btn01_off;
        }
        private void cmdRun1_MouseEnter(object sender, EventArgs e)
        {
            cmdRun1.Image = global::GameLanucher.Properties.Resources.dnf_btn02_on;
        }
        private void cmdRun1_MouseLeave(object sender, EventArgs e)
        {
            cmdRun1.Image = global::GameLanucher.Properties.Resources.dnf_btn02_off;
        }

        //폴더
        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = global::GameLanucher.Properties.Resources.dnf_btn03_on;
        }
        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = global::GameLanucher.Properties.Resources.dnf_btn03_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = global::GameLanucher.Properties.Resources.dnf_btn04_on;
        }
        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = global::GameLanucher.Properties.Resources.dnf_btn04_off;
        }

        // 대화채팅
        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok02_on;
        }
        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok02_off;
        }
        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok03_on;
        }
        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok03_off;
        }
        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok04_on;
        }
        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = global::GameLanucher.Properties.Resources.dnf_tok04_off;
        }
        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = global::GameLanucher.Properties.Resources.dnf_tok05_on;
        }
        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = global::GameLanucher.Properties.Resources.dnf_tok05_off;
        }
        private void cmdFPing_MouseEnter(object sender, EventArgs e)
        {
            cmdFPing.Image = global::GameLanucher.Properties.Resources.fastgo_on;
        }
        private void cmdFPing_MouseLeave(object sender, EventArgs e)
        {
            cmdFPing.Image = global::GameLanucher.Properties.Resources.fastgo_off;
        }

        //관련 사이트
        private void cmdSite1_MouseEnter(object sender, EventArgs e)
        {
            cmdSite1.Image = global::GameLanucher.Properties.Resources.dnf_btn05_on;

        }
        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = global::GameLanucher.Properties.Resources.dnf_btn05_off;
        }
        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = global::GameLanucher.Properties.Resources.dnf_btn06_on;
        }
        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = global::GameLanucher.Properties.Resources.dnf_btn06_off;
        }
        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = global::GameLanucher.Properties.Resources.dnf_btn07_on;
        }
        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = global::GameLanucher.Properties.Resources.dnf_btn07_off;
        }

        //Site 4 추가
        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
            // Uses the bitmaps Load stored on clsMain. Load sets both of them whenever it makes
            // this button visible, and a hidden button gets no mouse events.
            cmdSite4.Image = clsMain.m_img4_on;
        }

        private void cmdSite4_MouseLeave(object sender, EventArgs e)
        {
            cmdSite4.Image = clsMain.m_img4_off;
        }

        //Site 5 추가
        private void cmdSite5_MouseEnter(object sender, EventArgs e)
        {
            // Same hover handling as the fourth button, using the fifth button's bitmaps.
            cmdSite5.Image = clsMain.m_img5_on;
        }

        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
            cmdSite5.Image = clsMain.m_img5_off;
        }
    }
}
