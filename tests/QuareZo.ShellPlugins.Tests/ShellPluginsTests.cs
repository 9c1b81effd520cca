using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Moq;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Core.Services.Model;
using Torlenex.Core.Services.WindowsService;
using Torlenex.Licensing.Core;
using Torlenex.QuareZo.AutoStarter;
using Torlenex.QuareZo.NewsInformationSystem;
using Torlenex.QuareZo.SysIdent;
using Torlenex.QuareZo.WSvcCtrl;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Xunit;

namespace QuareZo.ShellPlugins.Tests
{
    public class ShellPluginsTests
    {
        /// <summary>
        /// The autostart target the news plug-in registers. The checks below need this exact
        /// identifier, because enabling any other identifier throws.
        /// </summary>
        private static readonly Guid NewsAutoStartId = Guid.Parse("60B7636F-73C3-4BAC-BFBD-7DE553009D57");

        [Fact]
        public async Task News_OpensItsPageOnAutoStart_UntilItsStartSettingIsDisabled()
        {
            // The default locator is static, so registrations made here are still there for later
            // tests in the same run.
            var locator = ServiceLocator.Default;
            // The autostart service, browser and menu controller must all be registered before the
            // news plug-in initialises, because no locator is passed to it.
            await new AutoStartControllerPlugin().InitializePlugin(locator, null, CancellationToken.None);
            var browser = new Mock<IBrowserService>();
            // Returns a completed task so the autostart run has something to await.
            browser.Setup(x => x.OpenBrowserWindow(It.IsAny<string>(), It.IsAny<Uri>(), It.IsAny<CancellationToken>())).Returns(Task.CompletedTask);
            locator.RegisterInstance<IBrowserService>(browser.Object);
            locator.RegisterInstance<IMenuController>(new Mock<IMenuController>().Object);
            await new NewsPlugin().Initialize(null, null);
            var autoStart = locator.ResolveType<IAppAutostartService>();

            Assert.True(await autoStart.GetIsAutostartActive(NewsAutoStartId));
            await autoStart.ExecuteAutoStart();
            browser.Verify(x => x.OpenBrowserWindow("Neuigkeiten", new Uri("https://news.example/quarezo/"), It.IsAny<CancellationToken>()), Times.Once);

            // An identifier nobody registered is rejected rather than silently stored.
            await Assert.ThrowsAsync<AutoStartTargetUnkownException>(() => autoStart.EnableAutostartState(Guid.NewGuid()));
            var setting = new StartSetting(Guid.NewGuid());
            await autoStart.EnableAutostartState(NewsAutoStartId, setting);
            Assert.True(await autoStart.GetIsAutostartActive(NewsAutoStartId, setting));
            await autoStart.DisableAutostartState(NewsAutoStartId);
            // This passes a different object with the same identifier. StartSetting is equal only
            // to itself.
            await autoStart.DisableAutostartState(NewsAutoStartId, new StartSetting(setting.Identifier));

            Assert.False(await autoStart.GetIsAutostartActive(NewsAutoStartId));
            Assert.False(await autoStart.GetIsAutostartActive(NewsAutoStartId, setting));
            await autoStart.ExecuteAutoStart();
            // Verify counts every call since the mock was created. Once therefore means the second
            // autostart run opened nothing.
            browser.Verify(x => x.OpenBrowserWindow(It.IsAny<string>(), It.IsAny<Uri>(), It.IsAny<CancellationToken>()), Times.Once);
        }

        [Fact]
        public async Task SysIdent_RegistersTheFingerprint_OverProcessorBiosAndMainBoard()
        {
            var locator = ServiceLocator.Default;
            await new FingerPrintPlugin().InitializePlugin(locator, null, CancellationToken.None);

            var fingerprint = locator.ResolveType<IFingerprintService>().Fingerprint;

            // Eight groups of four upper-case hex digits joined by hyphens: 32 digits plus 7
            // hyphens, 39 characters.
            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){7}$", fingerprint);
            Assert.Equal(fingerprint, locator.ResolveType<IFingerprintService>().Fingerprint);
            Assert.Equal(FingerPrint.Value(true, true, true, false, false, false), fingerprint);
            // Turning off the third switch must change the value, so that source really feeds the
            // fingerprint.
            Assert.NotEqual(FingerPrint.Value(true, true, false, false, false, false), fingerprint);
        }

        [Fact]
        public async Task WSvcCtrl_ControlsTheServiceThroughItsExecutable_WithActionAndInstance()
        {
            var locator = ServiceLocator.Default;
            locator.UseUtils();
            await new WSvcCtrlPlugin().InitializePlugin(locator, null, CancellationToken.None);
            var process = new Mock<IProcessService>();
            process.Setup(x => x.StartProcess(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<Action<int>>()))
                   .Callback<string, string, Action<int>>((file, arguments, exited) => exited(0));
            // Registered after the plug-in but before the controllers are resolved, which is the
            // order the check relies on.
            locator.RegisterInstance<IProcessService>(process.Object);
            var tag = new ServiceTag("QuareZo3.Service", "QuareZo Service Host.exe");

            var controller = locator.ResolveType<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(tag.CreateInstanceTag("Profil1"));
            // The state check afterwards asks the Windows service manager, which this machine lacks; only the call counts here.
            await Record.ExceptionAsync(() => controller.Install());
            // The instance passed to Stop is sent instead of the tag's Profil1.
            await Record.ExceptionAsync(() => controller.Stop("Profil2"));
            // A tag without an instance adds no -instance argument.
            var plain = locator.ResolveType<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(tag);
            await Record.ExceptionAsync(() => plain.Start());

            // The service host reads its command line split at white space: the action first, then the instance if any.
            var calls = process.Invocations.Select(x => (string)x.Arguments[0] + "|" + string.Join(" ", ((string)x.Arguments[1]).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
            Assert.Equal(new[] { "QuareZo Service Host.exe|install -instance:Profil1", "QuareZo Service Host.exe|stop -instance:Profil2", "QuareZo Service Host.exe|start" }, calls);
        }

        /// <summary>A start setting as a plug-in hands it in; equal only to itself.</summary>
        private sealed class StartSetting : IStartUpInformation
        {
            public StartSetting(Guid identifier) => Identifier = identifier;

            public Guid Identifier { get; }

            public object Data => null;

            public bool Equals(IStartUpInformation other) => ReferenceEquals(this, other);
        }
    }
}
