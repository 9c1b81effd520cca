/*
 * Base typed configurator whose setters ignore their field selector and return the same instance.
 * Calls can therefore be chained, and derived classes override only the settings they need to
 * record.
 */
using JetBrains.Annotations;
using System;
using System.Linq.Expressions;

namespace Torlenex.Projects.SupplyConnect.Services
{
    [PublicAPI]
    public abstract class EntityConfiguratorBase<TAttribute, TEntityType> : EntityConfiguratorBase, IEntityConfigurator<TAttribute, TEntityType>
        where TAttribute : Attribute
        where TEntityType : class
    {
        /// <inheritdoc />
        public virtual IEntityConfigurator<TAttribute, TEntityType> SetCustomIdentifier(Expression<Func<TAttribute, string>> field)
        {
            // The expression is not stored. Returning this keeps a chain such as
            // SetCustomIdentifier(...).SetObsolete(...) valid on this base.
            return this;
        }

        /// <inheritdoc />
        public virtual IEntityConfigurator<TAttribute, TEntityType> SetKeyValuePair(Expression<Func<TAttribute, bool>> field)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IEntityConfigurator<TAttribute, TEntityType> SetMultiValuePatternReplacer(Expression<Func<TAttribute, bool>> field)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IEntityConfigurator<TAttribute, TEntityType> SetObsolete(Expression<Func<TAttribute, bool>> field)
        {
            return this;
        }

        /// <inheritdoc />
        public virtual IEntityConfigurator<TAttribute, TEntityType> SetPatternReplacer(Expression<Func<TAttribute, bool>> field)
        {
            return this;
        }
    }
}
