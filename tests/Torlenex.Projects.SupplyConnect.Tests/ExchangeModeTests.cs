/*
 * Runs each exchange job's private sync method for a supplier in whole-repository mode and checks
 * that the source's fetch service is started and that the run then reaches the database. The fetch
 * service is a mock registered per supplier. The context factory is a proxy that fails on any
 * call, so reaching the database shows up as that proxy's exception. The static constructor
 * registers the proxy once on the application-wide locator, and every theory case shares that
 * registration.
 */
using System;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Catel.IoC;
using Moq;
using Torlenex.Core.Store;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Plugins;
using Xunit;

namespace Torlenex.Projects.SupplyConnect.Tests
{
    /// <summary>
    /// A supplier stored with the whole-repository mode: the stock job (VcSupplierArticleDataExchange)
    /// and the catalog job (VcArticleDataExchange) take their sync path, start the source's fetch
    /// service and go on to the database, where a stand-in context factory ends the run.
    /// </summary>
    public class ExchangeModeTests
    {
        static ExchangeModeTests()
        {
            // The type is looked up by name with throwOnError set, so a rename fails the class
            // setup instead of registering nothing.
            var factoryType = typeof(VcAddIn).Assembly.GetType("Torlenex.Projects.SupplyConnect.Storage.IScContextFactory", true);
            ServiceLocator.Default.RegisterInstance(factoryType, new ContextFactory(factoryType).GetTransparentProxy());
        }

        /// <summary>The jobs' database context factory (SQL Server).</summary>
        private sealed class ContextFactory : RealProxy
        {
            public ContextFactory(Type type) : base(type) { }

            /// <summary>
            /// Every call on the proxy, whatever the method, returns a message carrying this
            /// exception, which the caller receives as thrown.
            /// </summary>
            public override IMessage Invoke(IMessage msg) => new ReturnMessage(new InvalidOperationException("SQL Server"), (IMethodCallMessage)msg);
        }

        [Theory]
        [InlineData(typeof(VcSupplierArticleDataExchange), "ProcessSupplierSync", typeof(ISupplierProductFetchSourceService))]
        [InlineData(typeof(VcArticleDataExchange), "ProcessSync", typeof(ISalesProductFetchSourceService))]
        public void WholeRepositoryDataSync_StartsTheSourcesFetchAndReadsTheDatabase(Type jobType, string method, Type sourceServiceType)
        {
            var supplier = new SupplierModel
            {
                Id = Guid.NewGuid(),
                StockExchangeOperationMode = ExchangeOperationMode.WholeRepositoryDataSync,
                CatalogExchangeOperationMode = ExchangeOperationMode.WholeRepositoryDataSync
            };
            // The service type arrives as a Type value, so Mock<T> is built at run time.
            var source = (Mock)Activator.CreateInstance(typeof(Mock<>).MakeGenericType(sourceServiceType));
            // The supplier's Id is the registration tag, keeping this mock apart from other
            // suppliers' registrations.
            ServiceLocator.Default.RegisterInstance(sourceServiceType, source.Object, supplier.Id);
            var args = new object[] { supplier, Mock.Of<ICalculationService>(), Mock.Of<ILieferant>(), Mock.Of<IStorageLogSession>(), Mock.Of<ISupplyConnectorSourcePlugin>(), null };

            // MethodInfo.Invoke wraps whatever the method throws in TargetInvocationException, so
            // the proxy's error is its InnerException.
            var error = Assert.Throws<TargetInvocationException>(() =>
                jobType.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Activator.CreateInstance(jobType), args));

            Assert.Equal("SQL Server", Assert.IsType<InvalidOperationException>(error.InnerException).Message);
            // Invocations records every call made on the mock object.
            Assert.Contains(source.Invocations, x => x.Method.Name == nameof(ISourceService.StartProcessing));
        }
    }
}
