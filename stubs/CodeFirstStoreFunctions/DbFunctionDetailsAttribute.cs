// Small working replacement for CodeFirstStoreFunctions (not served here), written from its callers:
// names the database schema of the store function that a [DbFunction] method of the context maps to.
using System;

namespace CodeFirstStoreFunctions
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class DbFunctionDetailsAttribute : Attribute
    {
        public string DatabaseSchema { get; set; }
    }
}
