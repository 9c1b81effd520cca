/*
 * Tracks which article–shop rows still have pending work, and hands them out in claimed batches.
 * Each ProductShops row has an in-progress flag (InBearbeitung) and a bit set of pending actions
 * (Aktion). ChangeListenerContext reads free rows together with their product, shop, stock and net
 * price. BeginWorkingSet wraps the caller's elements in an ArticleWorkingSet, whose
 * FetchWorkingSet pages through them, flags each page's rows and returns an ArticleDataWorkingSet
 * per page. Disposing a page, or the whole set for its unfetched rest, clears the flag and removes
 * the expected action bits of finished elements. A migration-backed context runs GO-separated SQL
 * scripts in one transaction, and row classes map single-key column shapes in three schemas.
 */
#pragma warning disable 0168
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Features
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using Catel;
    using Catel.Collections;
    using Torlenex.JTLWawi.Features.Model;
    using Torlenex.JTLWawi.Modell;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using Torlenex.JTLWawi.JtlWawi1_0.Storage;

    /// <summary>
    /// Owns one database context for its own reads; each working set it creates opens a separate
    /// context from the stored connection string.
    /// </summary>
    internal class ChangeListenerContext : Disposable, IChangeListenerContext, IDisposable, ISupportFeatures<IChangeListenerContext>
    {
        private readonly string _connectionString;
        private readonly JtlWawiDbContext _context;

        public ChangeListenerContext(string connectionString)
        {
            _connectionString = connectionString;
            _context = new JtlWawiDbContext(new SqlConnectionStringBuilder(_connectionString));
        }

        public bool BeginWorkingSet<T>(T[] array, out IArticleWorkingSet<T> result, bool storeExecutionFinished = true)
            where T : IArticleBaseInformation
        {
            if (array == null)
            {
                throw new ArgumentNullException("array");
            }

            // Distinct shop and article ids are materialized as arrays so the Contains calls below
            // become IN lists in SQL.
            IEnumerable<int> shopIds = array.GroupBy(t => t.ShopId).Select(grp => grp.Key).ToArray();
            IEnumerable<int> articleIds = array.GroupBy(t => t.ArticleId).Select(grp => grp.Key).ToArray();

            // Shop and article ids are matched independently, not as pairs: a free row of shop 1
            // with article 2 counts for elements (1,1) and (2,2). The article filter runs in
            // memory after ToArray, so every free row of those shops is loaded first.
            var hasFreeEntries = _context.ProductShops
                .Where(t => shopIds.Contains(t.ShopId))
                .Where(t => !t.InBearbeitung)
                .ToArray()
                .Join(articleIds, j => j.ArtikelId, a => a, (j, a) => j)
                .Any();

            // Nothing is flagged here; rows are only claimed when FetchWorkingSet is called on the
            // returned set.
            if (hasFreeEntries)
            {
                result = new ArticleWorkingSet<T>(array, _connectionString, storeExecutionFinished);
                return true;
            }

            // An empty array yields no shop ids and so always ends here with a null set.
            result = null;
            return false;
        }

        public TFeature GetFeatureSet<TFeature>() where TFeature : class, ISupportFeatures<IChangeListenerContext>
        {
            // Catel's Argument.IsSupported throws when TFeature is a class rather than an
            // interface.
            Argument.IsSupported(typeof(TFeature).IsInterface, "Der Generische Parameter ist kein Interface");
            // Null when this instance does not implement the requested interface.
            return this as TFeature;
        }

        public bool SupportsFeature<TFeature>() where TFeature : class, ISupportFeatures<IChangeListenerContext>
        {
            Argument.IsSupported(typeof(TFeature).IsInterface, "Der Generische Parameter ist kein Interface");
            // Tests the runtime type, so a subclass reports the interfaces it adds.
            return typeof(TFeature).IsAssignableFrom(GetType());
        }

        public IEnumerable<IArticleStockInformation> GetArticleStockInformation(int shopId, int? customerGroupId = null, int? customerId = null)
        {
            // Stock, Prices and Complete each select the rows whose Aktion holds every bit of that
            // flag value.
            return GetArticleInformation(NArticleShopAction.Stock, shopId, customerGroupId, customerId);
        }

        public IEnumerable<IArticlePriceInformation> GetArticlePriceInformation(int shopId, int? customerGroupId = null, int? customerId = null)
        {
            return GetArticleInformation(NArticleShopAction.Prices, shopId, customerGroupId, customerId);
        }

        public IEnumerable<IArticleCatalogInformation> GetArticleCatalogInformation(int shopId, int? customerGroupId = null, int? customerId = null)
        {
            return GetArticleInformation(NArticleShopAction.Complete, shopId, customerGroupId, customerId);
        }

        /// <summary>
        /// Every free shop row whose action holds the expected bit, with its article, shop, stock
        /// and the default net price for the customer (group).
        /// </summary>
        private ArticleInformation[] GetArticleInformation(NArticleShopAction expected, int shopId, int? customerGroupId, int? customerId)
        {
            // The explicit group wins; otherwise the customer's own group is looked up; with
            // neither, null goes to the price lookup. Example: group null and customer 5 gives the
            // group stored for customer 5.
            var groupId = customerGroupId ?? (customerId.HasValue ? CustomerGroupIdOfCustomer(customerId) : null);
            // Inner joins drop a free row that lacks a product, shop or stock row, and an article
            // with several stock rows yields one element per stock row. Rows are only read here;
            // InBearbeitung is not set.
            var rows = (from ps in _context.ProductShops
                        where ps.ShopId == shopId && !ps.InBearbeitung && (ps.Aktion & expected) == expected
                        join p in _context.Products on ps.ArtikelId equals p.ArtikelId
                        join s in _context.EfShops on ps.ShopId equals s.ShopId
                        join w in _context.WarehouseStocks on ps.ArtikelId equals w.ArticleId
                        select new { ps.Aktion, p, s, w }).ToArray();

            // The price lookup is a separate database call per row. Its first dNettoPreis is used,
            // and 0 when it returns no row or a null price. The raw Aktion and the expected flag
            // travel with each element so that disposal can clear that flag later.
            return rows.Select(r => new ArticleInformation((int)r.Aktion, expected, r.p, r.s, r.w,
                    _context.DEPRECATED_IfGetDefaultNetPrice(r.p.ArtikelId, customerId, groupId, shopId)
                        .Select(x => x.dNettoPreis).FirstOrDefault() ?? 0m, 0m))
                .ToArray();
        }

        private int? CustomerGroupIdOfCustomer(int? customerId)
        {
            // Called only when customerId has a value, so the 0 fallback is not reached from
            // GetArticleInformation. SingleOrDefault gives the default when no customer matches
            // and throws if several share the id.
            return _context.Customers
                .Where(t => t.KundeId == (customerId ?? 0))
                .Select(t => t.KundengruppenId)
                .SingleOrDefault();
        }

        /// <summary>
        /// Handed-out working sets, and the flags they hold, are left untouched by this disposal.
        /// </summary>
        protected override void DisposeManaged()
        {
            _context.Dispose();
        }

        /// <summary>
        /// One fetched page of claimed elements; until it is disposed, the rows of its elements
        /// stay flagged as in progress.
        /// </summary>
        private class ArticleDataWorkingSet<T> : Disposable, IArticleDataWorkingSet<T>, IDisposable, IEnumerable<T>, IEnumerable
            where T : IArticleBaseInformation
        {
            private readonly JtlWawiDbContext _context;
            private readonly bool _storeExecutionFinished;

            public ArticleDataWorkingSet(T[] elements, string connectionString, bool storeExecutionFinished)
            {
                _storeExecutionFinished = storeExecutionFinished;
                if (elements == null)
                {
                    throw new ArgumentNullException("elements");
                }

                // A null, empty or whitespace connection string throws before any context is
                // opened.
                Argument.IsNotNullOrWhitespace(() => connectionString);
                _context = new JtlWawiDbContext(new SqlConnectionStringBuilder(connectionString));
                DataCollection = elements;
            }

            public IEnumerable<T> DataCollection { get; }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return DataCollection.GetEnumerator();
            }

            public IEnumerator<T> GetEnumerator()
            {
                return DataCollection.GetEnumerator();
            }

            /// <summary>
            /// Releases the page at disposal time, so the outcome depends on each element's
            /// IsFinished at that moment.
            /// </summary>
            protected override void DisposeManaged()
            {
                IEnumerable<int> shopIds = DataCollection.GroupBy(t => t.ShopId).Select(grp => grp.Key).ToArray();
                IEnumerable<int> articleIds = DataCollection.GroupBy(t => t.ArticleId).Select(grp => grp.Key).ToArray();

                // The database query narrows rows only by the id lists; the in-memory Join then
                // keeps exact (ArtikelId, ShopId) pairs. The cast to ArticleInformation supplies
                // IsFinished and ExpectedAction.
                var processedEntries = _context.ProductShops
                    .Where(x => shopIds.Contains(x.ShopId))
                    .Where(x => articleIds.Contains(x.ArtikelId))
                    .ToArray()
                    .Join(DataCollection,
                        t => new { t.ArtikelId, t.ShopId },
                        k => new { ArtikelId = k.ArticleId, k.ShopId },
                        (t, k) => new { ArtikelShop = t, Obj = k as ArticleInformation });

                foreach (var d in processedEntries)
                {
                    // The flag is cleared whether or not the work finished, so unfinished rows
                    // become free again with their action bits intact.
                    d.ArtikelShop.InBearbeitung = false;
                    // XOR removes exactly the expected bits, because the check ensures all of them
                    // are set: Aktion 7 with expected 3 becomes 4. A second match for the same
                    // row, as from a duplicate element, fails the check and leaves it unchanged.
                    if (_storeExecutionFinished && d.Obj.IsFinished && (d.ArtikelShop.Aktion & d.Obj.ExpectedAction) == d.Obj.ExpectedAction)
                    {
                        d.ArtikelShop.Aktion = d.ArtikelShop.Aktion ^ d.Obj.ExpectedAction;
                    }
                }

                // All flag and action changes of the page are written in this single SaveChanges
                // before the context goes away.
                _context.SaveChanges();
                _context.Dispose();
            }
        }

        /// <summary>
        /// Holds the elements not yet fetched; each FetchWorkingSet call removes the next page from
        /// the front.
        /// </summary>
        private class ArticleWorkingSet<T> : Disposable, IArticleWorkingSet<T>, IDisposable, IEnumerable<T>, IEnumerable
            where T : IArticleBaseInformation
        {
            private readonly string _connectionString;
            private readonly JtlWawiDbContext _context;
            private readonly bool _storeExecutionFinished;
            /// <summary>
            /// Replaced by a shorter array on each fetch; empty once every element has been
            /// fetched.
            /// </summary>
            private T[] _dataSet;

            public ArticleWorkingSet(T[] enumerable, string connectionString, bool storeExecutionFinished)
            {
                if (enumerable == null)
                {
                    throw new ArgumentNullException("enumerable");
                }

                Argument.IsNotNullOrWhitespace(() => connectionString);
                _context = new JtlWawiDbContext(new SqlConnectionStringBuilder(connectionString));
                _dataSet = enumerable;
                _connectionString = connectionString;
                _storeExecutionFinished = storeExecutionFinished;
            }

            public IEnumerable<T> DataCollection
            {
                get { return _dataSet; }
            }

            public bool FetchWorkingSet(int pageSize, out IArticleDataWorkingSet<T> result)
            {
                // Locking serializes fetches on one set, so two callers cannot take the same page
                // of _dataSet.
                lock (this)
                {
                    // Take and the later Skip use the same pageSize: 250 elements with pageSize
                    // 100 give pages of 100, 100 and 50, then empty pages. A pageSize of zero or
                    // less takes nothing and skips nothing.
                    T[] page = _dataSet.Take(pageSize).ToArray();
                    IEnumerable<int> shopIds = page.GroupBy(t => t.ShopId).Select(grp => grp.Key).ToArray();
                    IEnumerable<int> articleIds = page.GroupBy(t => t.ArticleId).Select(grp => grp.Key).ToArray();

                    // Marks only the rows matching one of the page's (ArtikelId, ShopId) pairs that
                    // no other process holds; the page handed out keeps only their elements. A row
                    // that another process marks between this read and the save fails the save on
                    // its row version. The flag must be saved before the check below re-queries the
                    // database.
                    var claimed = _context.ProductShops
                        .Where(t => shopIds.Contains(t.ShopId))
                        .Where(t => articleIds.Contains(t.ArtikelId))
                        .Where(t => !t.InBearbeitung)
                        .ToArray()
                        .Join(page,
                            t => new { t.ArtikelId, t.ShopId },
                            k => new { ArtikelId = k.ArticleId, k.ShopId },
                            (t, k) => new { ArtikelShop = t, Obj = k })
                        .ToArray();
                    // The join was materialized above, so this loop and the Select further down
                    // work on the same tracked entities.
                    claimed.ForEach(x => x.ArtikelShop.InBearbeitung = true);
                    _context.SaveChanges();

                    // Deferred; it runs only at Any, after the save. It matches shop and article
                    // ids independently and counts rows flagged by this call or by any other
                    // process.
                    var lockedEntries = _context.ProductShops
                        .Where(t => shopIds.Contains(t.ShopId))
                        .Where(t => articleIds.Contains(t.ArtikelId))
                        .Where(t => t.InBearbeitung);

                    // The page leaves the pending set before the result is known. Elements whose
                    // rows another process held are therefore not retried by later fetches and are
                    // not released when this set is disposed.
                    _dataSet = _dataSet.Skip(pageSize).ToArray();

                    // Returns false when none of the page's rows exist in the database. The caller
                    // then gets no working set to dispose for this page. When other processes hold
                    // all of them, the page handed out is empty.
                    if (lockedEntries.Any())
                    {
                        // Only claimed elements go into the page, so disposing it releases just
                        // the rows this call flagged.
                        result = new ArticleDataWorkingSet<T>(claimed.Select(x => x.Obj).ToArray(), _connectionString, _storeExecutionFinished);
                        return true;
                    }

                    result = null;
                    return false;
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return DataCollection.GetEnumerator();
            }

            public IEnumerator<T> GetEnumerator()
            {
                return DataCollection.GetEnumerator();
            }

            /// <summary>
            /// Releases the rows of elements never fetched; with none left, only the context is
            /// disposed.
            /// </summary>
            protected override void DisposeManaged()
            {
                if (_dataSet.Length == 0)
                {
                    _context.Dispose();
                    return;
                }

                IEnumerable<int> shopIds = DataCollection.GroupBy(t => t.ShopId).Select(grp => grp.Key).ToArray();
                IEnumerable<int> articleIds = DataCollection.GroupBy(t => t.ArticleId).Select(grp => grp.Key).ToArray();

                // Applies the same pair matching, flag clearing and bit removal as the page
                // disposal, here to the remaining elements.
                var remainingEntries = _context.ProductShops
                    .Where(x => shopIds.Contains(x.ShopId))
                    .Where(x => articleIds.Contains(x.ArtikelId))
                    .ToArray()
                    .Join(DataCollection,
                        t => new { t.ArtikelId, t.ShopId },
                        k => new { ArtikelId = k.ArticleId, k.ShopId },
                        (t, k) => new { ArtikelShop = t, Obj = k as ArticleInformation });

                foreach (var d in remainingEntries)
                {
                    d.ArtikelShop.InBearbeitung = false;
                    if (_storeExecutionFinished && d.Obj.IsFinished && (d.ArtikelShop.Aktion & d.Obj.ExpectedAction) == d.Obj.ExpectedAction)
                    {
                        d.ArtikelShop.Aktion = d.ArtikelShop.Aktion ^ d.Obj.ExpectedAction;
                    }
                }

                _context.SaveChanges();
                _context.Dispose();
            }
        }
    }
}

