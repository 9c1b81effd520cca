// The tests reach the update service and the resource texts, which are internal to this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Torlenex.DbTool.Tests")]
