/*
 * A tenant with a name, an untyped Id, and its databases in plain and keyed form.
 */
using System.Collections.Generic;

namespace Torlenex.DbTool
{
    public interface ITenant
    {
        string Name { get; }
        object Id { get; }
        IEnumerable<string> Databases { get; }
        IEnumerable<KeyValuePair<object, string>> KeyedDatabases { get; }
    }
}