namespace Torlenex.JTLWawi.JtlWawi1_0.Ef
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Catel;
    using Torlenex.JTLWawi.Modell;

    /// <summary>
    /// Entity feature checks use an as-cast on the runtime type, with the same interface-only rule
    /// as the listener context.
    /// </summary>
    public class EfBaseEntity : IEntity, ISupportFeatures<IEntity>
    {
        public bool SupportsFeature<TFeature>() where TFeature : class, ISupportFeatures<IEntity>
        {
            Argument.IsSupported(typeof(TFeature).IsInterface, "Der Generische Parameter ist kein Interface");
            return this as TFeature != null;
        }

        public TFeature GetFeatureSet<TFeature>() where TFeature : class, ISupportFeatures<IEntity>
        {
            Argument.IsSupported(typeof(TFeature).IsInterface, "Der Generische Parameter ist kein Interface");
            return this as TFeature;
        }

        public void InvalidateCache()
        {
        }
    }

    /// <summary>
    /// Context whose model holds only the VersionTag entity; it also runs raw script text against
    /// the same database.
    /// </summary>
    internal sealed class JtlDbContext : DbContext
    {
        static JtlDbContext()
        {
            // Registered once per AppDomain. The true argument makes EF migrate with the
            // connection of the context being initialized, not one made by the default
            // constructor.
            Database.SetInitializer(new MigrateDatabaseToLatestVersion<JtlDbContext, Migrations.Configuration>(true));
        }

        public JtlDbContext()
        {
        }

        public JtlDbContext(string nameOrConnectionString)
            : base(nameOrConnectionString)
        {
        }

        public JtlDbContext(string nameOrConnectionString, DbCompiledModel model)
            : base(nameOrConnectionString, model)
        {
        }

        public DbSet<SharedJtlWawiDb1_0.Ef.VersionTag> VersionTags { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SharedJtlWawiDb1_0.Ef.VersionTag>();
        }

        public void ProcessSqlStatements(params string[] sqlBatchFiles)
        {
            Argument.IsNotNullOrEmptyArray(() => sqlBatchFiles);

            // Every statement of every script shares this transaction; DoNotEnsureTransaction
            // keeps ExecuteSqlCommand from starting its own.
            using (var transaction = Database.BeginTransaction())
            {
                IList<Exception> errors = new List<Exception>();

                foreach (var sqlBatchFile in sqlBatchFiles)
                {
                    // Splits only at lines holding nothing but "GO" or "go". Mixed case such as
                    // "Go" is not a separator.
                    var statements = Regex
                        .Split(sqlBatchFile, @"^\s*(?:GO|go)\s*$", RegexOptions.Multiline)
                        .Where(x => !string.IsNullOrWhiteSpace(x));

                    // Example: "CREATE A", a GO line, then "CREATE B" yields two statements, and
                    // whitespace-only parts between consecutive GO lines are dropped.
                    foreach (var statement in statements)
                    {
                        try
                        {
                            Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, statement);
                        }
                        catch (Exception ex)
                        {
                            // A failing statement does not stop the rest; all errors are gathered
                            // and reported together.
                            errors.Add(ex);
                        }
                    }
                }

                if (errors.Any())
                {
                    try
                    {
                        // A single error rolls back the statements of all scripts.
                        transaction.Rollback();
                    }
                    catch (Exception ex)
                    {
                        // A failing rollback joins the same list, so it does not hide the
                        // statement errors.
                        errors.Add(ex);
                    }

                    throw new AggregateException("Fehler beim anlegen der Wrapper T-SQLs", errors);
                }

                // Reached only when every statement ran without an exception.
                transaction.Commit();
            }
        }
    }
}

