using Microsoft.Win32;

/// <summary>
/// Reads return the supplied default on any failure: missing key, access denied, or missing value.
/// Writes return false on any failure; HKLM writes normally need elevation.
/// </summary>
class clsRegistry
{
	/// <summary>
	/// HKCU 레지스트리 값을 가져온다.
	/// </summary>
	/// <param name="sPath"></param>
	/// <param name="sValue"></param>
	/// <param name="sObjDefaultValue"></param>
	/// <returns></returns>
	public static string GetValueHKCU(string sPath, string sValue, string sObjDefaultValue)
	{
		string sHasil = sObjDefaultValue;
		try
		{
			RegistryKey rk = Registry.CurrentUser.OpenSubKey(sPath);
			sHasil = rk.GetValue(sValue, sObjDefaultValue).ToString();		
			rk.Close();
		}
		catch { }
		return sHasil;
	}

    /// <summary>
    /// HKLM 레지스트리 값을 가져온다.
    /// </summary>
    /// <param name="sPath"></param>
    /// <param name="sValue"></param>
    /// <param name="sObjDefaultValue"></param>
    /// <returns></returns>
    public static string GetValueHKLM(string sPath, string sValue, string sObjDefaultValue)
    {
        string sHasil = sObjDefaultValue;
        try
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(sPath);
            sHasil = rk.GetValue(sValue, sObjDefaultValue).ToString();
            rk.Close();
        }
        catch { }
        return sHasil;
    }

    /// <summary>
    /// HKCU 레지스트리 값을 Write.
    /// </summary>
    /// <param name="sPath"></param>
    /// <param name="sName"></param>
    /// <param name="sObjValue"></param>
    /// <returns></returns>
    public static bool SetValueHKCU(string sPath, string sName, object sObjValue)
    {
        bool bReturn = false;
        try
        {
            // CreateSubKey opens the key, creating any missing part of the path.
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(sPath);
            rk.SetValue(sName, sObjValue);
            rk.Close();
            bReturn = true;
        }
        catch { }
        return bReturn;
    }

    /// <summary>
    /// HKLM 레지스트리 값을 Write.
    /// </summary>
    /// <param name="sPath"></param>
    /// <param name="sName"></param>
    /// <param name="sObjValue"></param>
    /// <returns></returns>
    public static bool SetValueHKLM(string sPath, string sName, object sObjValue)
    {
        bool bReturn = false;
        try
        {
            RegistryKey rk = Registry.LocalMachine.CreateSubKey(sPath);
            rk.SetValue(sName, sObjValue);
            rk.Close();
            bReturn = true;
        }
        catch { }
        return bReturn;
    }
	
}
