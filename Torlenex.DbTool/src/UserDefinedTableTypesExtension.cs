/*
 * Converts objects into ADO.NET DataTables whose columns follow a class's public properties and
 * whose table name is a schema-qualified type name. ReflectTableData reads the class once, taking
 * the name and schema from [Table] and column names, types, lengths and nullability from property
 * types and data-annotation attributes. The result is cached per type. FillTableStructure turns
 * that metadata into DataColumns, each paired with a getter, and ProcessItems uses those getters
 * to add one row per object. Properties of type May<T> produce two columns: the value and a
 * boolean flag column that records whether a value was present.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Reflection;
using Catel.Caching;
using Torlenex.Utils.Value;

namespace Torlenex.DbTool
{
    public static class UserDefinedTableTypesExtension
    {
        /// <summary>
        /// Prefix for a May property's flag column: with the empty postfix, property Amount gets
        /// the flag column "xFlag_Amount".
        /// </summary>
        private const string MayPrefix = "xFlag_";
        private const string MayPostfix = "";
        /// <summary>
        /// Caches metadata per type, so the reflection in ReflectTableData normally runs once per
        /// type rather than once per table.
        /// </summary>
        private static readonly ICacheStorage<Type, UserDefinedTableTypeMetaData> cache = new CacheStorage<Type, UserDefinedTableTypesExtension.UserDefinedTableTypeMetaData>();

        /// <summary>
        /// Types that IsPrimitive accepts: the base types below, plus Nullable&lt;T&gt; for each
        /// value type among them.
        /// </summary>
        public static readonly Type[] List;

        private static readonly Type MayType = typeof(bool);

        static UserDefinedTableTypesExtension()
        {
            var basePrimitives = new[]
                                     {
                                         typeof(Enum),
                                         typeof(string),
                                         typeof(char),
                                         typeof(Guid),
                                         typeof(bool),
                                         typeof(byte),
                                         typeof(short),
                                         typeof(int),
                                         typeof(long),
                                         typeof(float),
                                         typeof(double),
                                         typeof(decimal),
                                         typeof(sbyte),
                                         typeof(ushort),
                                         typeof(uint),
                                         typeof(ulong),
                                         typeof(DateTime),
                                         typeof(DateTimeOffset),
                                         typeof(TimeSpan)
                                     };
            // typeof(Enum) is a class, not a value type, so it gets no nullable form; 18 nullable
            // types are added to the 19 base types.
            var nullableVersions = basePrimitives.Where(t => t.IsValueType).Select(t => typeof(Nullable<>).MakeGenericType(t));
            List = basePrimitives.Concat(nullableVersions).ToArray();
        }

        /// <summary>
        /// The columns are built before the items are read, so an empty sequence still yields a
        /// table with its full schema and no rows.
        /// </summary>
        public static DataTable GetDataTable<TUserDefinedTableType>(this IEnumerable<TUserDefinedTableType> tableTypes)
        {
            var table = new DataTable();
            // Metadata is keyed on the compile-time type argument rather than each item's runtime
            // type, so properties that exist only on a subclass produce no columns.
            var metaData = cache.GetFromCacheOrFetch(typeof(TUserDefinedTableType), () => ReflectTableData(typeof(TUserDefinedTableType)));
            var columns = FillTableStructure<TUserDefinedTableType>(table, metaData);

            foreach (var tableType in tableTypes)
                ProcessItems(tableType, table, columns);
            return table;
        }

        /// <summary>
        /// Builds a one-row table for a single object from the same cached metadata that
        /// GetDataTable uses.
        /// </summary>
        public static DataTable GetSingleDataTable<TUserDefinedTableType>(this TUserDefinedTableType tableType)
        {
            var table = new DataTable();
            var metaData = cache.GetFromCacheOrFetch(typeof(TUserDefinedTableType), () => ReflectTableData(typeof(TUserDefinedTableType)));
            var columns = FillTableStructure<TUserDefinedTableType>(table, metaData);

            ProcessItems(tableType, table, columns);
            return table;
        }

        /// <summary>
        /// Fills one row by calling every getter and storing its result in the paired column; the
        /// columns already exist because FillTableStructure ran first.
        /// </summary>
        private static void ProcessItems<TUserDefinedTableType>(TUserDefinedTableType tableType, DataTable table, IEnumerable<KeyValuePair<Func<TUserDefinedTableType, object>, DataColumn>> columns)
        {
            var row = table.NewRow();

            foreach (var pair in columns)
            {
                var value = pair.Key(tableType);

                // A null result is stored as DBNull.Value, because DataRow expects DBNull for
                // missing values; columns marked Required disallow DBNull.
                row[pair.Value] = value ?? DBNull.Value;
            }

            table.Rows.Add(row);
        }

        /// <summary>
        /// Adds a column for each property that is not ignored and returns getter/column pairs, two
        /// pairs for a May property. A getter reads the value from an object for its paired column.
        /// </summary>
        private static KeyValuePair<Func<TUserDefinedTableType, object>, DataColumn>[] FillTableStructure<TUserDefinedTableType>(DataTable table, UserDefinedTableTypeMetaData metaData)
        {
            IList<KeyValuePair<Func<TUserDefinedTableType, object>, DataColumn>> retVal = new List<KeyValuePair<Func<TUserDefinedTableType, object>, DataColumn>>();
            // Schema starts as "dbo" but is overwritten by [Table], even with null. With no
            // [Table] on class Item, the name is "dbo.Item"; [Table("Ids")] gives "Ids";
            // [Table("Ids", Schema = "x")] gives "x.Ids".
            if (!string.IsNullOrEmpty(metaData.Schema))
            {
                table.TableName = metaData.Schema + "." + metaData.DbTypeName;
            }
            else
            {
                table.TableName = metaData.DbTypeName ?? "";
            }

            foreach (var pair in metaData.Columns)
            {
                if (pair.Value.Ignore)
                {
                    continue;
                }

                // ColumnType here has Nullable stripped, so int? becomes an int column, and
                // optionality is carried only by AllowDBNull.
                var column = table.Columns.Add(pair.Value.ColumnName, pair.Value.ColumnType);
                if (pair.Value.MaxLength.HasValue)
                {
                    column.MaxLength = pair.Value.MaxLength.Value;
                }

                if (pair.Value.IsMayType)
                {
                    var type = pair.Value.ColumnType;
                    // For an optional value type this restores the Nullable<T> that
                    // ReflectTableData stripped, so an int column that is not required yields
                    // May<int?> and ForceGetValue<int?> instead of the int forms.
                    if (type.IsValueType && !pair.Value.Required)
                    {
                        type = typeof(Nullable<>).MakeGenericType(type);
                    }

                    // Both members are found by reflection; when either lookup returns null, no
                    // flag column is added and no getter is registered for this property.
                    var mi = typeof(May).GetMethod(nameof(May.ForceGetValue))?.MakeGenericMethod(type);
                    var mayType = typeof(May<>).MakeGenericType(type);
                    var pi = mayType.GetProperty("HasValue");
                    if (mi != null && pi != null)
                    {
                        var boolColumn = table.Columns.Add($"{MayPrefix}{pair.Value.ColumnName}{MayPostfix}", MayType);

                        // Reads the May value from the property, then reads its HasValue property
                        // by reflection; ProcessItems writes the result into the flag column.
                        Func<TUserDefinedTableType, object> getHasValue = x => pi.GetValue(pair.Value.PropertyInfo.GetValue(x));
                        Func<TUserDefinedTableType, object> getValue = x
                                                                            =>
                                                                                {
                                                                                    // With no value, the getter returns null for
                                                                                    // reference types and Activator's default for value
                                                                                    // types: 0 for int, or null for int? because a
                                                                                    // default Nullable boxes to null, which ProcessItems
                                                                                    // then writes as DBNull.
                                                                                    if (!(bool)getHasValue(x))
                                                                                    {
                                                                                        if (!type.IsValueType)
                                                                                        {
                                                                                            return null;
                                                                                        }

                                                                                        return Activator.CreateInstance(type);
                                                                                    }

                                                                                    // Calls the static generic May.ForceGetValue with
                                                                                    // the property's May instance as its only argument.
                                                                                    return mi.Invoke(null, new[]
                                                                                                               {
                                                                                                                   pair.Value.PropertyInfo.GetValue(x)
                                                                                                               });
                                                                                };

                        retVal.Add(new KeyValuePair<Func<TUserDefinedTableType, object>, DataColumn>(getValue, column));
                        retVal.Add(new KeyValuePair<Func<TUserDefinedTableType, object>, DataColumn>(getHasValue, boolColumn));
                    }
                }
                else
                {
                    retVal.Add(new KeyValuePair<Func<TUserDefinedTableType, object>, DataColumn>(x => pair.Value.PropertyInfo.GetValue(x), column));
                }

                // Applied after the flag column is added, so only the value column takes the
                // Required rule; the flag column keeps DataTable's default AllowDBNull.
                column.AllowDBNull = !pair.Value.Required;
            }

            return retVal.ToArray();
        }

        /// <summary>
        /// Builds the column metadata for a type from its public instance properties, including
        /// inherited ones, keyed by property name. Properties marked [NotMapped] are still
        /// recorded, but flagged Ignore.
        /// </summary>
        private static UserDefinedTableTypeMetaData ReflectTableData(Type tp)
        {
            var metaData = new UserDefinedTableTypeMetaData();
            metaData.Type = tp;
            var tableAttribute = tp.GetCustomAttributes<TableAttribute>().SingleOrDefault();
            if (tableAttribute != null)
            {
                metaData.DbTypeName = tableAttribute.Name;
                metaData.Schema = tableAttribute.Schema;
            }
            else
            {
                metaData.DbTypeName = tp.Name;
            }

            var properties = tp.GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var property in properties)
            {
                var columnMetaData = new UserDefinedTableTypeColumnMetaData();
                metaData.Columns.Add(property.Name, columnMetaData);

                columnMetaData.PropertyInfo = property;
                columnMetaData.ColumnName = property.Name;
                var rawType = property.PropertyType;

                // An enum maps to its underlying integral type, so an enum declared as byte gives
                // a byte column, and a nullable int-based enum gives Nullable<int>.
                if (rawType.IsEnum)
                {
                    columnMetaData.ColumnType = Enum.GetUnderlyingType(rawType);
                }
                else if (Nullable.GetUnderlyingType(rawType)?.IsEnum == true)
                {
                    columnMetaData.ColumnType = typeof(Nullable<>).MakeGenericType(Enum.GetUnderlyingType(Nullable.GetUnderlyingType(rawType)));
                }
                else if (May.GetUnderlyingType(rawType) != null)
                {
                    columnMetaData.ColumnType = May.GetUnderlyingType(rawType);
                    columnMetaData.IsMayType = true;
                }
                else
                {
                    columnMetaData.ColumnType = rawType;
                }

                // Nullable is stripped here, and optionality is carried only by Required staying
                // false. Non-nullable value types become Required; reference types such as string
                // stay optional unless they have [Required].
                if (Nullable.GetUnderlyingType(columnMetaData.ColumnType) != null)
                {
                    columnMetaData.ColumnType = Nullable.GetUnderlyingType(columnMetaData.ColumnType);
                }
                else if (columnMetaData.ColumnType.IsValueType)
                {
                    columnMetaData.Required = true;
                }

                // Checked after type resolution but before the IsPrimitive test, so an unsupported
                // property can be excluded with [NotMapped] instead of causing an exception.
                var notMappedAttribute = property.GetCustomAttributes<NotMappedAttribute>().SingleOrDefault();
                if (notMappedAttribute != null)
                {
                    columnMetaData.Ignore = true;
                    continue;
                }

                var maxLength = property.GetCustomAttributes<MaxLengthAttribute>().SingleOrDefault();
                if (maxLength != null)
                {
                    columnMetaData.MaxLength = maxLength.Length;
                }

                // Runs on the resolved type: a property whose type is a class other than string
                // throws here.
                if (!IsPrimitive(columnMetaData.ColumnType))
                {
                    throw new NotSupportedException("Only Primitive Types are Supported, Please Remove the Property \"" + property.Name + "\" or Mark it as NotMappedAttribute");
                }

                var requiredAttribute = property.GetCustomAttributes<RequiredAttribute>().SingleOrDefault();
                if (requiredAttribute != null)
                {
                    columnMetaData.Required = true;
                }

                var columnAttribute = property.GetCustomAttributes<ColumnAttribute>().SingleOrDefault();
                if (columnAttribute != null)
                {
                    columnMetaData.ColumnName = columnAttribute.Name;
                }
            }

            return metaData;
        }

        /// <summary>
        /// IsPrimitive is also true for IntPtr and UIntPtr. Because List holds typeof(Enum),
        /// IsAssignableFrom accepts every enum type before the explicit enum checks run; a nullable
        /// enum passes only through the last check.
        /// </summary>
        private static bool IsPrimitive(Type type)
        {
            if (type.IsPrimitive)
            {
                return true;
            }

            if (List.Any(x => x.IsAssignableFrom(type)))
            {
                return true;
            }

            if (type.IsEnum)
            {
                return true;
            }

            var underlyingType = Nullable.GetUnderlyingType(type);
            if (underlyingType != null
                && underlyingType.IsEnum)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Table-level metadata held in the cache; it is built by ReflectTableData and read by
        /// FillTableStructure.
        /// </summary>
        internal class UserDefinedTableTypeMetaData
        {
            public string DbTypeName { get; set; }

            /// <summary>
            /// Stays "dbo" only when the type has no [Table] attribute.
            /// </summary>
            public string Schema { get; set; } = "dbo";

            public Type Type { get; set; }

            public IDictionary<string, UserDefinedTableTypeColumnMetaData> Columns { get; } = new Dictionary<string, UserDefinedTableTypeColumnMetaData>();
        }

        internal class UserDefinedTableTypeColumnMetaData
        {
            public string ColumnName { get; set; }

            public PropertyInfo PropertyInfo { get; set; }

            public Type ColumnType { get; set; }

            /// <summary>
            /// Set for May&lt;T&gt; properties; it makes FillTableStructure add a flag column and
            /// unwrap the value through May.
            /// </summary>
            public bool IsMayType { get; set; }

            /// <summary>
            /// Set by [NotMapped]; FillTableStructure skips such columns entirely.
            /// </summary>
            public bool Ignore { get; set; }

            public int? MaxLength { get; set; }

            /// <summary>
            /// True for non-nullable value types or with [Required]; it sets the column's
            /// AllowDBNull to false and, for May properties, selects the non-nullable May argument.
            /// </summary>
            public bool Required { get; set; }
        }
    }
}
