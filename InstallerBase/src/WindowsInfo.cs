using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security;

namespace InstallerBase
{
  /// <summary>
  /// Insight to current Windows, version name and more.
  /// </summary>
  /// <seealso cref="https://kb.firedaemon.com/support/solutions/articles/4000086149-how-to-detect-the-installed-version-of-windows-with-net-and-powershell"/>
  public class WindowsInfo
  {

    /// <summary>
    /// Operation system version information
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct OSVERSIONINFOEX
    {
      // The offset of this structure element | What feld | Size 
      // Offset 0	dwOSVersionInfoSize - The size, in bytes, of this data structure. DWORD datatype is a 32-bit unsigned integer. 
      // Offset 4	dwMajorVersion      - The major version number of the operating system. For example, for Windows NT 4.0, the major version number is 4, for Windows 2000, the major version number is 5 and for Windows XP, it is 5.
      // Offset 8	dwMinorVersion	    - The minor version number of the operating system. For example, for Windows NT 4.0, the minor version number is 0; for Windows 2000, the minor version number is 0; and for Windows XP, it is 1. 
      // Offset 12 dwBuildNumber      - The build number of the operating system.
      // Offset 16 dwPlatformId
      // Offset 20 szCSDVersion[256]      

      internal int OSVersionInfoSize;     // DWORD in Microsoft documentation
      internal int MajorVersion;          // The OS major version
      internal int MinorVersion;          // The OS minor version
      internal int BuildNumber;           // The OS build number
      internal int PlatformId;            // Platform ID
      /// <summary>
      /// The unmanaged field holds 128 UTF-16 characters, which is 256 bytes; SizeConst counts
      /// characters, not bytes.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
      internal string CSDVersion;         // Some service pack version
      /// <summary>
      /// These members after CSDVersion make this the extended structure, so the size written into
      /// OSVersionInfoSize is the extended size.
      /// </summary>
      internal UInt16 ServicePackMajor;   // The higher os service pack version
      internal UInt16 ServicePackMinor;   // The lower os service pack version
      internal Int16 SuiteMask;           // The bit map
      internal byte ProductType;          // The product type
      internal byte Reserved;
    }

    /// <summary>
    /// RtlGetVersion function
    /// <see cref="https://msdn.microsoft.com/en-us/library/windows/desktop/ms725323(v=vs.85).aspx"/>
    /// </summary>
    [System.Security.SecurityCritical]
    [DllImport("ntdll.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "RtlGetVersion")]
    internal static extern int RtlGetVersion(ref OSVERSIONINFOEX versionInfo);

    /// <summary>
    /// Indexed by WindowsVersionNameExtension values, so the order here must match the enum order
    /// exactly.
    /// </summary>
    private static string[] WindowsNames =
    {
      "Unknown version",
      "Windows 2000",
      "Windows XP",
      "Windows XP (64-Bit)",
      "Windows Vista",
      "Windows 7",
      "Windows 8",
      "Windows 8_1",
      "Windows 10 or higher",
    };

    /// <summary>
    /// Gets the general version description (vendor and extension)
    /// </summary>
    /// <returns></returns>
    public static string GetWindowsVersionMainName()
    {
      return GetWindowsVersionMainName(GetWindowsVersionExtension());
    }


    /// <summary>
    /// Gets the general windows version name
    /// </summary>
    /// <param name="osVersion">Windows OS version value</param>
    /// <returns></returns>
    public static string GetWindowsVersionMainName(Version osVersion)
    {
      return GetWindowsVersionMainName(GetWindowsVersionExtension(osVersion));
    }


    /// <summary>
    /// Gets the general windows version name
    /// </summary>
    /// <param name="extVersion">Windows OS extension value</param>
    /// <returns></returns>
    public static string GetWindowsVersionMainName(WindowsVersionNameExtension extVersion)
    {
      // A value outside the enum range, for example one cast from an int, throws
      // IndexOutOfRangeException.
      return WindowsNames[(int)extVersion];
    }


    /// <summary>
    /// Gets the windows full version name
    /// <remarks>for  .net heigher than 4.0 - 5.3.9.x</remarks>
    /// </summary>
    /// <returns></returns>
    public static string GetWindowsFullVersionName()
    { 
      // This compares the runtime version, not the Windows version; on .NET Framework 4.8 Major is
      // 4, so the short name is returned.
      if( Environment.Version.Major < 5 )
        return GetWindowsVersionMainName();
      return Environment.OSVersion.VersionString;
    }


    /// <summary>
    /// Gets the windows version.
    /// </summary>
    /// <returns></returns>
    public static Version GetWindowsVersion()
    {
      OSVERSIONINFOEX osVersionInfo = new OSVERSIONINFOEX();
      // The size must be set before the call so the function knows which structure layout it is
      // filling.
      osVersionInfo.OSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));

      // https://msdn.microsoft.com/en-us/library/windows/desktop/ms724833(v=vs.85).aspx
      if (RtlGetVersion(ref osVersionInfo) != 0)
        return WindowsInfo_5_0.GetWindowsVersion(); // Use only Version property(See: RtlGetVersion docu.)
      else
        return new Version(osVersionInfo.MajorVersion, osVersionInfo.MinorVersion, osVersionInfo.BuildNumber);
    }


