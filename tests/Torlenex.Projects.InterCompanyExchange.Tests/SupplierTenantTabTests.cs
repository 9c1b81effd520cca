/*
 * Builds the supplier tab's read view model, looked up by name in the add-in's assembly, over
 * mocked settings and ERP database services registered in the default locator. Tenant 2 resolves
 * to database T2, whose customer 7 can be found, but whose shop list throws. The test checks that
 * initializing reports that exception, and that a later save still succeeds and leaves the model's
 * SyncShopId at 3.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.MVVM;
using Catel.Services;
using Moq;
using Torlenex.JTLWawi;
using Torlenex.JTLWawi.Modell;
using Torlenex.Projects.InterCompanyExchange.Model;
using Torlenex.SettingHelper;
using Torlenex.Utils.Service;
using Xunit;

namespace Torlenex.Projects.InterCompanyExchange.Tests
{
    /// <summary>
    /// The supplier tab of a stored relationship, over a stand-in ERP database service.
    /// </summary>
    public class SupplierTenantTabTests
    {
        [Fact]
        public async Task ShopsThatCannotBeReadLeaveTheStoredShopOnSave()
        {
            var settings = new Mock<IDatabaseSettingsService>();
            // Connection strings are "db=" plus the tenant's database name, so the lookups below
            // only match "db=T2".
            settings.Setup(x => x.GetTenantBasedConnectionString(It.IsAny<string>())).Returns<string>(db => "db=" + db);
            var supplierMain = new Mock<IMainService>();
            // Any read of the supplier's shops throws.
            supplierMain.Setup(x => x.Shops).Throws(new TimeoutException());
            var db = new Mock<IJtlWawiDatabaseService>();
            db.Setup(x => x.GetTenant(It.IsAny<string>(), 2)).Returns(Mock.Of<IMandant>(x => x.MandantID == 2 && x.DB == "T2"));
            db.Setup(x => x.GetElement<IMainService>("db=T2")).Returns(supplierMain.Object);
            db.Setup(x => x.GetElement<ICustomerService>("db=T2")).Returns(Mock.Of<ICustomerService>(x => x.GetCustomerById(7) == Mock.Of<IKunde>(k => k.KundeId == 7)));
            ServiceLocator.Default.RegisterInstance(typeof(IDatabaseSettingsService), settings.Object);
            ServiceLocator.Default.RegisterInstance(typeof(IJtlWawiDatabaseService), db.Object);

            var model = new TenantRelationshipModel { TenantSupplierId = 2, CustomerId = 7, SyncShopId = 3 };
            // GetType with true throws at once if the type name no longer resolves; the arguments
            // are the tenant list, the model, and language and settings services.
            var tab = (ViewModelBase)Activator.CreateInstance(
                typeof(TenantRelationshipModel).Assembly.GetType("Torlenex.Projects.InterCompanyExchange.Tabs.ViewModels.SupplierTenantTabReadViewModel", true),
                new object[] { new[] { Mock.Of<ISyncTenant>(x => x.Id == 2 && x.Name == "Lieferant") }, model, Mock.Of<ILanguageService>(), Mock.Of<IApplicationSettingsWrapperService>() });

            // Mono's WindowsBase lacks Dispatcher.Invoke(Action); with no application there is no UI
            // thread, so the change events are raised on this thread either way.
            typeof(ViewModelBase).GetProperty("DispatchPropertyChangedEvent", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(tab, false);
            // The exception is recorded instead of failing the test, so the save after it still
            // runs.
            var error = await Record.ExceptionAsync(() => tab.InitializeViewModelAsync());
            Assert.True(await tab.SaveViewModelAsync());

            // The shop that was stored before remains, because the shop list could not be read.
            Assert.Equal(3, model.SyncShopId);
            Assert.IsType<TimeoutException>(error);
        }
    }
}
