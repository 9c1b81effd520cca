using System;
using System.Linq.Expressions;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core.Expressions;
using Torlenex.Utils.Value;


namespace Torlenex.Core.Expressions
{
    // Code for change tracking of Store entities
    /// <summary>
    /// <see cref="IMapperUpdateChain"/>
    /// </summary>
    /// <typeparam name="TTransferEntity"></typeparam>
    /// <typeparam name="T2"></typeparam>
    public interface IMapperUpdateChain<TTransferEntity, T2> : IMapperUpdateEnd
    {
        /// <summary>
        /// Adds a fallback source, used when an earlier one supplies no value.
        /// </summary>
        IMapperUpdateChain<TTransferEntity, T2> ElseMapTo(Expression<Func<TTransferEntity, May<T2>>> transferExpression, Expression<Func<May<T2>, May<T2>>> additionalTransferExpression = null);

        /// <summary>
        /// The selector is given as a function, so it is only called when the fallback is needed.
        /// </summary>
        IMapperUpdateEnd Else(Func<May<T2>> funcSelector);

        /// <summary>
        /// Fixed last fallback. It ends the chain, so only Update can follow.
        /// </summary>
        IMapperUpdateEnd Else(May<T2> elseValue);
    }

    /// <summary>
    /// <see cref="IMapperUpdateChain"/> with <b>TemP</b> overload
    /// </summary>
    /// <typeparam name="TTransferEntity"></typeparam>
    /// <typeparam name="T2"></typeparam>
    /// <typeparam name="TTemp"></typeparam>
    public interface IMapperUpdateChain<TTransferEntity, T2, TTemp> : IMapperUpdateEnd
    {
        /// <summary>
        /// Fallback source read as TTemp, with an optional conversion to T2.
        /// </summary>
        IMapperUpdateChain<TTransferEntity, T2, TTemp> ElseMapTo(Expression<Func<TTransferEntity, May<TTemp>>> transferExpression, Expression<Func<May<TTemp>, May<T2>>> additionalTransferExpression = null);

        /// <summary>
        /// Fallback delegate that produces the final value directly as T2.
        /// </summary>
        IMapperUpdateEnd Else(Func<May<T2>> funcSelector);

        IMapperUpdateEnd Else(May<T2> elseValue);
    }
}
