using System;
using System.Collections.Generic;
using Catel.Logging;
using Catel.Services;

namespace Torlenex.Core.Services
{
    /// <summary>
    /// Provider that allows filtering exceptions and can be expanded to cover additional known issues.
    /// </summary>
    public abstract class ErrorFilterProviderBase : ServiceBase, IErrorFilterProvider
    {
        /// <summary>
        /// Filters exceptions, yielding only those that are important to the user.
        /// </summary>
        /// <param name="exceptions">The exceptions to filter.</param>
        /// <returns>An <see cref="IEnumerable{T}"/> of <see cref="Exception"/> of important errors.</returns>
        public abstract IEnumerable<Exception> FilterExceptionsToIgnore(IEnumerable<Exception> exceptions);
    }
}
