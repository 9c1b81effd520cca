using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.Threading;

using TopologicalSorting;

using Torlenex.Utils;
using Torlenex.Utils.PluginSystem;
using Torlenex.Utils.Service;
using Torlenex.Utils.Versioning;

#pragma warning disable 1591

namespace Torlenex.Core.Plugin
{
 /// <summary>
 ///     Service zum Initialisieren der Plugins zum Starten der Core-Anwendungsseite.
 /// </summary>
 public class CorePluginIntializerService : Catel.Services.ServiceBase, ICorePluginInitializerService
 {
  /// <summary>
  ///     Wird der Service erfolgreich initialisiert, ist dieser Wert gesetzt.
  ///     Wird der Service beendet, ist dieser Wert wieder false.
  /// </summary>
  private bool _isInitialized;

  /// <summary>
  ///     Logger-Instanz
  /// </summary>
  private static Common.Logging.ILog Logger
  {
   get { return Common.Logging.LogManager.GetLogger(typeof (CorePluginIntializerService)); }
  }

  /// <inheritdoc />
  public async Task Initialize(
   Catel.IoC.IServiceLocator serviceLocator,
   Action<decimal, string> messageAction,
   IDictionary<ICorePlugin, IList<string>> errors,
   IApplicationContext applicationContext = null)
  {
   IEnumerable<Lazy<ICorePlugin>> plugins =
    serviceLocator.ResolveType<IMefModuleService>().GetExports<ICorePlugin>();
   IList<ICorePlugin> resolvePlugins = new List<ICorePlugin>();

   foreach (Lazy<ICorePlugin> lp in plugins)
   {
    try
    {
     // Reading lp.Value creates the plugin here, so a failing constructor lands in the catch below
     // and only that plugin is dropped.
     resolvePlugins.Add(lp.Value);
    }
    catch (Exception ex)
    {
     Logger.ErrorFormat("Fehler beim Instanzieren eines Plugins, {0}", ex, ex.Message);
    }
   }


   // Without a context (an add-in's domain) the plugins get the default one. A plugin starts only where its declared
   // contexts are empty or hold this context.
   IApplicationContext context = applicationContext ?? ApplicationContext.DefaultApplicationContext;
   resolvePlugins = resolvePlugins.Where(p => !p.CompatiblityContexts.Any() || p.CompatiblityContexts.Any(c => c.Identity == context.Identity)).ToList();

   IPluginSorterService sorterService = serviceLocator.TryResolve<IPluginSorterService>();
   IEnumerable<ICorePlugin> sortedPlugins = null;

   if (sorterService != null)
   {
    // The caller's errors argument is passed to the sorter, so dependency errors it records
    // reach the caller.
    sortedPlugins = sorterService.SortPlugins(resolvePlugins, errors ?? new Dictionary<ICorePlugin, IList<string>>());
   }

   // Without a registered sorter, plugins start in export order, with no dependency or priority
   // ordering and no removal of older versions.
   if (sortedPlugins == null)
   {
    sortedPlugins = resolvePlugins;
   }

   ICorePlugin[] arrSortedPlugins = sortedPlugins.ToArray();

   // values für fortschrittsanzeige
   decimal total = arrSortedPlugins.Length;
   decimal current = 0;

   // Jedes Plugin initialisieren
   foreach (ICorePlugin plugin in arrSortedPlugins)
   {
    // Fortschrittsbalken weiterrücken
    current++;
    // fortschritt in prozent (1-100)
    decimal progress = 100*(current/total);
    messageAction(progress, plugin.Name != null ? plugin.Name.ToString() : "unknown or unnamed plugin");

    var pluginStopwatch = new Stopwatch();
    pluginStopwatch.Start();

    // A plugin whose compatible versions exclude this version is still started, told so by its container.
    IPluginContainer container = new CorePluginContainer(context, !plugin.CompatiblityVersions.Satisfies((XSemVersion)AssemblyHelper.AssemblyInformationalVersion(typeof(ICorePlugin).Assembly, false)));

    try
    {
     // The plugin's language sources are registered before it starts, as the desktop loader does.
     await plugin.InitializeLanguagesAsync(serviceLocator.ResolveType<Catel.Services.ILanguageService>().RegisterLanguageSource, CancellationToken.None);
     // An exception from one plugin is only logged and startup goes on with the next, so later
     // plugins may run without a dependency that failed; an already running application ends the start.
     await plugin.InitializePluginAsync(serviceLocator, container, CancellationToken.None);
    }
    catch (Exception ex) when (!(ex is Services.ApplicationAlwaysRunningException))
    {
     Logger.ErrorFormat("Fehler beim initialisieren des Plugins {0} : {1}", ex, plugin.Identity, plugin.Name);
    }

    pluginStopwatch.Stop();

    Logger.InfoFormat("Plugin {0} initialisiert in {1}", plugin.Name, pluginStopwatch.Elapsed);
   }


   // wird alles korrekt abgeschlossen, ist der Service initialisiert.
   _isInitialized = true;
  }

