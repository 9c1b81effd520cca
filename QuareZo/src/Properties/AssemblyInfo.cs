using System.Runtime.CompilerServices;

// The tests parse the command-line login options (an internal class).
[assembly: InternalsVisibleTo("QuareZo.Tests")]
