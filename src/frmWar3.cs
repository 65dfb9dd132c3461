/*
 * A borderless launcher window that finds the game's install folder, records it in the current
 * user's registry, and starts the game either directly or through a separate client program.
 * frmWar3_Load runs first and fills the static fields ExePath, PwPath, regChk and atc, plus the
 * site URLs and optional button images; every click handler only reads those results, so it
 * depends on Load having finished. The install folder is searched in order: the GameExe.ini entry,
 * the registry InstallPath value, then a fixed list of folders. Site buttons 4 and 5 stay hidden
 * unless GameUrl.ini names both a URL and an existing image.
 */
using System;
using System.Windows.Forms;
using System.Drawing;



namespace GameLanucher
{

    public partial class frmWar3 : System.Windows.Forms.Form
    {
        private const string Site1 = "http://kr.blizzard.com/ko-kr/games/war3/";
        private const string Site3 = "http://cafe.naver.com/warcraftgamemap/";
        /// <summary>
        /// Default URLs for the first and third site buttons; Load replaces each with the
        /// GameUrl.ini value only when that value is non-empty.
        /// </summary>
        private static string m_site1 = "http://kr.blizzard.com/ko-kr/games/war3/";
        private static string m_site3 = "http://cafe.naver.com/warcraftgamemap/";
        /// <summary>
        /// Empty until Load reads a Site4 or Site5 entry, and their buttons are shown only when a
        /// matching image file is also found.
        /// </summary>
        private static string m_site4 = "";
        private static string m_site5 = "";


        public frmWar3()
        {
            InitializeComponent();
        }

  

        /// <summary>
        /// Install folder with no trailing separator; the run and folder buttons build their paths
        /// by appending a backslash and a file or folder name. It stays empty when no location
        /// holds war3.exe.
        /// </summary>
        private static string ExePath = "";
        /// <summary>
        /// Full path to the client executable found during Load, or empty when none was found. It
        /// is used only when regChk and atc are also true.
        /// </summary>
        private static string PwPath = "";
        /// <summary>
        /// True once the registry's InstallPath points at a folder holding war3.exe, either already
        /// on entry to Load or after Load writes the keys itself.
        /// </summary>
        private static bool regChk = false;
        /// <summary>
        /// Set only when the client named in the registry has an AutoKey value whose third
        /// character is "1"; the fallback clients found next to this program never set it.
        /// </summary>
        private static bool atc = false;

        /// <summary>
        /// Fallback install folders, checked in this order after the INI and registry have failed;
        /// the first one that contains war3.exe wins. The list covers three folder layouts on each
        /// of the C, D and E drives.
        /// </summary>
        private string[] Path =
               {            @"C:\Program Files\Warcraft III" ,
                            @"C:\Program Files (x86)\Warcraft III" ,
                            @"C:\Game\Warcraft III" ,
                          @"D:\Program Files\Warcraft III" ,
                          @"D:\Program Files (x86)\Warcraft III" ,
                          @"D:\Game\Warcraft III" ,
                          @"E:\Program Files\Warcraft III" ,
                          @"E:\Program Files (x86)\Warcraft III" ,
                          @"E:\Game\Warcraft III" };

        /// <summary>
        /// Resolves every piece of state that the click handlers need, in a fixed order: install
        /// folder, registry keys, client program and auto-key flag, then site URLs and images. Each
        /// lookup that finds nothing leaves the field's earlier value in place instead of failing.
        /// </summary>
        private void frmWar3_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.war3_bg;
            this.CenterToScreen();

            // Path stored by this launcher's own INI; it is trusted only if the folder exists and
            // contains war3.exe.
            ExePath = clsIni.getIni(Application.StartupPath + @"\GameExe.ini", "워크래프트3", "Path");

