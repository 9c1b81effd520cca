namespace Torlenex.Utils.Versioning
{
	/// <summary>
	/// An enumeration of floating version behaviors.
	/// </summary>
	public enum SemVersionFloatBehavior
	{
		/// <summary>
		/// No float behavior.
		/// </summary>
		None = 0,

		/// <summary>
		/// Prerelease floating.
		/// </summary>
		Prerelease = 1,

		/// <summary>
		/// Revision floating.
		/// </summary>
		Revision = 2,

		/// <summary>
		/// Patch floating. The patch, prerelease, and metadata are incremented.
		/// Ex: 1.0 -(patch)> 1.1.
		/// </summary>
		Patch = 3,

		/// <summary>
		/// Minor floating. The minor, patch, prerelease, and metadata are incremented.
		/// Ex: 1.0 -(minor)> 1.1.
		/// </summary>
		Minor = 4,

		/// <summary>
		/// Major floating. The major, minor, patch, prerelease, and metadata are incremented.
		/// Ex: 1.0 -(major)> 2.0.
		/// </summary>
		Major = 5,

		/// <summary>
		/// This option always selects the absolute latest version available. The available version are inferred 
		/// from the most significant version's increments. Release candidates are considered in all cases.
		/// <para/>
		/// Ex: 1.0 -(latest)> 1.1 -(latest)> 2.0 -(latest)> 3.0.0-rc1 -(latest)> 3.0.0.
		/// </summary>
		AbsoluteLatest = 6
	}
}
