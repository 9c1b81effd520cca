using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace Torlenex.Core.Services.Implementation
{
    /// <summary>
    /// Implementiert Hilfsklassen, um den JtlWawi Ordner zu finden.
    /// </summary>
    internal static class FindJtlWawiHelper
    {
        /// <summary>
        /// Findet die InstallationsAdresse der Wawi. 
        /// </summary>
        /// <returns>Der InstallationsPfad, wenn dieser gefunden werden konnte, sonst null!</returns>
        public static string GetInstallDirectory()
        {
            // Reads the 32-bit registry view of the uninstall entry, so the lookup is the same
            // from 32- and 64-bit processes. The last argument is the fallback path passed to the
            // helper.
            var installDirectory = RegistryHelper.GetSubValue<String>( RegistryHelper.GetRegistryHive( RegistryHive.LocalMachine, RegistryView.Registry32 ), @"Software\Microsoft\Windows\CurrentVersion\Uninstall\JTL-Wawi_is1", "InstallLocation", @"C:\Program Files (x86)\JTL-Software\" );
            if( installDirectory != null ) {
                // Normalises the stored path to an absolute form before it is combined with file
                // names.
                return Path.GetFullPath( installDirectory );
            }
            return null;
        }

        /// <summary>
        /// Falls eine DLL-Datei nicht geladen wird, soll diese aus dem Wawi Installations-Ordner geladen werden.
        /// Dies ist notwendig, wenn Wawi zum erstenmal installiert wird und die erste Aktion die Erstellung der Datenbank.
        /// Zudem ist dies notwendig, wenn ohne die Wawi zu starten, Entity Framework mit der Datenbank sprechen soll.
        /// </summary>
        /// <param name="wawiFolder">
        /// Der Pfad zum Wawi Ordner. Ist dieser null oder String.Empty, wird null zurückgegeben.
        /// </param>
        /// <param name="sender">Der Absender.</param>
        /// <param name="args">Das Argument.</param>
        /// <returns>Wenn der Wawi-Ordner gefunden wird und eine der DLL-Dateien geladen werden soll, kann diese geladen werden.</returns>
        public static Assembly LoadWawiAssemblies( string wawiFolder, object sender, ResolveEventArgs args )
        {
            // Without a folder nothing can be probed, and returning null lets the runtime continue
            // its normal resolve failure.
            if( String.IsNullOrEmpty( wawiFolder ) ) {
                return null;
            }
            var assemblyName= new AssemblyName(args.Name);

            // Only the simple assembly name is used. Version, culture and public key token are
            // ignored, so any file with a matching name in the folder is loaded.
            var dllToLoad = Path.Combine(wawiFolder, assemblyName.Name + ".dll");
            if (File.Exists(dllToLoad)) {
                // LoadFrom is used because the file lies outside the application base path.
                return Assembly.LoadFrom( dllToLoad );
            }
            return null;
        }
    }
}
