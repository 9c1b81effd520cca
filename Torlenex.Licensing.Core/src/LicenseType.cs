namespace Torlenex.Licensing.Core
{
	/// <summary>
	/// Kind of a licence. Callers prefer a higher value when several licences match.
	/// </summary>
	public enum LicenseType
	{
		Trial = 1,
		Standard = 2,
		Subscription = 3,
		Floating = 4,
		Fixed = 5
	}

	/// <summary>
	/// Scope in which a floating licence counts its users.
	/// </summary>
	public enum FloatingLicenseType
	{
		PerApplication,
		PerUser
	}
}
