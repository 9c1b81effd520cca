/*
 * Serves HTTP on a loopback port chosen at construction. One background thread answers each
 * request with the status, body and content type that the constructor's handler returns. Every
 * response also gets a fixed Set-Cookie header, and a HEAD request gets the headers and length but
 * no body. Dispose closes the listener, and that ends the loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SupplyConnect.PostProcessing.Tests
{
    /// <summary>Small HTTP server on 127.0.0.1 that answers each request from a handler.</summary>
    internal sealed class TestHttpServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Func<HttpListenerRequest, (int status, byte[] body, string contentType)> _handler;

        public TestHttpServer(Func<HttpListenerRequest, (int status, byte[] body, string contentType)> handler)
        {
            _handler = handler;
            // Binding to port 0 lets the system pick a free port. The probe stops at once so the
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Url = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public string Url { get; }

        public static byte[] Text(string text) => Encoding.UTF8.GetBytes(text);

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                // GetContext throws once Dispose has closed the listener, and returning here ends
                // the background thread.
                try { ctx = _listener.GetContext(); } catch { return; }
                var (status, body, contentType) = _handler(ctx.Request);
                var bytes = body;
                ctx.Response.StatusCode = status;
                ctx.Response.Headers.Add("Set-Cookie", "CURRENT_SERVER=www5; path=/");
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = bytes.Length;
                if (ctx.Request.HttpMethod != "HEAD")
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() => _listener.Close();
    }
}
