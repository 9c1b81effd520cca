/*
 * Lock identifier with an optional comment and an optional expiry time.
 */
using System;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Store
{
    public interface ILockIdentifier : IIdentifier
    {
        string? Comment
        {
            get;
        }

        DateTime? LockedUntil
        {
            get;
        }
    }
}
