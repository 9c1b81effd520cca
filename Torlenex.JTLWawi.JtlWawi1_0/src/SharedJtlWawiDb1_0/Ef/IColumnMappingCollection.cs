/*
 * Finds a type's column mappings by reflection property, by the library's own property
 * abstraction, by column name or by property name, and enumerates them.
 */
using System.Collections.Generic;
using System.Reflection;

namespace SharedJtlWawiDb1_0.Ef;

public interface IColumnMappingCollection : IEnumerable<ColumnMapping>
{
    ColumnMapping this[PropertyInfo propertyInfo] { get; }
    ColumnMapping this[IPropertyInfo propertyInfo] { get; }

    ColumnMapping this[string columnName] { get; }

    ColumnMapping GetForProperty(string propertyName);

    int Count { get; }
}
