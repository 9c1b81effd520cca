// The shell plug-ins' tests read the update feed through the updater's own (internal) feed classes.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("QuareZo.ShellPlugins.Tests")]
