using System.Collections.Generic;
using Catel.Services;

namespace Torlenex.Utils.Service.ErrorReporting;

/// <summary>
/// Base class for environmental data service providers.
/// </summary>
public abstract class BaseEnvironmentDataService : ServiceBase, IEnvironmentDataService
{
    /// <summary>
    /// Gets the environment data.
    /// </summary>
    /// <returns>The enumeration of environment information as <see cref="KeyValuePair{TKey,TValue}"/>, containing key
    /// and value. Both of them can either by <see cref="string"/> or <see cref="System.Collections.IDictionary"/>.</returns>
    public abstract IEnumerable<KeyValuePair<object, object>> GetEnvironmentData();
}