    /// <summary>
    /// Gets the windows version extension.
    /// </summary>
    /// <returns></returns>
    public static WindowsVersionNameExtension GetWindowsVersionExtension()
    {
      return GetWindowsVersionExtension(GetWindowsVersion());
    }


    /// <summary>
    /// Gets the windows version extension.
    /// </summary>
    /// <param name="osVersion">Windows OS version value</param>
    /// <returns></returns>
    public static WindowsVersionNameExtension GetWindowsVersionExtension(Version osVersion)
    {
      // Major 10 covers every release from Windows 10 on, so Windows 11 also maps to w10. Unlisted
      // minors under 5 or 6 fall through to unknown.
      switch (osVersion.Major)
      {
        case 5:
          switch (osVersion.Minor)
          {
            case 0:
              return WindowsVersionNameExtension.w2000;
            case 1:
              return WindowsVersionNameExtension.XP;
            case 2:
              // Version 5.2 also matches the server release of that era, which this mapping
              // reports as XP_64.
              return WindowsVersionNameExtension.XP_64;
          }
          break;

        case 6:
          switch (osVersion.Minor)
          {
            case 0:
              return WindowsVersionNameExtension.Vista;
            case 1:
              return WindowsVersionNameExtension.w7;
            case 2:
              return WindowsVersionNameExtension.w8;
            case 3:
              return WindowsVersionNameExtension.w8_1;
          }
          break;

        case 10:
          return WindowsVersionNameExtension.w10;
      }

      return WindowsVersionNameExtension.unknown;
    }


    /// <summary>
    /// Read Environment.Is64BitOperatingSystem
    /// </summary>
    public static bool Is64BitOperatingSystem
    {
      get
      {
        return Environment.Is64BitOperatingSystem;
      }
    }


    /// <summary>
    /// Read Environment.Is64BitProcess
    /// </summary>
    public static bool Is64BitProcess
    {
      get
      {
        return Environment.Is64BitProcess;
      }
    }


    public static bool IsWin7
    {
      get
      {
        // Each of these checks calls the native version query again; nothing is cached between
        // calls.
        return (GetWindowsVersionExtension() == WindowsVersionNameExtension.w7);
      }
    }


    public static bool IsWin8
    {
      get
      {
        return (GetWindowsVersionExtension() == WindowsVersionNameExtension.w8);
      }
    }


    public static bool IsWin8_1
    {
      get
      {
        return (GetWindowsVersionExtension() == WindowsVersionNameExtension.w8_1);
      }
    }


    public static bool IsWin10
    {
      get
      {
        return (GetWindowsVersionExtension() == WindowsVersionNameExtension.w10);
      }
    }


    private Version OSVersion
    {
      get { return Environment.OSVersion.Version; }
    }

    private string OSVersionString
    {
      get { return Environment.OSVersion.VersionString; }
    }        
      
    private PlatformID OSPlatForm
    {
      get { return Environment.OSVersion.Platform; }
    }

    /// <summary>
    /// Windows operating system extension/versions. See: Microsoft Windows version
    /// <see cref="https://en.wikipedia.org/wiki/Microsoft_Windows_version"/>
    /// </summary>
    public enum WindowsVersionNameExtension
    {
      /// <summary>
      /// Order and values index WindowsNames; adding a member requires adding a name at the same
      /// position.
      /// </summary>
      unknown,  // Unknown Microsoft Windows version
      w2000,
      XP,
      XP_64,
      Vista,
      w7,
      w8,
      w8_1,
      w10
    }


  }




  /// <summary>
  /// Insight to current Windows, version name and more for .net 4.8 and less
  /// </summary>
  public class WindowsInfo_5_0
  {
    /// <summary>
    /// Gets the windows full version name. Hight informations with .net 5.0 and more
    /// </summary>
    /// <returns></returns>
    public static string GetWindowsFullVersionName()
    {
      return Environment.OSVersion.VersionString;
    }


    /// <summary>
    /// Gets the windows version.
    /// </summary>
    /// <returns></returns>
    public static Version GetWindowsVersion()
    {
      return Environment.OSVersion.Version;
    }



  }




}
