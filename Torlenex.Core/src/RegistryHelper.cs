/*
 * Opens registry base keys and reads typed values beneath them, falling back to a caller-supplied
 * default.
 */
using Common.Logging;
using Microsoft.Win32;
using System;

namespace Torlenex.Core
{
    public static class RegistryHelper
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RegistryHelper));

        public static RegistryKey GetRegistryHive(
          RegistryHive registryHive,
          RegistryView? registryView = null)
        {
            // Without an explicit view, the 64-bit view is used on 64-bit Windows, so a 32-bit
            // process still reads the native keys rather than the redirected ones.
            RegistryView view = registryView.HasValue ? registryView.GetValueOrDefault() : (Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
            return RegistryKey.OpenBaseKey(registryHive, view);
        }

        public static T GetSubValue<T>(this RegistryKey hive, string path, string key, T @default)
        {
            try
            {
                RegistryKey registryKey = hive.OpenSubKey(path);
                if (registryKey != null)
                {
                    // The default comes back when the subkey or value is missing, when the stored
                    // value is not a T (for example a string read as int), or when access throws.
                    object value = registryKey.GetValue(key, @default);
                    if (value is T)
                        return (T)value;
                }
            }
            catch (Exception ex)
            {
                RegistryHelper.log.Error("Unbekannter fehler beim Abruf der Einstellung", ex);
            }
            return @default;
        }
    }
}
