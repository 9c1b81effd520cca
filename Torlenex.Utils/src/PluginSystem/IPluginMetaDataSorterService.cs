/*
 * Orders plugin metadata, returning the same metadata type as the non-null input sequence.
 */
using System.Collections.Generic;
using Catel.Services;
using JetBrains.Annotations;

namespace Torlenex.Utils.PluginSystem
{
    public interface IPluginMetaDataSorterService : IService
    {
        IEnumerable<TPluginMetaData> Sort<TPluginMetaData>([NotNull] IEnumerable<TPluginMetaData> list) where TPluginMetaData : class, IPluginMetaData;
    }
}
