/*
 * Checks that disposing a bill-of-materials context leaves no database connection open. A test
 * factory replaces the registered context factory: each context it makes for the test connection
 * string gets its own recording connection and a products set holding the test's product, and
 * every other request goes on to the original factory. The test then checks the state of every
 * connection the factory handed out.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using Catel.IoC;
using Torlenex.JTLWawi.BaseServices;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    public partial class ServiceTests
    {
        /// <summary>Makes this test's contexts over their own connections, filled with the test's rows, and hands every other request to the layer's factory.</summary>
        private sealed class InMemoryContextFactory : IDatabaseContextFactory<JtlWawiDbContext>
        {
            private readonly IDatabaseContextFactory<JtlWawiDbContext> _layer;
            private readonly System.Action<JtlWawiDbContext> _fill;
            /// <summary>
            /// The test reads this list afterwards to check that every handed-out connection was
            /// closed.
            /// </summary>
            public readonly List<RecordingConnection> Connections = new List<RecordingConnection>();
            public InMemoryContextFactory(IDatabaseContextFactory<JtlWawiDbContext> layer, System.Action<JtlWawiDbContext> fill) { _layer = layer; _fill = fill; }

            public JtlWawiDbContext Create(string connectionString)
            {
                // Only the test's own connection string is served here; any other string keeps its
                // real behaviour.
                if (connectionString != ConnectionString)
                {
                    return _layer.Create(connectionString);
                }

                var connection = new RecordingConnection();
                // Adding under a lock keeps the list whole if contexts are created on several
                // threads at once.
                lock (Connections)
                {
                    Connections.Add(connection);
                }

                var context = NewContext<JtlWawiDbContext>(connection);
                // The fill runs on every new context, so each one starts with the test's rows.
                _fill(context);
                return context;
            }

            public JtlWawiDbContext Create(IDbConnection connection) => Create(connection.ConnectionString);
            /// <summary>
            /// Routed by connection string so contexts made from a connection or another context
            /// are served the same way.
            /// </summary>
            public JtlWawiDbContext Create(DbContext context) => Create(context.Database.Connection.ConnectionString);
            public JtlWawiDbContext Create() => _layer.Create();
        }

        [Fact]
        public void A_disposed_bill_of_materials_context_releases_its_connections()
        {
            var model = Model.Value;
            var product = new Product { ArtikelId = 7, Artikelnummer = "A-7" };
            var layer = ServiceLocator.Default.ResolveType<IDatabaseContextFactory<JtlWawiDbContext>>();
            var factory = new InMemoryContextFactory(layer, x => x.Products = new InMemorySet<Product>(product));
            // Replaces the registered factory for the whole locator; the finally block puts the
            // original back so other tests are unaffected.
            ServiceLocator.Default.RegisterInstance<IDatabaseContextFactory<JtlWawiDbContext>>(factory);
            try
            {
                // The service's own context is built here, not by the factory, so its connection
                // is not among those checked.
                var service = NewService<IProductService>("ProductService", NewContext<JtlWawiDbContext>(new RecordingConnection()));

                // As the bill-of-materials import uses it: opened for a product and disposed, which commits.
                using (service.GetBomArticleContext(product))
                {
                }

                Assert.NotEmpty(factory.Connections);
                // At least one context must come from the factory, and none of its connections may
                // be left open.
                Assert.All(factory.Connections, x => Assert.Equal(ConnectionState.Closed, x.State));
            }
            finally
            {
                ServiceLocator.Default.RegisterInstance<IDatabaseContextFactory<JtlWawiDbContext>>(layer);
            }
        }
    }
}
