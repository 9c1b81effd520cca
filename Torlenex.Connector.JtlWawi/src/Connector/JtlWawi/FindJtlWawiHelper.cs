/*
 * Finds the JTL-Wawi install folder and resolves assemblies from it. FindInstallLocation first
 * checks the 32-bit Uninstall registry hive, then the native one, for an entry whose DisplayName
 * is JTL-Wawi. If neither has one, it uses a JTL-Software folder under Program Files (x86) on any
 * drive, and as a last resort a fixed C: path; GetInstallDirectory returns that result as a full
 * path. LoadWawiAssemblies has the shape of an AssemblyResolve handler whose two leading folder
 * arguments are supplied by the caller.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Torlenex.Connector.JtlWawi.Properties;

namespace Torlenex.Connector.JtlWawi
{
    internal static class FindJtlWawiHelper
    {
        internal const bool WorkShadow = false;
        private static string FindInstallLocation()
        {
            var subKey = FindUninstallSubkey(@"Software\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall");
            if (!string.IsNullOrEmpty(subKey))
            {
                return subKey;
            }

            subKey = FindUninstallSubkey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall");
            if (!string.IsNullOrEmpty(subKey))
            {
                return subKey;
            }

            // Drives are checked in GetDrives order and the first existing JTL-Software folder
            // wins, without checking that a Wawi installation lies inside it.
            var availablePathes = DriveInfo.GetDrives().Select(x => Path.Combine(x.Name, @"Program Files (x86)\JTL-Software\")).ToList();
            foreach (var availablePath in availablePathes)
            {
                if (Directory.Exists(availablePath))
                {
                    return availablePath;
                }
            }

            return @"C:\Program Files (x86)\JTL-Software\";
        }

        private static string FindUninstallSubkey(string baseKey)
        {
            if (baseKey == null) throw new ArgumentNullException(nameof(baseKey));

            var uninstallKey = Registry.LocalMachine.OpenSubKey(baseKey);
            if (uninstallKey == null)
                return null;
            // Only the first matching entry counts. A missing InstallLocation becomes an empty
            // string through Convert.ToString, which FindInstallLocation treats as not found
            // before moving on to the next source.
            var installLocations = from subKey in (from subKeyName in uninstallKey.GetSubKeyNames()
                                                   select uninstallKey.OpenSubKey(subKeyName))
                                   where "JTL-Wawi" == (string)subKey.GetValue("DisplayName")
                                   select Convert.ToString(subKey.GetValue("InstallLocation"));
            return installLocations.FirstOrDefault();
        }

        public static string GetInstallDirectory()
        {
            return Path.GetFullPath(FindInstallLocation());
        }

        public static Assembly LoadWawiAssemblies(string wawiFolder, string localFolder, object sender, ResolveEventArgs args)
        {
            if (string.IsNullOrEmpty(wawiFolder))
            {
                return null;
            }

            string wawiFile;
            if (File.Exists(args.Name))
            {
                wawiFile = args.Name;
            }
            else
            {
                wawiFile = Path.Combine(wawiFolder, new AssemblyName(args.Name).Name + ".dll");
            }

            if (File.Exists(wawiFile))
            {
                return Assembly.LoadFile(wawiFile);
            }

            // Fallback scan of localFolder and every subfolder, skipped when the path contains
            // Windows\system32 (a case-sensitive match). localFolder is listed first so its own
            // copy wins, and any IO failure ends the search with null, letting normal resolution
            // fail.
            if (!localFolder.Contains(@"Windows\system32"))
            {
                try
                {
                    var dirs = new System.Collections.Generic.List<string>();
                    dirs.Add(localFolder);


                    foreach (var subfolder in Directory.EnumerateDirectories(localFolder, "*", SearchOption.AllDirectories))
                    {
                        dirs.Add(subfolder);
                    }

                    foreach (var dir in dirs)
                    {
                        var file = Path.Combine(dir, new AssemblyName(args.Name).Name + ".dll");
                        if (File.Exists(file))
                        {
                            return Assembly.LoadFile(file);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }


            return null;
        }
    }
}