  /// <summary>
  ///     Beendet alle Plugins
  /// </summary>
  /// <returns></returns>
  public async Task Shutdown()
  {
   // Shutdown rebuilds the plugin list from the MEF exports without the version check used in
   // Initialize, so it can include plugins that were never started.
   IEnumerable<Lazy<ICorePlugin>> plugins = this.GetDependencyResolver().Resolve<IMefModuleService>().GetExports<ICorePlugin>();
   IList<ICorePlugin> resolvePlugins = new List<ICorePlugin>();

   foreach (Lazy<ICorePlugin> lp in plugins)
   {
    try
    {
     resolvePlugins.Add(lp.Value);
    }
    catch (Exception ex)
    {
     Logger.ErrorFormat("Fehler beim Instanzieren eines Plugins, {0}", ex, ex.Message);
    }
   }


   IEnumerable<ICorePlugin> sortedPlugins = this.GetDependencyResolver().TryResolve<IPluginSorterService>()?.SortPlugins(resolvePlugins, new Dictionary<ICorePlugin, IList<string>>());

   if (sortedPlugins == null)
   {
    sortedPlugins = resolvePlugins;
   }

   ICorePlugin[] arrSortedPlugins = sortedPlugins.ToArray();

   if (!arrSortedPlugins.Any())
   {
    return;
   }

   // Jedes Plugin in umgekehrter Reihenfolge beenden
   foreach (ICorePlugin plugin in arrSortedPlugins.AsEnumerable().Reverse())
   {
    try
    {
     (plugin?.ShutdownAsync(CancellationToken.None) ?? TaskHelper.Completed).Wait(1000);
    }
    catch (Exception ex)
    {
     Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler beim Beenden des Plugins {0}. Message: {1}", ex,
      plugin.Name, ex.Flatten());
    }
   }
  }

  /// <summary>
  ///     prüft ob bereits errors hinterlegt sind, falls nicht wird diesem Plugin eine neue Liste zugeordnet
  /// </summary>
  /// <param name="errors">liste von fehlermeldungen</param>
  /// <param name="plugin">plugin auf das gepürft wird</param>
  /// <returns>liste von fehlern der aktuell gesuchten plugins</returns>
  private static IList<string> GetList(IDictionary<ICorePlugin, IList<string>> errors, ICorePlugin plugin)
  {
   // Entries are matched by Identity rather than by reference, so a second instance with the same
   // Identity shares the first one's error list.
   if (errors.All(x => x.Key.Identity != plugin.Identity))
   {
    IList<string> result = new List<string>();
    errors.Add(plugin, result);

    return result;
   }

   return errors.Single(x => x.Key.Identity == plugin.Identity).Value;
  }

  /// <summary>
  ///     Container für Core-Systems, Datenmanagement, etc.
  /// </summary>
  private class CorePluginContainer : ICorePluginContainer, IPluginContainer
  {
   /// <inheritdoc />
   public IEnumerable<IPluginToken> InitializedPlugins { get; } = Enumerable.Empty<IPluginToken>();

   /// <inheritdoc />
   public CorePluginContainer(IApplicationContext applicationContext, bool isIncompatible)
   {
    ApplicationContext = applicationContext;
    IsIncompatible = isIncompatible;
   }

   /// <inheritdoc />
   public bool RequireContainerReload { get; set; }

   /// <inheritdoc />
   public bool IsIncompatible { get; }

   /// <inheritdoc />
   public Torlenex.Utils.PluginSystem.IApplicationContext ApplicationContext { get; }

   /// <inheritdoc />
   public XSemVersion ApplicationVersion { get; } = (XSemVersion)AssemblyHelper.AssemblyInformationalVersion(typeof(CorePluginContainer).Assembly, false);

   /// <inheritdoc />
   public FirstStartMode StartMode { get; }

   /// <inheritdoc />
   public bool? ReallyFirstStart { get; }

   /// <inheritdoc />
   public event EventHandler ReallyFirstStartChanged;
  }
 }
}
