using System.Collections.Generic;
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    /// <summary>
    /// Base implementation for a plugin meta data sorting service.
    /// </summary>
    public abstract class BasePluginMetaDataSorterService : ServiceBase, IPluginMetaDataSorterService
    {
        /// <summary>
	    /// Sortiert die angegebene Liste von PluginMetaData so, dass beachtet wird wenn <see cref="IPluginMetaData"/>
    /// andere <see cref="IPluginMetaData"/> als Optionality etc. bracuht.
	    /// </summary>
	    /// <typeparam name="TPluginMetaData"> Spezieller PluginMetaData Type </typeparam>
	    /// <param name="list"> Liste von Plugins </param>
	    /// <returns> List lazy evaluiert </returns>
	    public abstract IEnumerable<TPluginMetaData> Sort<TPluginMetaData>([NotNull] IEnumerable<TPluginMetaData> list)
	        where TPluginMetaData : class, IPluginMetaData;
    }
}