            // Checked before ExePath is settled, so regChk reflects whether the registry already
            // names a valid install, independent of the INI value.
            string pchkey = clsRegistry.GetValueHKCU(@"Software\Blizzard Entertainment\Warcraft III", "InstallPath", "");
            if (pchkey != "" && clsMain.isFile(clsMain.PathCheck(pchkey) + @"\war3.exe"))
            {
                regChk = true;
            }

            // An INI path that holds war3.exe is kept as it is, and the registry and folder
            // fallbacks are skipped.
            if (clsMain.isDirectory(ExePath) && clsMain.isFile(ExePath + @"\war3.exe"))
            {


            }
            else
            {
                // Cleared so that an invalid INI path is never used; the empty string also serves
                // as the "not found yet" marker checked below.
                ExePath = string.Empty;

                // Registry value is normalised through PathCheck both for the existence test and
                // for the stored ExePath, so both use the same form.
                pchkey = clsRegistry.GetValueHKCU(@"Software\Blizzard Entertainment\Warcraft III", "InstallPath", "");
                if (pchkey.Length > 0 && clsMain.isFile(clsMain.PathCheck(pchkey) + @"\war3.exe"))
                {
                    ExePath = clsMain.PathCheck(pchkey);
                }

                // The fixed folder list is tried only when the registry gave nothing usable.
                if (ExePath == string.Empty)
                {
                    // Stops at the first folder that holds war3.exe; for example, if both the C
                    // and D "Program Files" folders have it, the C one is chosen because it comes
                    // first.
                    foreach (string str in Path)
                    {
                        if (clsMain.isFile(clsMain.PathCheck(str) + @"\war3.exe"))
                        {
                            ExePath = str;
                            break;
                        }
                    }
                }


            }

            // Registry keys are written only when a usable folder was found and the registry did
            // not already point at a valid install, so an existing good install path is never
            // overwritten. HKCU key names are case-insensitive, so "SOFTWARE" here and "Software"
            // above refer to the same key.
            if (clsMain.isFile(ExePath + @"\war3.exe") && regChk == false)
            {
                clsRegistry.SetValueHKCU(@"SOFTWARE\Blizzard Entertainment\Warcraft III", "Program", ExePath + @"\Warcraft III.exe");
                clsRegistry.SetValueHKCU(@"SOFTWARE\Blizzard Entertainment\Warcraft III", "InstallPath", ExePath);
                clsRegistry.SetValueHKCU(@"SOFTWARE\Blizzard Entertainment\Warcraft III", "ProgramX", ExePath + @"\Frozen Throne.exe");
                clsRegistry.SetValueHKCU(@"SOFTWARE\Blizzard Entertainment\Warcraft III", "InstallPathX", ExePath);
                regChk = true;
            }

            // The CDGame key holds a folder and an executable name separately; they are joined
            // with a backslash before the file check.
            pchkey = clsRegistry.GetValueHKCU(@"SOFTWARE\Leaders\CDGame", "szDir", "");
            string szFile = clsRegistry.GetValueHKCU(@"SOFTWARE\Leaders\CDGame", "szFile", "");

