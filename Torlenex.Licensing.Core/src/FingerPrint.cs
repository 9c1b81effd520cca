using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Torlenex.Licensing.Core
{
    /// <summary>
    /// Identifies this computer from the hardware parts chosen by the caller (029_SysIdent's FingerprintService asks for
    /// processor, BIOS and main board). Each chosen part is read, labelled and hashed into one value of the form
    /// XXXX-XXXX-XXXX-XXXX-XXXX-XXXX-XXXX-XXXX, so the same parts on the same machine always give the same value.
    /// A part that cannot be read (no such registry key, no network card) counts as empty.
    /// </summary>
    public static class FingerPrint
    {
        private static readonly ConcurrentDictionary<int, string> Values = new ConcurrentDictionary<int, string>();

        /// <summary>
        /// The fingerprint over the chosen parts; computed once per choice and process, since reading the parts is slow.
        /// </summary>
        public static string Value(bool cpu, bool bios, bool baseBoard, bool disk, bool video, bool mac)
        {
            var key = (cpu ? 1 : 0) | (bios ? 2 : 0) | (baseBoard ? 4 : 0) | (disk ? 8 : 0) | (video ? 16 : 0) | (mac ? 32 : 0);
            return Values.GetOrAdd(key, _ =>
            {
                var text = new StringBuilder();
                if (cpu)
                {
                    text.Append("CPU >> ").Append(CpuId());
                }

                if (bios)
                {
                    text.Append("\nBIOS >> ").Append(BiosId());
                }

                if (baseBoard)
                {
                    text.Append("\nBASE >> ").Append(BaseId());
                }

                if (disk)
                {
                    text.Append("\nDISK >> ").Append(DiskId());
                }

                if (video)
                {
                    text.Append("\nVIDEO >> ").Append(VideoId());
                }

                if (mac)
                {
                    text.Append("\nMAC >> ").Append(MacId());
                }

                return Hash(text.ToString());
            });
        }

        private static string Hash(string text)
        {
            using (var sha = SHA256.Create())
            {
                var bytes = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
                var hex = string.Concat(bytes.Take(16).Select(x => x.ToString("X2", CultureInfo.InvariantCulture)));
                return string.Join("-", Enumerable.Range(0, hex.Length / 4).Select(i => hex.Substring(i * 4, 4)));
            }
        }

        private static string CpuId()
        {
            const string Key = @"HARDWARE\DESCRIPTION\System\CentralProcessor\0";
            return Registry(Key, "Identifier") + Registry(Key, "ProcessorNameString") + Registry(Key, "VendorIdentifier")
                   + Environment.ProcessorCount.ToString(CultureInfo.InvariantCulture);
        }

        private static string BiosId()
        {
            const string Key = @"HARDWARE\DESCRIPTION\System\BIOS";
            return Registry(Key, "BIOSVendor") + Registry(Key, "BIOSVersion") + Registry(Key, "BIOSReleaseDate")
                   + Registry(Key, "SystemManufacturer") + Registry(Key, "SystemProductName");
        }

        private static string BaseId()
        {
            const string Key = @"HARDWARE\DESCRIPTION\System\BIOS";
            return Registry(Key, "BaseBoardManufacturer") + Registry(Key, "BaseBoardProduct") + Registry(Key, "BaseBoardVersion");
        }

        private static string DiskId()
        {
            try
            {
                var system = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory) ?? Path.GetPathRoot(Environment.CurrentDirectory));
                return system.Name + system.DriveFormat + system.TotalSize.ToString(CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static string VideoId()
        {
            const string Key = @"SYSTEM\CurrentControlSet\Control\Class\{4d36e968-e325-11ce-bfc1-08002be10318}\0000";
            return Registry(Key, "DriverDesc") + Registry(Key, "DriverVersion");
        }

        private static string MacId()
        {
            try
            {
                // The lowest address of a physical (non-loopback, non-tunnel) card, so the order the system lists them in does not matter.
                return NetworkInterface.GetAllNetworkInterfaces()
                                       .Where(x => x.NetworkInterfaceType != NetworkInterfaceType.Loopback && x.NetworkInterfaceType != NetworkInterfaceType.Tunnel)
                                       .Select(x => x.GetPhysicalAddress().ToString())
                                       .Where(x => !string.IsNullOrEmpty(x) && x.Any(c => c != '0'))
                                       .OrderBy(x => x, StringComparer.Ordinal)
                                       .FirstOrDefault() ?? string.Empty;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static string Registry(string key, string name)
        {
            try
            {
                using (var subKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key))
                {
                    return Convert.ToString(subKey?.GetValue(name), CultureInfo.InvariantCulture) ?? string.Empty;
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }
    }
}
