namespace Torlenex.Utils.Versioning
{
	/// <summary>
	/// After Default, the members run from the loosest match to the strictest.
	/// </summary>
	public enum VersionComparison
	{
		/// <summary>
		/// Default is zero, so an unset value of this type means Default.
		/// </summary>
		Default,
		/// <summary>
		/// "Ignores prerelease names/labels and build metadata; i.e. Just version."
		/// </summary>
		Version,
		/// <summary>
		/// Another name for <see cref="Version"/>: the version numbers alone.
		/// </summary>
		VersionOnly = Version,
		/// <summary>
		/// "Ignores build metadata."
		/// </summary>
		VersionRelease,
		/// <summary>
		/// "Exact match. This is ill advised, as it does not follow any semantic versioning rules."
		/// </summary>
		VersionReleaseMetadata
	}
}
