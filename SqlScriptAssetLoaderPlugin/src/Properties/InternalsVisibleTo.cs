// The tests reach the script storage service, which is internal to this assembly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SqlScriptAssetLoaderPlugin.Tests")]
