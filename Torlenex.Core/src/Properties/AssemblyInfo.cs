using System.Runtime.CompilerServices;

// The connector host uses FindJtlWawiHelper.
[assembly: InternalsVisibleTo("Torlenex.QuareZo3.ConnectorHost")]
[assembly: InternalsVisibleTo("Torlenex.Core.Tests")]
