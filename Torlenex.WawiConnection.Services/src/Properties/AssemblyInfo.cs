using System.Runtime.CompilerServices;

// The request and response classes of Torlenex.WawiConnection.Services.Operations are internal;
// the connector operations (Torlenex.Connector.JtlWawi) and the ERP access core (Torlenex.JTLWawi)
// build and read them.
[assembly: InternalsVisibleTo("Torlenex.Connector.JtlWawi")]
[assembly: InternalsVisibleTo("Torlenex.JTLWawi")]
