/*
 * A sorter that returns its input sequence unchanged, keeping the original order.
 */
using System.Collections.Generic;

namespace Torlenex.Utils.PluginSystem.Impl
{
    internal class NullPluginMetaDataSorterService : BasePluginMetaDataSorterService
    {
        public override IEnumerable<TPluginMetaData> Sort<TPluginMetaData>(IEnumerable<TPluginMetaData> list)
        {
            return list;
        }
    }
}
