/*
 * Declares the bill-of-materials operations for one article: reading the article and its
 * components as article/quantity pairs, adding components singly or in bulk, and clearing them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using Torlenex.JTLWawi.Context;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.BaseServices
{
    public abstract partial class EfBaseBomArticleContext<TContext, TService>
    {
        /// <summary>
        /// A component can be named by entity, by id or by article number, each with a decimal
        /// quantity.
        /// </summary>
        public abstract void AddComponent(IArtikel article, Decimal quantity);

        public abstract void AddComponent(int articleId, Decimal quantity);

        public abstract void AddComponent(string articleNumber, Decimal quantity);

        public abstract IArtikel Article { get; }

        public abstract void ClearComponents();

        public abstract IEnumerable<KeyValuePair<IArtikel, decimal>> Components { get; }

        public abstract void AddComponents(IEnumerable<KeyValuePair<IArtikel, Decimal>> components);
    }
}
