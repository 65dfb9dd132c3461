/*
 * Runs a borderless launcher window for one game. On Load it finds the game folder (INI, then
 * registry, then a fixed folder list), registers that folder in the registry, finds an optional
 * client program and its auto flag, reads up to five site links with optional custom button
 * images, and finally loads a banner page. The static fields Load fills (ExePath, PwPath, regChk,
 * atc, m_site1–m_site5) are what the click handlers read later, so Load must run before any button
 * is used. The launch buttons start the game, the client or the editor, call clsMain.ChkVisible
 * and exit; the other buttons open folders or links or start tools through clsMain.AppExecuteEtc.
 * Each picture button swaps an on image on MouseEnter and an off image on MouseLeave.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace GameLanucher
{
    public partial class frmStar : Form
    {
        /// <summary>
        /// Defaults for the site buttons. Load replaces each one with the GameUrl.ini value when
        /// that value is non-empty; m_site4 and m_site5 stay empty unless the INI supplies them.
        /// </summary>
        private static string m_site1 = "http://kr.blizzard.com/ko-kr/games/sc/";
        private static string m_site2 = "http://kr.battle.net/ko/";
        private static string m_site3 = "http://www.ongamenet.com/";
        private static string m_site4 = "";
        private static string m_site5 = "";

        /// <summary>
        /// Folder holding the game executable. Every use appends a backslash and a file name. It
        /// stays empty when no candidate folder held the executable.
        /// </summary>
        private static string ExePath = "";
        /// <summary>
        /// Full path of the client program found at load. When it stays empty, cmdRun_Click starts
        /// the game directly.
        /// </summary>
        private static string PwPath = "";
        private const string Site1 = "http://kr.blizzard.com/ko-kr/games/sc/";
        private const string Site2 = "http://kr.battle.net/ko/";
        private const string Site3 = "http://www.ongamenet.com/";
        /// <summary>
        /// True once the registry's install entry points at a folder with the executable, either
        /// already at load or after Load writes it. It is one of three conditions for launching
        /// through the client.
        /// </summary>
        private static bool regChk = false;
        /// <summary>
        /// Set only from the client's AutoKey registry string in Load. Because these fields are
        /// static, neither flag is reset to false if Load runs again in the same process.
        /// </summary>
        private static bool atc = false;

        /// <summary>
        /// Fallback folders, used only when neither the INI nor the registry gives a valid folder.
        /// Inside this class the name Path refers to this field, not to System.IO.Path.
        /// </summary>
        private string[] Path = new string[] {
            "C:\\Program Files\\Starcraft",
            "C:\\Program Files (x86)\\Starcraft",
            "C:\\Game\\Starcraft",
            "D:\\Program Files\\Starcraft",
            "D:\\Program Files (x86)\\Starcraft",
            "D:\\Game\\Starcraft",
            "E:\\Program Files\\Starcraft",
            "E:\\Program Files (x86)\\Starcraft",
            "E:\\Game\\Starcraft"
        };

        public frmStar()
        {
            InitializeComponent();
        }

        private void frmStar_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = false;
            this.BackgroundImage = Properties.Resources.star_bg;
            CenterToScreen();
            string wTmp, wFile;
            // This runs only when the OS major version is exactly 6. The three compatibility
            // values are written only while Name is still empty, so later runs skip them.
            if (Environment.OSVersion.Version.Major == 6)
            {
                if (clsRegistry.GetValueHKLM("SOFTWARE\\Microsoft\\DirectDraw\\Compatibility\\StarCraft116", "Name", "") == "")
                {
                    clsRegistry.SetValueHKLM("SOFTWARE\\Microsoft\\DirectDraw\\Compatibility\\StarCraft116", "ID", new byte[] { 0xCA, 0x89, 0x65, 0x49 });
                    clsRegistry.SetValueHKLM("SOFTWARE\\Microsoft\\DirectDraw\\Compatibility\\StarCraft116", "Flags", new byte[] { 0x00, 0x08, 0x00, 0x00 });
                    clsRegistry.SetValueHKLM("SOFTWARE\\Microsoft\\DirectDraw\\Compatibility\\StarCraft116", "Name", "Starcraft.exe");
                }
            }

            // The INI path is tried first. It is checked below and discarded if the folder or the
            // executable is missing.
            ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "스타크래프트", "Path");

            // regChk records only whether the registry already points at a valid install,
            // whichever folder ExePath ends up using.
            wTmp = clsRegistry.GetValueHKLM("SOFTWARE\\Blizzard Entertainment\\Starcraft", "InstallPath", "");
            if (wTmp != "" && clsMain.isFile(clsMain.PathCheck(wTmp) + "\\Starcraft.exe"))
            {
                regChk = true;
            }
            // Failing either test resets ExePath, so an INI folder without the executable falls
            // back to the registry and then to the fixed list.
            if (!clsMain.isDirectory(ExePath) || !clsMain.isFile(ExePath + "\\Starcraft.exe"))
            {
                ExePath = string.Empty;

                wTmp = clsRegistry.GetValueHKLM("SOFTWARE\\Blizzard Entertainment\\Starcraft", "InstallPath", "");
                // The registry value is kept in its PathCheck form, while the fixed-list branch
                // below keeps the entry exactly as written in the array.
                if (wTmp.Length > 0 && clsMain.isFile(clsMain.PathCheck(wTmp) + "\\Starcraft.exe")) ExePath = clsMain.PathCheck(wTmp);

                if (ExePath == string.Empty)
                {
                    // Path is the candidate array, tried from the C drive to the E drive in order.
                    foreach (string chkPath in Path)
                    {
                        if (clsMain.isFile(clsMain.PathCheck(chkPath) + "\\Starcraft.exe"))
                        {
                            ExePath = chkPath;
                            break;
                        }
                    }
                }
            }

            // The found folder is registered only when the registry did not already hold a valid
            // install, so an existing valid entry is never overwritten. Example: a valid INI
            // folder and an empty registry value mean both values are written and regChk becomes
            // true.
            if (clsMain.isFile(ExePath + "\\Starcraft.exe") && !regChk) {
                clsRegistry.SetValueHKLM("SOFTWARE\\Blizzard Entertainment\\Starcraft", "Program", ExePath + "\\Starcraft.exe");
                clsRegistry.SetValueHKLM("SOFTWARE\\Blizzard Entertainment\\Starcraft", "InstallPath", ExePath);
                regChk = true;
            }

            // The client's folder is szDir, combined with szFile.
            wTmp = clsRegistry.GetValueHKCU("SOFTWARE\\Leaders\\CDGame", "szDir", "");
            wFile = clsRegistry.GetValueHKCU("SOFTWARE\\Leaders\\CDGame", "szFile", "");

            // If szDir and szFile do not name an existing file, the startup folder is searched for
            // three client names in order, and the first hit wins. Those fallback branches never
            // set atc.
            if (clsMain.isFile(wTmp + "\\" + wFile))
            {
                PwPath = wTmp + "\\" + wFile;
                
                // Names are compared after ToLower, so case does not matter. Each known client
                // reads the AutoKey value from its own registry key.
                if (wFile.ToLower() == "pcwc.exe")
                {
                    wTmp = clsRegistry.GetValueHKCU("SOFTWARE\\JalbeRix\\PCWise\\CKEY", "AutoKey", "");
                    // The auto flag is the second character, read only when the string has at
                    // least five characters. Example: "01000" gives Substring(1,1) = "1", so atc
                    // becomes true; "10000" or a three-character "010" leave it false.
                    if (wTmp.Length >= 5 && wTmp.Substring(1, 1) == "1") atc = true;
                }
                else if (wFile.ToLower() == "pwclt.exe")
                {
                    wTmp = clsRegistry.GetValueHKCU("SOFTWARE\\Leaders\\PC-Wise\\CKEY", "AutoKey", "");
                    if (wTmp.Length >= 5 && wTmp.Substring(1, 1) == "1") atc = true;
                }
            }
            else if (clsMain.isFile(Application.StartupPath + "\\PCWC.EXE"))
            {
                PwPath = Application.StartupPath + "\\PCWC.EXE";
            }
            else if (clsMain.isFile(Application.StartupPath + "\\PWClt.exe"))
            {
                PwPath = Application.StartupPath + "\\PWClt.exe";
            }
            else if (clsMain.isFile(Application.StartupPath + "\\RSClt.exe"))
            {
                PwPath = Application.StartupPath + "\\RSClt.exe";
            }

            // Sites 1 to 3 replace their default only when the INI read returns a non-empty
            // string; an empty result keeps the built-in link.
            wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "스타크래프트", "Site1");
            if (wTmp.Length > 0) m_site1 = wTmp;

            wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "스타크래프트", "Site2");
            if (wTmp.Length > 0) m_site2 = wTmp;

            wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "스타크래프트", "Site3");
            if (wTmp.Length > 0) m_site3 = wTmp;

            // For site 4 the game's section is read first, and the ENV section is used only when
            // the game section's Site4 is empty. The button becomes visible only when an _off.PNG
            // image is found; otherwise it stays hidden, as the designer sets it, even though a
            // URL is stored.
            wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "스타크래프트", "Site4");
            if (wTmp.Length > 0)
            {
                m_site4 = wTmp;
                wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "스타크래프트", "Image4");
                if (wTmp.Length > 0)
                {
                    // Example: Image4 = "cafe" loads image\cafe_off.PNG and, if it exists,
                    // image\cafe_on.PNG from the startup folder.
                    wFile = Application.StartupPath + "\\image\\" + wTmp;

                    if (clsMain.isFile(wFile + "_off.PNG"))
                    {
                        clsMain.m_img4_off = new Bitmap(wFile + "_off.PNG", true);
                        this.cmdSite4.Image = clsMain.m_img4_off;
                        this.cmdSite4.Visible = true;

                        // A missing on image reuses the off image, so the hover handler never
                        // assigns an unset picture.
                        if (clsMain.isFile(wFile + "_on.PNG"))
                            clsMain.m_img4_on = new Bitmap(wFile + "_on.PNG", true);
                        else
                            clsMain.m_img4_on = clsMain.m_img4_off;
                    }
                }
            }
            else
            {
                // The ENV fallback mirrors the branch above but adds a second file-name attempt.
                wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
                if (wTmp.Length > 0)
                {
                    m_site4 = wTmp;
                    wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
                    if (wTmp.Length > 0)
                    {
                        wFile = Application.StartupPath + "\\image\\" + wTmp;

                        if (clsMain.isFile(wFile + "_off.PNG"))
                        {
                            clsMain.m_img4_off = new Bitmap(wFile + "_off.PNG", true);
                            this.cmdSite4.Image = clsMain.m_img4_off;
                            this.cmdSite4.Visible = true;

                            if (clsMain.isFile(wFile + "_on.PNG"))
                                clsMain.m_img4_on = new Bitmap(wFile + "_on.PNG", true);
                            else
                                clsMain.m_img4_on = clsMain.m_img4_off;
                        }
                        else
                        {
                            // Only the ENV branch retries with a star_ prefix, for example
                            // image\star_cafe_off.PNG.
                            wFile = Application.StartupPath + "\\image\\star_" + wTmp;

                            if (clsMain.isFile(wFile + "_off.PNG"))
                            {
                                clsMain.m_img4_off = new Bitmap(wFile + "_off.PNG", true);
                                this.cmdSite4.Image = clsMain.m_img4_off;
                                this.cmdSite4.Visible = true;

                                if (clsMain.isFile(wFile + "_on.PNG"))
                                    clsMain.m_img4_on = new Bitmap(wFile + "_on.PNG", true);
                                else
                                    clsMain.m_img4_on = clsMain.m_img4_off;
                            }
                        }
                    }
                }
            }

            // Site 5 follows the same rules as site 4: game section first, then ENV with the star_
            // retry, and visible only once an off image loads.
            wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "스타크래프트", "Site5");
            if (wTmp.Length > 0)
            {
                m_site5 = wTmp;
                wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "스타크래프트", "Image5");
                if (wTmp.Length > 0)
                {
                    wFile = Application.StartupPath + "\\image\\" + wTmp;

                    if (clsMain.isFile(wFile + "_off.PNG"))
                    {
                        clsMain.m_img5_off = new Bitmap(wFile + "_off.PNG", true);
                        this.cmdSite5.Image = clsMain.m_img5_off;
                        this.cmdSite5.Visible = true;

                        if (clsMain.isFile(wFile + "_on.PNG"))
                            clsMain.m_img5_on = new Bitmap(wFile + "_on.PNG", true);
                        else
                            clsMain.m_img5_on = clsMain.m_img5_off;
                    }
                }
            }
            else
            {
                wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
                if (wTmp.Length > 0)
                {
                    m_site5 = wTmp;
                    wTmp = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
                    if (wTmp.Length > 0)
                    {
                        wFile = Application.StartupPath + "\\image\\" + wTmp;

                        if (clsMain.isFile(wFile + "_off.PNG"))
                        {
                            clsMain.m_img5_off = new Bitmap(wFile + "_off.PNG", true);
                            this.cmdSite5.Image = clsMain.m_img5_off;
                            this.cmdSite5.Visible = true;

                            if (clsMain.isFile(wFile + "_on.PNG"))
                                clsMain.m_img5_on = new Bitmap(wFile + "_on.PNG", true);
                            else
                                clsMain.m_img5_on = clsMain.m_img5_off;
                        } else {
                            wFile = Application.StartupPath + "\\image\\star_" + wTmp;

                            if (clsMain.isFile(wFile + "_off.PNG"))
                            {
                                clsMain.m_img5_off = new Bitmap(wFile + "_off.PNG", true);
                                this.cmdSite5.Image = clsMain.m_img5_off;
                                this.cmdSite5.Visible = true;

                                if (clsMain.isFile(wFile + "_on.PNG"))
                                    clsMain.m_img5_on = new Bitmap(wFile + "_on.PNG", true);
                                else
                                    clsMain.m_img5_on = clsMain.m_img5_off;
                            }
                        }
                    }
                }
            }

            // The banner page is loaded last, after every button has been set up.
            webAd.Navigate("http://ads.launcher.example/pcwc/star_banner.html");
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all of the application's open forms, not only this one.
            Application.Exit();
        }

        /// <summary>
        /// The form has no border, so releasing capture and sending WM_NCLBUTTONDOWN with HTCAPTION
        /// makes Windows drag the window as if by its title bar. It acts on a move over the form's
        /// background while the left button is held.
        /// </summary>
        private void frmStar_MouseMove(object sender, MouseEventArgs e)
        {
            // A plain hover (no button) or a drag with another button returns here, so only a
            // left-button drag moves the window.
            if (e.Button != MouseButtons.Left) return;
            clsMain.ReleaseCapture();
            clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        private void cmdRun_Click(object sender, EventArgs e)
        {
            // Built from ExePath. If no folder was found, this is just a backslash followed by the
            // file name.
            string path = ExePath + "\\Starcraft.exe";
            // Stored under HKCU before the branch, so the value is written whichever program is
            // started.
            clsRegistry.SetValueHKCU("SOFTWARE\\Leaders\\CDGame", "star", path);

            // The client is used only when all three conditions hold: valid registry install,
            // client found, auto flag set. Example: a client found only in the startup folder
            // leaves atc false, so the game is started directly.
            if (regChk && PwPath != "" && atc)
            {
                clsMain.AppExecute(PwPath, "", "", "/Star", true);
            }
            else
            {
                clsMain.AppExecute(path, "", "", "", true);
            }
            // After either launch, ChkVisible is called and then the whole application exits.
            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdRun2_Click(object sender, EventArgs e)
        {
            // Uses the same folder as the game. There is no check that the editor file exists
            // before the launch.
            string path = ExePath + "\\StarEdit.exe";
            clsMain.AppExecute(path, "", "", "", true);
            clsMain.ChkVisible();
            Application.Exit();
        }

        private void cmdFolder_Click(object sender, EventArgs e)
        {
            // Opens the Maps subfolder of the game folder.
            string path = ExePath + "\\Maps";
            clsMain.FolderOpen(path);
        }

        private void cmdFolder1_Click(object sender, EventArgs e)
        {
            // Opens the replays folder inside Maps.
            string path = ExePath + "\\Maps\\replays";
            clsMain.FolderOpen(path);
        }

        private void cmdSite1_Click(object sender, EventArgs e)
        {
            // Site links pass false as the last argument, while program launches above pass true.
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
            // This button is visible only after Load loaded its image, which happens only after
            // m_site4 was set.
            clsMain.AppExecute(m_site4, "", "", "", false);
        }

        private void cmdSite5_Click(object sender, EventArgs e)
        {
            clsMain.AppExecute(m_site5, "", "", "", false);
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

        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            // Hover handlers set Image, which is drawn over the BackgroundImage set in the
            // designer. MouseLeave sets Image to the off picture, the same one as the background.
            cmdExit.Image = Properties.Resources.lin_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = Properties.Resources.lin_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.star_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = Properties.Resources.star_btn01_off;
        }

        private void cmdRun2_MouseEnter(object sender, EventArgs e)
        {
            cmdRun2.Image = Properties.Resources.star_btn02_on;
        }

        private void cmdRun2_MouseLeave(object sender, EventArgs e)
        {
            cmdRun2.Image = Properties.Resources.star_btn02_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.star_btn03_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = Properties.Resources.star_btn03_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = Properties.Resources.star_btn04_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = Properties.Resources.star_btn04_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.star_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = Properties.Resources.star_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.star_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = Properties.Resources.star_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.star_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = Properties.Resources.star_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.star_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = Properties.Resources.star_tok05_off;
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
            // Sites 1 to 3 keep the built-in pictures even when the INI replaces their links.
            cmdSite1.Image = Properties.Resources.star_btn05_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = Properties.Resources.star_btn05_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.star_btn06_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = Properties.Resources.star_btn06_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.star_btn07_on;
        }

        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = Properties.Resources.star_btn07_off;
        }

        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
            // When no _on file was found, the on image is the same as the off image, so hovering
            // changes nothing.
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
