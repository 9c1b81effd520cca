/*
 * Pairs a customer entity with a target-side identifier and the SyncState action to apply to it.
 */
using System;

namespace Torlenex.Core.Services.Model
{
    public interface ICustomerEntityExchange
    {
        ICustomerEntity Entity
        {
            get;
        }

        string TargetInternalIdentifier
        {
            get;
        }

        SyncState Action
        {
            get;
        }
    }
}
