namespace Torlenex.Utils.Service.ErrorReporting
{
	/// <summary>
	/// Provides user information to be included to exception reports.
	/// </summary>
	public interface IUserInfoResolverService : Catel.Services.IService
	{
		/// <summary>
		/// Gets the current user.
		/// </summary>
		/// <returns>IUserIdentifier.</returns>
		IUserIdentifier GetCurrentUser();
	}
}
