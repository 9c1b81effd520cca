/*
 * Orders plugins for startup. Duplicates are reduced to the first one left after a descending
 * version sort, and plugins whose dependencies cannot be read are dropped. The remaining plugins
 * go into a topological dependency graph. Plugins with unmet dependencies are recorded in the
 * errors dictionary and removed, and the graph is rebuilt until none fail. Dependency-free core
 * plugins come first by descending InitPriority, followed by the graph order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Catel;

using Common.Logging;

using TopologicalSorting;
using Torlenex.Utils.PluginSystem;

namespace Torlenex.Core.Plugin
{
 /// <summary>
 /// implementation of the topological sorting
 /// </summary>
 internal class PluginSorterServiceImpl : BasePluginSorterService
 {
  /// <summary>
  ///  logger instance
  /// </summary>
  private static ILog Logger { get { return LogManager.GetLogger(typeof(PluginSorterServiceImpl)); } }
  /// <summary>
  /// comparer for plugins
  /// </summary>
  /// <typeparam name="TPlugin">plugin type</typeparam>
  private class CorePluginComparer<TPlugin> : IEqualityComparer<TPlugin> where TPlugin : IBasePlugin
  {
   /// <summary>
   /// Only Identity decides equality and version plays no part, so Distinct after the descending
   /// version sort keeps the first, highest-ordered copy.
   /// </summary>
   public bool Equals(TPlugin x, TPlugin y)
   {
    if (ReferenceEquals(x, y))
    {
     return true;
    }

    if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
    {
     return false;
    }

    return x.Identity == y.Identity && x.Identity == y.Identity;
   }

   public int GetHashCode(TPlugin plugin)
   {
    if (ReferenceEquals(plugin, null))
    {
     return 0;
    }

    int hashCDescription = plugin.Identity.GetHashCode();
    int hashCName = plugin.Name.GetHashCode();
    return hashCDescription ^ hashCName;
   }
  }

  /// <inheritdoc />
  public override IEnumerable<TPlugin> SortPlugins<TPlugin>(IEnumerable<TPlugin> plugins, IDictionary<TPlugin, IList<string>> errors)
  {
   // sortiere nach version.
   // Gruppiere sie nach Version - für gleiche PluginIDs muss die höchst numerische Version vorhanden sein
   // die restlichen Versions müssen aussortiert werden
   TPlugin[] arrSortetList = plugins
    .OrderByDescending(plug => plug.Version).Distinct(new CorePluginComparer<TPlugin>()).ToArray();

   // A plugin whose Dependencies throws when enumerated is dropped silently, with no entry in
   // errors.
   arrSortetList = arrSortetList.Where(x =>
   {
    try
    {
     // create the dependency list
     x.Dependencies.Any();
     return true;
    }
    catch (Exception)
    {

     return false;
    }
   }).ToArray();

   // Erstellen der  Reihenfolge nach Priorität
   IEnumerable<OrderedProcess> result = null;
   arrSortetList = arrSortetList.OrderBy(x => x.Dependencies.Any() ? 1 : 0).ToArray();

   // Taken before the loop. These plugins can never fail a dependency check, so none of them is
   // removed later.
   TPlugin[] pluginsWithoutDependencies =arrSortetList.Where(x => !x.Dependencies.Any()).ToArray();

   Dictionary<Torlenex.Utils.PluginSystem.PluginIdentifier, TPlugin> pluginDict = null;
   while (true)
   {
    // Setup topological sorter
    DependencyGraph graph = new DependencyGraph();
    // ToDictionary throws if two remaining plugins share an Identifier.
    pluginDict = arrSortetList.ToDictionary(item => item.Identifier);
    // Each process is named by the identifier's ToString, which is how the sorted result is mapped
    // back to plugins after the loop.
    Dictionary<PluginIdentifier, OrderedProcess> ordered = pluginDict.ToDictionary(x => x.Key, x => new OrderedProcess(graph, x.Key.ToString()));

    IList<TPlugin> falseDependency = new List<TPlugin>();
    foreach (KeyValuePair<PluginIdentifier, TPlugin> plug in pluginDict)
    {
     TPlugin pDependency = plug.Value;

     foreach (Utils.PluginSystem.PluginDependencyIdentifier dependInfo in pDependency.Dependencies)
     {
      bool found = false;
      foreach (KeyValuePair<PluginIdentifier, OrderedProcess> orderedPlugin in ordered)
      {
       // A dependency may match several identifiers, and each match adds an ordering edge.
       if (dependInfo.Equals(orderedPlugin.Key))
       {
        ordered[plug.Key].After(orderedPlugin.Value);
        found = true;
       }
      }

      // With an unmet dependency the plugin is queued for removal; a plugin with two missing
      // dependencies is queued twice, which does no harm.
      if (!found)
      {
       GetList(errors, plug.Value).Add(String.Format(CultureInfo.CurrentCulture,
        "Abhängigkeits Fehler, Modul {0} in einer Version {1} fehlt",
        dependInfo.Identifier, dependInfo.VersionRange));

       falseDependency.Add(plug.Value);
      }
     }
    }


    // When every plugin has been removed, result stays null and the method returns only the prefix
    // of plugins without dependencies.
    if (!pluginDict.Any())
    {
     break;
    }

    if (!falseDependency.Any())
    {

     // Errors from CalculateSort are logged and rethrown to the caller.
     try
     {
      // try to calculate the dependency order
      result = graph.CalculateSort();
     }
     catch (Exception ex)
     {
      Logger.ErrorFormat(CultureInfo.CurrentCulture, "Fehler bei der Topologischen Sortierung,Message: {0}", ex, ex.Flatten());
      throw;
     }

     break;
    }

    // Example: A needs B, and B needs a missing C. The first pass removes B, the second removes A
    // because B is gone, and the third sorts what is left.
    List<TPlugin> singlePlugins = new List<TPlugin>(arrSortetList);
    foreach (TPlugin corePlugin in falseDependency)
    {
     singlePlugins.RemoveAll(x => x.Identity == corePlugin.Identity);
    }

    arrSortetList = singlePlugins.ToArray();
   }

   if (result == null)
   {
    result = Enumerable.Empty<OrderedProcess>();
   }

   // Single throws unless exactly one plugin has that name.
   var sorted =
    result.Select(x => pluginDict.Single(z => z.Key.ToString().Equals(x.Name)).Value).ToList();

   // Example: X has priority 5, Y has priority 10, and Z depends on X. The list starts Y, X, and Z
   // is appended below. OfType keeps only core plugins in this prefix.
   List<TPlugin> realSortedList = pluginsWithoutDependencies.OfType<ICorePlugin>().OrderByDescending(x => x.InitPriority).Cast<TPlugin>().ToList();

   foreach (TPlugin corePlugin in sorted)
   {
    // Entries already placed in the prefix are skipped by Identity, so none appears twice.
    if (realSortedList.Any(x => x.Identity.Equals(corePlugin.Identity)))
    {
     continue;
    }

    realSortedList.Add(corePlugin);
   }

   return realSortedList.AsEnumerable();
  }

  /// <summary>
  /// liefert die Fehlerliste des Plugins, falls noch keine vorhanden ist wird sie angelegt
  /// </summary>
  /// <typeparam name="TPlugin">plugin type</typeparam>
  /// <param name="errors">liste von fehlermeldungen</param>
  /// <param name="plugin">plugin auf das geprüft wird</param>
  /// <returns>liste von fehlern des plugins</returns>
  private static IList<string> GetList<TPlugin>(IDictionary<TPlugin, IList<string>> errors, TPlugin plugin) where TPlugin : IBasePlugin
  {
   // Lookup goes by Identity rather than key equality, and a missing list is created and added.
   // Single throws if two keys share an Identity.
   if (errors.All(x => x.Key.Identity != plugin.Identity))
   {
    IList<string> result = new List<string>();
    errors.Add(plugin, result);

    return result;
   }

   return errors.Single(x => x.Key.Identity == plugin.Identity).Value;
  }
 }
}
