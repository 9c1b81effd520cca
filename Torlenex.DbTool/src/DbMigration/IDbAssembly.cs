/*
 * Exposes a named assembly as a stream, together with the AssemblySqls entries it returns.
 */
using System.Collections.Generic;
using System.IO;

namespace Torlenex.DbTool.DbMigration
{
    public interface IDbAssembly
    {
        string AssemblyName { get; }
        Stream AssemblyStream { get; }

        IEnumerable<AssemblySqls> GetStatements();
    }
}
