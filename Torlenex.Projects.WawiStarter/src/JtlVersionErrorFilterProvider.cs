/*
 * Supplies an error filter that passes on every exception except those whose exact type is
 * VersionDifferentException; subclasses of it are kept.
 */
namespace Torlenex.Projects.WawiStarter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Torlenex.Core.Services;
    using Torlenex.JTLWawi.Exceptions;

    internal class JtlVersionErrorFilterProvider : ErrorFilterProviderBase
    {
        public override IEnumerable<Exception> FilterExceptionsToIgnore(IEnumerable<Exception> exceptions)
        {
            return exceptions.Where(x => x.GetType() != typeof(VersionDifferentException));
        }
    }
}
