/*
 * Runs the data layer's services against contexts that send nothing to SQL Server. NewContext
 * creates a context without running its own constructors and hands it the compiled model.
 * InMemorySet then replaces the sets a service reads, serving LINQ and EF's async calls from a
 * list through AsyncProvider, AsyncQuery and AsyncEnumerator. StoreContext's save writes tracked
 * adds and deletes into those lists, and SavingContext only records what a save would write.
 * RecordingConnection logs each command instead of sending it. Each test fills a fresh context,
 * builds a service with NewService or NewOrder, and asserts on rows, recorded commands or
 * generated SQL.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Microsoft.SqlServer.Server;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Torlenex.JTLWawi.Modell.Workflow;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    /// <summary>
    /// The layer's services on a context that never reaches SQL Server: the context is built over the
    /// compiled model and an unopened connection (its own constructors send a command at once), and the
    /// sets a job reads hold rows in memory (EF6's DbSet test doubles).
    /// </summary>
    public partial class ServiceTests
    {
        /// <summary>
        /// Used for the unopened SqlConnection that NewContext creates by default, and as
        /// RecordingConnection's connection string. Connect Timeout=1 keeps any open attempt short.
        /// </summary>
        private const string ConnectionString = "Data Source=localhost,1;Initial Catalog=eazybusiness;User ID=sa;Password=x;Persist Security Info=True;Connect Timeout=1";

        /// <summary>
        /// Built once, on the first Model.Value. Running the layer's DbModule initializer into the
        /// default service locator first means any test that touches the model also has the layer's
        /// registrations in place. Lazy's default mode runs this factory only once even if tests on
        /// several threads ask at the same time.
        /// </summary>
        private static readonly Lazy<DbCompiledModel> Model = new Lazy<DbCompiledModel>(() =>
        {
            // The layer's registrations (context factory, service wrapper, repositories), as the host starts it.
            var module = typeof(JtlWawiDbContext).Assembly.GetType("SharedJtlWawiDb1_0.DbModule", true);
            ((IServiceLocatorInitializer)Activator.CreateInstance(module, true)).Initialize(ServiceLocator.Default);
            // Compile turns the built model into the DbCompiledModel that DbContext's constructor
            // takes below.
            return ModelTests.BuiltModel.Value.Compile();
        });

        /// <summary>
        /// Gives a context of type T with no instance constructor of T run. DbContext's
        /// (connection, model, contextOwnsConnection) constructor is invoked on it instead, so
        /// building it opens nothing. With no connection given, an unopened SqlConnection on
        /// ConnectionString is used.
        /// </summary>
        private static T NewContext<T>(DbConnection connection = null) where T : JtlWawiDbContext
        {
            // No instance constructor runs, so the static one (no database initializer) is run here,
            // and the lock that the context's transactions take is set.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            // GetUninitializedObject skips every instance constructor and field initializer of T
            // and its bases. Any field the context needs therefore has to be set by hand, as
            // _syncContext is below.
            var context = (T)FormatterServices.GetUninitializedObject(typeof(T));
            // true makes the context own the connection, so disposing the context disposes the
            // connection too.
            typeof(DbContext).GetConstructor(new[] { typeof(System.Data.Common.DbConnection), typeof(DbCompiledModel), typeof(bool) })
                .Invoke(context, new object[] { connection ?? new SqlConnection(ConnectionString), Model.Value, true });
            typeof(JtlWawiDbContext).GetField("_syncContext", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(context, new Catel.Threading.SynchronizationContext());
            return context;
        }

        /// <summary>
        /// A connection that opens, starts and ends transactions at once and records each command it
        /// runs with its parameters; an output parameter comes back as 0. An unreachable one does not open.
        /// </summary>
        private sealed class RecordingConnection : DbConnection
        {
            /// <summary>
            /// Each command's text paired with an array of its parameters, in the order the
            /// commands ran. Tests find a command by a fragment of its text.
            /// </summary>
            public readonly List<KeyValuePair<string, DbParameter[]>> Sent = new List<KeyValuePair<string, DbParameter[]>>();
            /// <summary>
            /// When set, Open throws. A transaction then cannot start on it.
            /// </summary>
            public bool Unreachable;
            private System.Data.ConnectionState _state;
            public override string ConnectionString { get; set; } = ServiceTests.ConnectionString;
            public override string Database => "eazybusiness";
            public override string DataSource => "localhost";
            public override string ServerVersion => "11.00.2100";
            public override System.Data.ConnectionState State => _state;
            /// <summary>
            /// Provider lookups made from this connection resolve to SqlClient, so the SQL Server
            /// model and SqlClient parameters fit it.
            /// </summary>
            protected override DbProviderFactory DbProviderFactory => SqlClientFactory.Instance;
            public override void Open()
            {
                if (Unreachable)
                {
                    throw new InvalidOperationException("No database answers.");
                }

                // The arguments are evaluated left to right. The old _state is read before the
                // assignment sets it to Open, so the event reports the real transition, for
                // example Closed to Open.
                OnStateChange(new System.Data.StateChangeEventArgs(_state, _state = System.Data.ConnectionState.Open));
            }

            /// <summary>
            /// Same evaluation order as in Open: the event carries the previous state and then
            /// Closed.
            /// </summary>
            public override void Close() => OnStateChange(new System.Data.StateChangeEventArgs(_state, _state = System.Data.ConnectionState.Closed));
            public override void ChangeDatabase(string databaseName) { }

            // Disposing it closes it, as SqlClient's does.
            protected override void Dispose(bool disposing)
            {
                Close();
                base.Dispose(disposing);
            }

            /// <summary>
            /// Commit and Rollback do nothing. Code running inside a transaction completes without
            /// a server, and a rollback after a failure changes nothing already in Sent.
            /// </summary>
            protected override DbTransaction BeginDbTransaction(System.Data.IsolationLevel isolationLevel) => new Transaction(this);
            protected override DbCommand CreateDbCommand() => new Command(this);

            private sealed class Transaction : DbTransaction
            {
                public Transaction(DbConnection connection) { DbConnection = connection; }
                protected override DbConnection DbConnection { get; }
                public override System.Data.IsolationLevel IsolationLevel => System.Data.IsolationLevel.ReadCommitted;
                public override void Commit() { }
                public override void Rollback() { }
            }

            private sealed class Command : DbCommand
            {
                /// <summary>
                /// A real SqlCommand supplies the parameter collection. Callers can therefore add
                /// SqlParameter objects, including table-valued ones, exactly as with SqlClient.
                /// </summary>
                private readonly SqlCommand _parameters = new SqlCommand();
                private readonly RecordingConnection _connection;
                public Command(RecordingConnection connection) { _connection = connection; }
                public override string CommandText { get; set; }
                public override int CommandTimeout { get; set; }
                public override System.Data.CommandType CommandType { get; set; }
                public override System.Data.UpdateRowSource UpdatedRowSource { get; set; }
                public override bool DesignTimeVisible { get; set; }
                protected override DbConnection DbConnection { get; set; }
                protected override DbTransaction DbTransaction { get; set; }
                protected override DbParameterCollection DbParameterCollection => _parameters.Parameters;
                protected override DbParameter CreateDbParameter() => new SqlParameter();
                public override void Cancel() { }
                public override void Prepare() { }
                /// <summary>
                /// Scalar and reader calls are recorded the same way as a non-query. A scalar comes
                /// back as the int 0, and a reader as an empty result with no columns, so any query
                /// reads no rows.
                /// </summary>
                public override object ExecuteScalar() => ExecuteNonQuery();
                protected override DbDataReader ExecuteDbDataReader(System.Data.CommandBehavior behavior) { ExecuteNonQuery(); return new System.Data.DataTable().CreateDataReader(); }
                public override int ExecuteNonQuery()
                {
                    // Output, input-output and return-value parameters are all set to 0 before
                    // recording. A caller reading them after the call gets 0.
                    foreach (var parameter in Parameters.Cast<DbParameter>().Where(x => x.Direction != System.Data.ParameterDirection.Input))
                    {
                        parameter.Value = 0;
                    }

                    // ToArray copies the list of parameters at this moment. The parameter objects
                    // themselves are shared, so their values stay readable in Sent after the call.
                    _connection.Sent.Add(new KeyValuePair<string, DbParameter[]>(CommandText, Parameters.Cast<DbParameter>().ToArray()));
                    return 0;
                }
            }
        }

        /// <summary>A service of the layer on the given context, as the database service builds it.</summary>
        private static T NewService<T>(string name, JtlWawiDbContext context)
            => (T)TypeFactory.Default.CreateInstanceWithParameters(typeof(JtlWawiDbContext).Assembly.GetType("Torlenex.JTLWawi.JtlWawi1_0." + name, true), context);

        /// <summary>A new order on the given context, opened through the order service as the jobs open one.</summary>
        private static IOrderManagementContext NewOrder(JtlWawiDbContext context)
            => NewService<IOrderService>("OrderService", context).CreateOrderManagementContext(x => x.NewOrder().WithSharedConnection());

        /// <summary>
        /// Lets StoreContext's save reach every InMemorySet on the context without knowing its
        /// element type. Each set picks out the entries of its own type.
        /// </summary>
        private interface IInMemoryTable
        {
            void Save(IEnumerable<DbEntityEntry> entries);
        }

        /// <summary>
        /// Derives from DbSet&lt;T&gt; so it can be assigned to the context's set properties, but
        /// answers every query from a list. Create, Add, Remove and RemoveRange go to the context's
        /// real set so the change tracker sees them. Those four calls therefore need a set built
        /// with a context, because _context is null otherwise.
        /// </summary>
        private sealed class InMemorySet<T> : DbSet<T>, IQueryable, IEnumerable<T>, IDbAsyncEnumerable<T>, IInMemoryTable where T : class
        {
            private readonly List<T> _list;
            private readonly IQueryable<T> _rows;
            private readonly DbContext _context;
            /// <summary>
            /// ToList copies the rows into the set's own list, so saves never change the caller's
            /// array.
            /// </summary>
            public InMemorySet(params T[] rows) { _list = rows.ToList(); _rows = _list.AsQueryable(); }

            /// <summary>
            /// A table that the context writes: adds and removes are tracked by the context and reach
            /// the rows only when it saves (<see cref="StoreContext"/>), as with the database.
            /// </summary>
            public InMemorySet(DbContext context, params T[] rows) : this(rows)
            {
                _context = context;
                foreach (var row in rows)
                {
                    // Attaching tracks each row as Unchanged. A later Remove can then mark it
                    // Deleted, and StoreContext's save drops it from the list.
                    context.Set<T>().Attach(row);
                }
            }

            /// <summary>One table that several contexts write, each through its own set.</summary>
            public InMemorySet(DbContext context, List<T> table)
            {
                // _list is the caller's list itself, not a copy. A row that one context saves is
                // seen by every other context's queries. Rows already in the list are not attached
                // to this context.
                _context = context;
                _list = table;
                _rows = table.AsQueryable();
            }

            Type IQueryable.ElementType => _rows.ElementType;
            Expression IQueryable.Expression => _rows.Expression;
            /// <summary>
            /// A new AsyncProvider wraps the list's LINQ provider on each access. Operators
            /// composed on this set then produce AsyncQuery objects, which EF's async extension
            /// methods accept.
            /// </summary>
            IQueryProvider IQueryable.Provider => new AsyncProvider(_rows.Provider);
            IEnumerator<T> IEnumerable<T>.GetEnumerator() => _rows.GetEnumerator();
            /// <summary>
            /// Async enumeration walks the same list enumerator synchronously.
            /// </summary>
            IDbAsyncEnumerator<T> IDbAsyncEnumerable<T>.GetAsyncEnumerator() => new AsyncEnumerator<T>(_rows.GetEnumerator());
            IEnumerator IEnumerable.GetEnumerator() => _rows.GetEnumerator();
            public override T Create() => _context.Set<T>().Create();
            public override T Add(T entity) => _context.Set<T>().Add(entity);
            public override T Remove(T entity) => _context.Set<T>().Remove(entity);
            /// <summary>
            /// ToList evaluates the argument once, before any entity is marked deleted.
            /// </summary>
            public override IEnumerable<T> RemoveRange(IEnumerable<T> entities) => _context.Set<T>().RemoveRange(entities.ToList());

            /// <summary>
            /// Applies one save to the list. Added entries of type T are appended, and Deleted ones
            /// are removed by reference. Modified entries are left alone, because a row changed in
            /// place is already changed in the list when it is the same object. Entries of other
            /// types are skipped, so the same entry list can go to every table.
            /// </summary>
            void IInMemoryTable.Save(IEnumerable<DbEntityEntry> entries)
            {
                foreach (var entry in entries.Where(x => x.Entity is T))
                {
                    if (entry.State == EntityState.Added) _list.Add((T)entry.Entity);
                    if (entry.State == EntityState.Deleted) _list.Remove((T)entry.Entity);
                }
            }
        }

        /// <summary>EF's async queries (AnyAsync, ToArrayAsync ...) over the in-memory rows, run at once.</summary>
        private sealed class AsyncProvider : IDbAsyncQueryProvider
        {
            private readonly IQueryProvider _rows;
            public AsyncProvider(IQueryProvider rows) { _rows = rows; }
            /// <summary>
            /// Generic queries are wrapped in AsyncQuery. The results of Where, Select and the like
            /// stay async-enumerable for ToListAsync and similar calls.
            /// </summary>
            public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new AsyncQuery<TElement>(expression);
            /// <summary>
            /// The non-generic path goes straight to the list's provider, so its results are not
            /// async-enumerable.
            /// </summary>
            public IQueryable CreateQuery(Expression expression) => _rows.CreateQuery(expression);
            public TResult Execute<TResult>(Expression expression) => _rows.Execute<TResult>(expression);
            public object Execute(Expression expression) => _rows.Execute(expression);
            /// <summary>
            /// Runs the query synchronously and returns an already-completed task. The cancellation
            /// token is never consulted.
            /// </summary>
            public Task<TResult> ExecuteAsync<TResult>(Expression expression, CancellationToken token) => Task.FromResult(Execute<TResult>(expression));
            public Task<object> ExecuteAsync(Expression expression, CancellationToken token) => Task.FromResult(Execute(expression));
        }

        /// <summary>
        /// An EnumerableQuery whose expression tree ends in the list's queryable, so LINQ to
        /// Objects runs it. It reports AsyncProvider as its provider, so further operators keep
        /// producing AsyncQuery.
        /// </summary>
        private sealed class AsyncQuery<T> : EnumerableQuery<T>, IQueryable<T>, IDbAsyncEnumerable<T>
        {
            public AsyncQuery(Expression expression) : base(expression) { }
            /// <summary>
            /// Passing the query itself as the inner provider works because
            /// EnumerableQuery&lt;T&gt; also implements IQueryProvider.
            /// </summary>
            IQueryProvider IQueryable.Provider => new AsyncProvider(this);
            public IDbAsyncEnumerator<T> GetAsyncEnumerator() => new AsyncEnumerator<T>(this.AsEnumerable().GetEnumerator());
            IDbAsyncEnumerator IDbAsyncEnumerable.GetAsyncEnumerator() => GetAsyncEnumerator();
        }

        private sealed class AsyncEnumerator<T> : IDbAsyncEnumerator<T>
        {
            private readonly IEnumerator<T> _rows;
            public AsyncEnumerator(IEnumerator<T> rows) { _rows = rows; }
            public T Current => _rows.Current;
            object IDbAsyncEnumerator.Current => _rows.Current;
            /// <summary>
            /// Advances synchronously and hands back a completed task.
            /// </summary>
            public Task<bool> MoveNextAsync(CancellationToken token) => Task.FromResult(_rows.MoveNext());
            public void Dispose() => _rows.Dispose();
        }

        /// <summary>Records what a save would write instead of sending it.</summary>
        private class SavingContext : JtlWawiDbContext
        {
            // As the context's own static constructor does for its type: no database initializer.
            static SavingContext() { System.Data.Entity.Database.SetInitializer<SavingContext>(null); }
            /// <summary>
            /// Stays null until SaveChanges runs, so a test can tell whether a save was reached at
            /// all. After the save it holds the state of each modified WorkflowQueue entry, in
            /// tracker order.
            /// </summary>
            public List<NWorkflowQueueState> Saved;
            public override int SaveChanges()
            {
                // Entries<WorkflowQueue>() runs change detection first, so a property set on a
                // plain attached entity shows as Modified here. Nothing is written, and the
                // tracker is left as it is.
                Saved = ChangeTracker.Entries<WorkflowQueue>().Where(x => x.State == EntityState.Modified).Select(x => x.Entity.State).ToList();
                return Saved.Count;
            }
        }

        /// <summary>Saves into the in-memory tables that it writes.</summary>
        private class StoreContext : JtlWawiDbContext
        {
            static StoreContext() { System.Data.Entity.Database.SetInitializer<StoreContext>(null); }
            /// <summary>
            /// Invoked at the start of every save, before any table is touched, so a test can hold
            /// a save or make it throw. A throw leaves both the tables and the tracker unchanged.
            /// </summary>
            public Action Saving;
            public override int SaveChanges()
            {
                Saving?.Invoke();
                // Only adds and deletes are collected. ToList fixes the entry list before the
                // states are changed below.
                var entries = ChangeTracker.Entries().Where(x => x.State == EntityState.Added || x.State == EntityState.Deleted).ToList();
                // Reads every public DbSet<> property of JtlWawiDbContext on this context. Only
                // those that currently hold an InMemorySet get the entries; OfType skips the real
                // DbSets.
                foreach (var table in typeof(JtlWawiDbContext).GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                                                              .Select(p => p.GetValue(this)).OfType<IInMemoryTable>())
                {
                    table.Save(entries);
                }

                // As after a real save, an added entity becomes Unchanged and a deleted one
                // becomes Detached, so a second save does not apply the same entries again.
                foreach (var entry in entries)
                {
                    entry.State = entry.State == EntityState.Added ? EntityState.Unchanged : EntityState.Detached;
                }

                return entries.Count;
            }

            /// <summary>
            /// Runs the synchronous save on the caller's thread, Saving hook included, and returns
            /// a completed task.
            /// </summary>
            public override Task<int> SaveChangesAsync(CancellationToken cancellationToken) => Task.FromResult(SaveChanges());
        }

        [Fact]
        public void The_workflow_check_saves_the_queue_entry_it_books()
        {
            var context = NewContext<SavingContext>();
            var entry = new WorkflowQueue { Id = 7, WorkflowId = 3, State = NWorkflowQueueState.Armed };
            // Attached first, so the tracker holds the entry as Unchanged. The state set below
            // then shows as Modified when SavingContext reads the entries.
            context.Set<WorkflowQueue>().Attach(entry);
            context.WorkflowQueues = new InMemorySet<WorkflowQueue>(entry);
            var service = NewService<IWorkflowService>("WorkflowService", context);

            // WorkflowCheckAddin: each armed entry read from the service is booked and handed back.
            entry.State = NWorkflowQueueState.Booked;
            service.UpdateWorkflowQueue(entry);

            // The save is reached and writes the entry as booked.
            Assert.NotNull(context.Saved);
            // Single also asserts that the service modified no other queue entry.
            Assert.Equal(NWorkflowQueueState.Booked, Assert.Single(context.Saved));
        }

        /// <summary>
        /// Product.Lieferstatus maps an id to a name and back, using only the language marked
        /// Standard (1). The language-2 rows come before the language-1 rows for each id, so the
        /// first row per id would give the English names. Id 5 must read "2-3 Tage", and writing
        /// "sofort lieferbar" must set id 4.
        /// </summary>
        [Fact]
        public void A_product_reads_and_writes_its_delivery_state_by_its_name_in_the_default_language()
        {
            var context = NewContext<JtlWawiDbContext>();
            context.EfLanguages = new InMemorySet<EfLanguage>(new EfLanguage { SprachIdUsed = 1, Iso = "ger", Standard = true }, new EfLanguage { SprachIdUsed = 2, Iso = "eng" });
            context.DeliveryStates = new InMemorySet<DeliveryState>(
                new DeliveryState { LieferStatusId = 4, SprachId = 2, Name = "in stock" }, new DeliveryState { LieferStatusId = 4, SprachId = 1, Name = "sofort lieferbar" },
                new DeliveryState { LieferStatusId = 5, SprachId = 2, Name = "2-3 days" }, new DeliveryState { LieferStatusId = 5, SprachId = 1, Name = "2-3 Tage" });
            // A product as the product service reads it: a proxy tracked by the context.
            var product = context.Set<Product>().Create();
            context.Set<Product>().Attach(product);
            product.LieferStatusId = 5;

            Assert.Equal("2-3 Tage", product.Lieferstatus);
            product.Lieferstatus = "sofort lieferbar";
            Assert.Equal(4, product.LieferStatusId);
        }

        /// <summary>
        /// The price tiers start at quantity 0 (10.00) and quantity 10 (8.00). Quantity 1 falls in
        /// the first tier. Quantity 12 lies above 10 with no higher tier, so it gets 8.00.
        /// </summary>
        [Fact]
        public void A_customer_group_price_for_a_quantity_between_tiers_is_the_tier_price()
        {
            var context = NewContext<JtlWawiDbContext>();
            context.Prices = new InMemorySet<Price>(new Price { PreisId = 3, ArtikelId = 9, KundenGruppeId = 1 });
            context.PriceDetails = new InMemorySet<PriceDetail>(new PriceDetail { PreisId = 3, AnzahlAb = 0, NettoPreis = 10m }, new PriceDetail { PreisId = 3, AnzahlAb = 10, NettoPreis = 8m });
            var product = context.Set<Product>().Create();
            product.ArtikelId = 9;
            context.Set<Product>().Attach(product);

            Assert.Equal(10m, product.GetCustomerGroupPrice(1, 1));
            Assert.Equal(8m, product.GetCustomerGroupPrice(1, 12));
        }

        /// <summary>
        /// ToString on the query gives the SQL EF builds without running it, so no connection is
        /// opened.
        /// </summary>
        [Fact]
        public void The_company_list_keeps_a_company_without_a_country()
        {
            var context = NewContext<JtlWawiDbContext>();
            var service = NewService<IMainService>("MainService", context);

            // The query sent for the list: a company whose cLandISO is empty stays in it only when
            // tland is joined as optional.
            var sql = service.Companys.ToString();
            Assert.Contains("LEFT OUTER JOIN [dbo].[tland]", sql);
            Assert.DoesNotContain("INNER JOIN [dbo].[tland]", sql);
        }

        /// <summary>
        /// Attaching both ends lets the tracker fix up each navigation from the foreign key on its
        /// own side. The entry's WarenLagerAusgangId points at the removal, and the removal's
        /// WarenLagerEingangId points at the entry.
        /// </summary>
        [Fact]
        public void A_stock_entry_and_a_stock_removal_link_through_their_id_columns()
        {
            var context = NewContext<JtlWawiDbContext>();
            // Entry 5 was booked from removal 9 (kWarenLagerAusgang); removal 9 took its stock from entry 5 (kWarenLagerEingang).
            var entry = new WarehouseIncomming { WarenLagerEingangId = 5, WarenLagerAusgangId = 9 };
            var removal = new WarehouseOutgoing { WarenLagerAusgangId = 9, WarenLagerEingangId = 5 };
            context.Set<WarehouseIncomming>().Attach(entry);
            context.Set<WarehouseOutgoing>().Attach(removal);

            Assert.Same(removal, entry.WarenLagerAusgang);
            Assert.Same(entry, removal.WarenLagerEingang);
        }

        /// <summary>
        /// The attribute already maps to shop 2 and is given shops 2 and 3. After the StoreContext
        /// save, the shop table must hold 2 and 3, once each.
        /// </summary>
        [Fact]
        public void Setting_an_attribute_s_shops_keeps_a_shop_it_already_has()
        {
            var context = NewContext<StoreContext>();
            var attribute = new Attribut { AttributId = 4 };
            context.Attributs = new InMemorySet<Attribut>(attribute);
            var shops = new InMemorySet<AttributShop>(context, new AttributShop { AttributId = 4, ShopId = 2 });
            context.AttributShops = shops;
            var service = NewService<IAttributeService>("AttributeService", context);

            service.SetAttributeShops(attribute, 2, 3);

            Assert.Equal(new[] { 2, 3 }, shops.Where(x => x.AttributId == 4).Select(x => x.ShopId).OrderBy(x => x));
        }

        /// <summary>
        /// Product 100 owns features 1 and 2, and combination 11 has one value for each of them.
        /// After the call, the child must point at father 100 and combination 11, and the father
        /// must be marked IstVater. The asserts read the objects that are the set's own rows.
        /// </summary>
        [Fact]
        public void A_child_joins_its_father_by_a_combination_of_two_features()
        {
            var context = NewContext<SavingContext>();
            var father = new Product { ArtikelId = 100 };
            var child = new Product { ArtikelId = 101 };
            context.Products = new InMemorySet<Product>(father, child);
            context.Features = new InMemorySet<Feature>(new Feature { EigenschaftId = 1, ArtikelId = 100 }, new Feature { EigenschaftId = 2, ArtikelId = 100 });
            context.FeatureCombis = new InMemorySet<FeatureCombi>(new FeatureCombi { EigenschaftKombiID = 11, EigenschaftID = 1, EigenschaftWertID = 5 },
                                                                  new FeatureCombi { EigenschaftKombiID = 11, EigenschaftID = 2, EigenschaftWertID = 8 });
            var service = NewService<IVariationCombinationService>("VariationService", context);

            service.JoinChildsWithFather(100, new Torlenex.JTLWawi.Helper.ProductFeatureCombination(101, 11));

            Assert.Equal(100, child.VaterArtikelId);
            Assert.Equal(11, child.EigenschaftKombiId);
            Assert.True(father.IstVater);
        }

        /// <summary>
        /// Every table the call may write starts empty and is writable, so the value name "rot" can
        /// only be present through a StoreContext save.
        /// </summary>
        [Fact]
        public void Ensuring_a_product_s_features_stores_their_values()
        {
            var context = NewContext<StoreContext>();
            context.EfLanguages = new InMemorySet<EfLanguage>(new EfLanguage { SprachIdUsed = 1, Iso = "ger", Standard = true });
            context.Features = new InMemorySet<Feature>(context);
            context.FeatureLanguages = new InMemorySet<FeatureLanguage>(context);
            context.FeatureValues = new InMemorySet<FeatureValue>(context);
            var valueNames = new InMemorySet<FeatureValueLanguage>(context);
            context.FeatureValueLanguages = valueNames;
            var service = NewService<IProductService>("ProductService", context);

            // As the store's feature import calls it: the returned ids are not read.
            service.EnsureEigenschaften(7, false, new KeyValuePair<string, IEnumerable<string>>("Farbe", new[] { "rot" }));

            Assert.Contains(valueNames, x => x.Name == "rot");
        }

        /// <summary>
        /// Characteristic 3 has names in languages 1 and 2. Deleting language 2 must leave only the
        /// language-1 name and must keep the characteristic row.
        /// </summary>
        [Fact]
        public async Task Deleting_a_characteristic_s_name_in_one_language_keeps_the_characteristic()
        {
            var context = NewContext<StoreContext>();
            var characteristics = new InMemorySet<Characteristic>(context, new Characteristic { MerkmalId = 3 });
            context.Characteristics = characteristics;
            var names = new InMemorySet<CharacteristicLanguage>(context, new CharacteristicLanguage { MerkmalId = 3, SprachId = 1, Name = "Farbe" },
                                                                       new CharacteristicLanguage { MerkmalId = 3, SprachId = 2, Name = "Colour" });
            context.CharacteristicLanguages = names;
            context.ChararisticImages = new InMemorySet<ChararisticImage>(context);
            context.CharacteristicValues = new InMemorySet<CharacteristicValue>(context);
            context.MerkmalGruppeMerkmals = new InMemorySet<MerkmalGruppeMerkmal>(context);
            // The service's type lives in the SharedJtlWawiDb1_0 namespace, so it is built here by
            // full name. NewService would add the JtlWawi1_0 prefix.
            var service = (IChararisticService)TypeFactory.Default.CreateInstanceWithParameters(typeof(JtlWawiDbContext).Assembly.GetType("SharedJtlWawiDb1_0.ChararisticService", true), context);

            await service.DeleteChararisticLanguage(3, 2);

            Assert.Equal(new[] { "Farbe" }, names.Select(x => x.Name));
            Assert.Single(characteristics);
        }

        [Fact]
        public void A_table_function_takes_a_null_string_argument()
        {
            var context = NewContext<JtlWawiDbContext>();

            // No external order number: the function is given SQL NULL for it.
            var query = context.Amazon_IfUnsplitAmazonPositionen(null, 1);

            // The query is only built, not enumerated, so no command is sent.
            Assert.NotNull(query);
        }

        [Fact]
        public void Products_read_with_their_commodity_group_keep_those_without_a_group()
        {
            var context = NewContext<JtlWawiDbContext>();

            // The query the context sends for products with their group: a product whose kWarengruppe
            // is null is kept, with no group, and not joined away.
            var sql = context.Products.Include(x => x.CommodityGroup).ToString();

            // ToString returns the SQL without sending it.
            Assert.Contains("LEFT OUTER JOIN [dbo].[tWarengruppe]", sql);
        }

        /// <summary>
        /// Product 7 has one stock entry, and there are warehouses 3 and 4. The command the update
        /// sends is captured by RecordingConnection instead of reaching a server.
        /// </summary>
        [Fact]
        public void A_stock_update_recalculates_the_article_s_stock_in_each_warehouse()
        {
            var connection = new RecordingConnection();
            var context = NewContext<StoreContext>(connection);
            context.WarehouseIncommings = new InMemorySet<WarehouseIncomming>(context, new WarehouseIncomming { WarenLagerEingangId = 1, ArtikelId = 7, Anzahl = 5, AnzahlAktuell = 5 });
            context.Warehouses = new InMemorySet<Warehouse>(new Warehouse { WarenLagerId = 3 }, new Warehouse { WarenLagerId = 4 });
            var service = NewService<IProductService>("ProductService", context);

            service.UpdateStock(7, 2);

            // spUpdateLagerbestandProLager is given one row per warehouse, each with its own kWarenlager.
            var rows = (IEnumerable<SqlDataRecord>)connection.Sent.Single(x => x.Key.Contains("spUpdateLagerbestandProLager")).Value.Single(x => x.ParameterName == "@Artikel").Value;
            Assert.Equal(new object[] { 3, 4 }, rows.Select(x => x.GetValue(x.GetOrdinal("kWarenlager"))));
        }

        /// <summary>
        /// Three services on three contexts share one ProductCharacteristic list, each context with
        /// its own RecordingConnection. All three call SetMerkmalToArtikel(7, 8, 9) on separate
        /// threads. The Saving hooks let the test hold each save. The first caller signals, waits,
        /// then throws. The second signals and waits until released.
        /// </summary>
        [Fact]
        public void Callers_with_one_characteristic_mapping_store_it_once_after_the_first_one_fails()
        {
            var table = new List<ProductCharacteristic>();
            var contexts = Enumerable.Range(0, 3).Select(x => NewContext<StoreContext>(new RecordingConnection())).ToArray();
            var services = contexts.Select(x =>
            {
                x.ProductCharacteristics = new InMemorySet<ProductCharacteristic>(x, table);
                return NewService<IProductService>("ProductService", x);
            }).ToArray();
            var firstSaving = new ManualResetEventSlim();
            var secondSaving = new ManualResetEventSlim();
            var firstGoes = new ManualResetEventSlim();
            var secondGoes = new ManualResetEventSlim();
            // The *Saving events tell the test that a save has begun, and the *Goes events release
            // that save.
            contexts[0].Saving = () => { firstSaving.Set(); firstGoes.Wait(); throw new InvalidOperationException("The save failed."); };
            contexts[1].Saving = () => { secondSaving.Set(); secondGoes.Wait(); };
            var errors = new List<Exception>();
            Thread Call(IProductService service)
            {
                // Errors are gathered under a lock because several threads may add at once.
                // Background threads keep a hung call from holding up process exit.
                var thread = new Thread(() => { try { service.SetMerkmalToArtikel(7, 8, 9); } catch (Exception e) { lock (errors) errors.Add(e); } }) { IsBackground = true };
                thread.Start();
                return thread;
            }

            // The first caller saves and fails while the second waits for the mapping's lock.
            var first = Call(services[0]);
            Assert.True(firstSaving.Wait(TimeSpan.FromSeconds(30)));
            var second = Call(services[1]);
            // WaitSleepJoin shows that the second thread is blocked. The 500 ms sleep adds margin
            // before the first save is released.
            SpinWait.SpinUntil(() => (second.ThreadState & ThreadState.WaitSleepJoin) != 0, TimeSpan.FromSeconds(30));
            Thread.Sleep(500);
            firstGoes.Set();
            Assert.True(first.Join(TimeSpan.FromSeconds(30)));
            // After the first caller has failed and finished, the second caller goes on to its own
            // save.
            Assert.True(secondSaving.Wait(TimeSpan.FromSeconds(30)));

            // A third caller comes while the second saves: it waits for the second and then finds the row.
            var third = Call(services[2]);
            // The Join result is ignored here. It only gives the third caller up to 2 seconds to
            // run into the held save before the second save is released.
            third.Join(TimeSpan.FromSeconds(2));
            secondGoes.Set();
            Assert.True(second.Join(TimeSpan.FromSeconds(30)));
            Assert.True(third.Join(TimeSpan.FromSeconds(30)));

            // Exactly one error, the first caller's, and exactly one row: the second caller stored
            // the mapping, and the third found it instead of adding another.
            Assert.Equal("The save failed.", Assert.Single(errors).Message);
            Assert.Single(table);
        }

        /// <summary>
        /// The connection throws on Open, so SetMerkmalToArtikel fails before any transaction
        /// starts. A second call for the same mapping on another thread then has to finish within
        /// 60 seconds.
        /// </summary>
        [Fact]
        public void A_characteristic_mapping_whose_transaction_cannot_start_keeps_no_other_caller_waiting()
        {
            var context = NewContext<JtlWawiDbContext>(new RecordingConnection { Unreachable = true });
            context.ProductCharacteristics = new InMemorySet<ProductCharacteristic>();
            var service = NewService<IProductService>("ProductService", context);

            // No database answers, so the transaction does not start.
            Assert.ThrowsAny<Exception>(() => service.SetMerkmalToArtikel(4, 5, 6));

            // Another job's thread with the same mapping is not held.
            var other = new Thread(() => { try { service.SetMerkmalToArtikel(4, 5, 6); } catch (Exception) { } }) { IsBackground = true };
            other.Start();
            Assert.True(other.Join(TimeSpan.FromSeconds(60)));
        }
    }
}
