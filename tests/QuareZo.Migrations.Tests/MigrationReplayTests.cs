/*
 * Replays each migration configuration's operations on an in-memory schema and then compares the
 * result with the store model of the last migration. Migrations come from
 * MigrationSnapshotTests.Migrations in Id order, and Up fills each one's non-public operation
 * list. Every operation is then applied to a map of schema-qualified table names to Table records,
 * together with a set of foreign key names and a set of views found in SQL. Column types on both
 * sides become strings of one shape, from ColumnTypes.Describe for operations and from Describe
 * for the store model, so comparing columns is comparing strings. Each problem is added to faults,
 * and the test fails once with all of them.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.SqlServer;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace QuareZo.Migrations.Tests
{
    /// <summary>
    /// A new database: each configuration's migrations replayed in Id order, as MigrateDatabaseToLatestVersion applies
    /// them (the operations each Up() adds), on an empty schema. Every operation must find the table, column, key and
    /// index it names and add none that is there; at the end the tables hold exactly the columns of the last migration's
    /// model (the store model of its Target); entity sets that a migration's SQL creates as views are left out.
    /// </summary>
    public class MigrationReplayTests
    {
        /// <summary>
        /// Holds one table's state: each column name maps to its described type, and the index
        /// names and the primary key flag are kept. Both collections ignore case.
        /// </summary>
        private sealed class Table
        {
            /// <summary>
            /// The value is a string such as "nvarchar(50) not null".
            /// </summary>
            public readonly Dictionary<string, string> Columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            public readonly HashSet<string> Indexes = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            public bool HasPrimaryKey;
        }

        /// <summary>The store type as SQL Server's migration SQL generator writes it for a column.</summary>
        private sealed class ColumnTypes : SqlServerMigrationSqlGenerator
        {
            /// <summary>
            /// Runs the generator once on no operations with manifest token "2012", the token
            /// SqlServer2012Configuration resolves, so that the generator is set up before Describe
            /// calls BuildColumnType.
            /// </summary>
            public ColumnTypes() => Generate(new MigrationOperation[0], "2012").ToList();

            /// <summary>
            /// For a non-nullable identity int this gives "int not null identity". Only IsNullable
            /// == false counts as not null, so an unset (null) IsNullable is described as " null".
            /// </summary>
            public string Describe(ColumnModel column) =>
                Normalize(BuildColumnType(column)) + (column.IsNullable == false ? " not null" : " null") + (column.IsIdentity ? " identity" : "");
        }

        /// <summary>
        /// Removes brackets and spaces and lowers case, so "decimal(18, 2)" and "[Decimal](18,2)"
        /// both become "decimal(18,2)".
        /// </summary>
        private static string Normalize(string type) => type.Replace("[", "").Replace("]", "").Replace(" ", "").ToLowerInvariant();

        /// <summary>
        /// An unqualified name gets the dbo schema: "Orders" becomes "dbo.Orders", while
        /// "log.Entries" stays as it is.
        /// </summary>
        private static string Name(string table) => table.Contains(".") ? table : "dbo." + table;

        [Theory]
        [MemberData(nameof(MigrationSnapshotTests.Configurations), MemberType = typeof(MigrationSnapshotTests))]
        public void A_new_database_gets_the_tables_and_columns_of_the_model(string configurationType)
        {
            // The configuration is created with its non-public constructor allowed, as the second
            // argument true permits.
            var migrations = MigrationSnapshotTests.Migrations((DbMigrationsConfiguration)Activator.CreateInstance(Type.GetType(configurationType, true), true));

            var types2 = new ColumnTypes();
            var tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
            var foreignKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var views = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var faults = new List<string>();
            // Operations is non-public on DbMigration, so it is read through reflection after each
            // Up.
            var operationsProperty = typeof(DbMigration).GetProperty("Operations", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var migration in migrations)
            {
                // Up only records operations on the migration object; nothing touches a database.
                migration.Up();
                var id = ((IMigrationMetadata)migration).Id;
                // Reports a missing table and returns null; the callers then skip their change,
                // and the fault is reported once.
                Table Find(string name, string what)
                {
                    if (tables.TryGetValue(Name(name), out var table)) return table;
                    faults.Add($"{id}: {what}: no table {Name(name)}");
                    return null;
                }
                // With a null table nothing is reported, because Find has already recorded that
                // fault.
                void Need(Table table, IEnumerable<string> columns, string what)
                {
                    foreach (var column in columns.Where(c => table != null && !table.Columns.ContainsKey(c)))
                        faults.Add($"{id}: {what}: no column {column}");
                }
                // A duplicate column is reported but still overwritten, so later checks see the
                // newest description.
                void Add(Table table, ColumnModel column, string what)
                {
                    if (table == null) return;
                    if (table.Columns.ContainsKey(column.Name)) faults.Add($"{id}: {what}: column {column.Name} exists");
                    table.Columns[column.Name] = types2.Describe(column);
                }

                // EF's migrator applies the foreign keys of the tables a migration creates after its other operations.
                var operations = ((IEnumerable<MigrationOperation>)operationsProperty.GetValue(migration)).ToList();
                // Foreign keys whose dependent table is created in this same migration. Their
                // principal table may be created later in the list, so they are moved to the end.
                var createdKeys = operations.OfType<AddForeignKeyOperation>().Where(k => operations.OfType<CreateTableOperation>().Any(t => Name(t.Name).Equals(Name(k.DependentTable), StringComparison.OrdinalIgnoreCase))).ToList();
                // Except removes createdKeys from their first position, and Concat appends them,
                // keeping their relative order.
                foreach (var operation in operations.Except(createdKeys).Concat(createdKeys))
                {
                    switch (operation)
                    {
                        case CreateTableOperation o:
                            // A duplicate is reported and then replaced by the new, empty table.
                            if (tables.ContainsKey(Name(o.Name))) faults.Add($"{id}: CreateTable: {Name(o.Name)} exists");
                            var created = tables[Name(o.Name)] = new Table();
                            foreach (var column in o.Columns) Add(created, column, "CreateTable " + o.Name);
                            // The key's columns must be among the columns just added.
                            if (o.PrimaryKey != null) { Need(created, o.PrimaryKey.Columns, "CreateTable " + o.Name); created.HasPrimaryKey = true; }
                            break;
                        case DropTableOperation o:
                            if (Find(o.Name, "DropTable") != null) tables.Remove(Name(o.Name));
                            break;
                        case RenameTableOperation o:
                            var renamed = Find(o.Name, "RenameTable");
                            // The schema is kept and only the name changes: renaming "dbo.Orders"
                            // to "Orders2" gives "dbo.Orders2".
                            var newName = Name(o.Name).Substring(0, Name(o.Name).IndexOf('.') + 1) + o.NewName;
                            if (tables.ContainsKey(newName)) faults.Add($"{id}: RenameTable: {newName} exists");
                            if (renamed != null) { tables.Remove(Name(o.Name)); tables[newName] = renamed; }
                            break;
                        case MoveTableOperation o:
                            var moved = Find(o.Name, "MoveTable");
                            // Only the schema changes: "dbo.Orders" moved to "sales" becomes
                            // "sales.Orders".
                            var movedName = o.NewSchema + Name(o.Name).Substring(Name(o.Name).IndexOf('.'));
                            if (tables.ContainsKey(movedName)) faults.Add($"{id}: MoveTable: {movedName} exists");
                            if (moved != null) { tables.Remove(Name(o.Name)); tables[movedName] = moved; }
                            break;
                        case AddColumnOperation o:
                            Add(Find(o.Table, "AddColumn"), o.Column, "AddColumn " + o.Table);
                            break;
                        case DropColumnOperation o:
                            var dropped = Find(o.Table, "DropColumn");
                            Need(dropped, new[] { o.Name }, "DropColumn " + o.Table);
                            // Need has already reported a missing column; Remove is then a no-op.
                            dropped?.Columns.Remove(o.Name);
                            break;
                        case AlterColumnOperation o:
                            var altered = Find(o.Table, "AlterColumn");
                            Need(altered, new[] { o.Column.Name }, "AlterColumn " + o.Table);
                            // An altered column takes the new description, including nullability
                            // and identity.
                            if (altered != null) altered.Columns[o.Column.Name] = types2.Describe(o.Column);
                            break;
                        case RenameColumnOperation o:
                            var table = Find(o.Table, "RenameColumn");
                            Need(table, new[] { o.Name }, "RenameColumn " + o.Table);
                            if (table != null && table.Columns.ContainsKey(o.NewName)) faults.Add($"{id}: RenameColumn {o.Table}: column {o.NewName} exists");
                            // The renamed column keeps its described type under the new name.
                            if (table != null && table.Columns.TryGetValue(o.Name, out var type)) { table.Columns.Remove(o.Name); table.Columns[o.NewName] = type; }
                            break;
                        case AddPrimaryKeyOperation o:
                            var keyed = Find(o.Table, "AddPrimaryKey");
                            Need(keyed, o.Columns, "AddPrimaryKey " + o.Table);
                            if (keyed != null && keyed.HasPrimaryKey) faults.Add($"{id}: AddPrimaryKey: {o.Table} has one");
                            if (keyed != null) keyed.HasPrimaryKey = true;
                            break;
                        case DropPrimaryKeyOperation o:
                            var unkeyed = Find(o.Table, "DropPrimaryKey");
                            if (unkeyed != null && !unkeyed.HasPrimaryKey) faults.Add($"{id}: DropPrimaryKey: {o.Table} has none");
                            if (unkeyed != null) unkeyed.HasPrimaryKey = false;
                            break;
                        case AddForeignKeyOperation o:
                            Need(Find(o.DependentTable, "AddForeignKey"), o.DependentColumns, "AddForeignKey " + o.DependentTable);
                            Need(Find(o.PrincipalTable, "AddForeignKey"), o.PrincipalColumns, "AddForeignKey to " + o.PrincipalTable);
                            // Foreign key names are tracked for the whole database, not per table.
                            if (!foreignKeys.Add(o.Name)) faults.Add($"{id}: AddForeignKey: {o.Name} exists");
                            break;
                        case DropForeignKeyOperation o:
                            // The result is unused; the call only records a fault when the
                            // dependent table is missing.
                            Find(o.DependentTable, "DropForeignKey");
                            if (!foreignKeys.Remove(o.Name)) faults.Add($"{id}: DropForeignKey: no key {o.Name}");
                            break;
                        case CreateIndexOperation o:
                            var indexed = Find(o.Table, "CreateIndex");
                            Need(indexed, o.Columns, "CreateIndex " + o.Table);
                            if (indexed != null && !indexed.Indexes.Add(o.Name)) faults.Add($"{id}: CreateIndex: {o.Name} on {o.Table} exists");
                            break;
                        case DropIndexOperation o:
                            var unindexed = Find(o.Table, "DropIndex");
                            if (unindexed != null && !unindexed.Indexes.Remove(o.Name)) faults.Add($"{id}: DropIndex: no index {o.Name} on {o.Table}");
                            break;
                        case RenameIndexOperation o:
                            var reindexed = Find(o.Table, "RenameIndex");
                            if (reindexed != null && !reindexed.Indexes.Remove(o.Name)) faults.Add($"{id}: RenameIndex: no index {o.Name} on {o.Table}");
                            if (reindexed != null && !reindexed.Indexes.Add(o.NewName)) faults.Add($"{id}: RenameIndex: {o.NewName} on {o.Table} exists");
                            break;
                        case SqlOperation o:
                            // Only CREATE VIEW statements are read from SQL; all other SQL changes
                            // nothing here. For example, "CREATE VIEW [dbo].[OpenOrders]" adds
                            // "dbo.OpenOrders".
                            foreach (Match view in Regex.Matches(o.Sql, @"CREATE\s+VIEW\s+\[?(\w+)\]?\.\[?(\w+)\]?", RegexOptions.IgnoreCase))
                                views.Add(view.Groups[1].Value + "." + view.Groups[2].Value);
                            break;
                    }
                }
            }

            // The store model of the last migration's Target.
            var versioned = typeof(DbMigration).GetMethod("GetTargetModel", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(migrations.Last(), null);
            // GetTargetModel is non-public, and its result's Model property holds the EDMX
            // document.
            var target = (XDocument)versioned.GetType().GetProperty("Model").GetValue(versioned);
            // The first element under StorageModels is the store schema (SSDL), which holds the
            // entity types and the container.
            var schema = target.Descendants().First(e => e.Name.LocalName == "StorageModels").Elements().First();
            var entityTypes = schema.Elements().Where(e => e.Name.LocalName == "EntityType").ToDictionary(e => (string)e.Attribute("Name"));
            foreach (var set in schema.Elements().Single(e => e.Name.LocalName == "EntityContainer").Elements().Where(e => e.Name.LocalName == "EntitySet"))
            {
                // The table is Schema plus Table, falling back to the set's Name when there is no
                // Table attribute.
                var name = (string)set.Attribute("Schema") + "." + ((string)set.Attribute("Table") ?? (string)set.Attribute("Name"));
                // Views exist only in SQL and were never added to tables.
                if (views.Contains(name)) continue;
                if (!tables.TryGetValue(name, out var table))
                {
                    faults.Add($"model: no table {name}");
                    continue;
                }
                // EntityType is namespace-qualified, so only the part after the last dot is used
                // to look it up.
                var expected = entityTypes[((string)set.Attribute("EntityType")).Split('.').Last()].Elements().Where(e => e.Name.LocalName == "Property")
                                                                                            .ToDictionary(p => (string)p.Attribute("Name"), Describe, StringComparer.OrdinalIgnoreCase);
                // Each column is checked three ways: missing from the replay, extra in the replay,
                // or present on both sides with different descriptions.
                foreach (var column in expected.Where(c => !table.Columns.ContainsKey(c.Key))) faults.Add($"model: {name}.{column.Key} missing ({column.Value})");
                foreach (var column in table.Columns.Where(c => !expected.ContainsKey(c.Key))) faults.Add($"model: {name}.{column.Key} extra ({column.Value})");
                foreach (var column in expected.Where(c => table.Columns.TryGetValue(c.Key, out var t) && t != c.Value))
                    faults.Add($"model: {name}.{column.Key} is {table.Columns[column.Key]}, the model has {column.Value}");
                // A matched table is removed, so whatever is left afterwards has no entity set in
                // the model.
                tables.Remove(name);
            }
            faults.AddRange(tables.Keys.Select(t => $"model: table {t} is not in the model"));

            // All faults go into one message, one per line.
            Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
        }

        /// <summary>A column of the store model as <see cref="ColumnTypes.Describe"/> writes one.</summary>
        private static string Describe(XElement property)
        {
            // MaxLength takes precedence over Scale, and Scale over Precision. Type "decimal" with
            // Precision 18, Scale 2 and Nullable "false" gives "decimal(18,2) not null". A missing
            // Nullable gives " null", matching ColumnTypes.Describe.
            string Attribute(string name) => (string)property.Attribute(name);
            var type = Attribute("Type");
            if (Attribute("MaxLength") != null) type += "(" + Attribute("MaxLength") + ")";
            else if (Attribute("Scale") != null) type += "(" + Attribute("Precision") + "," + Attribute("Scale") + ")";
            else if (Attribute("Precision") != null) type += "(" + Attribute("Precision") + ")";
            return Normalize(type) + (Attribute("Nullable") == "false" ? " not null" : " null") + (Attribute("StoreGeneratedPattern") == "Identity" ? " identity" : "");
        }
    }
}
