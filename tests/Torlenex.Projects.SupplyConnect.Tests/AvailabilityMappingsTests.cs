using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Moq;
using Torlenex.Core;
using Torlenex.JTLWawi.Services;
using Torlenex.Projects.SupplyConnect.Data;
using Torlenex.Projects.SupplyConnect.Models;
using Torlenex.Projects.SupplyConnect.Storage.Repository;
using Torlenex.Projects.SupplyConnect.ViewModels;
using Xunit;

namespace Torlenex.Projects.SupplyConnect.Tests
{
    /// <summary>
    /// EF's own configuration, named in App.config so that EF does not search the contexts' assemblies for one
    /// (Mono cannot list the types of an assembly with WPF views).
    /// </summary>
    public sealed class EntityFrameworkConfiguration : DbConfiguration
    {
    }

    /// <summary>
    /// The supplier dialog's availability tab: its rows come from the availability repository (the
    /// database seam, stood in here) and are saved into the supplier's mappings.
    /// </summary>
    public class AvailabilityMappingsTests
    {
        private static readonly Assembly SupplyConnect = typeof(VcAddIn).Assembly;

        static AvailabilityMappingsTests()
        {
            // As the jobs' constructor does (VCExchangeJob.cs:58-59): the availability texts.
            ServiceLocator.Default.ResolveType<ILanguageService>().RegisterLanguageSource(
                new LanguageResourceTypeSource<Torlenex.Projects.SupplyConnect.Properties.Resources>());
        }

        /// <summary>
        /// The tab's database context factory. Its context is never queried: it opens no server (none runs at
        /// "."), which the context only logs.
        /// </summary>
        private sealed class ContextFactory : RealProxy
        {
            public ContextFactory(Type type) : base(type) { }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var context = Activator.CreateInstance(SupplyConnect.GetType("Torlenex.Projects.SupplyConnect.Storage.VcDbContext", true), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { new SqlConnectionStringBuilder { DataSource = ".", ConnectTimeout = 1 } }, null);
                return new ReturnMessage(context, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>The supplier has one availability state and no override of its own.</summary>
        private sealed class AvailabilityRepository : IAvailabilityRepository
        {
            public AvailabilityRepository(DbContext context) { }

            private static AvailabilityTuple Tuple(params AvailabilityToken[] tokens)
                => (AvailabilityTuple)Activator.CreateInstance(typeof(AvailabilityTuple), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { tokens, Enumerable.Empty<AvailabilityMappingModel>() }, null);

            public Task<AvailabilityTuple> GetDefaultAvailabilitiesAsync() => Task.FromResult(Tuple());

            public Task<AvailabilityTuple> GetSupplierAvailabilitiesAsync(SupplierModel supplier, PluginSourceBaseViewModel baseViewModel)
            {
                var mapping = new AvailabilityMappingTuple(new AvailabilityMapping(Guid.NewGuid(), "Available", null, 5m, 1), true);
                return Task.FromResult(Tuple((AvailabilityToken)Activator.CreateInstance(typeof(AvailabilityToken), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { mapping, null }, null)));
            }

            public decimal GetPossibleDefaultStock(Guid availiblityMappingId, SupplierModel supplier) => throw new NotSupportedException();
            public void Add(AvailabilityMappingModel entity) => throw new NotSupportedException();
            public void Attach(AvailabilityMappingModel entity) => throw new NotSupportedException();
            public AvailabilityMappingModel Create() => throw new NotSupportedException();
            public void Delete(AvailabilityMappingModel entity) => throw new NotSupportedException();
            public AvailabilityMappingModel GetByKey(Guid keyValue) => throw new NotSupportedException();
            public IQueryable<AvailabilityMappingModel> GetQuery() => throw new NotSupportedException();
            public IQueryable<AvailabilityMappingModel> GetQuery(Expression<Func<AvailabilityMappingModel, bool>> predicate) => throw new NotSupportedException();
            public void Update(AvailabilityMappingModel entity) => throw new NotSupportedException();
            public void Dispose() { }
        }

        [Fact]
        public async Task SaveBeforeTheTabIsShown_ThenShowingIt_ListsEachStateOnce()
        {
            // The unit of work takes its repositories from the application-wide locator.
            ServiceLocator.Default.RegisterType(typeof(IAvailabilityRepository), typeof(AvailabilityRepository));
            var locator = new ServiceLocator();
            var factoryType = SupplyConnect.GetType("Torlenex.Projects.SupplyConnect.Storage.IScContextFactory", true);
            locator.RegisterInstance(factoryType, new ContextFactory(factoryType).GetTransparentProxy());
            locator.RegisterType(typeof(IViewModelManager), typeof(ViewModelManager));

            var tab = (ViewModelBase)Activator.CreateInstance(
                SupplyConnect.GetType("Torlenex.Projects.SupplyConnect.SupplierTab.ViewModels.AvailabilityMappingsViewModel", true),
                new object[] { new SupplierModel { Id = Guid.NewGuid() }, new VendorSessionHelper(), Mock.Of<ILanguageService>(), Mock.Of<ILoginManager>() });
            DependencyResolverManager.Default.RegisterDependencyResolverForInstance(tab, (IDependencyResolver)locator.ResolveType(typeof(IDependencyResolver)));

            // The supplier dialog saves every tab; the framework initializes a tab when it is first shown.
            Assert.True(await tab.SaveViewModelAsync());
            await tab.InitializeViewModelAsync();

            Assert.Single((IEnumerable<object>)tab.GetType().GetProperty("Availabilities").GetValue(tab));
        }
    }
}