            // A client named in the registry takes priority over the executables next to this
            // program; only this branch can set atc.
            if (clsMain.isFile(pchkey + @"\" + szFile) == true)
            {
                PwPath = pchkey + @"\" + szFile;
                // The executable name is compared in lower case, so "PCWC.EXE" and "pcwc.exe" both
                // match; each known name has its own registry location for the AutoKey value.
                if (szFile.ToLower() == "pcwc.exe")
                {
                    pchkey = clsRegistry.GetValueHKCU(@"SOFTWARE\MGame\PCWise\CKEY", "AutoKey", "");
                    // The length test guards Substring and requires at least five characters:
                    // "ab1cd" sets atc, while "ab1" does not even though its third character is
                    // "1".
                    if (pchkey.Length >= 5 && pchkey.Substring(2, 1) == "1")
                    {
                        atc = true;
                    }
                }
                else if (szFile.ToLower() == "pwclt.exe")
                {
                    pchkey = clsRegistry.GetValueHKCU(@"SOFTWARE\Leaders\PC-Wise\CKEY", "AutoKey", "");
                    if (pchkey.Length >= 5 && pchkey.Substring(2, 1) == "1")
                    {
                        atc = true;
                    }
                }
            }
            else if (clsMain.isFile(Application.StartupPath + @"\PCWC.EXE") == true)
            {
                // Fallback clients are looked for in the startup folder in this order, and the
                // first one found is used; none of these branches sets atc, so cmdRun will not
                // route through them unless atc was already set.
                PwPath = Application.StartupPath + @"\PCWC.EXE";
            }
            else if (clsMain.isFile(Application.StartupPath + @"\PWClt.exe") == true)
            {
                PwPath = Application.StartupPath + @"\PWClt.exe";
            }
            else if (clsMain.isFile(Application.StartupPath + @"\RSClt.exe") == true)
            {
                PwPath = Application.StartupPath + @"\RSClt.exe";
            }


            // 사이트1 이 없으면 디폴트는 블리자드 워쫑 사이트
            pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "워크래프트3", "Site1");
            if (pchkey.Length > 0)
            {
                m_site1 = pchkey;
            }

            // As with Site1, the default remains in place when the INI value is missing or empty.
            pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "워크래프트3", "Site3");
            if (pchkey.Length > 0)
            {
                m_site3 = pchkey;
            }

