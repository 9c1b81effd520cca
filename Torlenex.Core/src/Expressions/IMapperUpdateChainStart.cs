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
    /// <see cref="IMapperUpdateChainStart"/>
    /// </summary>
    /// <typeparam name="TTransferEntity"></typeparam>
    /// <typeparam name="T2"></typeparam>
    public interface IMapperUpdateChainStart<TTransferEntity, T2>
    {
        /// <summary>
        /// The first source in the chain. The optional second expression turns the read value into
        /// the value that is stored.
        /// </summary>
        IMapperUpdateChain<TTransferEntity, T2> MapTo(Expression<Func<TTransferEntity, May<T2>>> transferExpression, Expression<Func<May<T2>, May<T2>>> additionalTransferExpression = null);
    }

    /// <summary>
    /// <see cref="IMapperUpdateChainStart"/> with <b>TemP</b> overload
    /// </summary>
    /// <typeparam name="TTransferEntity"></typeparam>
    /// <typeparam name="T2"></typeparam>
    /// <typeparam name="TTemp"></typeparam>
    public interface IMapperUpdateChainStart<TTransferEntity, T2, TTemp>
    {
        /// <summary>
        /// Reads the value as TTemp; the conversion to T2 is optional here, unlike in the set
        /// chain.
        /// </summary>
        IMapperUpdateChain<TTransferEntity, T2, TTemp> MapTo(Expression<Func<TTransferEntity, May<TTemp>>> transferExpression, Expression<Func<May<TTemp>, May<T2>>> additionalTransferExpression = null);
    }
}
