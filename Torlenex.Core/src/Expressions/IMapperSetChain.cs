/*
 * Declares the middle step of the set chain that MapTo returns. ElseMapTo adds another transfer
 * expression, and Else ends the chain with a fallback value or a delegate that supplies one,
 * returning IMapperSetEnd. Both interfaces also extend IMapperSetEnd, so Set can be called right
 * after MapTo or any ElseMapTo without an Else.
 */
using System;
using System.Linq.Expressions;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core.Expressions;
using Torlenex.Utils.Value;


namespace Torlenex.Core.Expressions
{
    /// <summary>
    /// <see cref="IMapperSetChain"/>
    /// </summary>
    /// <typeparam name="TTransferEntity"></typeparam>
    /// <typeparam name="T2"></typeparam>
    public interface IMapperSetChain<TTransferEntity, T2> : IMapperSetEnd
    {
        /// <summary>
        /// Returns the same chain type, so ElseMapTo can be repeated any number of times.
        /// </summary>
        IMapperSetChain<TTransferEntity, T2> ElseMapTo(Expression<Func<TTransferEntity, May<T2>>> transferExpression, Expression<Func<May<T2>, May<T2>>> additionalTransferExpression = null);

        IMapperSetEnd Else(Func<May<T2>> funcSelector);

        IMapperSetEnd Else(May<T2> elseValue);
    }

    /// <summary>
    /// <see cref="IMapperSetChain"/> with <b>TemP</b> overload
    /// </summary>
    /// <typeparam name="TTransferEntity"></typeparam>
    /// <typeparam name="T2"></typeparam>
    /// <typeparam name="TTemp"></typeparam>
    public interface IMapperSetChain<TTransferEntity, T2, TTemp> : IMapperSetEnd
    {
        /// <summary>
        /// In the TTemp variant the second expression has no default, since it is the only way to
        /// turn May&lt;TTemp&gt; into May&lt;T2&gt;.
        /// </summary>
        IMapperSetChain<TTransferEntity, T2, TTemp> ElseMapTo(Expression<Func<TTransferEntity, May<TTemp>>> transferExpression, Expression<Func<May<TTemp>, May<T2>>> additionalTransferExpression);

        IMapperSetEnd Else(Func<May<T2>> funcSelector);

        IMapperSetEnd Else(May<T2> elseValue);
    }
}