            // Site4 is first read from this form's own section; the ENV section is consulted only
            // when that entry is empty.
            pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "워크래프트3", "Site4");
            if (pchkey.Length > 0)
            {
                m_site4 = pchkey;

                // Image4 holds a base name: the button images are loaded from the image folder
                // under the startup path with "_off.PNG" and "_on.PNG" appended.
                pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "워크래프트3", "Image4");
                if (pchkey.Length > 0)
                {
                    string filepath = Application.StartupPath + @"\image\" + pchkey;
                    // The button is shown only when the "_off" image exists; if the URL is set but
                    // the image is missing, the button stays hidden.
                    if (clsMain.isFile(filepath + "_off.PNG") == true)
                    {
                        clsMain.m_img4_off = new System.Drawing.Bitmap(filepath + "_off.PNG", true);
                        cmdSite4.Image = clsMain.m_img4_off;
                        cmdSite4.Visible = true;

                        // When there is no "_on" image, both hover states use the same bitmap, so
                        // the hover handlers never assign a null image.
                        if (clsMain.isFile(filepath + "_on.PNG") == true)
                        {
                            clsMain.m_img4_on = new System.Drawing.Bitmap(filepath + "_on.PNG", true);
                        }
                        else
                        {
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                    }
                }

            }
            else
            {
                // Fallback section shared by the launcher; unlike the form-section branch, it also
                // tries a "war3_" prefixed image name.
                pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Site4");
                if (pchkey.Length > 0)
                {
                    m_site4 = pchkey;

                    pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Image4");
                    if (pchkey.Length > 0)
                    {
                        string filepath = Application.StartupPath + @"\image\" + pchkey;
                        // Example: with Image4 set to "shop", image\shop_off.PNG is tried first,
                        // then image\war3_shop_off.PNG.
                        if (clsMain.isFile(filepath + "_off.PNG") == true)
                        {
                            clsMain.m_img4_off = new System.Drawing.Bitmap(filepath + "_off.PNG", true);
                            cmdSite4.Image = clsMain.m_img4_off;
                            cmdSite4.Visible = true;

                            if (clsMain.isFile(filepath + "_on.PNG") == true)
                            {
                                clsMain.m_img4_on = new System.Drawing.Bitmap(filepath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                        else
                        {
                            filepath = Application.StartupPath + @"\image\war3_" + pchkey;
                            if (clsMain.isFile(filepath + "_off.PNG") == true)
                            {
                                clsMain.m_img4_off = new System.Drawing.Bitmap(filepath + "_off.PNG", true);
                                cmdSite4.Image = clsMain.m_img4_off;
                                cmdSite4.Visible = true;

                                if (clsMain.isFile(filepath + "_on.PNG") == true)
                                {
                                    clsMain.m_img4_on = new System.Drawing.Bitmap(filepath + "_on.PNG", true);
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

            // Same lookup as Site4, with the Site5 and Image5 keys and the fifth button's bitmaps.
            pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "워크래프트3", "Site5");
            if (pchkey.Length > 0)
            {
                m_site5 = pchkey;

                pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "워크래프트3", "Image5");
                if (pchkey.Length > 0)
                {
                    string filepath = Application.StartupPath + @"\image\" + pchkey;
                    if (clsMain.isFile(filepath + "_off.PNG") == true)
                    {
                        clsMain.m_img5_off = new System.Drawing.Bitmap(filepath + "_off.PNG", true);
                        cmdSite5.Image = clsMain.m_img5_off;
                        cmdSite5.Visible = true;

                        if (clsMain.isFile(filepath + "_on.PNG") == true)
                        {
                            clsMain.m_img5_on = new System.Drawing.Bitmap(filepath + "_on.PNG", true);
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
                // The ENV fallback for Site5 follows the same two-step image search as the one for
                // Site4.
                pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Site5");
                if (pchkey.Length > 0)
                {
                    m_site5 = pchkey;

                    pchkey = clsIni.getIni(Application.StartupPath + @"\GameUrl.ini", "ENV", "Image5");
                    if (pchkey.Length > 0)
                    {
                        string filepath = Application.StartupPath + @"\image\" + pchkey;
                        if (clsMain.isFile(filepath + "_off.PNG") == true)
                        {
                            clsMain.m_img5_off = new System.Drawing.Bitmap(filepath + "_off.PNG", true);
                            cmdSite5.Image = clsMain.m_img5_off;
                            cmdSite5.Visible = true;

                            if (clsMain.isFile(filepath + "_on.PNG") == true)
                            {
                                clsMain.m_img5_on = new System.Drawing.Bitmap(filepath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                        else
                        {
                            filepath = Application.StartupPath + @"\image\war3_" + pchkey;
                            if (clsMain.isFile(filepath + "_off.PNG") == true)
                            {
                                clsMain.m_img5_off = new System.Drawing.Bitmap(filepath + "_off.PNG", true);
                                cmdSite5.Image = clsMain.m_img5_off;
                                cmdSite5.Visible = true;

                                if (clsMain.isFile(filepath + "_on.PNG") == true)
                                {
                                    clsMain.m_img5_on = new System.Drawing.Bitmap(filepath + "_on.PNG", true);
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
            // 배너
            webAd.Navigate("http://banner.example/pcwc/war3_banner.html");
        }


        /// <summary>
        /// Ends the whole application, not just this form.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        
        /// <summary>
        /// Lets a left-button drag on the form's background move the window, since the form has no
        /// title bar.
        /// </summary>
        private void frmWar3_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            // Mouse capture must be released first, or the window manager cannot start the move
            // that the faked caption click requests.
            clsMain.ReleaseCapture();
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }


        

        /// <summary>
        /// Starts the game in normal mode and then exits the launcher.
        /// </summary>
        private void cmdRun_Click(object sender, EventArgs e)
        {
            string fth = ExePath + @"\Frozen Throne.exe";

            // The chosen executable and an empty mode string are written to the CDGame key before
            // launching, so both launch paths below see the same values.
            clsRegistry.SetValueHKCU(@"SOFTWARE\Leaders\CDGame", "war3", fth);
            clsRegistry.SetValueHKCU(@"SOFTWARE\Leaders\CDGame", "war3mode", "");

            // The client is used only when the registry install path is valid, a client was found,
            // and its auto-key flag is set; otherwise the game executable is started directly.
            if (regChk == true && PwPath != "" && atc == true)
            {
                clsMain.AppExecute(PwPath,"","","/War3",true);
            }
            else
            {
                // If ExePath is empty, this path becomes just "\Frozen Throne.exe".
                clsMain.AppExecute(fth,"","","",true);
            }
            // Called after the launch call returns and before the application exits.
            clsMain.ChkVisible();

            Application.Exit();
        }

        /// <summary>
        /// Same flow as cmdRun_Click but for window mode: "-window" is both stored in the registry
        /// and passed as the argument when launching directly.
        /// </summary>
        private void cmdRun1_Click(object sender, EventArgs e)
        {
            string fth = ExePath + @"\Frozen Throne.exe";

            clsRegistry.SetValueHKCU(@"SOFTWARE\Leaders\CDGame", "war3", fth);
            // The client path still passes only "/War3", so in that case window mode is conveyed
            // only through this registry value.
            clsRegistry.SetValueHKCU(@"SOFTWARE\Leaders\CDGame", "war3mode", "-window");

            if (regChk == true && PwPath != "" && atc == true)
            {
                clsMain.AppExecute(PwPath, "", "", "/War3", true);
            }
            else
            {
                clsMain.AppExecute(fth, "", "", "-window", true);
            }
            clsMain.ChkVisible();

            Application.Exit();
        }

        /// <summary>
        /// Opens the Maps subfolder of the install folder found during Load.
        /// </summary>
        private void cmdFolder_Click(object sender, EventArgs e)
        {
            clsMain.FolderOpen(ExePath + @"\Maps");
        }

        /// <summary>
        /// Opens the replay subfolder; like the Maps button, it relies on ExePath having been set
        /// by Load.
        /// </summary>
        private void cmdFolder1_Click(object sender, EventArgs e)
        {
            clsMain.FolderOpen(ExePath + @"\replay");
        }

        /// <summary>
        /// URLs go through the same AppExecute call as programs, but with false as the last
        /// argument, unlike the game launches.
        /// </summary>
        private void cmdSite1_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site1,"","","",false);
        }

        private void cmdSite3_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site3,"","","",false);
        }

        private void cmdSite4_Click(object sender, EventArgs e)
        {
           clsMain.AppExecute(m_site4,"","","",false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
           clsMain.AppExecute(m_site5, "", "", "", false);
        }

       
        private void cmdGTalk_Click(object sender, EventArgs e)
        {
           // Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
           clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// Each of these tool handlers differs only in the etcAppType value it passes.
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
        /// Each MouseEnter/MouseLeave pair swaps a button between its "_on" and "_off" resource
        /// images to give a hover effect.
        /// </summary>
        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.lin2_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.lin2_close_off;
        }

       

        /// <summary>
        /// Run buttons use distinct resources ("btn01" and "btn011") so that the normal and
        /// window-mode buttons look different.
        /// </summary>
        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.war3_btn01_on;
        }

        private void cmdRun1_MouseLeave(object sender, EventArgs e)
        {
            cmdRun1.Image = Properties.Resources.war3_btn011_off;
        }

        private void cmdRun1_MouseEnter(object sender, EventArgs e)
        {
            cmdRun1.Image = Properties.Resources.war3_btn011_on;
        }
        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.war3_btn01_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.war3_btn02_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.war3_btn02_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = Properties.Resources.war3_btn03_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = Properties.Resources.war3_btn03_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.war3_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.war3_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.war3_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.war3_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.war3_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.war3_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.war3_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.war3_tok05_off;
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
            cmdSite1.Image = Properties.Resources.war3_btn04_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.war3_btn04_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.war3_btn05_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.war3_btn05_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.war3_btn06_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.war3_btn06_off;
        }

        /// <summary>
        /// Uses the bitmaps loaded in Load rather than built-in resources; this button is visible
        /// only once those have been set.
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
        /// Same as the fourth button, using the bitmaps that Load found for Image5.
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
