/*
 * Declares a service that filters a sequence of exceptions into another sequence of exceptions.
 */
using System;
using System.Collections.Generic;
using Catel.Services;

namespace Torlenex.Core.Services
{
    public interface IErrorFilterProvider : IService
    {
        IEnumerable<Exception> FilterExceptionsToIgnore(IEnumerable<Exception> exceptions);
    }
}
