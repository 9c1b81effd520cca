/*
 * File-system helpers for rendered paths: they create a directory, or the parent directory of a
 * file path, and remove characters the platform rejects in paths or file names. Directory creation
 * doesn't throw on failure; it only writes the failure to the trace output.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

namespace Torlenex.Liquid
{
    public static class PathHelper
    {
        public static void ErstelleVerzeichnis(string cVerzeichnis)
        {
            // Null or empty input is ignored.
            if (string.IsNullOrEmpty(cVerzeichnis)) return;

            try
            {
                if (Directory.Exists(cVerzeichnis)) return;
                Directory.CreateDirectory(cVerzeichnis);
            }
            catch (Exception ex)
            {
                // Failures such as access denied or an invalid path are not rethrown, so the
                // caller carries on whether or not the folder exists.
                Trace.WriteLine(string.Format("Fehler beim erstellen des Verzeichnisses {0}, {1}", cVerzeichnis, ex.Message));
            }
        }

        public static void ErstelleVerzeichnisVonDatei(string cPfadname)
        {
            var cVerzeichnis = Path.GetDirectoryName(cPfadname);
            // A bare file name gives an empty directory and a root such as C:\ gives null, so in
            // both cases nothing is created.
            if (string.IsNullOrEmpty(cVerzeichnis)) return;

            ErstelleVerzeichnis(cVerzeichnis);
        }

        public static string StripInvalidPathChars(string path, string replacement = "")
        {
            return Replace(path, Path.GetInvalidPathChars(), replacement);
        }

        public static string StripInvalidFileNameChars(string filename, string replacement = "")
        {
            return Replace(filename, Path.GetInvalidFileNameChars(), replacement);
        }

        /// <summary>
        /// All invalid characters are escaped with Regex.Escape and joined into one regex character
        /// class. Any $ in the replacement is doubled, because Regex treats $ as a substitution
        /// marker; a replacement of "$1" therefore inserts the literal text $1.
        /// </summary>
        private static string Replace(string input, char[] invalidChars, string replacement) 
            => Regex.Replace(input, "[" + Regex.Escape(new string(invalidChars)) + "]", replacement.Replace("$", "$$"));
    }
}
