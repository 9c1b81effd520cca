using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Net;
using System.Threading;
using Catel.IoC;
using Torlenex.Core.Plugin;
using Torlenex.QuareZo.Client.Models;
using Torlenex.QuareZo.Client.Service;
using Torlenex.SettingHelper;
using Xunit;

namespace Torlenex.QuareZo.Client.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// The host finds the client management plug-in through MEF and initialises it: the client store's factory
        /// is registered and, the settings not being validated yet, the store's database is brought up. There is no
        /// SQL Server here, so the settings point at a closed port on this machine and the start fails there.
        /// </summary>
        [Fact]
        public void Plugin_RegistersTheClientStore_AndReachesForTheDatabase()
        {
            ServiceLocator.Default.RegisterInstance<IDatabaseSettingsService>(new UnreachableDatabaseSettings());

            var plugin = new CompositionContainer(new TypeCatalog(typeof(ClientManagementPlugin))).GetExportedValues<ICorePlugin>().Single();
            var initError = Record.Exception(() => plugin.InitializePluginAsync(ServiceLocator.Default, new PluginContainerStandIn(), CancellationToken.None).GetAwaiter().GetResult());

            var factory = ServiceLocator.Default.ResolveType<IClientDbContextFactory>();
            Assert.IsType<ClientDbContextFactory>(factory);
            using (var context = factory.Create())
            {
                Assert.Contains("127.0.0.1,1", context.Database.Connection.ConnectionString);
            }

            Assert.IsType<System.Data.SqlClient.SqlException>(initError?.GetBaseException());
        }

        [Fact]
        public void Client_IsOnlineForOneMinute_AndItsCloneCarriesTheAddresses()
        {
            var client = new Models.Client { ProcessId = 7, LastOnline = DateTime.UtcNow.AddSeconds(-50) };
            client.InternalIpAddresses.Add(new ClientIpAddress { Client = client, IpAddress = IPAddress.Parse("10.0.0.5") });
            Assert.True(client.IsOnline);
            Assert.False(new Models.Client { LastOnline = DateTime.UtcNow.AddSeconds(-70) }.IsOnline);

            // The worker re-adds a row another copy deleted from this clone: same id, own address rows.
            var clone = (Models.Client)client.Clone();
            Assert.Equal(client.Id, clone.Id);
            Assert.Equal(7, clone.ProcessId);
            var address = clone.InternalIpAddresses.Single();
            Assert.Equal("10.0.0.5", address.Ip);
            Assert.NotSame(client.InternalIpAddresses.Single(), address);
            Assert.Null(address.Client);
        }

        private sealed class UnreachableDatabaseSettings : BaseDatabaseSettingsService
        {
            public override string ConnectionString => "Server=127.0.0.1,1;Initial Catalog=QuareZo;Connect Timeout=1;User=sa;Password=none";
            public override bool IsValidated => false;
            public override string ProfileName => "Test";
            public override void AddOrUpdateProfile(ISettingsProfile profileModel) => throw new NotSupportedException();
            public override IEnumerable<ISettingsProfile> GetCurrentUserProfiles() => Enumerable.Empty<ISettingsProfile>();
            public override ISettingsProfile GetProfile(string name) => null;
            public override string GetTenantBasedConnectionString(string tenant = "eazybusiness") => ConnectionString;
            public override bool RemoveProfile(ISettingsProfile registryProfileModel) => false;
            public override void Save() { }
            public override bool ValidateConnection(out string errorMessage) { errorMessage = "no server"; return false; }
        }

        private sealed class PluginContainerStandIn : Torlenex.Utils.PluginSystem.IPluginContainer
        {
            public bool RequireContainerReload { get; set; }
            public bool IsIncompatible => false;
            public IEnumerable<Torlenex.Utils.PluginSystem.IPluginToken> InitializedPlugins => Enumerable.Empty<Torlenex.Utils.PluginSystem.IPluginToken>();
            public Torlenex.Utils.PluginSystem.IApplicationContext ApplicationContext => Torlenex.Core.ApplicationContext.DesktopApplicationContext;
            public Torlenex.Utils.Versioning.XSemVersion ApplicationVersion => null;
            public Torlenex.Utils.PluginSystem.FirstStartMode StartMode => default;
            public bool? ReallyFirstStart => false;
            public event EventHandler ReallyFirstStartChanged { add { } remove { } }
        }
    }
}
