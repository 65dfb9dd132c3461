/*
 * Starts helper tools and opens folders for the launcher. Load_Env fills the static path and link
 * fields from the main ini file, from registry values and from a second ini file. AppExecuteEtc
 * then picks one tool by index and passes its resolved path, built-in path and link to AppExecute,
 * which starts the first existing executable or else opens the link in a browser. FolderOpen maps
 * a folder to the drive in m_Drv with subst and opens that drive in Explorer. Load_Env must run
 * first, or the tool paths and links stay empty and m_Drv stays "Z:".
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Threading;
using System.ComponentModel;

namespace GameLanucher {
class clsMain
{
	/// <summary>
	/// Win32 message and hit-test codes: sending WM_NCLBUTTONDOWN with HTCAPTION tells a window
	/// that its caption was pressed.
	/// </summary>
	public const int WM_NCLBUTTONDOWN = 0xA1;
	public const int HTCAPTION = 0x2;

	/// <summary>
	/// Win32 show-window values; several names share a number, so SW_NORMAL equals SW_SHOWNORMAL
	/// (1) and SW_MAX equals SW_FORCEMINIMIZE (11).
	/// </summary>
	public enum ShowCommands : int
	{
		SW_HIDE = 0,
		SW_SHOWNORMAL = 1,
		SW_NORMAL = 1,
		SW_SHOWMINIMIZED = 2,
		SW_SHOWMAXIMIZED = 3,
		SW_MAXIMIZE = 3,
		SW_SHOWNOACTIVATE = 4,
		SW_SHOW = 5,
		SW_MINIMIZE = 6,
		SW_SHOWMINNOACTIVE = 7,
		SW_SHOWNA = 8,
		SW_RESTORE = 9,
		SW_SHOWDEFAULT = 10,
		SW_FORCEMINIMIZE = 11,
		SW_MAX = 11
	}
	/// <summary>
	/// Tool indexes for AppExecuteEtc.
	/// </summary>
	public enum etcAppType : int
	{
		eGTALK = 0,
		eNTALK = 1,
		eTTALK = 2,
		eVTALK = 3,
		eGRABBER = 4,
		eFPING = 5
	}
	/// <summary>
	/// Used only in AppExecute's catch, to open a link through its default handler when starting
	/// the browser fails.
	/// </summary>
	[DllImport("shell32.dll")]
	static extern IntPtr ShellExecute(IntPtr hwnd, String lpOperation, String lpFile, String lpParameters, String lpDirectory, ShowCommands nShowCmd );
    [DllImport("user32.dll", EntryPoint = "ShowWindow")]
    public static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
    [DllImport("USER32.DLL")]
    public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
    [DllImport("user32")]
    public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
    [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
    public static extern bool ReleaseCapture();

    [DllImport("USER32.DLL")]
    public static extern void BringWindowToTop(IntPtr hWnd);
    [DllImport("USER32.DLL")]
    public static extern void SetForegroundWindow(IntPtr hWnd);
    /// <summary>
    /// nCmdShow is declared as short here, so AppRun casts the ShowCommands value to short.
    /// </summary>
    [DllImport("USER32.DLL")]
    public static extern void ShowWindowAsync(IntPtr hWnd, short nCmdShow);

    
    /// <summary>
    /// Tool paths set by Load_Env; they stay empty until it runs.
    /// </summary>
    static string m_GTalk = "";
    static string m_NTalk = "";
    static string m_TTalk = "";
    static string m_VTalk = "";
    static string m_FPing = "";
    static string m_GGrab = "";

    /// <summary>
    /// Link targets; Load_Env resets them to the constants below and then lets the second ini
    /// override each one.
    /// </summary>
    static string m_GTalkUrl = "";
    static string m_NTalkUrl = "";
    static string m_TTalkUrl = "";
    static string m_VTalkUrl = "";
    static string m_FPingUrl = "";
    static string m_GGrabUrl = "";
    /// <summary>
    /// Drive that FolderOpen passes to subst; a non-empty VirtualDrive key replaces it.
    /// </summary>
    static string m_Drv = "Z:";
    /// <summary>
    /// Set to true only when NoFolderView is exactly "1"; Load_Env never sets it back to false.
    /// </summary>
    public static bool m_NoFolderView = false;

    public static System.Drawing.Image m_img4_on;
    public static System.Drawing.Image m_img4_off;
    public static System.Drawing.Image m_img5_on;
    public static System.Drawing.Image m_img5_off;
    /// <summary>
    /// Built-in install paths that AppExecute tries when the path resolved by Load_Env is not an
    /// existing file.
    /// </summary>
    const string GTalk = @"C:\Hangame\GameTalk\GameTalk.exe";
    const string NTalk = @"C:\Program Files\PlayNC\NCtalk\NCtalk.exe";
    const string TTalk = @"C:\Program Files\TALKON\TalkOnMain.exe";
    const string VTalk = @"C:\Program Files\BuddyBuddy\VoiceTalk\VoiceTalk.exe";
    const string GGrab = @"C:\Program Files\sd_sector\GameGrabber\GGLauncher.exe";
    const string FPing = @"C:\Program Files\FastGo\FASTGO.exe";
    
    const string GTalkUrl = @"http://gametalk.hangame.com/";
    const string NTalkUrl = @"http://nctalk.plaync.co.kr/";
    const string TTalkUrl = @"http://talkon.nate.com/";
    const string VTalkUrl = @"http://messenger.buddybuddy.co.kr/vchat/";    
    const string GGrabUrl = @"http://search.naver.com/search.naver?sm=tab_hty&where=nexearch&query=GAME+GRABBER&x=17&y=24";
    const string FPingUrl = @"http://www.fastgo.co.kr/";


    /// <summary>
    /// Raises the window to the top, shows it normally, then gives it focus.
    /// ShowWindowAsync only posts the request, so a busy target window does not block this call.
    /// </summary>
    public static void AppRun(IntPtr wHandle)
    {
        BringWindowToTop(wHandle);
        ShowWindowAsync(wHandle, (short)ShowCommands.SW_SHOWNORMAL);
        SetForegroundWindow(wHandle);
    }

    /// <summary>
    /// strPath is the main ini and strPath2 an optional ini of links. For each tool the ini value
    /// stays if it names an existing file, otherwise a registry value replaces it only if that
    /// value names an existing file. If neither does, the non-existing ini value is kept and
    /// AppExecute falls back to the constant path.
    /// </summary>
    public static void Load_Env(string strPath, string strPath2)
    {
        string sValue = "";
        //드라이브명칭.
        sValue = clsIni.getIni(strPath, "Env", "VirtualDrive");
        // An empty value keeps the current drive.
        if (sValue.Length > 0)
            m_Drv = sValue;

        //게임톡.
        m_GTalk = clsIni.getIni(strPath, "Env", "GameTalk");
        // The registry read returns "" on any failure, and isFile("") is false, so a missing key
        // leaves m_GTalk unchanged.
        if (!isFile(m_GTalk))
        {
            sValue = clsRegistry.GetValueHKCU(@"Software\NHN Corporation\Game Talk", "Exe Path", "");
            if (isFile(sValue))
                m_GTalk = sValue;
        }

        //NC톡
        m_NTalk = clsIni.getIni(strPath, "Env", "NCTalk");
        if (!isFile(m_NTalk))
        {
            sValue = clsRegistry.GetValueHKCU(@"Software\nctalkReg", "ProgramPath", "");
            if (isFile(sValue))
                m_NTalk = sValue;
        }

        //톡온
        m_TTalk = clsIni.getIni(strPath, "Env", "TalkOn");
        if (!isFile(m_TTalk))
        {
            sValue = clsRegistry.GetValueHKCU(@"Software\TalkOnReg", "ProgramPath", "");
            if (isFile(sValue))
                m_TTalk = sValue;
        }

        //보이스톡
        m_VTalk = clsIni.getIni(strPath, "Env", "VoiceTalk");
        if (!isFile(m_VTalk))
        {
            sValue = clsRegistry.GetValueHKCU(@"SOFTWARE\BuddyBuddy\VoiceTalk", "PATH", "");
            if (isFile(sValue))
                m_VTalk = sValue;
        }

        //FastPing
        m_FPing = clsIni.getIni(strPath, "Env", "FastPing");
        if (!isFile(m_FPing))
        {
            // This value is read from HKLM rather than HKCU and is used as an executable path only
            // if it names an existing file.
            sValue = clsRegistry.GetValueHKLM(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\FastGo", "DisplayIcon", "");
            if (isFile(sValue))
                m_FPing = sValue;
        }

        //GGrab
        m_GGrab = clsIni.getIni(strPath, "Env", "GameGrabber");

        //dir보기
        sValue = string.Empty;
        sValue = clsIni.getIni(strPath, "Env", "NoFolderView");
        // Any other value, such as "true", leaves the flag as it was.
        if (sValue.Length > 0 && sValue == "1")
            m_NoFolderView = true;

        // Links are reset on every call, so a key removed from the second ini goes back to its
        // default.
        m_GTalkUrl = GTalkUrl;
        m_NTalkUrl = NTalkUrl;
        m_TTalkUrl = TTalkUrl;
        m_VTalkUrl = VTalkUrl;
        m_FPingUrl = FPingUrl;
        m_GGrabUrl = GGrabUrl;
        //apk.env.ini관련파일경로
        if (isFile(strPath2))
        {
            // Only non-empty values override, so an empty key keeps the default link.
            sValue = clsIni.getIni(strPath2, "Env", "GameTalk");
            if (sValue.Length > 0)
                m_GTalkUrl = sValue;

            sValue = clsIni.getIni(strPath2, "Env", "NCTalk");
            if (sValue.Length > 0)
                m_NTalkUrl = sValue;

            sValue = clsIni.getIni(strPath2, "Env", "TalkOn");
            if (sValue.Length > 0)
                m_TTalkUrl = sValue;

            sValue = clsIni.getIni(strPath2, "Env", "VoiceTalk");
            if (sValue.Length > 0)
                m_VTalkUrl = sValue;

            sValue = clsIni.getIni(strPath2, "Env", "FastPing");
            if (sValue.Length > 0)
                m_FPingUrl = sValue;

            sValue = clsIni.getIni(strPath2, "Env", "GameGrabber");
            if (sValue.Length > 0)
                m_GGrabUrl = sValue;
        }
    }

    /// <summary>
    /// 파일존재확인
    /// </summary>
    /// <param name="strPath"></param>
    /// <returns></returns>
    public static bool isFile(string strPath)
    {
        // FileInfo throws on an empty or malformed path; the catch turns that into false. A path
        // that names a directory also gives false.
        try
        {
            FileInfo fi = new FileInfo(strPath);
            return fi.Exists;
        }
        catch { return false; }
    }

    /// <summary>
    /// 폴더 존재여부.
    /// </summary>
    /// <param name="strPath"></param>
    /// <returns></returns>
    public static bool isDirectory(string strPath)
    {
        try
        {
            DirectoryInfo di = new DirectoryInfo(strPath);
            return di.Exists;
        }
        catch { return false; }
    }

    /// <summary>
    /// Deletes the folder recursively if it exists, then recreates it empty when nType is true. If
    /// the delete throws, Create is skipped and the error is swallowed.
    /// </summary>
    public static void FolderDelete(string strPath, bool nType)
    {
        try
        {
            DirectoryInfo di = new DirectoryInfo(strPath);
            if (isDirectory(strPath)) di.Delete(true);
            if (nType) di.Create();
        }
        catch { }
    }

    public static void DeleteFile(string strPath)
    {
        try
        {
            FileInfo fi = new FileInfo(strPath);
            if (fi.Exists)
            {
                // Attributes are cleared first so that a read-only file can be deleted.
                File.SetAttributes(strPath, FileAttributes.Normal);
                fi.Delete();
            }
        }
        catch { }
    }

    /// <summary>
    /// 폴더열기.
    /// </summary>
    /// <param name="strPath"></param>
    public static void FolderOpen(string strPath)
    {
        // Does nothing unless the folder exists.
        if (isDirectory(strPath))
        {
            try
            {
                    Process aC = new Process();
                //drv 체크후 실행.
                if (isDirectory(m_Drv))
                {
                    // If the drive already resolves to a directory, its existing subst mapping is
                    // removed before the new one is made.
                    aC.StartInfo.FileName = "subst";
                    aC.StartInfo.Arguments = m_Drv + " /D";
                    aC.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                    aC.Start();

                    // Start returns without waiting for subst to finish, so the one-second pause
                    // gives the drive time to change before the next step.
                    Thread.Sleep(1000);
                }

                aC.StartInfo.FileName = "subst";
                // The path is quoted for spaces; m_Drv "Z:" and "C:\Games" give the arguments Z:
                // "C:\Games".
                aC.StartInfo.Arguments = m_Drv + " \"" + strPath + "\"";
                aC.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;

                aC.Start();

                Thread.Sleep(1000);

                // The same Process object is reused with new StartInfo values; each Start launches
                // a separate process.
                aC.StartInfo.FileName = "explorer.exe";
                aC.StartInfo.Arguments = m_Drv;
                aC.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                aC.Start();		 
	      }
                catch (Win32Exception we)
                {
                    // Only Win32Exception is caught here; any other exception reaches the caller.
                    System.Windows.Forms.MessageBox.Show(we.ErrorCode.ToString() + ":" + we.Message);
                }
        }
    }

    public static void ChkVisible()
    {
        try
        {
            // Matches the top-level window titled exactly "Game List" and hides it.
            // Does nothing if no such window exists.
            IntPtr hWnd = FindWindow(null, "Game List");
            if (hWnd == IntPtr.Zero) return;
            ShowWindow(hWnd, (int)ShowCommands.SW_HIDE);
         }
        catch { }
    }

    /// <summary>
    /// 실행.
    /// </summary>
    /// <param name="strPath"></param>
    /// <param name="strPath2"></param>
    /// <param name="url"></param>
    /// <param name="Args"></param>
    /// <param name="bType"></param>
    public static void AppExecute(string strPath, string strPath2, string url, string Args, bool bType)
    {
        String sLinkMsg = string.Empty;
        try
        {      
                 Process aC = new Process();
                if (bType)
                {
                    //실행.   
                    if (isFile(strPath))
                    {
                        FileInfo fi = new FileInfo(strPath);
                        aC.StartInfo.FileName = strPath;
                        aC.StartInfo.Arguments = Args;
                        // The working directory is the executable's own folder, so the tool
                        // resolves relative files from there.
                        aC.StartInfo.WorkingDirectory = fi.Directory.ToString();
                        aC.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                        aC.Start();
                    }
                    else if (isFile(strPath2))
                    {
                        FileInfo fi = new FileInfo(strPath2);
                        aC.StartInfo.FileName = strPath2;
                        aC.StartInfo.Arguments = Args;
                        aC.StartInfo.WorkingDirectory = fi.Directory.ToString();
                        aC.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                        aC.Start();
                    }
                    else
                    {
                        // An empty url means nothing is started.
                        if (url.Length > 0)
                        {
                            sLinkMsg = url;
                            ProcessStartInfo sInfo = new ProcessStartInfo("IExplore.exe", url);
                            Process.Start(sInfo);
                        }
                    }
                }
                else
                {
                    sLinkMsg = strPath;
                    ProcessStartInfo sInfo = new ProcessStartInfo("IExplore.exe", strPath);
                    Process.Start(sInfo);
                }        
        }
        catch (Win32Exception)
        {
            // sLinkMsg is empty when an executable failed to start, so only a failed browser
            // launch is retried through ShellExecute.
            if (sLinkMsg.Length > 0)
            {
                ShellExecute(System.IntPtr.Zero, "open", sLinkMsg, "", "", ShowCommands.SW_SHOWNOACTIVATE);
            }
        }

    }

    /// <summary>
    /// 경로체크.
    /// </summary>
    /// <param name="strPath"></param>
    /// <returns></returns>
    public static string PathCheck(string strPath)
    {
        // Removes one trailing backslash: "C:\Games\" gives "C:\Games" and "C:\" gives "C:". Empty
        // input is returned unchanged.
        string strTmp = strPath;
        if (strTmp.Length > 0 && strTmp.Substring(strTmp.Length - 1) == "\\")
        {
            strTmp = strPath.Substring(0, strPath.LastIndexOf("\\"));
        }
        return strTmp;
    }

    /// <summary>
    /// 기타.
    /// </summary>
    /// <param name="s"></param>
    public static void AppExecuteEtc(int s)
    {
        // s is an etcAppType value. Any other value does nothing.
        switch (s)
        {
            // Each case passes the path from Load_Env, the built-in path and the current link, in
            // that order of preference.
            case (int)etcAppType.eGTALK:
                AppExecute(m_GTalk, GTalk, m_GTalkUrl, "", true);
                break;
            case (int)etcAppType.eNTALK:
                AppExecute(m_NTalk, NTalk, m_NTalkUrl, "", true);
                break;
            case (int)etcAppType.eTTALK:
                AppExecute(m_TTalk, TTalk, m_TTalkUrl, "", true);
                break;
            case (int)etcAppType.eVTALK:
                AppExecute(m_VTalk, VTalk, m_VTalkUrl, "", true);
                break;
            case (int)etcAppType.eGRABBER:
                AppExecute(m_GGrab, GGrab, m_GGrabUrl, "", true);
                break;
            case (int)etcAppType.eFPING:
                AppExecute(m_FPing, FPing, m_FPingUrl, "", true);
                break;
        }
    }
}
}
