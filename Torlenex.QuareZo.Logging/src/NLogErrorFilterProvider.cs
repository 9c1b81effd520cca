/*
 * Drops exceptions whose exact runtime type is NLogRuntimeException from the sequence; derived
 * types and all other exceptions pass through, evaluated lazily.
 */
using System.Collections.Generic;
using System.Linq;
using Torlenex.Core.Services;

namespace Torlenex.QuareZo.Logging
{
    internal class NLogErrorFilterProvider : ErrorFilterProviderBase
    {
        public override IEnumerable<System.Exception> FilterExceptionsToIgnore(IEnumerable<System.Exception> exceptions)
        {
            return exceptions.Where(x => x.GetType() != typeof(NLog.NLogRuntimeException));
        }
    }
}
