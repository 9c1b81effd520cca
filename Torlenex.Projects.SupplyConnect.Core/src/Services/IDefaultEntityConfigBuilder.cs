/*
 * Fluent builder for default configuration strings on the properties of an entity type, where each
 * call returns the builder so calls can be chained.
 */
using Catel;
using System;
using System.Linq.Expressions;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface IDefaultEntityConfigBuilder<TEntityType> : IFluent
        where TEntityType : class
    {
        IDefaultEntityConfigBuilder<TEntityType> Property(Expression<Func<TEntityType, Object>> fieldExpression, string configuration, bool overwrite);
    }
}
