using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Catel.IoC;
using Catel.Services;
using Torlenex.Core;
using Torlenex.Core.Plugin;
using Torlenex.Licensing.Core;
using Torlenex.Licensing.Core.Data;
using Torlenex.QuareZo.Licensing;
using Torlenex.QuareZo.Licensing.Properties;
using Torlenex.QuareZo.Licensing.ViewModels;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service.ErrorReporting;
using Xunit;

namespace Torlenex.QuareZo.Licensing.Tests
{
    // One licence service per process: the tests share it and run one after another.
    [Collection("LicenseService")]
    public class LicensingTests : IDisposable
    {
        private readonly string _directory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly LicenseService _service = LicenseService.GetService();

        public LicensingTests()
        {
            // No licence server is found (no stand-in answers), and the licences are kept in a folder of the test.
            _service.AutodiscoverServer(null, false);
            _service.InitializeStore<FileSystemLicenseStore>(_directory);
            _service.Credentials = null;
        }

        public void Dispose()
        {
            _service.Credentials = null;
            if (Directory.Exists(_directory))
            {
                Directory.Delete(_directory, true);
            }
        }

        [Fact]
        public void CorePlugin_RegistersTheUserResolver_WhichReportsTheFirstLicencesCustomer()
        {
            // The assembly also holds the WPF view, which Mono cannot load: the catalog takes the plug-in type.
            var container = new CompositionContainer(new TypeCatalog(typeof(LicensingCorePlugin)));
            var plugin = container.GetExportedValues<ICorePlugin>().Single();
            plugin.InitializePluginAsync(ServiceLocator.Default, null, CancellationToken.None).GetAwaiter().GetResult();
            var resolver = ServiceLocator.Default.ResolveType<IUserInfoResolverService>();

            // Without licences the user is anonymous.
            Assert.True(resolver.GetCurrentUser().IsAnonymous);

            var token = Guid.NewGuid();
            var xml = new XElement("License", new XElement("Id", Guid.NewGuid()),
                new XElement("Customer", new XElement("CustomerToken", token), new XElement("CustomerNumber", "K-1"), new XElement("Company", "Acme"), new XElement("Email", "a@b.c")));
            new FileSystemLicenseStore(_directory).StoreLicenses(new LicenseData(License.Load(xml.ToString())) { LastRevalidation = DateTime.UtcNow });

            var user = resolver.GetCurrentUser();
            Assert.False(user.IsAnonymous);
            Assert.Equal(("K-1", "Acme", "a@b.c", token.ToString()), (user.Identifier, user.FullName, user.Email, user.Uuid));
        }

        [Fact]
        public void Dialog_GrantsNothing_WithoutALicence()
        {
            var languages = new LanguageService();
            languages.RegisterLanguageSource(new LanguageResourceTypeSource<Resources>());
            var messages = new RecordingMessageService();
            var viewModel = new LicensingViewModel(languages, messages);

            // No token: the dialog asks for one.
            Assert.False(viewModel.SaveViewModelAsync().GetAwaiter().GetResult() && viewModel.IsValid);

            viewModel.LicenseToken = Guid.NewGuid();
            viewModel.SaveViewModelAsync().GetAwaiter().GetResult();

            // Offline with no stored licence of this customer: none is found and nothing becomes valid.
            Assert.False(viewModel.IsValid);
            Assert.Equal(string.Format(Resources.ResourceManager.GetString("LicensingViewModel_SaveAsync_FoundedLicenses"), 0), messages.Shown.Last());
            Assert.Empty(_service.GetAvailableLicenses());
        }

        private sealed class RecordingMessageService : IMessageService
        {
            public List<string> Shown { get; } = new List<string>();

            private Task<MessageResult> Show(string message)
            {
                Shown.Add(message);
                return Task.FromResult(MessageResult.OK);
            }

            public Task<MessageResult> ShowAsync(string message, string caption = "", MessageButton button = MessageButton.OK, MessageImage icon = MessageImage.None) => Show(message);
            public Task<MessageResult> ShowErrorAsync(string message, string caption = "") => Show(message);
            public Task<MessageResult> ShowErrorAsync(Exception exception) => Show(exception.Message);
            public Task<MessageResult> ShowWarningAsync(string message, string caption = "") => Show(message);
            public Task<MessageResult> ShowInformationAsync(string message, string caption = "") => Show(message);
        }
    }
}
