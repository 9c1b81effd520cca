using System;

namespace Torlenex.Core.Services.Model
{
    /// <summary>
    /// Base for entities with a Guid key; subclasses decide how Id is stored.
    /// </summary>
    public abstract class BaseDbEntity : IDbEntity
    {
        /// <summary>Initializes a new instance of the <see cref="BaseDbEntity"/> class.</summary>
        protected BaseDbEntity() { }

        /// <inheritdoc />
        public abstract Guid Id { get; set; }
    }
}
