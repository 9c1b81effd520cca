using System.Runtime.CompilerServices;

// The plug-in assembly (082) uses this core's internal startup, settings and converters.
[assembly: InternalsVisibleTo("Torlenex.Projects.SupplyConnect")]
