/*
 * Immutable description of one database column: its name, SQL type, maximum length and key
 * options. The bracketed name is cached on first use, and the DbType is derived from the SqlDbType
 * on each access.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace SharedJtlWawiDb1_0.Ef {
    [ExcludeFromCodeCoverage]
    [DebuggerDisplay("Column {ColumnName}")]
    public sealed class ColumnInfo : IColumnInfo {
        string _escapedColumnName;
        public ColumnInfo(string columnName, SqlDbType sqlDbType, int maxLength, KeyOptions keyOptions, NoColumnModes modes)
        {
            ColumnName = columnName;
            // Splitting on '.' with empty parts removed makes LastName the final segment, so
            // "dbo.kArtikel" yields "kArtikel". An empty or all-dot name leaves no parts, and
            // Last() throws.
            var items = columnName.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            LastName = items.Last();
            SqlDbType = sqlDbType;
            MaxLength = maxLength;
            KeyOptions = keyOptions;
            NoColumnModes = modes;
        }

        public string ColumnName { get; }

        public string LastName { get; }

        public int MaxLength { get; }

        public KeyOptions KeyOptions { get; }

        public NoColumnModes NoColumnModes { get; }

        public string EscapedColumnName => _escapedColumnName ?? (_escapedColumnName = "[" + ColumnName + "]");

        public bool IsKeyColumn => KeyOptions != KeyOptions.None;

        public DbType DbType => DbTypeConvert.ConvertToDbType(SqlDbType);

        public SqlDbType SqlDbType { get; }

        public int CompareTo(IColumnInfo other) {
            return string.Compare(ColumnName, other.ColumnName, StringComparison.Ordinal);
        }
    }
}
