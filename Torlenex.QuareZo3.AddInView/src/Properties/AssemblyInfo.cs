using System.Runtime.CompilerServices;

// The add-in-side adapter hands JobIdentity.XmlData (internal) over the contract.
[assembly: InternalsVisibleTo("Torlenex.QuareZo3.AddInSideAdapter")]
[assembly: InternalsVisibleTo("Torlenex.QuareZo3.Pipeline.Tests")]
