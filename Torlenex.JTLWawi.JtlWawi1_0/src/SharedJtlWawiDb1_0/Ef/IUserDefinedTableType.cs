/*
 * A named source of SqlDataRecord rows, the form SQL Server table-valued parameters take.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;

namespace SharedJtlWawiDb1_0.Ef;

public interface IUserDefinedTableType : IEnumerable<SqlDataRecord>
{
    string Name { get; }
}
