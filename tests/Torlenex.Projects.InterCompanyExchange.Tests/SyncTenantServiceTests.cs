/*
 * Checks that the tenant service, resolved after the add-in's startup has run, reports as active
 * exactly the tenants that were activated and not yet deactivated through it. The settings service
 * builds a connection string by putting "db=" before a database name. The database service hands
 * back the main service, which lists two tenants, only for the string built from one database
 * name. Both are registered on the shared default locator before Initialize is invoked, and the
 * tenant service is then resolved from that locator.
 */
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Catel.IoC;
using Moq;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Services;
using Torlenex.SettingHelper;
using Xunit;

namespace Torlenex.Projects.InterCompanyExchange.Tests
{
    /// <summary>
    /// The companies taking part in the exchange, through the tenant service the add-in registers
    /// (IceStartup.Initialize) over a stand-in ERP database service.
    /// </summary>
    public class SyncTenantServiceTests
    {
        [Fact]
        public async Task ActiveTenantsFollowActivationsMadeBeforeTheSave()
        {
            var settings = new Mock<IDatabaseSettingsService>();
            // Given the name "eazybusiness", this returns "db=eazybusiness", the one string the
            // database setup below answers.
            settings.Setup(x => x.GetTenantBasedConnectionString(It.IsAny<string>())).Returns<string>(db => "db=" + db);
            var main = new Mock<IMainService>();
            main.Setup(x => x.Tenants).Returns(new[] { Tenant(1, "Kunde", "T1"), Tenant(2, "Lieferant", "T2") });
            var db = new Mock<IJtlWawiDatabaseService>();
            // Only this exact string yields the main service. A different connection string finds
            // no matching setup.
            db.Setup(x => x.GetElement<IMainService>("db=eazybusiness")).Returns(main.Object);
            ServiceLocator.Default.RegisterInstance(typeof(IDatabaseSettingsService), settings.Object);
            ServiceLocator.Default.RegisterInstance(typeof(IJtlWawiDatabaseService), db.Object);
            // The startup type is found by name, and its static method is looked up with public
            // and non-public binding, so the test does not depend on the method's visibility.
            // Invoke with a null target and no arguments runs it.
            typeof(IOrderExchangeService).Assembly.GetType("Torlenex.Projects.InterCompanyExchange.IceStartup")
                .GetMethod("Initialize", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            var service = ServiceLocator.Default.ResolveType<ISyncTenantService>();

            var available = await service.GetAvailableTenantsAsync();
            // The tenants are read once, and these same objects are passed to both activation and
            // deactivation.
            await service.ActivateTenantAsync(available.Single(x => x.Id == 1));
            // Assert.Equal compares the sequences in order, so the active list must also come back
            // in this order.
            Assert.Equal(new[] { 1 }, (await service.GetActiveTenantsAsync()).Select(x => x.Id));

            await service.ActivateTenantAsync(available.Single(x => x.Id == 2));
            Assert.Equal(new[] { 1, 2 }, (await service.GetActiveTenantsAsync()).Select(x => x.Id));
            Assert.Equal(2, await service.GetActiveTenantsCountAsync());

            // Deactivating tenant 1 leaves tenant 2 as the only active one.
            await service.DeactivateTenantAsync(available.Single(x => x.Id == 1));
            Assert.Equal(new[] { 2 }, (await service.GetActiveTenantsAsync()).Select(x => x.Id));
        }

        /// <summary>
        /// Mock.Of builds an IMandant whose MandantID, Name and DB return the given values.
        /// </summary>
        private static IMandant Tenant(int id, string name, string db) => Mock.Of<IMandant>(x => x.MandantID == id && x.Name == name && x.DB == db);
    }
}
