using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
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
using Torlenex.QuareZo.Updater.ViewModels;
using Torlenex.QuareZo.WSvcCtrl;
using Torlenex.Utils;
using Torlenex.Utils.Service;
using Xunit;

namespace QuareZo.ShellPlugins.Tests
{
    public class ShellPluginsTests
    {
        private static readonly Guid NewsAutoStartId = Guid.Parse("60B7636F-73C3-4BAC-BFBD-7DE553009D57");

        [Fact]
        public async Task News_OpensItsPageOnAutoStart_UntilItsStartSettingIsDisabled()
        {
            var locator = ServiceLocator.Default;
            await new AutoStartControllerPlugin().InitializePlugin(locator, null, CancellationToken.None);
            var browser = new Mock<IBrowserService>();
            browser.Setup(x => x.OpenBrowserWindow(It.IsAny<string>(), It.IsAny<Uri>(), It.IsAny<CancellationToken>())).Returns(Task.CompletedTask);
            locator.RegisterInstance<IBrowserService>(browser.Object);
            locator.RegisterInstance<IMenuController>(new Mock<IMenuController>().Object);
            await new NewsPlugin().Initialize(null, null);
            var autoStart = locator.ResolveType<IAppAutostartService>();

            Assert.True(await autoStart.GetIsAutostartActive(NewsAutoStartId));
            await autoStart.ExecuteAutoStart();
            browser.Verify(x => x.OpenBrowserWindow("Neuigkeiten", new Uri("https://news.example/quarezo/"), It.IsAny<CancellationToken>()), Times.Once);

            await Assert.ThrowsAsync<AutoStartTargetUnkownException>(() => autoStart.EnableAutostartState(Guid.NewGuid()));
            var setting = new StartSetting(Guid.NewGuid());
            await autoStart.EnableAutostartState(NewsAutoStartId, setting);
            Assert.True(await autoStart.GetIsAutostartActive(NewsAutoStartId, setting));
            await autoStart.DisableAutostartState(NewsAutoStartId);
            await autoStart.DisableAutostartState(NewsAutoStartId, new StartSetting(setting.Identifier));

            Assert.False(await autoStart.GetIsAutostartActive(NewsAutoStartId));
            Assert.False(await autoStart.GetIsAutostartActive(NewsAutoStartId, setting));
            await autoStart.ExecuteAutoStart();
            browser.Verify(x => x.OpenBrowserWindow(It.IsAny<string>(), It.IsAny<Uri>(), It.IsAny<CancellationToken>()), Times.Once);
        }

        [Fact]
        public async Task SysIdent_RegistersTheFingerprint_OverProcessorBiosAndMainBoard()
        {
            var locator = ServiceLocator.Default;
            await new FingerPrintPlugin().InitializePlugin(locator, null, CancellationToken.None);

            var fingerprint = locator.ResolveType<IFingerprintService>().Fingerprint;

            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){7}$", fingerprint);
            Assert.Equal(fingerprint, locator.ResolveType<IFingerprintService>().Fingerprint);
            Assert.Equal(FingerPrint.Value(true, true, true, false, false, false), fingerprint);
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
            locator.RegisterInstance<IProcessService>(process.Object);
            var tag = new ServiceTag("QuareZo3.Service", "QuareZo Service Host.exe");

            var controller = locator.ResolveType<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(tag.CreateInstanceTag("Profil1"));
            // The state check afterwards asks the Windows service manager, which this machine lacks; only the call counts here.
            await Record.ExceptionAsync(() => controller.Install());
            await Record.ExceptionAsync(() => controller.Stop("Profil2"));
            var plain = locator.ResolveType<ITaggedServiceResolver>().TryResolve<ISelfControlledWindowsServiceController>(tag);
            await Record.ExceptionAsync(() => plain.Start());

