/*
 * Reports which operating system family the process runs on, its version and a readable name. The
 * family comes from the platform ID of a lazily created environment service. A Unix ID is refined
 * to Mac by probing four root directories through a file system service resolved from Catel's
 * dependency resolver. For Windows, the name combines the major.minor version with a native
 * GetVersionEx call that tells workstation from server.
 */
using System;
using System.Runtime.InteropServices;
using Catel.IoC;
using Torlenex.Utils.Service;

namespace Torlenex.Utils.Platforms
{
  /// <summary>
  /// Accessor to platform properties.
  /// </summary>
  public static class Platform
  {
    private const int ServerNT = 3; /* Server Windows NT */

    /// <summary>
    /// Created on first use and shared by all callers for the life of the process.
    /// </summary>
    static readonly Lazy<IEnvironment> _environmentInitializer = new Lazy<IEnvironment>(() =>new Service.Implementation.Environment());

    [DllImport("kernel32.dll")]
    static extern bool GetVersionEx(ref OSVERSIONINFOEX osVersionInfo);

    /// <summary>
    /// Resolved anew on every access, so a registration must exist by the time GetPlatform first
    /// meets a Unix platform ID.
    /// </summary>
    static IFileSystemService FileSystem
    {
      get
      {
        return Catel.IoC.DependencyResolverManager.Default
                    .GetDependencyResolverForType(typeof(Platform))
                    .Resolve<IFileSystemService>();
      }
    }

    static IEnvironment Environment => _environmentInitializer.Value;

    /// <summary>
    /// Gets the platform we are running under.
    /// </summary>
    /// <returns>The platform type.</returns>
    public static PlatformType GetPlatform()
    {
      switch (Environment.OsVersion.Platform)
      {
        case PlatformID.Unix:
          // The non-short-circuit & runs all four directory checks; all of them must exist for
          // Mac, otherwise Unix counts as Linux.
          if (FileSystem.DirectoryExists("/Applications")
              & FileSystem.DirectoryExists("/System")
              & FileSystem.DirectoryExists("/Users")
              & FileSystem.DirectoryExists("/Volumes"))
          {
            return PlatformType.Mac;
          }
          else
          {
            return PlatformType.Linux;
          }

        case PlatformID.MacOSX:
          return PlatformType.Mac;

        // Any other platform ID counts as Windows.
        default:
          return PlatformType.Windows;
      }
    }

    /// <summary>
    /// Gets the version of the platform we are running under.
    /// </summary>
    /// <returns>The platform version.</returns>
    public static Version GetVersion()
    {
      return Environment.OsVersion.Version;
    }

    /// <summary>
    /// Gets the name of the platform we are running under.
    /// </summary>
    /// <returns>The platform name.</returns>
    public static string GetName()
    {
      switch (GetPlatform())
      {
        case PlatformType.Linux:
          return "Linux";
        case PlatformType.Mac:
          return "OS X";
        case PlatformType.Windows:
          return GetWindowsName(GetVersion());
        default:
          return "";
      }
    }

    private static string GetWindowsName(Version version)
    {
      string nameString = "Windows";
      bool isServer = false;

      var osVersion = new OSVERSIONINFOEX();
      // GetVersionEx requires the structure size to be set before the call; if the call fails,
      // isServer stays false and the workstation names are used.
      osVersion.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFOEX));
      if (GetVersionEx(ref osVersion))
      {
        isServer = osVersion.wProductType == ServerNT;
      }

      // Keys on "major.minor": version 6.1 gives "6.1" and so "Windows 7", or "Windows Server 2008
      // R2" when the product type is server; versions not listed keep the plain "Windows".
      switch (version.Major + "." + version.Minor)
      {
        case "6.4":
          nameString = isServer ? "Windows Server 2016 (?)" : "Windows 10";
          break;

        case "6.3":
          nameString = isServer ? "Windows Server 2012 R2" : "Windows 8.1";
          break;

        case "6.2":
          nameString = isServer ? "Windows Server 2012" : "Windows 8";
          break;

        case "6.1":
          nameString = isServer ? "Windows Server 2008 R2" : "Windows 7";
          break;

        case "6.0":
          nameString = isServer ? "Windows Server 2008" : "Windows Vista";
          break;

        case "5.2":
          nameString = isServer ? "Windows Server 2003" : "Windows XP";
          break;

        case "5.1":
          nameString = "Windows XP";
          break;

        case "5.0":
          nameString = "Windows 2000";
          break;
      }

      return nameString;
    }

    // ReSharper disable InconsistentNaming
    // ReSharper disable MemberCanBePrivate.Local
    // ReSharper disable FieldCanBeMadeReadOnly.Local
    // ReSharper disable UnusedAutoPropertyAccessor.Local
    [StructLayout(LayoutKind.Sequential)]
    private struct OSVERSIONINFOEX
    {
      public int dwOSVersionInfoSize;
      public int dwMajorVersion;
      public int dwMinorVersion;
      public int dwBuildNumber;
      public int dwPlatformId;
      /// <summary>
      /// Fixed 128-character inline buffer, so the managed layout matches the native structure
      /// whose size is passed in the first field.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
      public string szCSDVersion;
      public short wServicePackMajor;
      public short wServicePackMinor;
      public short wSuiteMask;
      public byte wProductType;
      public byte wReserved;
    }
    // ReSharper restore UnusedAutoPropertyAccessor.Local
    // ReSharper restore FieldCanBeMadeReadOnly.Local
    // ReSharper restore MemberCanBePrivate.Local
    // ReSharper restore InconsistentNaming

  }
}
