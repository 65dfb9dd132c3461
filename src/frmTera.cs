/*
 * Launcher window that finds the game's install folder, runs it, and offers buttons for its
 * screenshot folder, helper tools and web sites. On Load it finds the install folder through an
 * ordered chain of fallbacks: an ini file, three registry values, then a fixed list of folders. It
 * then reads site URLs and optional button images from GameUrl.ini and points the embedded browser
 * at a banner page. The static ExePath chosen in Load is what the Run and Folder handlers later
 * read, so those handlers rely on Load having run first. Every image button swaps between an on
 * and an off picture on mouse enter and leave, and dragging the borderless form is passed to
 * Windows as a title-bar drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
    /// <summary>
    /// Borderless, fixed-size form. Apart from its controls, the state it uses lives in static
    /// fields of this class and of clsMain, so it is shared by every instance in the process.
    /// </summary>
    public class frmTera : Form
    {
        public frmTera()
        {
            // Creates the controls and wires every handler, including Load and MouseMove. Nothing
            // below works until this has run.
            InitializeComponent();
        }
        

        #region Local Variables

        private const string Site1 = "http://tera.hangame.com/";
        private const string Site2 = "http://tera.inven.co.kr/";
        private const string Site3 = "http://tera.gamemeca.com/";

        /// <summary>
        /// Defaults for the first three site buttons. Load replaces each one only when its key in
        /// GameUrl.ini is non-empty, so a missing or blank key keeps the default.
        /// </summary>
        private static string m_site1 = "http://tera.hangame.com/";
        private static string m_site2 = "http://tera.inven.co.kr/";
        private static string m_site3 = "http://tera.gamemeca.com/";
        /// <summary>
        /// Stays empty unless Load finds a Site4 key. Even with a URL, cmdSite4 becomes visible
        /// only when an _off image file also exists, so a URL with no image can't be clicked.
        /// </summary>
        private static string m_site4 = "";
        private static string m_site5 = "";  

        /// <summary>
        /// Install folder chosen in Load. An empty string means every lookup failed. Because it is
        /// public static, other code in the process can read the value Load chose.
        /// </summary>
        public static string ExePath = "";
        /// <summary>
        /// Last-resort candidates, tried in array order, and the first existing folder wins. Unlike
        /// the ini and registry results, these are stored as written, without going through
        /// clsMain.PathCheck.
        /// </summary>
        private string[] Path = new string[] { @"C:\HanPurple\TERA_HG", @"C:\HanPurple\TERA", @"D:\HanPurple\TERA_HG", @"D:\HanPurple\TERA", @"E:\HanPurple\TERA_HG", @"E:\HanPurple\TERA" };
        #endregion

        #region Controls

        /// <summary>
        /// Dispose releases this container only when it is non-null.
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
        private System.Windows.Forms.PictureBox cmdFolder;
        private System.Windows.Forms.PictureBox cmdExit;
        private System.Windows.Forms.PictureBox cmdRun;
        private System.Windows.Forms.WebBrowser webAd;
        private System.Windows.Forms.PictureBox cmdSite4;
        private System.Windows.Forms.PictureBox cmdSite5;

        #endregion

        #region Events (Form, Commandbutton)

        private void frmTera_Load(object sender, EventArgs e)
        {
            // Scratch string reused for every ini and registry lookup below, so each step
            // overwrites the previous value.
            String swDir;
            ShowInTaskbar = false;
            this.BackgroundImage = GameLanucher.Properties.Resources.tera_bg;
            
            CenterToScreen();
           

            //exe 파일경로 구하기
            ExePath = clsMain.PathCheck(clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "테라", "Path"));
            // The ini path is trusted only if it names an existing folder. Otherwise the chain
            // below runs, and each later step runs only while ExePath is still empty.
            if (clsMain.isDirectory(ExePath) == false)
            {
                // Cleared so that the "== string.Empty" tests below can act as a "not found yet"
                // flag. Otherwise a bad ini value would block every fallback.
                ExePath = String.Empty;

                // The empty default plus the Length > 0 test means a missing registry value is
                // skipped without calling isDirectory.
                swDir = clsRegistry.GetValueHKLM(@"SOFTWARE\HanPurple\K_TERA", "folder_real", @"");
                if (swDir.Length > 0 && clsMain.isDirectory(swDir))
                {
                    ExePath = clsMain.PathCheck(swDir);
                }

                if (ExePath == string.Empty)
                {
                    // First of two HKCU keys, tried in turn with the same existence check. Only
                    // the first one that names a real folder is used.
                    swDir = clsRegistry.GetValueHKCU(@"Software\MGame\PCWise\GPDir", "tera", @"");
                    if (swDir.Length > 0 && clsMain.isDirectory(swDir))
                    {
                        ExePath = clsMain.PathCheck(swDir);
                    }
                }

                if (ExePath == string.Empty)
                {
                    swDir = clsRegistry.GetValueHKCU(@"Software\Leaders\PC-Wise\GPDir", "tera", @"");
                    if (swDir.Length > 0 && clsMain.isDirectory(swDir))
                    {
                        ExePath = clsMain.PathCheck(swDir);
                    }
                }

                if (ExePath == string.Empty)
                {
                    // Example: if only D:\HanPurple\TERA exists, the two C: entries and
                    // D:\HanPurple\TERA_HG fail first, then it is taken and the loop breaks.
                    foreach (string swPath in Path)
                    {
                        if (clsMain.isDirectory(swPath))
                        {
                            ExePath = swPath;
                            break;
                        }
                    }
                }
            }

            //게임사이트 구하기
            swDir = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "테라", "Site1");
            // Site1 to Site3 come only from this form's own ini section, with no ENV fallback,
            // unlike Site4 and Site5.
            if (swDir.Length > 0)
            {
                m_site1 = swDir;
            }

            swDir = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "테라", "Site2");
            if (swDir.Length > 0)
            {
                m_site2 = swDir;
            }

            swDir = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "테라", "Site3");
            if (swDir.Length > 0)
            {
                m_site3 = swDir;
            }

            // This form's section has priority. The ENV section in the else branch is read only
            // when this section has no Site4 at all, not when it has a URL but no image.
            swDir = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "테라", "Site4");
            if (swDir.Length > 0)
            {
                m_site4 = swDir;
                // ImageN gives a base file name under the image folder. Example: Image4=abc needs
                // image\abc_off.PNG, and image\abc_on.PNG is optional.
                swDir = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", @"테라", @"Image4");
                if (swDir.Length > 0)
                {
                    string ImageName4 = Application.StartupPath + @"\image\" + swDir;
                    if (clsMain.isFile(ImageName4 + @"_off.PNG"))
                    {
                        // Loaded into static fields of clsMain, because the hover handlers read
                        // them from there. The second constructor argument turns on colour
                        // management.
                        clsMain.m_img4_off = new Bitmap(ImageName4 + @"_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;

                        if (clsMain.isFile(ImageName4 + @"_on.PNG"))
                        {
                            clsMain.m_img4_on = new Bitmap(ImageName4 + @"_on.PNG", true);
                        }
                        else
                        {
                            // Without an _on file, the off bitmap is reused, so hovering shows no
                            // change instead of failing.
                            clsMain.m_img4_on = clsMain.m_img4_off;

                        }
                    }
                }
            }
            else
            {
                // Same steps as above, but read from the shared ENV section.
                swDir = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (swDir.Length > 0)
                {
                    m_site4 = swDir;
                    swDir = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", @"ENV", @"Image4");
                    if (swDir.Length > 0)
                    {
                        string ImageName4 = Application.StartupPath + @"\image\" + swDir;
                        if (clsMain.isFile(ImageName4 + @"_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(ImageName4 + @"_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(ImageName4 + @"_on.PNG"))
                            {
                                clsMain.m_img4_on = new Bitmap(ImageName4 + @"_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;

                            }
                        }
                        else
                        {
                            // Only in the ENV path: if the plain name has no _off file, a prefixed
                            // name is tried. For Image4=abc, that means image\abc_off.PNG first,
                            // then the prefixed variant.
                            ImageName4 = Application.StartupPath + @"\image\tera_" + swDir;
                            if (clsMain.isFile(ImageName4 + @"_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(ImageName4 + @"_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(ImageName4 + @"_on.PNG"))
                                {
                                    clsMain.m_img4_on = new Bitmap(ImageName4 + @"_on.PNG", true);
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

            // Site5 repeats the Site4 logic, including the ENV fallback and the prefixed retry,
            // but uses Image5, cmdSite5 and the m_img5 fields.
            swDir = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "테라", "Site5");
            if (swDir.Length > 0)
            {
                m_site5 = swDir;
                swDir = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", @"테라", @"Image5");
                if (swDir.Length > 0)
                {
                    string ImageName5 = Application.StartupPath + @"\image\" + swDir;
                    if (clsMain.isFile(ImageName5 + @"_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(ImageName5 + @"_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(ImageName5 + @"_on.PNG"))
                        {
                            clsMain.m_img5_on = new Bitmap(ImageName5 + @"_on.PNG", true);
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
                swDir = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (swDir.Length > 0)
                {
                    m_site5 = swDir;
                    swDir = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", @"ENV", @"Image5");
                    if (swDir.Length > 0)
                    {
                        string ImageName5 = Application.StartupPath + @"\image\" + swDir;
                        if (clsMain.isFile(ImageName5 + @"_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(ImageName5 + @"_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(ImageName5 + @"_on.PNG"))
                            {
                                clsMain.m_img5_on = new Bitmap(ImageName5 + @"_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;

                            }
                        }
                        else
                        {
                            ImageName5 = Application.StartupPath + @"\image\tera_" + swDir;
                            if (clsMain.isFile(ImageName5 + @"_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(ImageName5 + @"_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(ImageName5 + @"_on.PNG"))
                                {
                                    clsMain.m_img5_on = new Bitmap(ImageName5 + @"_on.PNG", true);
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

            
            // Runs last, after all ini reading. The banner address is fixed in code and does not
            // come from GameUrl.ini.
            webAd.Navigate(@"http://banner.example/pcwc/tera_banner.html");
        }

        /// <summary>
        /// Runs the invoker executable if it exists, and otherwise the main executable without
        /// checking whether it exists. The last argument to AppExecute is true here, while the site
        /// buttons pass false. After clsMain.ChkVisible, the launcher exits.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            //실행

            string swTmp = ExePath + "\\TERA_Invoker.exe";

            if (clsMain.isFile(swTmp) == false)
            {
                swTmp = ExePath + "\\TERA.exe";
            }

            clsMain.AppExecute(swTmp, "", "", "", true);
            clsMain.ChkVisible();
            Application.Exit();

        }

        private void cmdFolder_Click(object sender, EventArgs e)
        {
            //폴더열기
            string swDir = ExePath + "\\S1Game\\ScreenShots";
            // The screenshot path is built from ExePath, so it depends on the folder Load chose.
            clsMain.FolderOpen(swDir);
        }

        /// <summary>
        /// Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
        /// </summary>
        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            //GTalk
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);

        }

        /// <summary>
        /// See cmdGTalk_Click for how the helper buttons are told apart.
        /// </summary>
        private void cmdNTalk_Click(object sender, EventArgs e)
        {
            //NTalk
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
 
        }

        /// <summary>
        /// Like the other tool buttons, it differs only in the etcAppType value it passes.
        /// </summary>
        private void cmdTTalk_Click(object sender, EventArgs e)
        {
            //TTalk
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);

        }

        private void cmdVTalk_Click(object sender, EventArgs e)
        {
            //VTalk
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);

        }

        private void cmdGrabber_Click(object sender, EventArgs e)
        {
            //Grabber
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);

        }

        private void cmdFPing_Click(object sender, EventArgs e)
        {
            //FPing
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);

        }

        /// <summary>
        /// Uses the value of m_site1 after Load, so an ini override takes effect here. The false
        /// argument matches the other site buttons.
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
        /// A click can only reach this handler when Load made cmdSite4 visible. That happens only
        /// after m_site4 was set and its image loaded.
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
        /// Exits the whole application, not just this form.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            //종료
            Application.Exit();
        }
        #endregion

        #region Functions

         /// <summary>
         /// Acts only while the left button is held. Releasing mouse capture and then sending
         /// WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the press as a title-bar drag. That
         /// is the only way to move this form, since its border style is None. Moves over child
         /// controls don't reach this handler.
         /// </summary>
         private void frmTera_MouseMove(object sender, MouseEventArgs e)
         {
             if (e.Button != MouseButtons.Left) return;
             //폼 드래그 Hook 위치 이동 
             clsMain.ReleaseCapture();
             clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
         }



         /// <summary>
         /// Each Enter/Leave pair swaps a resource image. The designer starts every button on its
         /// _off image, so the first Leave returns it to the image it started with.
         /// </summary>
         private void cmdExit_MouseEnter(object sender, EventArgs e)
         {
             cmdExit.Image = GameLanucher.Properties.Resources.tera_close_on;
         }

         private void cmdExit_MouseLeave(object sender, EventArgs e)
         {
             cmdExit.Image = GameLanucher.Properties.Resources.tera_close_off;
         }

         private void cmdRun_MouseEnter(object sender, EventArgs e)
         {
             cmdRun.Image = GameLanucher.Properties.Resources.tera_btn01_on;
         }

         private void cmdRun_MouseLeave(object sender, EventArgs e)
         {
             cmdRun.Image = GameLanucher.Properties.Resources.tera_btn01_off;
         }


         private void cmdFolder_MouseEnter(object sender, EventArgs e)
         {
             cmdFolder.Image = GameLanucher.Properties.Resources.tera_btn02_on;
         }

         private void cmdFolder_MouseLeave(object sender, EventArgs e)
         {
             cmdFolder.Image = GameLanucher.Properties.Resources.tera_btn02_off;
         }


         private void cmdNTalk_MouseEnter(object sender, EventArgs e)
         {
             cmdNTalk.Image = GameLanucher.Properties.Resources.tera_tok02_on;
         }

         private void cmdNTalk_MouseLeave(object sender, EventArgs e)
         {
             cmdNTalk.Image = GameLanucher.Properties.Resources.tera_tok02_off;
         }

         private void cmdTTalk_MouseEnter(object sender, EventArgs e)
         {
             cmdTTalk.Image = GameLanucher.Properties.Resources.tera_tok03_on;
         }

         private void cmdTTalk_MouseLeave(object sender, EventArgs e)
         {
             cmdTTalk.Image = GameLanucher.Properties.Resources.tera_tok03_off;
         }


         private void cmdVTalk_MouseEnter(object sender, EventArgs e)
         {
             cmdVTalk.Image = GameLanucher.Properties.Resources.tera_tok04_on;
         }

         private void cmdVTalk_MouseLeave(object sender, EventArgs e)
         {
             cmdVTalk.Image = GameLanucher.Properties.Resources.tera_tok04_off;
         }

         private void cmdGrabber_MouseEnter(object sender, EventArgs e)
         {
             cmdGrabber.Image = GameLanucher.Properties.Resources.tera_tok05_on;
         }

         private void cmdGrabber_MouseLeave(object sender, EventArgs e)
         {
             cmdGrabber.Image = GameLanucher.Properties.Resources.tera_tok05_off;
         }

         private void cmdFPing_MouseEnter(object sender, EventArgs e)
         {
             // This button uses a differently named pair of images, but the same swap.
             cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_on;
         }

         private void cmdFPing_MouseLeave(object sender, EventArgs e)
         {
             cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
         }

         private void cmdSite1_MouseEnter(object sender, EventArgs e)
         {
             cmdSite1.Image = GameLanucher.Properties.Resources.tera_btn03_on;
         }

         private void cmdSite1_MouseLeave(object sender, EventArgs e)
         {
             cmdSite1.Image = GameLanucher.Properties.Resources.tera_btn03_off;
         }

         private void cmdSite2_MouseEnter(object sender, EventArgs e)
         {
             cmdSite2.Image = GameLanucher.Properties.Resources.tera_btn04_on;
         }

         private void cmdSite2_MouseLeave(object sender, EventArgs e)
         {
             cmdSite2.Image = GameLanucher.Properties.Resources.tera_btn04_off;
         }


         private void cmdSite3_MouseEnter(object sender, EventArgs e)
         {
             cmdSite3.Image = GameLanucher.Properties.Resources.tera_btn05_on;
         }

         private void cmdSite3_MouseLeave(object sender, EventArgs e)
         {
             cmdSite3.Image = GameLanucher.Properties.Resources.tera_btn05_off;
         }

         /// <summary>
         /// Reads the shared clsMain bitmaps loaded in Load. A hidden control gets no mouse events,
         /// so this only runs after Load has assigned them.
         /// </summary>
         private void cmdSite4_MouseEnter(object sender, System.EventArgs e)
         {
             cmdSite4.Image = clsMain.m_img4_on;
         }

         private void cmdSite4_MouseLeave(object sender, System.EventArgs e)
         {
             cmdSite4.Image = clsMain.m_img4_off;
         }

         /// <summary>
         /// If no _on file existed, m_img5_on is the same bitmap as m_img5_off, so the swap shows
         /// no change.
         /// </summary>
         private void cmdSite5_MouseEnter(object sender, System.EventArgs e)
         {
             cmdSite5.Image = clsMain.m_img5_on;
         }

         private void cmdSite5_MouseLeave(object sender, System.EventArgs e)
         {
             cmdSite5.Image = clsMain.m_img5_off;
         }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container when it exists, then lets Form release everything else.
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
        /// Creates and places every control. It hooks each button's Click, MouseEnter and
        /// MouseLeave, plus the form's Load and MouseMove. BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout batch the setup. cmdSite4 and cmdSite5 are created with no
        /// image and hidden, and only Load can show them. Several TabIndex values are shared, but
        /// TabStop is false for every button, so tabbing skips them.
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
            this.webAd.Location = new System.Drawing.Point(13, 47);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(547, 368);
            this.webAd.TabIndex = 81;
            // 
            // cmdVTalk
            // 
            this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVTalk.Image = GameLanucher.Properties.Resources.tera_tok04_off;
            this.cmdVTalk.Location = new System.Drawing.Point(729, 370);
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
            this.cmdTTalk.Image = GameLanucher.Properties.Resources.tera_tok03_off;
            this.cmdTTalk.Location = new System.Drawing.Point(673, 370);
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
            this.cmdNTalk.Image = GameLanucher.Properties.Resources.tera_tok02_off;
            this.cmdNTalk.Location = new System.Drawing.Point(617, 370);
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
            this.cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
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
            this.cmdGrabber.Image = GameLanucher.Properties.Resources.tera_tok05_off;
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
            this.cmdSite3.Image = GameLanucher.Properties.Resources.tera_btn05_off;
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
            this.cmdSite2.Image = GameLanucher.Properties.Resources.tera_btn04_off;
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
            this.cmdSite1.Image = GameLanucher.Properties.Resources.tera_btn03_off;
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
            this.cmdFolder.Image = GameLanucher.Properties.Resources.tera_btn02_off;
            this.cmdFolder.Location = new System.Drawing.Point(588, 233);
            this.cmdFolder.Name = "cmdFolder";
            this.cmdFolder.Size = new System.Drawing.Size(224, 101);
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
            this.cmdExit.Image = GameLanucher.Properties.Resources.tera_close_off;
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
            this.cmdRun.Image = GameLanucher.Properties.Resources.tera_btn01_off;
            this.cmdRun.Location = new System.Drawing.Point(588, 66);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(224, 101);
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
            // frmTera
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
            this.Name = "frmTera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "테라 실행기";
            this.Load += new System.EventHandler(this.frmTera_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmTera_MouseMove);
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

        #endregion
    }
}
