/*
 * Runs a local HTTP server for the veloconnect tests. It picks a free loopback port, listens on a
 * background thread and answers each request with the XML that the test's handler returns for a
 * key. For a POST the key is the local name of the posted document's root, and the document is
 * kept in Posted. For a GET the key is the RequestName query value. Each handled request line is
 * logged in Requests, and the static helpers build profile responses that advertise chosen
 * transactions and operations.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;

/// <summary>
/// Stand-in for a supplier's veloconnect server on 127.0.0.1: records each request and answers
/// with the document the test's handler returns for it (GET by RequestName, POST by root element).
/// </summary>
public sealed class FakeVeloServer : IDisposable
{
    /// <summary>
    /// Namespace declarations to paste into a response root, so its default and prefixed elements
    /// resolve to the veloconnect and UBL namespaces.
    /// </summary>
    public const string Ns = "xmlns='urn:veloconnect:profile-1.1' xmlns:vct='urn:veloconnect:transaction-1.0' xmlns:vcc='urn:veloconnect:catalog-1.1' xmlns:vco='urn:veloconnect:order-1.1' xmlns:cac='urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-1.0' xmlns:cbc='urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-1.0'";

    private readonly HttpListener _listener = new HttpListener();
    /// <summary>
    /// Maps a request key to a response body, and a null result is answered with an empty none
    /// element.
    /// </summary>
    private readonly Func<string, string> _answer;
    private readonly Thread _thread;

    public List<string> Requests { get; } = new List<string>();
    public List<XDocument> Posted { get; } = new List<XDocument>();
    public string Url { get; }

    public FakeVeloServer(Func<string, string> answer)
    {
        _answer = answer;
        // Binding a TCP listener to port 0 lets the system choose a free port, which is read and
        // released before HttpListener takes it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = $"http://127.0.0.1:{port}/vc";
        // The prefix covers the whole port while Url points at /vc beneath it, so requests to that
        // path and its query strings reach the listener.
        _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        _listener.Start();
        _thread = new Thread(Serve) { IsBackground = true };
        _thread.Start();
    }

    private void Serve()
    {
        // Loops until the listener stops, and a GetContext call that throws ends the thread by
        // returning.
        while (_listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = _listener.GetContext(); } catch { return; }
            string key;
            if (ctx.Request.HttpMethod == "POST")
            {
                var doc = XDocument.Load(ctx.Request.InputStream);
                // The lists are locked because this thread adds to them while the test thread may
                // read them.
                lock (Posted) { Posted.Add(doc); }
                key = doc.Root.Name.LocalName;
            }
            else
            {
                key = ctx.Request.QueryString["RequestName"];
            }
            lock (Requests) { Requests.Add(ctx.Request.HttpMethod + " " + ctx.Request.RawUrl); }
            var body = Encoding.UTF8.GetBytes(_answer(key) ?? "<none/>");
            ctx.Response.ContentType = "application/xml";
            // The content length is set before the body is written, and Close then finishes the
            // response.
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
    }

    /// <summary>
    /// Builds a GetProfileResponse with code 200 and a seller name, placing the given Implements
    /// and Property elements inside VeloconnectProfile.
    /// </summary>
    public static string Profile(string implements, string properties = "") =>
        $"<GetProfileResponse {Ns}><vct:ResponseCode>200</vct:ResponseCode><SellerName>Rad GmbH</SellerName>" +
        $"<VeloconnectProfile>{implements}{properties}</VeloconnectProfile></GetProfileResponse>";

    /// <summary>
    /// Builds one Implements entry. For example, Impl("Transaction", "Order") yields Order inside a
    /// Transaction element plus a Binding of XML-POST, the default.
    /// </summary>
    public static string Impl(string kind, string name, string binding = "XML-POST") =>
        $"<Implements><{kind}>{name}</{kind}><Binding>{binding}</Binding></Implements>";

    public void Dispose()
    {
        _listener.Stop();
        _listener.Close();
    }
}
