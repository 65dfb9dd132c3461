using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Collections;
using System.IO;

namespace GameLanucher {
/// <summary>
/// Wrappers over the Win32 profile functions. A file name without a path is looked up in the
/// Windows directory, not the working directory. Every reader uses a 255-character buffer, so
/// longer values come back cut short.
/// </summary>
class clsIni
{

	/// <summary>
	/// Ini 파일에 lpKeyName에 해당하는 lpAppName 그룹을 찾아  lpString값을 기록한다.
	/// </summary>
	/// <param name="lpAppName"></param>
	/// <param name="lpKeyName"></param>
	/// <param name="lpString"></param>
	/// <param name="lpFileName"></param>
	/// <returns></returns>
	[DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
	public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

	/// <summary>
	/// 한그룹을 기록한다.
	/// </summary>
	/// <param name="lpAppName"></param>
	/// <param name="lpString"></param>
	/// <param name="lpFileName"></param>
	/// <returns></returns>
	[DllImport("kernel32", EntryPoint = "WritePrivateProfileSection")]
	public static extern bool WritePrivateProfileSection(string lpAppName, string lpString, string lpFileName);

	/// <summary>
	/// Ini 파일에 lpKeyName에 해당하는 lpAppName 그룹을 읽어 정수값으로 반환한다.
	/// </summary>
	/// <param name="lpAppName"></param>
	/// <param name="lpKeyName"></param>
	/// <param name="nDefault"></param>
	/// <param name="lpFileName"></param>
	/// <returns></returns>
	[DllImport("kernel32", EntryPoint = "GetPrivateProfileInt")]
	public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, Int32 nDefault, string lpFileName);

	/// <summary>
	/// Ini 파일에 lpKeyName에 해당하는 lpAppName 그룹을 읽어 lpReturnedString에 값을 반환.
	/// </summary>
	/// <param name="lpAppName"></param>
	/// <param name="lpKeyName"></param>
	/// <param name="lpDefault"></param>
	/// <param name="lpReturnedString"></param>
	/// <param name="nSize"></param>
	/// <param name="lpFileName"></param>
	/// <returns></returns>
	[DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
	public static extern Int32 GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, Int32 nSize, string lpFileName);

	/// <summary>
	/// 한그룹을 읽는다.
	/// </summary>
	/// <param name="lpAppName"></param>
	/// <param name="lpReturnedString"></param>
	/// <param name="nSize"></param>
	/// <param name="lpFileName"></param>
	/// <returns></returns>
	[DllImport("kernel32", EntryPoint = "GetPrivateProfileSection")]
	public static extern Int32 GetPrivateProfileSection(string lpAppName, byte[] lpReturnedString, Int32 nSize, string lpFileName);

	/// <summary>
	/// Integer 값을 읽어들임.
	/// </summary>
	/// <param name="fileName"></param>
	/// <param name="IpAppName"></param>
	/// <param name="IpKeyName"></param>
	/// <param name="Default"></param>
	/// <returns></returns>
    public static int ReadInteger(string fileName, string IpAppName, string IpKeyName, int Default)
    {
        try
        {
            StringBuilder spacename = new StringBuilder(255);
            // "error" is the not-found marker, so a value that really is "error" also gives
            // Default.
            GetPrivateProfileString(IpAppName, IpKeyName, "error", spacename, 255, fileName);
            if (spacename.ToString() == "error")
            {
                return Default;
            }
            else
            {
                // Text that is not a whole number, such as "abc", throws, and Default is returned.
                return Convert.ToInt32(spacename.ToString());
            }
        }
        catch
        {
            return Default;
        }
    }

	/// <summary>
	/// Boolean 값을 읽어들임.
	/// </summary>
	/// <param name="fileName"></param>
	/// <param name="IpAppName"></param>
	/// <param name="IpKeyName"></param>
	/// <returns></returns>
	public static Boolean ReadBool(string fileName, string IpAppName, string IpKeyName)
	{
		StringBuilder spacename = new StringBuilder(255);
		GetPrivateProfileString(IpAppName, IpKeyName, "error", spacename, 255, fileName);
		// The comparison is case-sensitive: only "True" or "1" is true, while "true", "yes" or a
		// missing key give false.
		if (spacename.ToString() == "True" || spacename.ToString() == "1")
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// String 값을 읽어들임.
	/// </summary>
	/// <param name="fileName"></param>
	/// <param name="IpAppName"></param>
	/// <param name="IpKeyName"></param>
	/// <param name="Default"></param>
	/// <returns></returns>
    public static string ReadString(string fileName, string IpAppName, string IpKeyName, string Default)
	{
		StringBuilder spacename = new StringBuilder(255);
		GetPrivateProfileString(IpAppName, IpKeyName, "error", spacename, 255, fileName);
		if (spacename.ToString() == "error")
		{
			return Default;
		}
		else
		{
			return spacename.ToString();
		}
	}

	/// <summary>
	/// 해당값을 가져온다.
	/// </summary>
	/// <param name="fileName"></param>
	/// <param name="IpAppName"></param>
	/// <param name="IpKeyName"></param>
	/// <returns></returns>
	public static string getIni(string fileName, string IpAppName, string IpKeyName)
	{
		try
		{
			StringBuilder spacename = new StringBuilder(255);
			// A missing key or file gives "", which callers test with Length to tell unset from
			// set.
			GetPrivateProfileString(IpAppName, IpKeyName, "", spacename, 255, fileName);
			return spacename.ToString();
		}
		catch
		{
			return "";
		}
	}

	/// <summary>
	/// 해당값(레코드)을 셋팅한다.
	/// </summary>
	/// <param name="fileName"></param>
	/// <param name="IpAppName"></param>
	/// <param name="IpKeyName"></param>
	/// <param name="IpValue"></param>
	/// <returns></returns>
	public static bool setIni(string fileName, string IpAppName, string IpKeyName, string IpValue)
	{
		return clsIni.WritePrivateProfileString(IpAppName, IpKeyName, IpValue, fileName);
	}

    /// <summary>
    /// 해당값(레코드)을 셋팅한다.
    /// </summary>
    /// <param name="filePath"></param>
    /// <param name="fileName"></param>
    /// <param name="IpAppName"></param>
    /// <param name="IpKeyName"></param>
    /// <param name="IpValue"></param>
    /// <returns></returns>
    public static bool setIni(string filePath, string fileName, string IpAppName, string IpKeyName, string IpValue)
    {
        // The two parts are joined with no separator, so filePath must end with a backslash.
        String file = filePath + fileName;
        return clsIni.WritePrivateProfileString(IpAppName, IpKeyName, IpValue, file);
    }

	/// <summary>
	/// 섹션을 읽어들인다.
	/// </summary>
	/// <param name="fileName"></param>
	/// <returns></returns>
    public static ArrayList getSectionLst(string fileName)
    {
        ArrayList SectionLst = new ArrayList();

        try
        {
            // Reads with the system ANSI code page. A missing or unreadable file returns whatever
            // was collected so far.
            using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.Default))
            {
                String line;
                while ((line = sr.ReadLine()) != null)
                {
                    // A line that starts with "[" and has "]" after it counts, so a key line
                    // does not. Both brackets are stripped wherever they occur, so "[Env]" gives "Env".
                    if (line.IndexOf("[") == 0 && line.IndexOf("]")> 0)
                    {
                        SectionLst.Add(line.Replace("[", "").Replace("]", ""));
                    }				
                }
		return SectionLst;
	    }
        }
        catch
        {
            return SectionLst;
        }
    }
	
}
}
