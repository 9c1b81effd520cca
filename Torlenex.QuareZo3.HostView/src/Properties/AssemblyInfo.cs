using System.Runtime.CompilerServices;

// The host-side adapter builds JobIdentity from the XML the contract carries (internal constructor).
[assembly: InternalsVisibleTo("Torlenex.QuareZo3.HostSideAdapter")]
[assembly: InternalsVisibleTo("Torlenex.QuareZo3.Pipeline.Tests")]
