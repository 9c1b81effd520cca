/*
 * Lazily maps each element of a sequence through a caller-supplied function, keeping the source
 * order.
 */
using System;
using System.Collections.Generic;

namespace Torlenex.JTLWawi.Extensions;

public static class MaterializationExtension
{
    public static IEnumerable<TLocalEntity> MaterializeTo<TLocalEntity, TEntity>(this IEnumerable<TEntity> list, Func<TEntity, TLocalEntity> func)
    {
        // In an iterator these null checks run on the first MoveNext, not when MaterializeTo is
        // called.
        if (list == null)
        {
            throw new ArgumentNullException(nameof(list));
        }

        if (func == null)
        {
            throw new ArgumentNullException(nameof(func));
        }

        foreach (var entity in list)
        {
            yield return func(entity);
        }
    }
}
