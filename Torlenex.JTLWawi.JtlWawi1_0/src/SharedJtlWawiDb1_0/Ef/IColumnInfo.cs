/*
 * Describes one mapped database column: its names, length, key role, ADO.NET and SQL Server types,
 * and read or write exclusion, and makes columns comparable for ordering.
 */
using System;
using System.Data;

namespace SharedJtlWawiDb1_0.Ef;

public interface IColumnInfo : IComparable<IColumnInfo>
{
    string LastName { get; }

    string ColumnName { get; }

    string EscapedColumnName { get; }

    int MaxLength { get; }

    KeyOptions KeyOptions { get; }

    bool IsKeyColumn { get; }

    DbType DbType { get; }

    SqlDbType SqlDbType { get; }

    NoColumnModes NoColumnModes { get; }
}
