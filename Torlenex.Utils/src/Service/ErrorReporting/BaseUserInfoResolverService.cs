using Catel.Services;

namespace Torlenex.Utils.Service.ErrorReporting;

/// <summary>
/// Base class for user info resolver service providers.
/// </summary>
public abstract class BaseUserInfoResolverService : ServiceBase, IUserInfoResolverService
{
    /// <summary>
    /// Gets the current user information.
    /// </summary>
    /// <returns>An object that implements the <see cref="IUserIdentifier"/> interface.</returns>
    public abstract IUserIdentifier GetCurrentUser();
}
