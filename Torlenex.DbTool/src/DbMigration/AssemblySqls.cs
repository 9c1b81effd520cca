/*
 * Immutable, serializable value that records a SQL object's name, an optional schema, its
 * SqlObjectType and a string naming a namespace, type and method.
 */
namespace Torlenex.DbTool.DbMigration
{
    using System;

    [Serializable]
    public struct AssemblySqls
    {
        public AssemblySqls(string name, string schema, string namespaceAndTypeAndMethod, SqlObjectType type)
        {
            Name = name;
            Schema = schema;
            NamespaceAndTypeAndMethod = namespaceAndTypeAndMethod;
            ObjectType = type;
        }

        /// <summary>
        /// Leaves Schema null, so consumers must handle a missing schema as null rather than as an
        /// empty string.
        /// </summary>
        public AssemblySqls(string name, string namespaceAndTypeAndMethod, SqlObjectType type)
        {
            Name = name;
            Schema = null;
            NamespaceAndTypeAndMethod = namespaceAndTypeAndMethod;
            ObjectType = type;
        }
        
        public string Name { get; }
        
        public string Schema { get; }

        public SqlObjectType ObjectType { get; }

        public string NamespaceAndTypeAndMethod { get; }
    }
}
