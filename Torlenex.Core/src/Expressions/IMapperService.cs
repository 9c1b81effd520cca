/*
 * Declares a Catel service that compares an entity with a transfer entity and copies values
 * across, one member at a time, with each member picked by an expression. The update overloads
 * return an IMapperUpdateChainStart and the set overloads return an IMapperSetChainStart. With
 * either, a caller names the entity member first, then gives the transfer source through MapTo,
 * adds optional fallbacks through ElseMapTo or Else, and ends with Update or Set. The TTemp
 * overloads read the transfer side as one type and turn it into another through a second
 * expression. ForceUpdate and NumericCompareDigits are state on the service instance, so every
 * call made on it shares them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core.Store.Protocol;
using Torlenex.Utils.Value;


namespace Torlenex.Core.Expressions
{
    public interface IMapperService : IService
    {
        bool ForceUpdate { get; set; }
        /// <summary>
        /// Nullable, so null is a separate setting from any digit count, including zero.
        /// </summary>
        Int32? NumericCompareDigits { get; set; }


        IEnumerable<ChangedPropertyExpression> ChangedProperties<TEntity>(TEntity entity) where TEntity : class;

        /// <summary>
        /// The Obsolete attribute has its error flag set, so any call to this overload fails to
        /// compile.
        /// </summary>
        [Obsolete("Use `CheckAndUpdateFieldEx` instead. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
        bool CheckAndUpdateField<TEntity, T1, TTransferEntity, T2>(TEntity entity, Expression<Func<TEntity, T1>> entityExpression, TTransferEntity transferEntity, Expression<Func<TTransferEntity, May<T2>>> transferExpression) where TEntity : class where TTransferEntity : class;

        /// <summary>
        /// Here T2 and TTemp are both given explicitly. The MapTo of the returned chain start then
        /// takes a second expression that turns May&lt;TTemp&gt; into May&lt;T2&gt;.
        /// </summary>
        IMapperUpdateChainStart<TTransferEntity, T2, TTemp> CheckAndUpdateField<TEntity, T1, T2, TTransferEntity, TTemp>(TEntity entity, Expression<Func<TEntity, T1>> entityExpression, TTransferEntity transferEntity) where TEntity : class where TTransferEntity : class;

        // Code for change tracking of Store entities
        IMapperUpdateChainStart<TTransferEntity, T2> CheckAndUpdateField<TEntity, T1, T2, TTransferEntity>(TEntity entity, Expression<Func<TEntity, T1>> entityExpression, TTransferEntity transferEntity) where TEntity : class where TTransferEntity : class;


        [Obsolete("Use `CheckAndSetFieldEx` instead. Will be removed in version 4.5.0.", true), EditorBrowsable(EditorBrowsableState.Advanced)]
        void CheckAndSetField<TEntity, T, TTransferEntity>(TEntity entity, Expression<Func<TEntity, T>> entityField, TTransferEntity transferEntity, Expression<Func<TTransferEntity, May<T>>> transferField, Func<T> defaultValueFunc = null, bool setTypeDefault = false) where TEntity : class where TTransferEntity : class;

        IMapperSetChainStart<TTransferEntity, T> CheckAndSetField<TEntity, T, TTransferEntity>(TEntity entity, Expression<Func<TEntity, T>> entityField, TTransferEntity transferEntity) where TEntity : class where TTransferEntity : class;

        IMapperSetChainStart<TTransferEntity, T, TTemp> CheckAndSetField<TEntity, T, TTransferEntity, TTemp>(TEntity entity, Expression<Func<TEntity, T>> entityField, TTransferEntity transferEntity) where TEntity : class where TTransferEntity : class;

        /// <summary>
        /// Untyped form taking LambdaExpression on both sides, for callers that hold only
        /// non-generic expression trees; the next overload takes strongly typed lambdas.
        /// </summary>
        bool IsFieldUpdateable<TEntity, TTransferEntity>(TEntity entity, LambdaExpression expression, TTransferEntity transferEntity, LambdaExpression transferExpression) where TEntity : class where TTransferEntity : class;

        bool IsFieldUpdateable<TEntity, T, TTransferEntity, T2>(TEntity entity, Expression<Func<TEntity, T>> expression, TTransferEntity transferEntity, Expression<Func<TTransferEntity, T2>> transferExpression) where TEntity : class where TTransferEntity : class;

        /// <summary>
        /// The lambda returns object, so a value-type member shows up wrapped in a Convert node in
        /// the tree; the MemberExpression overload takes the member access directly.
        /// </summary>
        bool IgnoreProperty<TEntity>(Expression<Func<TEntity, object>> expression) where TEntity : class;

        bool IgnoreProperty(MemberExpression expression);
    }
}
