/*
 * Maps a CLR type to its database table and schema, with its column mappings and key columns.
 */
using System;
using System.Collections.Generic;

namespace SharedJtlWawiDb1_0.Ef;

public interface ITypeMapping
{
    Type Type { get; }
    string Table { get; }
    string Schema { get; }

    IColumnMappingCollection ColumnMappings { get; }
    IEnumerable<ColumnMapping> KeyColumns { get; }

    string QualifiedTableName { get; }
}
