/*
 * Wraps the fluent mapper chains into single calls. Each method null-checks all its arguments,
 * starts a chain with CheckAndSetField or CheckAndUpdateField, maps it to the transfer member and
 * runs it with Set or Update.
 */
using System;
using System.Linq.Expressions;

using Torlenex.Utils.Value;

namespace Torlenex.Core.Expressions
{
    public static class MaperServiceExtensions
    {
        public static bool CheckAndUpdateFieldEx<TEntity, T1, TTransferEntity, T2>(this IMapperService mapper, TEntity entity, Expression<Func<TEntity, T1>> entityExpression, TTransferEntity transferEntity, Expression<Func<TTransferEntity, May<T2>>> transferExpression) where TEntity : class where TTransferEntity : class
        {
            if (mapper == null) throw new ArgumentNullException(nameof(mapper));
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (entityExpression == null) throw new ArgumentNullException(nameof(entityExpression));
            if (transferEntity == null) throw new ArgumentNullException(nameof(transferEntity));
            if (transferExpression == null) throw new ArgumentNullException(nameof(transferExpression));

            // Returns the chain's Update result. The type arguments are passed as T1, T2,
            // TTransferEntity, which differs from this method's own order.
            return mapper.CheckAndUpdateField<TEntity, T1, T2, TTransferEntity>(entity, entityExpression, transferEntity).MapTo(transferExpression).Update();
        }

        public static void CheckAndSetFieldEx<TEntity, T, TTransferEntity>(this IMapperService mapper, TEntity entity, Expression<Func<TEntity, T>> entityField, TTransferEntity transferEntity, Expression<Func<TTransferEntity, May<T>>> transferField, Func<T> defaultValueFunc = null, bool setTypeDefault = false) where TEntity : class where TTransferEntity : class
        {
            if (mapper == null) throw new ArgumentNullException(nameof(mapper));
            if (entity == null) throw new ArgumentNullException(nameof(entity));
            if (entityField == null) throw new ArgumentNullException(nameof(entityField));
            if (transferEntity == null) throw new ArgumentNullException(nameof(transferEntity));
            if (transferField == null) throw new ArgumentNullException(nameof(transferField));

            var b = mapper.CheckAndSetField(entity, entityField, transferEntity).MapTo(transferField);
            IMapperSetEnd sety = b;
            // A default function takes precedence over setTypeDefault. It is wrapped in a lambda,
            // so it runs only when the chain invokes the Else callback, not here.
            if (defaultValueFunc != null)
            {
                sety = b.Else(() => (May<T>)defaultValueFunc());
            }
            else if (setTypeDefault)
            {
                // default(T) is null for reference types and the zero value for value types, and
                // is converted to May<T> before it is handed on.
                sety = b.Else(() => (May<T>)default(T));
            }

            // With neither option given, Set runs on the plain mapping.
            sety.Set();
        }
    }
}
