using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("QuareZo.Service.Host.Tests")]
