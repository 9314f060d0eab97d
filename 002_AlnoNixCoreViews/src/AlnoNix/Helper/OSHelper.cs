using Microsoft.Win32;

namespace AlnoNix.Helper;

public static class OSHelper
{
    /// <summary>
    /// True auf einem Windows Server (Installationstyp "Server").
    /// </summary>
    public static bool IsWindowsServer()
        => Environment.OSVersion.Platform == PlatformID.Win32NT
           && Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows NT\CurrentVersion", "InstallationType", null) as string == "Server";
}
