using System;
using System.Collections;
using System.Collections.Generic;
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
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.JTLWawi.JtlWawi1_0.Storage;
using Xunit;

namespace Torlenex.JTLWawi.JtlWawi1_0.Tests
{
    /// <summary>
    /// The order context of the order service on a shared context that never reaches SQL Server: built
    /// over the compiled model and an unopened connection, with the sets it reads holding rows in memory.
    /// </summary>
    public class OrderManagementContextTests
    {
        private const string ConnectionString = "Data Source=localhost,1;Initial Catalog=eazybusiness;User ID=sa;Password=x;Persist Security Info=True;Connect Timeout=1";

        private static readonly Lazy<DbCompiledModel> Model = new Lazy<DbCompiledModel>(() =>
        {
            var module = typeof(JtlWawiDbContext).Assembly.GetType("SharedJtlWawiDb1_0.DbModule", true);
            ((IServiceLocatorInitializer)Activator.CreateInstance(module, true)).Initialize(ServiceLocator.Default);
            return ModelTests.BuiltModel.Value.Compile();
        });

        private static JtlWawiDbContext NewContext()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(JtlWawiDbContext).TypeHandle);
            var context = (JtlWawiDbContext)FormatterServices.GetUninitializedObject(typeof(JtlWawiDbContext));
            typeof(DbContext).GetConstructor(new[] { typeof(System.Data.Common.DbConnection), typeof(DbCompiledModel), typeof(bool) })
                .Invoke(context, new object[] { new SqlConnection(ConnectionString), Model.Value, true });
            typeof(JtlWawiDbContext).GetField("_syncContext", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(context, new Catel.Threading.SynchronizationContext());
            return context;
        }

        /// <summary>Rows in memory that EF's sync and async queries read.</summary>
        private sealed class InMemorySet<T> : DbSet<T>, IQueryable, IEnumerable<T>, IDbAsyncEnumerable<T> where T : class
        {
            private readonly IQueryable<T> _rows;
            public InMemorySet(params T[] rows) { _rows = rows.AsQueryable(); }
            Type IQueryable.ElementType => _rows.ElementType;
            Expression IQueryable.Expression => _rows.Expression;
            IQueryProvider IQueryable.Provider => new AsyncProvider(_rows.Provider);
            IEnumerator<T> IEnumerable<T>.GetEnumerator() => _rows.GetEnumerator();
            IDbAsyncEnumerator<T> IDbAsyncEnumerable<T>.GetAsyncEnumerator() => new AsyncEnumerator<T>(_rows.GetEnumerator());
            IEnumerator IEnumerable.GetEnumerator() => _rows.GetEnumerator();
        }

        private sealed class AsyncProvider : IDbAsyncQueryProvider
        {
            private readonly IQueryProvider _rows;
            public AsyncProvider(IQueryProvider rows) { _rows = rows; }
            public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new AsyncQuery<TElement>(expression);
            public IQueryable CreateQuery(Expression expression) => _rows.CreateQuery(expression);
            public TResult Execute<TResult>(Expression expression) => _rows.Execute<TResult>(expression);
            public object Execute(Expression expression) => _rows.Execute(expression);
            public Task<TResult> ExecuteAsync<TResult>(Expression expression, CancellationToken token) => Task.FromResult(Execute<TResult>(expression));
            public Task<object> ExecuteAsync(Expression expression, CancellationToken token) => Task.FromResult(Execute(expression));
        }

        private sealed class AsyncQuery<T> : EnumerableQuery<T>, IQueryable<T>, IDbAsyncEnumerable<T>
        {
            public AsyncQuery(Expression expression) : base(expression) { }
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
            public Task<bool> MoveNextAsync(CancellationToken token) => Task.FromResult(_rows.MoveNext());
            public void Dispose() => _rows.Dispose();
        }

        [Fact]
        public async Task A_product_position_in_another_language_keeps_the_default_name_as_default_and_the_translation_as_its_name()
        {
            var context = NewContext();
            var german = new EfLanguage { SprachIdUsed = 1, Iso = "de", Standard = true };
            var english = new EfLanguage { SprachIdUsed = 2, Iso = "en" };
            var product = new Product { ArtikelId = 9, Artikelname = "Stuhl" };
            var names = new[] { new ProductDescription { ArtikelId = 9, SprachId = 1, PlatformId = 1, Name = "Stuhl" }, new ProductDescription { ArtikelId = 9, SprachId = 2, PlatformId = 1, Name = "Chair" } };
            context.Set<EfLanguage>().Attach(german);
            context.Set<EfLanguage>().Attach(english);
            context.Set<Product>().Attach(product);
            foreach (var name in names)
            {
                context.Set<ProductDescription>().Attach(name);
            }

            context.EfLanguages = new InMemorySet<EfLanguage>(german, english);
            context.ProductDescriptions = new InMemorySet<ProductDescription>(names);
            var service = (IOrderService)TypeFactory.Default.CreateInstanceWithParameters(typeof(JtlWawiDbContext).Assembly.GetType("Torlenex.JTLWawi.JtlWawi1_0.OrderService", true), context);
            var order = service.CreateOrderManagementContext(x => x.NewOrder().WithSharedConnection());
            order.SetLanguage(2);

            // As a product position is filled: the default name unlocalized, the name localized.
            var getName = order.GetType().GetMethod("GetArticleNameAsync", BindingFlags.Instance | BindingFlags.NonPublic);
            Assert.Equal("Stuhl", await (Task<string>)getName.Invoke(order, new object[] { product, false, CancellationToken.None }));
            Assert.Equal("Chair", await (Task<string>)getName.Invoke(order, new object[] { product, true, CancellationToken.None }));
        }
    }
}
