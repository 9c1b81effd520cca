/*
 * Indexes a fixed list of column mappings twice, by property and by column name, so a mapping can
 * be found from either side. Lookups return null instead of throwing when nothing matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace SharedJtlWawiDb1_0.Ef
{
    [DebuggerDisplay("Count = {Count}")]
    internal sealed class ColumnMappingCollection : IColumnMappingCollection {
        readonly Dictionary<string, ColumnMapping> _columnMappings;
        readonly Dictionary<IPropertyInfo, ColumnMapping> _propertyMappings;

        public ColumnMappingCollection(List<ColumnMapping> columnMappings)
        {
            _propertyMappings = columnMappings.ToDictionary(mapping => mapping.Property, mapping => mapping);
            // Column names are keyed case-insensitively, so "KARTIKEL" finds "kArtikel". Two
            // mappings whose names differ only in case make the constructor throw, as a duplicate
            // property does on the line above.
            _columnMappings = columnMappings.ToDictionary(mapping => mapping.Column.ColumnName, mapping => mapping, StringComparer.OrdinalIgnoreCase);
        }

        public int Count => _propertyMappings.Count;
        
        public ColumnMapping this[PropertyInfo propertyInfo]
        {
            // The new wrapper finds a mapping only if it equals a stored key under the
            // IPropertyInfo equality the dictionary uses.
            get => this[new RealPropertyInfo(propertyInfo, null)];
        }

        public ColumnMapping this[IPropertyInfo propertyInfo]
        {
            get
            {
                if (!_propertyMappings.TryGetValue(propertyInfo, out var mapping))
                {
                    return null;
                }
                return mapping;
            }
        }

        public ColumnMapping this[string columnName]
        {
            get
            {
                if (!_columnMappings.TryGetValue(columnName, out var mapping))
                {
                    return null;
                }
                return mapping;
            }
        }

        /// <summary>
        /// A linear scan with a case-sensitive FullName match that returns the first hit.
        /// </summary>
        public ColumnMapping GetForProperty(string propertyName) =>
            _propertyMappings.Values.FirstOrDefault(p => p.Property.FullName == propertyName);


        public IEnumerator<ColumnMapping> GetEnumerator() => _columnMappings.Values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
