using System;
using Torlenex.Utils;

namespace Torlenex.Core.Store.Model
{
    /// <summary>Repräsentiert einen Identifier im System</summary>
    public interface IIdentifier : IEquatable<IIdentifier>
    {
        /// <summary>Den eigentlichen Identifier</summary>
        object Identifier { get; }

        /// <summary>TypeId der für diesen Identifier gilt</summary>
        Guid TypeId { get; }

        /// <summary>
        /// Serializes the identifier to JSON.
        /// </summary>
        string ToJson();

        /// <summary>
        /// Returns the raw identifier as the requested type.
        /// </summary>
        T GetIdentifier<T>();
    }
}
