// The tests reach the installation service, the ERP wrapper and the operations, which are internal to this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Torlenex.Connector.JtlWawi.Tests")]
