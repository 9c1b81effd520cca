/*
 * Turns a sequence of row objects into SqlDataRecord rows for a table-valued parameter. The column
 * layout is read once per row type T by reflection into a static array, and each enumeration
 * creates one record per row against that layout. Name gives the server type name from the Table
 * attribute. VersionTag is an attributed row class with a two-part key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Linq;
using System.Reflection;
using Microsoft.SqlServer.Server;

namespace SharedJtlWawiDb1_0.Ef
{
    /// <summary>
    /// Rows of a row class as a table-valued parameter. The row class names the server table type
    /// with [Table(name, Schema = ...)] and each column with [Column(name, TypeName = ...)].
    /// </summary>
    public class UserDefinedTableType<T> : IUserDefinedTableType
    {
        /// <summary>
        /// Filled by the static initializer on first use of a given T. A TypeName that does not
        /// parse makes that use fail with TypeInitializationException.
        /// </summary>
        private static readonly (PropertyInfo Property, SqlMetaData MetaData)[] Columns = ReadColumns();

        /// <summary>
        /// Kept as given and enumerated again on every GetEnumerator call.
        /// </summary>
        private readonly IEnumerable<T> _rows;

        public UserDefinedTableType(IEnumerable<T> rows)
        {
            _rows = rows ?? throw new ArgumentNullException(nameof(rows));
        }

        public string Name
        {
            get
            {
                var table = typeof(T).GetCustomAttribute<TableAttribute>();
                if (table == null)
                {
                    return typeof(T).Name;
                }

                // Example: [Table("Version", Schema = "Torlenex")] gives Torlenex.Version. Without
                // a schema it gives only the table name, and without the attribute the class name.
                return string.IsNullOrEmpty(table.Schema) ? table.Name : table.Schema + "." + table.Name;
            }
        }

        public IEnumerator<SqlDataRecord> GetEnumerator()
        {
            var metaData = Columns.Select(x => x.MetaData).ToArray();
            foreach (var row in _rows)
            {
                var record = new SqlDataRecord(metaData);
                for (var i = 0; i < Columns.Length; i++)
                {
                    // Null values become DBNull.Value so the column is sent as NULL.
                    record.SetValue(i, Columns[i].Property.GetValue(row) ?? DBNull.Value);
                }

                yield return record;
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private static (PropertyInfo, SqlMetaData)[] ReadColumns()
        {
            // Properties with a Column Order of 0 or more come first, sorted by that order; the
            // rest follow in the order reflection returned them. NotMapped properties are dropped
            // before indexing. Example: A without an attribute, B with Order 1 and C with Order 0
            // give C, B, A.
            return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetCustomAttribute<NotMappedAttribute>() == null)
                .Select((p, index) => (Property: p, Column: p.GetCustomAttribute<ColumnAttribute>(), Index: index))
                .OrderBy(x => x.Column != null && x.Column.Order >= 0 ? x.Column.Order : int.MaxValue)
                .ThenBy(x => x.Index)
                .Select(x => (x.Property, CreateMetaData(x.Property, x.Column)))
                .ToArray();
        }

        private static SqlMetaData CreateMetaData(PropertyInfo property, ColumnAttribute column)
        {
            var name = column?.Name ?? property.Name;
            var typeName = column?.TypeName;
            // TypeName is parsed case-insensitively as a SqlDbType name, so "nvarchar" works but
            // "nvarchar(50)" throws.
            var sqlType = typeName != null ? (SqlDbType)Enum.Parse(typeof(SqlDbType), typeName, true) : ToSqlDbType(property.PropertyType);
            switch (sqlType)
            {
                case SqlDbType.NVarChar:
                case SqlDbType.VarChar:
                case SqlDbType.NChar:
                case SqlDbType.Char:
                case SqlDbType.VarBinary:
                case SqlDbType.Binary:
                    // Length comes from MaxLength, else from StringLength. No length, or a value
                    // of 0 or less, sends the column as MAX.
                    var length = property.GetCustomAttribute<MaxLengthAttribute>()?.Length
                                 ?? property.GetCustomAttribute<StringLengthAttribute>()?.MaximumLength
                                 ?? -1;
                    return new SqlMetaData(name, sqlType, length <= 0 ? SqlMetaData.Max : length);
                case SqlDbType.Decimal:
                    // Decimals always get precision 25 and scale 13, whatever the property's
                    // attributes say.
                    return new SqlMetaData(name, sqlType, 25, 13);
                default:
                    return new SqlMetaData(name, sqlType);
            }
        }

        private static SqlDbType ToSqlDbType(Type type)
        {
            // Nullable types are unwrapped first, so int? maps like int. Anything not listed,
            // including string, float and enums, becomes NVarChar.
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(int)) return SqlDbType.Int;
            if (type == typeof(long)) return SqlDbType.BigInt;
            if (type == typeof(short)) return SqlDbType.SmallInt;
            if (type == typeof(byte)) return SqlDbType.TinyInt;
            if (type == typeof(bool)) return SqlDbType.Bit;
            if (type == typeof(decimal)) return SqlDbType.Decimal;
            if (type == typeof(double)) return SqlDbType.Float;
            if (type == typeof(DateTime)) return SqlDbType.DateTime;
            if (type == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            if (type == typeof(byte[])) return SqlDbType.VarBinary;
            return SqlDbType.NVarChar;
        }
    }

    /// <summary>
    /// A row of the table Torlenex.Version (migration VersionTag): which wrapper version was
    /// installed for which database version range, and when.
    /// </summary>
    [Table("Version", Schema = "Torlenex")]
    public class VersionTag
    {
        [Key, Column(Order = 0), MaxLength(60)]
        public string Version { get; set; }

        [Key, Column(Order = 1), MaxLength(100)]
        public string WrapperVersion { get; set; }

        /// <summary>
        /// The Updated property maps to the column Created. As a table-valued row, VersionTag's
        /// columns come out as Version, WrapperVersion, then Created, because Created has no Order.
        /// </summary>
        [Column("Created")]
        public DateTime Updated { get; set; }
    }
}
