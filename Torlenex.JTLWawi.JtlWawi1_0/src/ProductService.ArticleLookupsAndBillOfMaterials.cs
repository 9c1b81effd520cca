/*
 * Looks up articles and their bills of materials in the product tables. A name lookup returns the
 * first active article whose description in the default language matches. A variation-combination
 * lookup returns every article carrying that combination id. The int and string overloads first
 * resolve the article by id or article number, throw ArticleNotFoundException when none exists,
 * and then hand off to the overload that takes an IArtikel. That overload either lists components
 * with their quantities or wraps the article in a BomArticleContext.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Linq.Expressions;
    using Catel.Data;
    using Common.Logging;
    using DelegateDecompiler;
    using Entities;
    using Exceptions;
    using Features;
    using Torlenex.JTLWawi.BaseServices;
    using Torlenex.JTLWawi.Features;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.Modell.V100000;
    using JtlWawi1_0 = Torlenex.JTLWawi.JtlWawi1_0;

    internal partial class ProductService : EfBaseProductService<JtlWawiDbContext, ProductService>
    {
        /// <inheritdoc />
        public override IArtikel GetArtikelByName(string p)
        {
            CheckDisposed();

            var productName = p;
            // The default language id is read once, before the query, and then captured as a
            // constant in the join key.
            int sprache = GetDefaultSpracheUsedId();
            // Both anonymous join keys must use the same property names and types, so the product
            // side names its constant language id SprachId to line up with the description
            // columns.
            return Context.Products.Decompile().Join(Context.ProductDescriptions.Decompile(), article => new { article.ArtikelId, SprachId = sprache }, ap => new { ap.ArtikelId, ap.SprachId }, (article, ap) => new { article, ap }).Where(t => t.article.Aktiv && (t.ap.Name == productName)).Select(i => i.article).FirstOrDefault();

        }

        /// <inheritdoc />
        public override IEnumerable<IArtikel> GetArtikelByVariationsKombi(int eigenschaftWertKombi)
        {
            // Returns a deferred query, so it runs each time it is enumerated, against the live
            // context.
            return Context.Products.Decompile().Where(t => t.EigenschaftKombiId == eigenschaftWertKombi);
        }

        /// <inheritdoc />
        public override IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(IArtikel article)
        {
            // ToArray runs the query first, so the KeyValuePair objects are built in memory; each
            // pair holds a component article and its Anzahl from the matching Stueckliste row.
            return Context.Stuecklistes.Decompile().Join(Context.Products.Decompile(), t => t.ArtikelId, a => a.ArtikelId, (t, a) => new {t, a }).Where(i => i.t.StuecklisteId == article.StuecklisteId).ToArray().Select(x => new KeyValuePair<IArtikel, decimal>(x.a, x.t.Anzahl));
        }

        /// <inheritdoc />
        public override IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(int articleId)
        {
            // SingleOrDefault throws if more than one article has this id.
            var artikel = Context.Products.SingleOrDefault(x => x.ArtikelId == articleId);
            if (artikel == null)
            {
                throw new ArticleNotFoundException(articleId, ArticleIdentifier.ArticleId);
            }

            return GetBomArticleComponents(artikel);
        }

        /// <inheritdoc />
        public override IEnumerable<KeyValuePair<IArtikel, decimal>> GetBomArticleComponents(string articleNumber)
        {
            // The same applies to article numbers: two matching articles cause an exception rather
            // than a silent pick.
            var artikel = Context.Products.SingleOrDefault(x => x.Artikelnummer == articleNumber);
            if (artikel == null)
            {
                throw new ArticleNotFoundException(articleNumber, ArticleIdentifier.ArticleNumber);
            }

            return GetBomArticleComponents(artikel);
        }

        /// <inheritdoc />
        public override IBomArticleContext GetBomArticleContext(IArtikel article)
        {
            // The context receives the connection string rather than this service's DbContext.
            return new BomArticleContext(article, ConnectionString);
        }

        /// <inheritdoc />
        public override IBomArticleContext GetBomArticleContext(int articleId)
        {
            var artikel = Context.Products.SingleOrDefault(x => x.ArtikelId == articleId);
            if (artikel == null)
            {
                throw new ArticleNotFoundException(articleId, ArticleIdentifier.ArticleId);
            }

            return GetBomArticleContext(artikel);
        }

        /// <inheritdoc />
        public override IBomArticleContext GetBomArticleContext(string articleNumber)
        {
            var artikel = Context.Products.SingleOrDefault(x => x.Artikelnummer == articleNumber);
            if (artikel == null)
            {
                throw new ArticleNotFoundException(articleNumber, ArticleIdentifier.ArticleNumber);
            }

            return GetBomArticleContext(artikel);
        }
    }

}
