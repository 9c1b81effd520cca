/*
 * Immutable pair of a Guid and a header name, compared by the Guid alone: two groups with the same
 * Identity but different HeaderName values are equal and hash alike.
 */
using System;

namespace Torlenex.Core.Services
{
    public struct ContextGroup
    {
        public ContextGroup(Guid identity, string headerName)
        {
            Identity = identity;
            HeaderName = headerName;
        }

        public Guid Identity { get; }
        public string HeaderName { get; }

        public override int GetHashCode()
        {
            return Identity.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is ContextGroup group)
                return Identity == group.Identity;

            return false;
        }
    }
}
