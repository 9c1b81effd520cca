/*
 * Startup payload keyed by a Guid identifier, holding untyped Data and equatable to other
 * instances.
 */
using System;

namespace Torlenex.Core.Services.Model
{
    public interface IStartUpInformation : IEquatable<IStartUpInformation>
    {
        Guid Identifier
        {
            get;
        }

        object Data
        {
            get;
        }
    }
}
