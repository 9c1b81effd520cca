using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Torlenex.QuareZo3.Pipeline.Tests")]
