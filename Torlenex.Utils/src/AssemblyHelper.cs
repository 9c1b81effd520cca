/*
 * Reads identity and version information from an assembly's custom attributes, manifest resources
 * and file version resource, as extension methods on Assembly. Most getters go through the private
 * GetAttribute helper and turn a missing attribute into an empty string, Guid.Empty or a fallback
 * source. The version getters fall back from the file or informational attribute to the assembly
 * name version or the file's ProductVersion. AssemblyVersionInformation reads a static class named
 * GitVersionInformation by reflection and copies its fields into a VersionData built by the
 * assembly's Catel type factory.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Catel;
using Catel.IoC;
using Catel.Logging;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils
{
    public static class AssemblyHelper
    {
        public static string AssemblyCompany(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyCompanyAttribute>();
            return attr == null ? string.Empty : attr.Company;
        }

        public static string AssemblyCopyright(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyCopyrightAttribute>();
            return attr == null ? string.Empty : attr.Copyright;
        }

        public static string AssemblyDescription(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyDescriptionAttribute>();
            return attr == null ? string.Empty : attr.Description;
        }

        public static string AssemblyProduct(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyProductAttribute>();
            return attr == null ? string.Empty : attr.Product;
        }

        public static string AssemblyTitle(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyTitleAttribute>();
            // Unlike the other text getters, a missing or whitespace-only title falls back to the
            // file name from CodeBase without its extension.
            return attr != null && !string.IsNullOrWhiteSpace(attr.Title) ? attr.Title : Path.GetFileNameWithoutExtension(ass.CodeBase);
        }

        public static string AssemblyTrademark(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyTrademarkAttribute>();
            return attr == null ? string.Empty : attr.Trademark;
        }

        /// <summary>Gets the Version of the assembly that is set</summary>
        /// <param name="ass"></param>
        /// <returns>The set version</returns>
        public static Version AssemblyVersion(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            // Taken from the assembly name, so this is the AssemblyVersionAttribute value and not
            // the file version resource.
            return ass.GetName().Version;
        }

        /// <summary>Gets the Version of the file specified in AssemblyFileVersionAttribute or uses the Version as specified in AssemblyVersionAttribute</summary>
        /// <param name="ass"></param>
        /// <returns>The set version</returns>
        public static Version AssemblyFileVersion(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyFileVersionAttribute>();

            // Only a missing or whitespace attribute value falls back to AssemblyVersion; a value
            // that is present but not a valid Version string makes the Version constructor throw.
            return !string.IsNullOrWhiteSpace(attr?.Version) ? new Version(attr.Version) : ass.AssemblyVersion();
        }

        /// <summary>Gets the information version of the assembly that is set</summary>
        /// <param name="ass"></param>
        /// <param name="removeBranchInfo"></param>
        /// <returns>The set version</returns>
        public static string AssemblyInformationalVersion(this Assembly ass, bool removeBranchInfo = false)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyInformationalVersionAttribute>();
            if (!string.IsNullOrWhiteSpace(attr?.InformationalVersion))
            {
                var version = attr.InformationalVersion;
                // With removeBranchInfo the text from the first "+" on is dropped, e.g.
                // "1.2.3-beta.1+Branch.main" becomes "1.2.3-beta.1"; empty entries are removed
                // first, so a leading "+" returns the part after it.
                return !removeBranchInfo || !version.Contains("+")
                    ? version
                    : version.Split(new[] {"+"}, StringSplitOptions.RemoveEmptyEntries).First();
            }

            // Used only when the attribute is missing or whitespace; the value comes from the
            // version resource of the file at Location, not from attributes.
            return FileVersionInfo.GetVersionInfo(ass.Location).ProductVersion;
        }

        /// <summary>Gets the information version of the assembly that is set</summary>
        /// <param name="ass"></param>
        /// <returns>The set version</returns>
        public static SemVersion AssemblyInformationalSemVersion(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);
            var attr = ass.GetAttribute<AssemblyInformationalVersionAttribute>();
            if (!string.IsNullOrWhiteSpace(attr?.InformationalVersion))
            {
                // The attribute text is preferred; the file ProductVersion below is used only when
                // it is missing or whitespace, and is converted by an explicit cast to SemVersion.
                return XSemVersion.Parse(attr.InformationalVersion);
            }

            return (SemVersion)FileVersionInfo.GetVersionInfo(ass.Location).ProductVersion;
        }

        public static string GetTxtRessources(this Assembly ass, string ressourcesName)
        {
            Argument.IsNotNull(() => ass);
            Argument.IsNotNull(() => ressourcesName);
            Argument.IsNotNullOrWhitespace(() => ressourcesName);

            
            // The name must match the manifest resource name exactly; a missing resource gives an
            // empty string, so it cannot be told apart from an empty resource.
            var stream = ass.GetManifestResourceStream(ressourcesName);
            if (stream == null)
            {
                return string.Empty;
            }
            
            // Disposing the reader also closes the resource stream; text is read as UTF-8 unless a
            // byte order mark says otherwise.
            using (var sr = new StreamReader(stream))
            {
                return sr.ReadToEnd();
            }
        }

        /// <summary>Retrieves the GuidAttribute, if any has been set, from the specified assembly.</summary>
        /// <param name="ass">The Assembly Object in which to look the attribute declaration for</param>
        /// <returns>the assemblie's identity</returns>
        public static Guid AssemblyIdentity(this Assembly ass)
        {
            Argument.IsNotNull(() => ass);

            var attr = ass.GetAttribute<GuidAttribute>();
            if (attr == null)
            {
                return Guid.Empty;
            }

            // On failure TryParse leaves guid as Guid.Empty, so a malformed attribute value gives
            // the same result as a missing attribute.
            Guid.TryParse(attr.Value, out var guid);
            return guid;
        }

        public static IVersionData AssemblyVersionInformation(this Assembly ass)
        {
            if (ass == null) throw new ArgumentNullException(nameof(ass));

            // A type qualifies only if it is named GitVersionInformation and is both abstract and
            // sealed, which is how a C# static class appears through reflection; the first match
            // is used.
            var gitVersionInformationType = ass.GetTypes().FirstOrDefault(x =>
                x.Name == "GitVersionInformation" && x.IsClass && x.IsSealed && x.IsAbstract);

            if (gitVersionInformationType == null) return null;

            DateTime commitDate;
            SemVersion fullSemVer;
            XSemVersion infSemVer;
            Version majorMinorPatch;

            var typeFactory = ass.GetTypeFactory();
            var versionData = typeFactory.CreateInstance<VersionData>();

            // Each field is looked up by the name of the matching IVersionData member, so the
            // generated class must declare a static field for every name read here; GetField
            // returns null for a missing one and the chained GetValue then throws. Parsed values
            // are assigned only when TryParse succeeds, otherwise VersionData keeps its own value.
            if (Version.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.AssemblySemVer)).GetValue(null).ToString(),
                out majorMinorPatch))
                versionData.AssemblySemVer = majorMinorPatch;

            versionData.BranchName = gitVersionInformationType.GetField(nameof(IVersionData.BranchName))
                .GetValue(null)
                .ToString();
            versionData.BuildMetaData = gitVersionInformationType.GetField(nameof(IVersionData.BuildMetaData))
                .GetValue(null)
                .ToString();
            versionData.BuildMetaDataPadded = gitVersionInformationType.GetField(nameof(IVersionData.BuildMetaDataPadded))
                .GetValue(null)
                .ToString();

            // The invariant culture makes the date text parse the same way whatever the machine's
            // locale.
            if (DateTime.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.CommitDate)).GetValue(null).ToString(),
                CultureInfo.InvariantCulture,
                DateTimeStyles.None, out commitDate))
                versionData.CommitDate = commitDate;

            if (int.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.CommitsSinceVersionSource)).GetValue(null).ToString(),
                NumberStyles.Integer,
                CultureInfo.InvariantCulture,
                out var commits))
                versionData.CommitsSinceVersionSource = commits;

            versionData.CommitsSinceVersionSourcePadded = gitVersionInformationType
                .GetField(nameof(IVersionData.CommitsSinceVersionSourcePadded)).GetValue(null).ToString();

            versionData.FullBuildMetaData = gitVersionInformationType.GetField(nameof(IVersionData.FullBuildMetaData))
                .GetValue(null)
                .ToString();

            if (SemVersion.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.FullSemVer)).GetValue(null).ToString(),
                out fullSemVer))
                versionData.FullSemVer = fullSemVer;

            versionData.InformationalVersion = gitVersionInformationType
                .GetField(nameof(IVersionData.InformationalVersion)).GetValue(null).ToString();

            // InformationalSemVersion has no field of its own read here; it is parsed from the
            // InformationalVersion string just assigned, so this must stay after that assignment.
            if (XSemVersion.TryParse(versionData.InformationalVersion, out infSemVer))
                versionData.InformationalSemVersion = infSemVer;

            if (XSemVersion.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.LegacySemVer)).GetValue(null).ToString(),
                out infSemVer))
                versionData.LegacySemVer = infSemVer;

            // Unlike its neighbours this value is converted by an explicit cast with no success
            // check, so unparsable text gets whatever that conversion does.
            versionData.LegacySemVerPadded = (XSemVersion)gitVersionInformationType
                .GetField(nameof(IVersionData.LegacySemVerPadded)).GetValue(null).ToString();

            if (int.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.Major)).GetValue(null).ToString(),
                NumberStyles.Integer,
                CultureInfo.InvariantCulture,
                out var major))
                versionData.Major = major;

            // majorMinorPatch, infSemVer and fullSemVer are reused across fields; each TryParse
            // overwrites them and assignment happens only in its success branch, so no value
            // carries over to the next field.
            if (Version.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.MajorMinorPatch)).GetValue(null).ToString(),
                out majorMinorPatch))
                versionData.MajorMinorPatch = majorMinorPatch;

            if (int.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.Minor)).GetValue(null).ToString(),
                NumberStyles.Integer,
                CultureInfo.InvariantCulture,
                out var minor))
                versionData.Minor = minor;

            if (XSemVersion.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.NuGetVersion)).GetValue(null).ToString(),
                out infSemVer))
                versionData.NuGetVersion = infSemVer;

            if (XSemVersion.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.NuGetVersionV2)).GetValue(null).ToString(),
                out infSemVer))
                versionData.NuGetVersionV2 = infSemVer;

            if (int.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.Patch)).GetValue(null).ToString(),
                NumberStyles.Integer,
                CultureInfo.InvariantCulture,
                out var patch))
                versionData.Patch = patch;

            versionData.PreReleaseLabel = gitVersionInformationType.GetField(nameof(IVersionData.PreReleaseLabel))
                .GetValue(null)
                .ToString();

            if (int.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.PreReleaseNumber)).GetValue(null).ToString(),
                NumberStyles.Integer,
                CultureInfo.InvariantCulture,
                out var preReleaseNumber))
                versionData.PreReleaseNumber = preReleaseNumber;

            versionData.PreReleaseTag = gitVersionInformationType.GetField(nameof(IVersionData.PreReleaseTag))
                .GetValue(null)
                .ToString();
            versionData.PreReleaseTagWithDash = gitVersionInformationType
                .GetField(nameof(IVersionData.PreReleaseTagWithDash)).GetValue(null).ToString();
            if (SemVersion.TryParse(
                gitVersionInformationType.GetField(nameof(IVersionData.SemVer)).GetValue(null).ToString(),
                out fullSemVer))
                versionData.SemVer = fullSemVer;

            versionData.Sha = gitVersionInformationType.GetField(nameof(IVersionData.Sha)).GetValue(null).ToString();

            return versionData;
        }

        public static string AssemblyMetadata(this Assembly ass, string key)
        {
            Argument.IsNotNull(() => ass);
            Argument.IsNotNull(() => key);
            Argument.IsNotNullOrWhitespace(() => key);

            // Keys are compared with case-sensitive ordinal equality; the value of the first match
            // is returned, or null when no metadata attribute has the key.
            return ass.GetCustomAttributes<AssemblyMetadataAttribute>()
                .ToArray()
                .Where(t => t.Key == key)
                .Select(t => t.Value)
                .FirstOrDefault();
        }

        private static T GetAttribute<T>(this Assembly ass) where T : Attribute
        {
            // Returns the first attribute of type T, or null when the assembly has none; callers
            // treat null as not set.
            return ass
                .GetCustomAttributes<T>()
                .FirstOrDefault();
        }
    }
}
