using System;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc />
    [Serializable]
    public abstract class CustomerEntityExchangeBase : ICustomerEntityExchange
    {
        /// <inheritdoc />
        public abstract ICustomerEntity Entity { get; }

        /// <inheritdoc />
        public abstract string TargetInternalIdentifier { get; }

        /// <inheritdoc />
        public abstract SyncState Action { get; }
    }
}
