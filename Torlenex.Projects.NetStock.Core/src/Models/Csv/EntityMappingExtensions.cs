namespace Torlenex.Projects.NetStock.Core.Models.Csv
{
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Copies a CSV row onto another row of the same type (used by the stock fetcher to clone a row
    /// before it is given another location).
    /// </summary>
    public static class EntityMappingExtensions
    {
        /// <summary>
        /// Copies every public readable and writable property of <paramref name="source"/> onto
        /// <paramref name="target"/>.
        /// </summary>
        public static void MatchAndMap<T>(this T source, T target) where T : class, INetStockEntity
        {
            foreach (var property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                         .Where(x => x.CanRead && x.CanWrite && x.GetIndexParameters().Length == 0))
            {
                property.SetValue(target, property.GetValue(source));
            }
        }
    }
}
