using System;
using Torlenex.Core.Model;
using Torlenex.Core.Store.Model;

namespace Torlenex.Core.Services.Model
{
    /// <inheritdoc cref="IBillableItem"/>
    [Serializable]
    public abstract class BillableItemBase : IBillableItem
    {
        /// <inheritdoc />
        public abstract ICustomerIdentifier CustomerIdentifier { get; }

        /// <inheritdoc />
        public abstract string Origin { get; }

        /// <inheritdoc />
        public abstract decimal Amount { get; }

        /// <inheritdoc />
        public abstract string Comment { get; }

        /// <inheritdoc />
        public abstract string Description { get; }

        /// <inheritdoc />
        public abstract string UniqueIdentifier { get; }

        /// <inheritdoc />
        public abstract IProductIdentifier Product { get; }

        /// <inheritdoc />
        public abstract DateTimeOffset Created { get; }

        /// <inheritdoc />
        public abstract DateTimeOffset LastModified { get; }

        /// <inheritdoc />
        public abstract string UserCreated { get; }

        /// <inheritdoc />
        public abstract string UserLastModified { get; }

        /// <inheritdoc />
        public abstract DateTimeOffset? BilledDate { get; }

        /// <inheritdoc />
        public abstract bool SinglePosition { get; }
    }
}
