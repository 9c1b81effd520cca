/*
 * Read-only set of version details for a build. It covers the major, minor and patch numbers, the
 * pre-release label and number, the branch name, the commit hash and date, build metadata and
 * several version strings. The nullable int and DateTime properties can be null. Versions are
 * typed as System.Version, SemVersion or XSemVersion, depending on the form.
 */
using System;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils
{
    public interface IVersionData
    {
        #region Properties

        Version AssemblySemVer { get; }
        string BranchName { get; }
        string BuildMetaData { get; }
        string BuildMetaDataPadded { get; }
        DateTime? CommitDate { get; }
        int? CommitsSinceVersionSource { get; }
        string CommitsSinceVersionSourcePadded { get; }
        string FullBuildMetaData { get; }
        SemVersion FullSemVer { get; }
        string InformationalVersion { get; }
        XSemVersion LegacySemVer { get; }
        XSemVersion LegacySemVerPadded { get; }
        int? Major { get; }
        Version MajorMinorPatch { get; }
        int? Minor { get; }
        XSemVersion NuGetVersion { get; }
        XSemVersion NuGetVersionV2 { get; }
        int? Patch { get; }
        string PreReleaseLabel { get; }
        int? PreReleaseNumber { get; }
        string PreReleaseTag { get; }
        string PreReleaseTagWithDash { get; }
        SemVersion SemVer { get; }
        string Sha { get; }
        XSemVersion InformationalSemVersion { get; }

        #endregion Properties
    }
}
