// The tests reach the licensing dialog's view model and the user-info resolver, which are internal to this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Torlenex.QuareZo.Licensing.Tests")]
