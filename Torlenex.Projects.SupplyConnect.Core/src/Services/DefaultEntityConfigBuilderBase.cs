/*
 * Abstract base for a default-value builder of one entity type. Derived classes implement
 * Property, which takes a property selector, an optional configuration string and an overwrite
 * flag.
 */
using System;
using System.Linq.Expressions;

namespace Torlenex.Projects.SupplyConnect.Services
{
    using JetBrains.Annotations;

    public abstract class DefaultEntityConfigBuilderBase<TEntityType> : IDefaultEntityConfigBuilder<TEntityType>
        where TEntityType : class
    {
        /// <inheritdoc />
        public abstract IDefaultEntityConfigBuilder<TEntityType> Property([NotNull] Expression<Func<TEntityType, object>> fieldExpression, [CanBeNull] string configuration, bool overwrite);
    }
}
