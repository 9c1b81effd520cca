/*
 * Edits the bill of materials of one article inside a single database transaction that lasts as
 * long as the object. The constructor resolves a database context factory, loads the article by
 * its id and opens the transaction. Each add or clear method saves at once, but its changes become
 * permanent only when the object is disposed. Any failure in these methods sets an error flag, so
 * disposal rolls the transaction back instead of committing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Catel.IoC;
using Common.Logging;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.Extensions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell;

namespace Torlenex.JTLWawi.JtlWawi1_0
{
    using System.Data.Common;
    using Catel;
    using Exceptions;

    /// <inheritdoc />
    internal class BomArticleContext : EfBaseBomArticleContext<JtlWawiDbContext, BomArticleContext>, IBomArticleContext
    {
        private static readonly ILog logger = LogManager.GetLogger(typeof(BomArticleContext));

        private readonly JtlWawiDbContext _context;
        private readonly DbTransaction _transaction;
        private bool _error;


        /// <inheritdoc />
        public BomArticleContext(IArtikel article, string connectionString) : base(connectionString)
        {
            var databaseContextFactory = this.GetDependencyResolver().Resolve<IDatabaseContextFactory<JtlWawiDbContext>>();

            _context = databaseContextFactory.Create(connectionString);

            // Single throws if no product, or more than one, has the given id. The loaded entity
            // is tracked, so later changes to its StuecklisteId are written by SaveChanges.
            Article = _context.Products.Where(t => t.ArtikelId == article.ArtikelId).Single();

            // The transaction starts after the article lookup; every later SaveChanges runs inside
            // it until DisposeManaged ends it.
            _transaction = _context.BeginTransaction();
            logger.TraceFormat("Initialize Transaction");
        }


        /// <inheritdoc />
        public override IEnumerable<KeyValuePair<IArtikel, decimal>> Components
        {
            get
            {
                // Joins BOM rows to products by article id and keeps the rows of this article's
                // BOM. For example, rows with StuecklisteId 7 for articles 3 (Anzahl 2) and 5
                // (Anzahl 1) give two pairs, 3→2 and 5→1.
                return Context.Stuecklistes.Join(
                    Context.Products, t => t.ArtikelId, a => a.ArtikelId, (t, a) => new {t, a})
                                           .Where(x => x.t.StuecklisteId == Article.StuecklisteId)
                                           .Select(x => new {x.a, x.t.Anzahl})
                                           .MaterializeTo(x => new KeyValuePair<IArtikel, decimal>(x.a, x.Anzahl));
            }
        }


        /// <inheritdoc />
        public override IArtikel Article
        {
            get;
        }

        /// <inheritdoc />
        public override void AddComponent(IArtikel article, decimal quantity)
        {
            Argument.IsNotNull(() => article);
            AddComponent(article.ArtikelId, quantity);
        }

        /// <inheritdoc />
        public override void AddComponent(int articleId, decimal quantity)
        {
            try
            {
                // A null or zero id both mean the article has no BOM yet, so a new key is taken
                // for tStueckliste and saved before any row refers to it.
                if (Article.StuecklisteId.GetValueOrDefault() == 0)
                {
                    Article.StuecklisteId = GetAndUpdatePK("tStueckliste");
                    _context.SaveChanges();
                }

                // Throw if article does not exist
                if (!Context.Products.Any(x => x.ArtikelId == articleId))
                {
                    throw new ArticleNotFoundException(articleId, ArticleIdentifier.ArticleId);
                }

                if (!Article.StuecklisteId.HasValue)
                {
                    throw new InvalidOperationException();
                }

                _context.Stuecklistes.Add(new Stueckliste()
                    {
                        ArtikelId = articleId, StuecklisteId = Article.StuecklisteId.Value, Anzahl = quantity
                    }
                );


                _context.SaveChanges();
            }
            catch (Exception ex)
            {
                // Marks the transaction for rollback at disposal; the exception is still rethrown
                // to the caller.
                _error = true;
                logger.Error("Fehler beim Speichern der Stückliste", ex);
                throw;
            }


        }

        /// <inheritdoc />
        public override void AddComponent(string articleNumber, decimal quantity)
        {
            Argument.IsNotNullOrWhitespace(() => articleNumber);

            // Only active articles match, and the first match is used if several share the number.
            var article = Context.Products.FirstOrDefault(x => x.Artikelnummer == articleNumber && x.Aktiv);

            if (article == null)
            {
                throw new ArticleNotFoundException(articleNumber, ArticleIdentifier.ArticleNumber);
            }

            AddComponent(article.ArtikelId, quantity);
        }

        /// <inheritdoc />
        public override void AddComponents(IEnumerable<KeyValuePair<IArtikel, decimal>> components)
        {
            try
            {
                logger.TraceFormat("AddComponents");
                // A new BOM id is assigned here even if the article already had one. Rows under
                // the old id are not removed by this method.
                Article.StuecklisteId = GetAndUpdatePK("tStueckliste");
                _context.SaveChanges();

                foreach (var component in components)
                {
                    // Each key goes through the IArtikel overload, so a null key throws there,
                    // which also sets the error flag.
                    AddComponent(component.Key, component.Value);
                }
            }
            catch (Exception ex)
            {
                _error = true;
                logger.Error("Fehler beim Zurücksetzen der Stückliste", ex);
                throw;
            }
        }

        /// <inheritdoc />
        public override void ClearComponents()
        {
            // A null id becomes 0, so the delete below then targets rows whose StuecklisteId is 0.
            var bomId = Article.StuecklisteId ?? 0;
            // Resetting the id to 0 makes the next AddComponent allocate a fresh BOM key. This
            // change is saved by the SaveChanges call below.
            Article.StuecklisteId = 0;

            try
            {
                _context.Stuecklistes.RemoveRange(_context.Stuecklistes.Where(x => x.StuecklisteId == bomId));
                _context.SaveChanges();
            }

            catch (Exception ex)
            {
                _error = true;
                logger.Error("Fehler beim Zurücksetzen der Stückliste", ex);
                throw;
            }
        }

        /// <inheritdoc />
        protected override void DisposeManaged()
        {
            // Commits only if no edit method failed during this object's lifetime. The transaction
            // is disposed before the context that owns its connection.
            if (!_error)
            {
                logger.TraceFormat("Transaction Commit");
                _transaction.Commit();
            }
            else
            {
                logger.TraceFormat("Transaction Rollbacked");
                _transaction.Rollback();
            }
            _transaction.Dispose();
            _context.Dispose();
            base.DisposeManaged();
        }

    }
}
