/*
 * Exercises the connector client's WebRequest transport against an HTTP listener on the loopback
 * address, and checks how a typed operation describes itself. LocalConnector takes a free port and
 * serves requests on a background task. For each request it records the method, path and body,
 * then replies with one fixed body and status. The client tests assert the request the client sent
 * and how it handled that reply. The operation test checks the derived name and request type, and
 * how a request of the wrong type is passed on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Torlenex.WawiConnection.Services.Tests
{
    /// <summary>
    /// A connector on 127.0.0.1 that records each call and answers with a fixed JSON body and status.
    /// </summary>
    internal sealed class LocalConnector : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();

        public LocalConnector(string answer, HttpStatusCode status = HttpStatusCode.OK)
        {
            // Port 0 lets the system choose a free port. That port is read back and the probe is
            // stopped, so HttpListener can bind it next.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _listener.Prefixes.Add($"http://127.0.0.1:{Port}/");
            _listener.Start();
            Task.Run(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContext throws once Dispose closes the listener, and returning here ends
                    // the loop.
                    try { ctx = _listener.GetContext(); } catch { return; }
                    using (var reader = new StreamReader(ctx.Request.InputStream))
                    {
                        // The call is recorded before the response is closed, so by the time the
                        // client has its answer, Calls already holds the entry the test reads.
                        Calls.Add((ctx.Request.HttpMethod, ctx.Request.Url.AbsolutePath, reader.ReadToEnd()));
                    }
                    // Every request gets this same body and status, whatever its path or method.
                    var bytes = Encoding.UTF8.GetBytes(answer);
                    ctx.Response.StatusCode = (int)status;
                    ctx.Response.ContentType = "application/json";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });
        }

        public int Port { get; }

        public List<(string Method, string Path, string Body)> Calls { get; } = new List<(string, string, string)>();

        public void Dispose() => _listener.Close();
    }

    public class ConnectorClientTests
    {
        public class Answer { public int Count { get; set; } }

        // The HttpClient transport (the default) names System.ServiceModel.Web.WebFaultException,
        // which Mono's class library lacks, so under Mono these tests go through the WebRequest transport.
        [Fact]
        public void WebRequest_PostsJsonToOperationAndReadsAnswer()
        {
            using (var connector = new LocalConnector("{\"Count\":3}"))
            using (var client = ConnectorClient.CreateDefaultClient($"http://127.0.0.1:{connector.Port}/cn", ConnectorClient.ClientType.WebRequest))
            {
                var answer = client.ProcessPostJson<Answer, object>("GetStock", new { Sku = "A-1" });

                Assert.Equal(3, answer.Count);
                // The client builds the path from the address path /cn, then v3, then the
                // operation name and quarezo.json, and serializes the anonymous object as the JSON
                // body.
                Assert.Equal(("POST", "/cn/v3/GetStock/quarezo.json", "{\"Sku\":\"A-1\"}"), Assert.Single(connector.Calls));
            }
        }

        [Fact]
        public void WebRequest_FailureStatus_Throws()
        {
            using (var connector = new LocalConnector("{}", HttpStatusCode.NotFound))
            using (var client = ConnectorClient.CreateDefaultClient($"http://127.0.0.1:{connector.Port}/cn", ConnectorClient.ClientType.WebRequest))
            {
                // A 404 reply surfaces as a thrown WebException that carries the HttpWebResponse,
                // not as a returned value.
                var fault = Assert.Throws<WebException>(() => client.ProcessGetJson("Missing"));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)fault.Response).StatusCode);
            }
        }

        [Fact]
        public void WebRequest_GetsOperationBelowAddress_AndAsyncFallsBackToSyncCall()
        {
            using (var connector = new LocalConnector("{\"Count\":7}"))
            using (var client = ConnectorClient.CreateDefaultClient($"http://127.0.0.1:{connector.Port}/cn", ConnectorClient.ClientType.WebRequest))
            {
                // Result blocks until the task completes. The GET carries no body, so an empty
                // string is recorded.
                var stream = client.ProcessGetJsonAsync("Version").Result;
                Assert.Equal("{\"Count\":7}", new StreamReader(stream).ReadToEnd());
                Assert.Equal(("GET", "/cn/v3/Version/quarezo.json", ""), Assert.Single(connector.Calls));
            }
        }
    }

    public class ConnectorOperationTests
    {
        public class StockRequest { public string Sku { get; set; } }

        private sealed class GetStockOperation : BaseConnectorOperation<StockRequest>
        {
            public override object Process(StockRequest request) => request?.Sku ?? "<none>";
        }

        [Fact]
        public void TypedOperation_NamesItselfAndHandsTypedRequestOn()
        {
            IConnectorOperation operation = new GetStockOperation();

            // The expected name is the class name without its Operation suffix.
            Assert.Equal("GetStock", operation.OperationName);
            Assert.Equal(typeof(StockRequest), operation.RequestType);
            Assert.Equal("A-1", operation.Process(new StockRequest { Sku = "A-1" }));
            Assert.Equal("<none>", operation.Process("not a request"));
        }
    }
}