namespace Torlenex.JTLWawi.JtlWawi1_0.UserDefinedTypes
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Each class maps one row shape by table and column name. Required makes a column non-nullable
    /// in the EF model, while int? and bool? properties accept NULL.
    /// </summary>
    [Table("TYPE_spArtikelRemoveFromShop", Schema = "ArtikelVerwaltung")]
    public class ArtikelVerwaltung_TypeSpArtikelRemoveFromShop
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }
    }

    [Table("TYPE_spGetMultipleArtikelInfo", Schema = "ArtikelVerwaltung")]
    public class ArtikelVerwaltung_TypeSpGetMultipleArtikelInfo
    {
        /// <summary>
        /// Nullable and not required, unlike the kArtikel columns of the other classes.
        /// </summary>
        [Column("kArtikel", TypeName = "int")]
        public int? ArtikelId { get; set; }
    }

    [Table("TYPE_spAktualisiereArtikelspeicher", Schema = "Artikel")]
    public class Artikel_TypeSpAktualisiereArtikelspeicher
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }
    }

    [Table("TYPE_spAktualisiereLabels", Schema = "Artikel")]
    public class Artikel_TypeSpAktualisiereLabel
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }
    }

    [Table("TYPE_spAktualisiereStueckliste", Schema = "Artikel")]
    public class Artikel_TypeSpAktualisiereStueckliste
    {
        [Column("kArtikel_Stueckliste", TypeName = "int")]
        [Required]
        public int ArtikelStuecklisteId { get; set; }

        /// <summary>
        /// Optional; null is stored as NULL.
        /// </summary>
        [Column("nEnforceUpdateLagerbestand", TypeName = "bit")]
        public bool? EnforceUpdateLagerbestand { get; set; }
    }

    /// <summary>
    /// The article is required, while customer and customer group may each be NULL.
    /// </summary>
    [Table("TYPE_ifGetDefaultNetPrice", Schema = "DbeS")]
    public class DbeS_TypeIfGetDefaultNetPrice
    {
        [Column("kArtikel", TypeName = "int")]
        [Required]
        public int ArtikelId { get; set; }

        [Column("kKunde", TypeName = "int")]
        public int? KundeId { get; set; }

        [Column("kKundengruppe", TypeName = "int")]
        public int? KundengruppeId { get; set; }
    }
}

#pragma warning restore 0168
#pragma warning restore 1591
