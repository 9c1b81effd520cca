using System;
using System.Linq.Expressions;
using Catel.Services;
using JetBrains.Annotations;
using Torlenex.Core.Expressions;
using Torlenex.Utils.Value;


namespace Torlenex.Core.Expressions
{
    /// <summary>
    /// <see cref="IMapperSetChainStart"/>
    /// </summary>
    /// <typeparam name="TTransferEntity"></typeparam>
    /// <typeparam name="T2"></typeparam>
    public interface IMapperSetChainStart<TTransferEntity, T2>
    {
        /// <summary>
        /// First source of a set chain; the optional expression transforms the read value before it
        /// is set.
        /// </summary>
        IMapperSetChain<TTransferEntity, T2> MapTo(Expression<Func<TTransferEntity, May<T2>>> transferExpression, Expression<Func<May<T2>, May<T2>>> additionalTransferExpression = null);
    }

    /// <summary>
    /// <see cref="IMapperSetChainStart"/> with <b>TemP</b> overload
    /// </summary>
    /// <typeparam name="TTransferEntity"></typeparam>
    /// <typeparam name="T2"></typeparam>
    /// <typeparam name="TTemp"></typeparam>
    public interface IMapperSetChainStart<TTransferEntity, T2, TTemp>
    {
        /// <summary>
        /// In this TTemp overload the conversion argument has no default, so a converter must be
        /// passed.
        /// </summary>
        IMapperSetChain<TTransferEntity, T2, TTemp> MapTo(Expression<Func<TTransferEntity, May<TTemp>>> transferExpression, Expression<Func<May<TTemp>, May<T2>>> additionalTransferExpression);
    }
}
