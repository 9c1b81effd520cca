/*
 * Fluent contracts that say which members of an attribute type carry mapping metadata for an
 * entity type. ConfigureAttribute picks an attribute and entity pair and returns the generic
 * configurator. Because that configurator also derives from the non-generic one, another pair can
 * be started in the middle of a chain.
 */
using Catel;
using System;
using System.Linq.Expressions;

namespace Torlenex.Projects.SupplyConnect.Services
{
    public interface IEntityConfigurator : IFluent
    {
        IEntityConfigurator<TAttribute, TEntityType> ConfigureAttribute<TAttribute, TEntityType>()
            where TAttribute : Attribute
            where TEntityType : class;
    }
    public interface IEntityConfigurator<TAttribute, TEntityType> : IEntityConfigurator
        where TAttribute : Attribute
        where TEntityType : class
    {
        /// <summary>
        /// Selects the attribute member that yields a string identifier, passed as an expression
        /// tree rather than as a value.
        /// </summary>
        IEntityConfigurator<TAttribute, TEntityType> SetCustomIdentifier(Expression<Func<TAttribute, string>> field);
        /// <summary>
        /// This and the following setters each select a boolean member of the attribute that flags
        /// one mapping behaviour.
        /// </summary>
        IEntityConfigurator<TAttribute, TEntityType> SetKeyValuePair(Expression<Func<TAttribute, bool>> field);
        IEntityConfigurator<TAttribute, TEntityType> SetPatternReplacer(Expression<Func<TAttribute, bool>> field);
        IEntityConfigurator<TAttribute, TEntityType> SetMultiValuePatternReplacer(Expression<Func<TAttribute, bool>> field);
        IEntityConfigurator<TAttribute, TEntityType> SetObsolete(Expression<Func<TAttribute, bool>> field);
    }
}
