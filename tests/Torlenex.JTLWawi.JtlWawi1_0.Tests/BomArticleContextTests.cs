using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using Catel.IoC;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    /// <summary>
    /// The bill-of-materials context that the product service hands out, on contexts that never reach
    /// SQL Server: built over the compiled model and a connection that opens at once, with the products
    /// in memory.
    /// The test swaps the layer's context factory, so it runs alone.
    /// </summary>
    [Collection("BomArticleContextTests")]
    public class BomArticleContextTests
    {
        [CollectionDefinition("BomArticleContextTests", DisableParallelization = true)]
        public class RunsAlone
        {
        }

        // Only contexts for this connection string come from the test's factory; all others from the layer's.
        private const string ConnectionString = "Data Source=localhost,1;Initial Catalog=eazybusiness;User ID=sa;Password=x;Persist Security Info=True;Connect Timeout=1;Application Name=BomArticleContextTests";

        private static readonly Lazy<DbCompiledModel> Model = new Lazy<DbCompiledModel>(() =>
        {
            var module = typeof(JtlWawiDbContext).Assembly.GetType("SharedJtlWawiDb1_0.DbModule", true);
            ((IServiceLocatorInitializer)Activator.CreateInstance(module, true)).Initialize(ServiceLocator.Default);
            return ModelTests.BuiltModel.Value.Compile();
        });

        private static JtlWawiDbContext NewContext(DbConnection connection)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(JtlWawiDbContext).TypeHandle);
            var context = (JtlWawiDbContext)FormatterServices.GetUninitializedObject(typeof(JtlWawiDbContext));
            typeof(DbContext).GetConstructor(new[] { typeof(DbConnection), typeof(DbCompiledModel), typeof(bool) })
                .Invoke(context, new object[] { connection, Model.Value, true });
            typeof(JtlWawiDbContext).GetField("_syncContext", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(context, new Catel.Threading.SynchronizationContext());
            return context;
        }

        /// <summary>A connection that opens and starts and ends transactions at once; disposing it closes it, as SqlClient's does.</summary>
        private sealed class OpeningConnection : DbConnection
        {
            private ConnectionState _state;
            public override string ConnectionString { get; set; } = BomArticleContextTests.ConnectionString;
            public override string Database => "eazybusiness";
            public override string DataSource => "localhost";
            public override string ServerVersion => "11.00.2100";
            public override ConnectionState State => _state;
            protected override DbProviderFactory DbProviderFactory => SqlClientFactory.Instance;
            public override void Open() => OnStateChange(new StateChangeEventArgs(_state, _state = ConnectionState.Open));
            public override void Close() => OnStateChange(new StateChangeEventArgs(_state, _state = ConnectionState.Closed));
            public override void ChangeDatabase(string databaseName) { }
            protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => new Transaction(this);
            protected override DbCommand CreateDbCommand() => throw new NotSupportedException();

            protected override void Dispose(bool disposing)
            {
                Close();
                base.Dispose(disposing);
            }

            private sealed class Transaction : DbTransaction
            {
                public Transaction(DbConnection connection) { DbConnection = connection; }
                protected override DbConnection DbConnection { get; }
                public override IsolationLevel IsolationLevel => IsolationLevel.ReadCommitted;
                public override void Commit() { }
                public override void Rollback() { }
            }
        }

        private sealed class InMemorySet<T> : DbSet<T>, IQueryable, IEnumerable<T> where T : class
        {
            private readonly IQueryable<T> _rows;
            public InMemorySet(params T[] rows) { _rows = rows.AsQueryable(); }
            Type IQueryable.ElementType => _rows.ElementType;
            Expression IQueryable.Expression => _rows.Expression;
            IQueryProvider IQueryable.Provider => _rows.Provider;
            IEnumerator<T> IEnumerable<T>.GetEnumerator() => _rows.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => _rows.GetEnumerator();
        }

        /// <summary>Makes this test's contexts over their own connections, and hands every other request to the layer's factory.</summary>
        private sealed class ContextFactory : IDatabaseContextFactory<JtlWawiDbContext>
        {
            private readonly IDatabaseContextFactory<JtlWawiDbContext> _layer;
            private readonly Product _product;
            public readonly List<OpeningConnection> Connections = new List<OpeningConnection>();
            public ContextFactory(IDatabaseContextFactory<JtlWawiDbContext> layer, Product product) { _layer = layer; _product = product; }

            public JtlWawiDbContext Create(string connectionString)
            {
                if (connectionString != ConnectionString)
                {
                    return _layer.Create(connectionString);
                }

                var connection = new OpeningConnection();
                lock (Connections)
                {
                    Connections.Add(connection);
                }

                var context = NewContext(connection);
                context.Products = new InMemorySet<Product>(_product);
                return context;
            }

            public JtlWawiDbContext Create(IDbConnection connection) => Create(connection.ConnectionString);
            public JtlWawiDbContext Create(DbContext context) => Create(context.Database.Connection.ConnectionString);
            public JtlWawiDbContext Create() => _layer.Create();
        }

        [Fact]
        public void A_disposed_bill_of_materials_context_releases_its_connections()
        {
            var model = Model.Value;
            var product = new Product { ArtikelId = 7, Artikelnummer = "A-7" };
            var layer = ServiceLocator.Default.ResolveType<IDatabaseContextFactory<JtlWawiDbContext>>();
            var factory = new ContextFactory(layer, product);
            ServiceLocator.Default.RegisterInstance<IDatabaseContextFactory<JtlWawiDbContext>>(factory);
            try
            {
                var service = (IProductService)TypeFactory.Default.CreateInstanceWithParameters(typeof(JtlWawiDbContext).Assembly.GetType("Torlenex.JTLWawi.JtlWawi1_0.ProductService", true), NewContext(new OpeningConnection()));

                // As the bill-of-materials import uses it: opened for a product and disposed, which commits.
                using (service.GetBomArticleContext(product))
                {
                }

                Assert.NotEmpty(factory.Connections);
                Assert.All(factory.Connections, x => Assert.Equal(ConnectionState.Closed, x.State));
            }
            finally
            {
                ServiceLocator.Default.RegisterInstance<IDatabaseContextFactory<JtlWawiDbContext>>(layer);
            }
        }
    }
}
