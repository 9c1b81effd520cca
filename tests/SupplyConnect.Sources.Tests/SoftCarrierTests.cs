using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace SupplyConnect.Sources.Tests
{
    public class SoftCarrierTests
    {
        /// <summary>
        /// Type.GetType loads the plug-in assembly from these names. The tests pass throwOnError
        /// true, so a missing type fails the test at once.
        /// </summary>
        private const string FetcherType = "Torlenex.Projects.ScSoftCarrierSource.Services.SoftCarrierFetcherService, Torlenex.Projects.ScSoftCarrierSource";
        private const string PluginType = "Torlenex.Projects.ScSoftCarrierSource.SoftCarrierSourcePlugin, Torlenex.Projects.ScSoftCarrierSource";
        private const string LanguageType = "Torlenex.Projects.ScSoftCarrierSource.Services.SoftCarrierLanguage, Torlenex.Projects.ScSoftCarrierSource";

        /// <summary>
        /// The article file header has 22 fixed columns, then ten label and content pairs from
        /// TAB1BEZ/TAB1INH to TAB10BEZ/TAB10INH, 42 columns in all. Each data row below fills
        /// exactly 42 fields.
        /// </summary>
        private static readonly string DataHeader = string.Join(";", new[]
        {
            "ProductNumber", "State", "ProductDescription", "MwStCode", "VERPEH", "VPE", "Manufactor", "MPN", "GTIN", "DIM1GEW", "WeightKg",
            "Taric", "Herkunfsland", "DIM1BREITE", "DIM1HOEHE", "DIM1TIEFE", "KAPBEZ", "KATBEZ", "HGRBEZ", "UGRBEZ", "DBLNR", "DBLBEZ",
        }.Concat(Enumerable.Range(1, 10).SelectMany(i => new[] { "TAB" + i + "BEZ", "TAB" + i + "INH" })));

        /// <summary>
        /// Finds the method by name, invokes it, awaits the returned Task and reads a Result
        /// property if the runtime task type has one. A synchronous throw from Invoke arrives
        /// wrapped in TargetInvocationException, so its inner exception is rethrown. Exceptions
        /// from the awaited task arrive unwrapped.
        /// </summary>
        private static async Task<object> Call(object target, string method, params object[] args)
        {
            try
            {
                var task = (Task)target.GetType().GetMethod(method).Invoke(target, args);
                await task;
                return task.GetType().GetProperty("Result")?.GetValue(task);
            }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        [Fact]
        public void SoftCarrier_Plugin_IsExportedAndRegistersItsSourceServiceAndFetcher()
        {
            // The test project references no System.ComponentModel.Composition: MEF is reached by name.
            var mef = Assembly.Load("System.ComponentModel.Composition, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            // The catalog holds only the plug-in type, so any export found must come from it.
            var catalog = mef.GetType("System.ComponentModel.Composition.Hosting.TypeCatalog").GetConstructor(new[] { typeof(Type[]) })
                .Invoke(new object[] { new[] { Type.GetType(PluginType, true) } });
            // An empty ExportProvider array fills the constructor's params argument, so Activator
            // picks the catalog-plus-providers overload.
            var container = Activator.CreateInstance(mef.GetType("System.ComponentModel.Composition.Hosting.CompositionContainer"), catalog, Array.CreateInstance(mef.GetType("System.ComponentModel.Composition.Hosting.ExportProvider"), 0));
            // Selects the parameterless generic GetExportedValues overload and closes it over the
            // plug-in interface.
            var exports = (IEnumerable<Torlenex.Projects.SupplyConnect.Plugins.ISupplyConnectorSourcePlugin>)container.GetType().GetMethods()
                .Single(m => m.Name == "GetExportedValues" && m.GetParameters().Length == 0)
                .MakeGenericMethod(typeof(Torlenex.Projects.SupplyConnect.Plugins.ISupplyConnectorSourcePlugin)).Invoke(container, null);
            var plugin = Assert.Single(exports);
            // Services is non-public, and each entry pairs a registered type with its
            // implementation. Exactly three entries must point at the source service type.
            var services = (IEnumerable<KeyValuePair<Type, Type>>)plugin.GetType().GetProperty("Services", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plugin);
            Assert.Equal(3, services.Count(x => x.Value.Name == "SoftCarrierSourceService"));
            // The fetcher's interface must be registered in the default service locator by the
            // time the plug-in has been exported.
            Assert.True(Catel.IoC.ServiceLocator.Default.IsTypeRegistered(Type.GetType(FetcherType, true).GetInterface("ISoftCarrierFetcherService")));
        }

        [Fact]
        public async Task SoftCarrier_CatalogFiles_AreReadAndJoinedPerProduct()
        {
            // Each run gets its own temp folder, with the image, PDF and RTF subfolders inside it,
            // and the fetcher uses it as its temp folder.
            var temp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sc-test-" + Guid.NewGuid().ToString("N")));
            foreach (var sub in new[] { "Images", "Pdfs", "RTFs" }) temp.CreateSubdirectory(sub);
            // The keys are the paths the fetcher retrieves. Both article rows belong to product
            // 4711. They differ in a trailing space in the description and in HGRBEZ (Stifte, then
            // Minen), so the join must keep both rows under one item. The price row leaves Price3
            // to Price6 empty, and the stock row gives a week text in NextDate.
            var files = new Dictionary<string, string>
            {
                ["/Artikeldaten deutsch/ARTIKEL.TXT"] = DataHeader + "\n"
                    + "4711;N;Kugelschreiber blau ;1;10;5;Acme;KS-1;4001234567890;2500;;9608;DE;155;20;10;Büro;Schreiben;Stifte;;12345;Kugelschreiber;Farbe;blau" + new string(';', 18) + "\n"
                    + "4711;N;Kugelschreiber blau;1;10;5;Acme;KS-1;4001234567890;2500;;9608;DE;155;20;10;Büro;Schreiben;Minen;;12345;Kugelschreiber" + new string(';', 20) + "\n",
                ["/Preise/PREISE.TXT"] = "ProductNumber;Price1;Stock1;Price2;Stock2;Price3;Stock3;Price4;Stock4;Price5;Stock5;Price6;Stock6\n4711;1,25;1;1,10;10;;;;;;;;\n",
                ["/Bestand/BESTAND.TXT"] = "ProductNumber;Stock;NextDate\n4711;0;KW 12\n",
            };

            using (var server = new FtpStandIn(files))
            {
                // An array holding one null selects the one-argument constructor. Passing null
                // itself as the argument array would ask for a parameterless constructor.
                var fetcher = Activator.CreateInstance(Type.GetType(FetcherType, true), new object[] { null });
                fetcher.GetType().GetProperty("TempFolder").SetValue(fetcher, temp);
                fetcher.GetType().GetProperty("TransformRtfToHtml").SetValue(fetcher, false);
                // The supplier's FTP runs on the standard port; the stand-in listens on a free one.
                var client = fetcher.GetType().GetField("_client", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fetcher);
                client.GetType().GetProperty("Port").SetValue(client, server.Port);
                // Connect receives only the host, which is why the port was set on the client
                // beforehand.
                await Call(fetcher, "Connect", "127.0.0.1", "user", "secret", CancellationToken.None);
                var german = Enum.Parse(Type.GetType(LanguageType, true), "German");
                // The fetch yields one object per product number, and its properties are read by
                // reflection because the type is not referenced.
                var result = ((IEnumerable)await Call(fetcher, "FetchFullCatalogData", german, CancellationToken.None)).Cast<object>().ToArray();

                var item = Assert.Single(result);
                Func<string, object> data = name => item.GetType().GetProperty(name).GetValue(item);
                Assert.Equal("4711", data("ProductNumber"));
                Assert.Equal("12345", data("GroupNumber"));
                // DataRows is indexed by language, and the German rows come back in file order.
                var rows = ((IEnumerable)data("DataRows").GetType().GetProperty("Item").GetValue(data("DataRows"), new[] { german })).Cast<DataRow>().ToArray();
                Assert.Equal(2, rows.Length);
                // The trailing space of the first row's description is trimmed when the row is
                // read.
                Assert.Equal("Kugelschreiber blau", rows[0]["ProductDescription"]);
                // Columns are typed: State is a char and DIM1GEW a decimal, while the empty
                // WeightKg field becomes DBNull.
                Assert.Equal('N', rows[0]["State"]);
                Assert.Equal(2500m, rows[0]["DIM1GEW"]);
                Assert.Equal(DBNull.Value, rows[0]["WeightKg"]);
                Assert.Equal("Minen", rows[1]["HGRBEZ"]);
                var price = (DataRow)data("PriceRow");
                // The decimal comma in "1,10" is read as 1.10.
                Assert.Equal(1.10m, price["Price2"]);
                var stock = (DataRow)data("StockRow");
                Assert.Equal(0m, stock["Stock"]);
                // The week text in NextDate becomes a DateTime that falls on a Friday.
                var next = Assert.IsType<DateTime>(stock["NextDate"]);
                Assert.Equal(DayOfWeek.Friday, next.DayOfWeek);
            }
        }

        [Fact]
        public void SoftCarrier_DateColumn_WeekAndYear_KeepsTheGivenYear()
        {
            var fetcher = Activator.CreateInstance(Type.GetType(FetcherType, true), new object[] { null });
            Func<string, object> analyse = value => fetcher.GetType().GetMethod("AnalyseDate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fetcher, new object[] { value });
            // Week 1 of 2020 maps to Friday 3 January 2020 and week 0 of 2021 to Friday 1 January
            // 2021, so the year in the text is the one used.
            Assert.Equal(new DateTime(2020, 1, 3), analyse("01/2020"));
            // Week 0 lies before the current week on any day.
            Assert.Equal(new DateTime(2021, 1, 1), analyse("00/2021"));
        }

        /// <summary>
        /// Plain FTP stand-in on 127.0.0.1 serving the given files (passive mode, no features).
        /// </summary>
        private sealed class FtpStandIn : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose, and Port reads the chosen port after Start.
            /// </summary>
            private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly IDictionary<string, string> _files;

            public FtpStandIn(IDictionary<string, string> files)
            {
                _files = files;
                _listener.Start();
                // The accept loop runs in the background, and each control connection is served on
                // its own task.
                Task.Run(AcceptLoop);
            }

            public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

            private async Task AcceptLoop()
            {
                while (true)
                {
                    TcpClient client;
                    // Stop in Dispose makes the pending accept throw, which ends the loop.
                    try { client = await _listener.AcceptTcpClientAsync(); }
                    catch (Exception) { return; }
                    _ = Task.Run(() => Serve(client));
                }
            }

            private async Task Serve(TcpClient client)
            {
                using (client)
                using (var stream = client.GetStream())
                {
                    // Commands and replies are ASCII lines ending in CRLF, and AutoFlush sends
                    // each reply at once. ReadLineAsync returns null when the client closes, which
                    // ends the session.
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    // Holds the data listener from the latest PASV or EPSV. Each transfer stops
                    // it, so every transfer needs its own passive command.
                    TcpListener data = null;
                    await writer.WriteLineAsync("220 ready");
                    string line;
                    while ((line = await reader.ReadLineAsync()) != null)
                    {
                        var space = line.IndexOf(' ');
                        var cmd = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        var arg = space < 0 ? string.Empty : line.Substring(space + 1);
                        // Drops a leading option from the argument: "LIST -a /Preise" leaves
                        // "/Preise", and an option with no path leaves an empty argument.
                        if (arg.StartsWith("-")) arg = arg.IndexOf(' ') < 0 ? string.Empty : arg.Substring(arg.IndexOf(' ') + 1);
                        switch (cmd)
                        {
                            case "USER": await writer.WriteLineAsync("331 password"); break;
                            case "PASS": await writer.WriteLineAsync("230 logged in"); break;
                            case "PWD": await writer.WriteLineAsync("257 \"/\""); break;
                            // These are accepted without effect, because there is one root
                            // directory and no transfer type handling.
                            case "TYPE": case "OPTS": case "CWD": case "NOOP": await writer.WriteLineAsync("200 ok"); break;
                            case "SYST": await writer.WriteLineAsync("215 UNIX Type: L8"); break;
                            // Returning leaves the using blocks, which closes the control
                            // connection.
                            case "QUIT": await writer.WriteLineAsync("221 bye"); return;
                            case "EPSV":
                            case "PASV":
                                data = new TcpListener(IPAddress.Loopback, 0);
                                data.Start();
                                var port = ((IPEndPoint)data.LocalEndpoint).Port;
                                // PASV sends the port as high and low bytes. Port 50000 gives
                                // 195,80, since 195*256+80 = 50000.
                                await writer.WriteLineAsync(cmd == "EPSV"
                                    ? "229 Entering Extended Passive Mode (|||" + port + "|)"
                                    : "227 Entering Passive Mode (127,0,0,1," + port / 256 + "," + port % 256 + ")");
                                break;
                            case "NLST":
                            case "LIST":
                            case "RETR":
                                string content;
                                if (cmd == "RETR")
                                {
                                    // This continue applies to the read loop, so no data
                                    // connection is opened for an unknown path.
                                    if (!_files.TryGetValue(arg, out content)) { await writer.WriteLineAsync("550 not found"); continue; }
                                }
                                else
                                {
                                    // Lists the files whose path up to the last slash equals the
                                    // argument without trailing slashes, so "/Preise/" matches
                                    // "/Preise/PREISE.TXT". NLST sends full paths, while LIST
                                    // sends a Unix-style line with the size and the bare file
                                    // name.
                                    var dir = arg.TrimEnd('/');
                                    var names = _files.Keys.Where(k => k.Substring(0, k.LastIndexOf('/')) == dir).ToArray();
                                    content = string.Concat(names.Select(n => cmd == "NLST" ? n + "\r\n"
                                        : "-rw-r--r-- 1 ftp ftp " + _files[n].Length + " Jan 01 12:00 " + n.Substring(n.LastIndexOf('/') + 1) + "\r\n"));
                                }

                                await writer.WriteLineAsync("150 opening data connection");
                                // Waits for the client to connect to the passive port. Closing the
                                // data client marks the end of the transfer.
                                using (var dataClient = await data.AcceptTcpClientAsync())
                                {
                                    // File content is sent as Windows-1252, where each character
                                    // such as ü takes one byte, so the byte count equals the size
                                    // LIST reports. Listings go out as ASCII.
                                    var bytes = cmd == "RETR" ? Encoding.GetEncoding(1252).GetBytes(content) : Encoding.ASCII.GetBytes(content);
                                    await dataClient.GetStream().WriteAsync(bytes, 0, bytes.Length);
                                }

                                data.Stop();
                                // Completion is reported only after the data connection has
                                // closed.
                                await writer.WriteLineAsync("226 transfer complete");
                                break;
                            default: await writer.WriteLineAsync("502 not implemented"); break;
                        }
                    }
                }
            }

            /// <summary>
            /// Stops accepting new connections, and open sessions end when their clients
            /// disconnect.
            /// </summary>
            public void Dispose() => _listener.Stop();
        }
    }
}
