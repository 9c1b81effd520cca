/*
 * Holds version details behind IVersionData, where every property starts null and has an internal
 * setter, so only code in this assembly can fill it and readers must treat null as a missing
 * value.
 */
using System;
using Torlenex.Utils.Versioning;

namespace Torlenex.Utils
{
	/// <summary>
	/// A property left unset stays null, including the nullable ints.
	/// </summary>
	internal class VersionData : IVersionData
	{
		/// <summary>
		/// MajorMinorPatch and the separate Major, Minor and Patch values are independent
		/// auto-properties; nothing here keeps them in agreement.
		/// </summary>
		public Version MajorMinorPatch { get; internal set; } = null;
		public int? Major { get; internal set; } = null;
		public int? Minor { get; internal set; } = null;
		public int? Patch { get; internal set; } = null;

		public Version AssemblySemVer { get; internal set; } = null;

		public string BranchName { get; internal set; } = null;

		public string BuildMetaData { get; internal set; } = null;

		public string BuildMetaDataPadded { get; internal set; } = null;

		public DateTime? CommitDate { get; internal set; } = null;

		public int? CommitsSinceVersionSource { get; internal set; } = null;

		public string CommitsSinceVersionSourcePadded { get; internal set; } = null;

		public string FullBuildMetaData { get; internal set; } = null;

		/// <summary>
		/// The SemVer-style values are typed as SemVersion, the legacy and NuGet ones as
		/// XSemVersion, so callers get different types for related data.
		/// </summary>
		public SemVersion FullSemVer { get; internal set; } = null;

		public string InformationalVersion { get; internal set; } = null;

		public XSemVersion LegacySemVer { get; internal set; } = null;

		public XSemVersion LegacySemVerPadded { get; internal set; } = null;

		public XSemVersion NuGetVersion { get; internal set; } = null;

		public XSemVersion NuGetVersionV2 { get; internal set; } = null;

		public string PreReleaseLabel { get; internal set; } = null;

		public int? PreReleaseNumber { get; internal set; } = null;

		public string PreReleaseTag { get; internal set; } = null;

		public string PreReleaseTagWithDash { get; internal set; } = null;

		public SemVersion SemVer { get; internal set; } = null;

		public string Sha { get; internal set; } = null;

		public XSemVersion InformationalSemVersion { get; internal set; } = null;
	}
}
