using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Threading;
using Catel.IoC;
using Catel.Services;
using Mindscape.Raygun4Net;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Projects.RaygunErrorReportingPlugin;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Xunit;

namespace RaygunErrorReportingPlugin.Tests
{
    public class RaygunErrorReportingTests
    {
        /// <summary>The host finds the core plug-in through MEF and initialises it; it registers the Raygun error reporting.</summary>
        private static IErrorReportingService LoadPlugin()
        {
            var locator = ServiceLocator.Default;
            locator.RegisterTypeIfNotYetRegistered<IProviderResolverService, ProviderResolverService>();
            var container = new CompositionContainer(new AssemblyCatalog(typeof(RaygunCorePlugin).Assembly));
            var plugin = container.GetExportedValues<ICorePlugin>().Single();
            plugin.InitializePluginAsync(locator, new PluginContainerStandIn(), CancellationToken.None).GetAwaiter().GetResult();
            // The host's settings give the application key; the stand-in client keeps the reports instead of posting them.
            RaygunSettings.Settings.ApiKey = "test-key";
            RaygunClient.ClearSentMessages();
            return locator.ResolveType<IErrorReportingService>();
        }

        [Fact]
        public void ReportingAnError_BuildsOneReportWithTagsCustomDataAndEnvironment()
        {
            var service = LoadPlugin();
            var error = new InvalidOperationException("boom");

            service.ProcessErrorAsync(error, new[] { "job" }, new Hashtable { { "Order", 42 } }).GetAwaiter().GetResult();

            var sent = Assert.Single(RaygunClient.SentMessages);
            Assert.Equal("RaygunErrorReportingService", service.GetType().Name);
            // Core's module registers the Utils error-reporting configuration, which reports synchronously until WorkAsync is set.
            Assert.False(sent.InBackground);
            Assert.Equal(typeof(InvalidOperationException).FullName, sent.Message.Details.Error.ClassName);
            Assert.Equal(new[] { "job" }, sent.Message.Details.Tags);
            Assert.Equal(42, sent.Message.Details.UserCustomData["Order"]);
            // The environment data service adds its entries after the caller's.
            Assert.True(sent.Message.Details.UserCustomData.Contains("LoadedAssemblies") || sent.Message.Details.UserCustomData.Contains("ErrorOnDataRetrieve"));
        }

        [Fact]
        public void ErrorFilters_DropExceptions_AndAFailingFilterIsSkipped()
        {
            var service = LoadPlugin();
            var providers = ServiceLocator.Default.ResolveType<IProviderResolverService>();
            providers.RegisterProviderType(typeof(IErrorFilterProvider), typeof(FailingFilter));
            providers.RegisterProviderType(typeof(IErrorFilterProvider), typeof(IgnoreTimeouts));

            service.ProcessErrorAsync(new TimeoutException("slow")).GetAwaiter().GetResult();
            Assert.Empty(RaygunClient.SentMessages);

            service.ProcessErrorAsync(new ArgumentException("bad")).GetAwaiter().GetResult();
            Assert.Equal("bad", Assert.Single(RaygunClient.SentMessages).Message.Details.Error.Message);
        }

        public class PassAll : ServiceBase, IErrorFilterProvider
        {
            public virtual IEnumerable<Exception> FilterExceptionsToIgnore(IEnumerable<Exception> exceptions) => exceptions;
        }

        public sealed class FailingFilter : PassAll
        {
            public override IEnumerable<Exception> FilterExceptionsToIgnore(IEnumerable<Exception> exceptions) => throw new InvalidOperationException("filter broken");
        }

        public sealed class IgnoreTimeouts : PassAll
        {
            public override IEnumerable<Exception> FilterExceptionsToIgnore(IEnumerable<Exception> exceptions) => exceptions.Where(x => !(x is TimeoutException));
        }

        private sealed class PluginContainerStandIn : IPluginContainer
        {
            public bool RequireContainerReload { get; set; }
            public bool IsIncompatible => false;
            public IEnumerable<IPluginToken> InitializedPlugins => Enumerable.Empty<IPluginToken>();
            public IApplicationContext ApplicationContext => null;
            public Torlenex.Utils.Versioning.XSemVersion ApplicationVersion => null;
            public FirstStartMode StartMode => default;
            public bool? ReallyFirstStart => null;
            public event EventHandler ReallyFirstStartChanged { add { } remove { } }
        }
    }
}
