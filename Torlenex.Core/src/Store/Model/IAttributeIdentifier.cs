/*
 * Attribute key that can be compared with another identifier or directly with a string.
 */
using System;

namespace Torlenex.Core.Store.Model
{
    public interface IAttributeIdentifier : IEquatable<IAttributeIdentifier>, IEquatable<string>
    {
        object Identifier { get; }

        string Key { get; }
    }
}