            // The service host reads its command line split at white space: the action first, then the instance if any.
            var calls = process.Invocations.Select(x => (string)x.Arguments[0] + "|" + string.Join(" ", ((string)x.Arguments[1]).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))).ToArray();
            Assert.Equal(new[] { "QuareZo Service Host.exe|install -instance:Profil1", "QuareZo Service Host.exe|stop -instance:Profil2", "QuareZo Service Host.exe|start" }, calls);
        }

        // The view model raises its property changes through the WPF dispatcher.
        [WpfFact]
        public async Task Updater_ReadsTheFeed_AndOffersItsNewestStableVersionWhenNewerThanTheInstalledOne()
        {
            // The product's assemblies carry 4.0.33 (Directory.Build.props); the feed lists the newest first.
            const string Feed = "{\"Versions\":[{\"Version\":\"5.0.0-beta.1\"},{\"Version\":\"4.1.0\",\"DownloadLink\":\"https://downloads.example/4.1.0\",\"PackageIds\":[\"QuareZo\"]},{\"Version\":\"4.0.0\"}]}";
            ServiceLocator.Default.UseUtils();
            var viewModel = new UpdaterViewModel();

            using (var feed = new FeedThroughProxy(Feed))
                await viewModel.InitializeViewModelAsync();

            Assert.Equal("Es gibt eine neue Version, diese kann unter https://downloads.example/4.1.0 geladen werden.", viewModel.UpdateText);
        }

        /// <summary>
        /// The update feed as this machine serves it: a proxy on 127.0.0.1 that the process's web requests go through
        /// tunnels the HTTPS request to itself and answers with the feed under a certificate of its own (accepted here).
        /// </summary>
        private sealed class FeedThroughProxy : IDisposable
        {
            private const string Certificate = "MIIJWQIBAzCCCR8GCSqGSIb3DQEHAaCCCRAEggkMMIIJCDCCA78GCSqGSIb3DQEHBqCCA7AwggOsAgEAMIIDpQYJKoZIhvcNAQcBMBwGCiqGSIb3DQEMAQMwDgQIg0NFM4VrWRwCAggAgIIDeD39ihGfYjamnazKQJQL6QmfHPxWep49WwLl8+NrOGFLpOo67aajte7Ka450d7lOf03E/OUvTmVdXrxBwMXcG7iLpxD9h8Bcp5rMrd0lExVpZi8br1jFGrlyvafOg+cKhYZBBrNcDkPF4QoEQTRrpV545wT0KrKb+ec8TyOl8Tku/PfNEpDKfM2cpP+ZkwGmURahkeFV7cS4E808OoJZNarsJ9Aef6OyrDfKDL+J729SJneOfVJefAP+7YrNPya7gLHSdTdxPGwEWNrfMwg6yccuHCPJStpXZPx5ISMLO/T+g4GefP8d9sD7bQYaHG2rJlFhY17cpKok1+Mk/NmSPr+5mcwlIkxxx5KLP6hGktzbeib2GptXLE2eyzAFr3tAmEz+Ncevus4aHfIVZdz2UQ5aLZqzBQmHRDXchxQnfBnJo2gk0Z1VPjcBxK5sZkRyUSNawyX9wMEbpDjSLGq2W/a7Ew3oF/Y20XhDPkAuOcUINUS0Vx5yI/+7W8wtx8IXzSdAo9VLHMXOXLbZvsycqbDjHsz+kSi9pWBGPAhgVMxwf6VnxUNZKuCGOTDiiw9OErObIoVzRWA6pVwDCii59g8wZ54oo8S3MKRNIzrmtu/ZlISus78dZFcL0iuBH+I1LtiIyYqWq+sv94/MpF8QVaMb17ItTxsA47WfZVLYRWAfEEmzDkxNErnLLCOV2ns98qOHU5sQ3IFFiYObiOTjgHQmeMAXENML4ONUuVmxRifXss9PlSeqqHrUg6fY4wSoTPYY2w3Q09212/tOgd1BcQpxv8q54sVLgrPPBvnb3n05aeMmik16sNEMVeO0Lxz8Q0RC/njXiscs4vNUNOwucOwGA6qrJxi8zE1z60NCWGNJ81rEPeZRZoo6q+mB3FF2ckRLh7ZIGZSeUX16r3XKxz7sMqGQIYXLoRels8UJEAbnPj53+S3xnaLcSCmELpH6xE6xMflNIldFQZHiZDeHHY7nL9Gcn+r+f15F6sK6nrgO91luAQG2k+Lccjb4nBHALx+jVnspQ8uoHMHnqhS/Shua+VYtTIAY9+TYrDd7PeaFaT5nhBU3wy5d65PSOxyHvQoF9Kwm8OQu2E2tIlsFwEgnFsJCSvYXaYOdXePDSsDxHBf2Z/rJpqm2Y9uiOegF0qx3Lao1xg3Vpc5CtrGzngj89EjrwlvJfzCCBUEGCSqGSIb3DQEHAaCCBTIEggUuMIIFKjCCBSYGCyqGSIb3DQEMCgECoIIE7jCCBOowHAYKKoZIhvcNAQwBAzAOBAiQdauCFPWckgICCAAEggTIt/YvzVFTGIKPZR3rUXTcF+o/U+ZCLixJKmDmx0dfuydgsGRCEBrMEO0tYAGzQ0NoIjVjsrArZ2xT+Okjuyr/aSdAUScas6ZIypj9rTh79cfF6w8W9Ednt8HEngTh6OFYBjuFJJBwNA5kIKMCPi/5bcv5GngviEYZEfzioMT5nAI86X6PwHLCsJ8VA6w9r7Mv20G/Fw7oaPEtSXvZGBMmGszn3zd2hF0JSoN4kle3esjJrZaAhblSSwKZlRoU4UgEEBZUIS6czO/heBgPzMAAZar2dGRqThAPVg3uyyJUWy5fKuPzwbLPMJwg5Rd7ObdO4+9o1Giprc5AkrP9Su2Mp2p7YGbJkreg1oZU0cY7xERC25z0H+Fc1o67wSl0QdRO4+0ccGyT68nll3g3jhZOJrthC7oGlGzczch+zixIsJfmqp1ADdq46f6mbDQ5BtEBwhrYgzsI6KXRgwNww0giOu5+I4eCQAN6vD3alp0gLT//qQTJBN7OicLa3RxujHbNSiYyKPZDV0Nq397tDH4rsFkPHROZ19stjtljl4yGr/u5y0ItsaCowdZtsvlkLDbjvbCt02CMohN9w/977DPn2LwVzBQ7TdNXbFEeUdnY3OzBcZlBXgxFDlpWepscqT2k16IJnVGsXcWNJ3ROcRsXgpvd9go8Vr0sibps46eI0jMLzC1txGHY2xMAlGa7L10xLZCc73Hj49FleZhp/awJ+daFq70eYK0SOz29D9pUk/Tx7JouccYmH129lGAocR9czUIdEELHJZb8XzpRBgtoCBbcRqkATJaLcrBO9SKEV2LkbCAUggMlhxFdZleaFI/9jmZQQdmSuHRcDupxwIyjjLlX8izuiuS3hR5nhEu23wJJIErEEY2QVBXve3wIiPUlSiBKIEnREAz5PTcA0IzPuXj2keHj+XUARRp8NBLNisaJ1A92foQQZft1wfM7wnPFK9f6NS7HBDYDlM3vH3fpGBKIhdLAfFNHP906Rb2w9yUPtY5+bndfJ7nKUmU4phQX4V4IPnIUDmLzMouAF4GBb3QMUU81LxvTaJ0RIz8uzBr7ffLUErCjf8Fk9xVY/Vb7UhM/S5xK9FPWx6JmNISKhq1olHTPx2poUby38nVgv3QYkop3y3Jz5SxEcoHfSp63JPkgQ4/2UUvIiGzOEKc2c5t6m3CIKkbiaZf5kZR6KKA4qKQl38Q4ssyj/nkahAuMV7ZXtYwh0i/yaUfpBJLVmw0ThgvAl3OCQsaqU0iUN4SROooDA5rOJCKt4PdcluuGy1FYvdJiiBTUh+Qu0LsYV4nCMquk4Bx2qqjFPhEpRqudnTHwbJP9S7Jgsmh/kd2tty9Um0IMiySAD40QfL2Uk1WstyB/6h/s2Aw5QWdLrJGwLPyHTSRqKyhZc8dDaRGEUa9uMPu7b4lGErZ9f4mmhvWzetNoqZYVVIxCj8FIrUfKPAgmPwFuWXcQEyyw97S9FEqpJOm5QSm09tqMcIAklNz0JYP1SRx7JSnhTBDWM1Md49yCplh8Vys6vP0ZZpcURsjX4/F5GzYdfdgsJGEjykbnWJJ4rcURAQS4FSgpWEGBknCKXYNXrTdq9TwWHL3LHedbKUlm6BIie170kK/OJ9+XaUhcNncwMSUwIwYJKoZIhvcNAQkVMRYEFE3oyu5N9xhyuVgI/F8RgI9pb0hzMDEwITAJBgUrDgMCGgUABBRPdqOlWShX/FCIysqSdm9kULcL/QQIE7F9egyvijACAggA";
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly IWebProxy _proxy = WebRequest.DefaultWebProxy;

            public FeedThroughProxy(string feed)
            {
                var certificate = new X509Certificate2(Convert.FromBase64String(Certificate), "");
                _listener.Start();
                Task.Run(() =>
                {
                    using (var client = _listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        while (ReadLine(stream).Length > 0) { }
                        Write(stream, "HTTP/1.1 200 Connection established\r\n\r\n");
                        using (var tls = new SslStream(stream))
                        {
                            tls.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
                            while (ReadLine(tls).Length > 0) { }
                            Write(tls, $"HTTP/1.1 200 OK\r\nContent-Type: application/json\r\nContent-Length: {Encoding.UTF8.GetByteCount(feed)}\r\nConnection: close\r\n\r\n{feed}");
                        }
                    }
                });
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port);
                ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => cert.GetCertHashString() == certificate.GetCertHashString();
            }

            private static string ReadLine(Stream stream)
            {
                var line = new StringBuilder();
                for (var b = stream.ReadByte(); b >= 0 && b != '\n'; b = stream.ReadByte())
                    if (b != '\r')
                        line.Append((char)b);
                return line.ToString();
            }

            private static void Write(Stream stream, string text)
            {
                var bytes = Encoding.UTF8.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }

            public void Dispose()
            {
                ServicePointManager.ServerCertificateValidationCallback = null;
                WebRequest.DefaultWebProxy = _proxy;
                _listener.Stop();
            }
        }

        /// <summary>Skipped where PresentationFramework cannot be loaded (Mono).</summary>
        private sealed class WpfFactAttribute : FactAttribute
        {
            public WpfFactAttribute()
            {
                if (Type.GetType("System.Windows.Application, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                    Skip = "needs WPF (PresentationFramework), which Mono lacks";
            }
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
