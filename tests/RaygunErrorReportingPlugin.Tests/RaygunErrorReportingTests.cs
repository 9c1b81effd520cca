using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Catel.IoC;
using Catel.Services;
using Mindscape.Raygun4Net;
using Newtonsoft.Json.Linq;
using Torlenex.Core.Plugin;
using Torlenex.Core.Services;
using Torlenex.Projects.RaygunErrorReportingPlugin;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Service.ErrorReporting;
using Xunit;

namespace RaygunErrorReportingPlugin.Tests
{
    /// <summary>A Raygun endpoint on 127.0.0.1 that keeps each posted report.</summary>
    internal sealed class LocalEndpoint : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public LocalEndpoint()
        {
            // HttpListener cannot pick a free port itself, so a throw-away TCP listener on port 0
            // finds one and releases it for the prefix.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end with a slash.
            Uri = new Uri($"http://127.0.0.1:{port}/entries/");
            _listener.Prefixes.Add(Uri.ToString());
            _listener.Start();
            Task.Run(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // Close in Dispose makes the pending GetContext throw, and that exception ends
                    // the loop.
                    try { ctx = _listener.GetContext(); } catch { return; }
                    using (var reader = new StreamReader(ctx.Request.InputStream))
                        Reports.Add(JObject.Parse(reader.ReadToEnd()));
                    ctx.Response.StatusCode = 202;
                    ctx.Response.Close();
                }
            });
        }

        public Uri Uri { get; }

        public List<JObject> Reports { get; } = new List<JObject>();

        public void Dispose() => _listener.Close();
    }

    public class RaygunErrorReportingTests
    {
        /// <summary>The host finds the core plug-in through MEF and initialises it; it registers the Raygun error reporting.</summary>
        private static IErrorReportingService LoadPlugin(LocalEndpoint endpoint)
        {
            var locator = ServiceLocator.Default;
            // Only registered when absent, since every test shares the default locator. The filter
            // test resolves this service to add its providers.
            locator.RegisterTypeIfNotYetRegistered<IProviderResolverService, ProviderResolverService>();
            var container = new CompositionContainer(new AssemblyCatalog(typeof(RaygunCorePlugin).Assembly));
            // Exactly one core plug-in export is expected in the assembly; a second one fails
            // here.
            var plugin = container.GetExportedValues<ICorePlugin>().Single();
            plugin.InitializePluginAsync(locator, new PluginContainerStandIn(), CancellationToken.None).GetAwaiter().GetResult();
            // The reports go to this machine instead of the endpoint of the plug-in's settings.
            RaygunSettings.Settings.ApiEndpoint = endpoint.Uri;
            return locator.ResolveType<IErrorReportingService>();
        }

        [Fact]
        public void ReportingAnError_PostsOneReportWithTheCallersTagsAndCustomDataAndTheEnvironment()
        {
            using (var endpoint = new LocalEndpoint())
            {
                var service = LoadPlugin(endpoint);

                service.ProcessErrorAsync(new InvalidOperationException("boom"), new[] { "job" }, new Hashtable { { "Order", 42 } }).GetAwaiter().GetResult();

                // Core's module registers the Utils error-reporting configuration, which reports synchronously until WorkAsync
                // is set: the report has arrived when the call returns.
                var details = Assert.Single(endpoint.Reports)["Details"];
                Assert.Equal("RaygunErrorReportingService", service.GetType().Name);
                Assert.Equal("boom", (string)details["Error"]["Message"]);
                Assert.Equal(new[] { "job" }, details["Tags"].Values<string>());
                Assert.Equal(42, (int)details["UserCustomData"]["Order"]);
                // The environment data service adds its entries after the caller's.
                Assert.True(details["UserCustomData"]["LoadedAssemblies"] != null || details["UserCustomData"]["ErrorOnDataRetrieve"] != null);
            }
        }

        [Fact]
        public void ReportingAnError_WithAKeyTheEnvironmentAlsoSends_IsStillSent_WithTheCallersValue()
        {
            using (var endpoint = new LocalEndpoint())
            {
                var service = LoadPlugin(endpoint);

                // Tags may be null.
                service.ProcessErrorAsync(new InvalidOperationException("boom"), null, new Hashtable { { "Files", "Lieferschein.pdf" } }).GetAwaiter().GetResult();

                // Files is also filled by the environment data. The duplicate key must neither
                // stop the report nor replace the caller's value.
                Assert.Equal("Lieferschein.pdf", (string)Assert.Single(endpoint.Reports)["Details"]["UserCustomData"]["Files"]);
            }
        }

        [Fact]
        public void ErrorFilters_DropExceptions_AndAFailingFilterIsSkipped()
        {
            using (var endpoint = new LocalEndpoint())
            {
                var service = LoadPlugin(endpoint);
                var providers = ServiceLocator.Default.ResolveType<IProviderResolverService>();
                // The throwing filter goes first, so the second filter shows that a failure does
                // not stop the filters after it. Both stay registered for later tests on the
                // shared locator.
                providers.RegisterProviderType(typeof(IErrorFilterProvider), typeof(FailingFilter));
                providers.RegisterProviderType(typeof(IErrorFilterProvider), typeof(IgnoreTimeouts));

                service.ProcessErrorAsync(new TimeoutException("slow")).GetAwaiter().GetResult();
                // Reporting is synchronous, so an empty list here means the timeout was dropped,
                // not merely delayed.
                Assert.Empty(endpoint.Reports);

                service.ProcessErrorAsync(new ArgumentException("bad")).GetAwaiter().GetResult();
                Assert.Equal("bad", (string)Assert.Single(endpoint.Reports)["Details"]["Error"]["Message"]);
            }
        }

        public class PassAll : ServiceBase, IErrorFilterProvider
        {
            /// <summary>
            /// The filter returns the exceptions still to be reported. Leaving one out drops it.
            /// </summary>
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

        /// <summary>
        /// A container with no initialised plug-ins, no version and no context. Its event ignores
        /// handlers, so it never fires.
        /// </summary>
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
