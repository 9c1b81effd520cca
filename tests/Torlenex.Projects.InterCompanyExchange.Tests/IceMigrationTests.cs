/*
 * Replays the add-in's migrations offline by reading the operations each migration records in Up()
 * or Down(). While replaying, it tracks one table's column set. Creating or dropping the table
 * resets that set; adding a column that already exists, or dropping one that is missing, is logged
 * as a fault. The test then compares the set after the first migration with the set after two
 * later migrations have been applied and rolled back in reverse order.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Model;
using System.Linq;
using System.Reflection;
using Torlenex.Projects.InterCompanyExchange.Migrations;
using Xunit;

namespace Torlenex.Projects.InterCompanyExchange.Tests
{
    /// <summary>
    /// The add-in's migrations as EF's migrator applies them: the operations of each migration's Up() or Down(), one
    /// migration after the other (no SQL Server runs here).
    /// </summary>
    public class IceMigrationTests
    {
        /// <summary>
        /// Up and Down only record operations in DbMigration's non-public Operations list, which is
        /// read by reflection, so no database is touched.
        /// </summary>
        private static IEnumerable<MigrationOperation> Operations(DbMigration migration, Action<DbMigration> upOrDown)
        {
            upOrDown(migration);
            return (IEnumerable<MigrationOperation>)typeof(DbMigration).GetProperty("Operations", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(migration);
        }

        [Fact]
        public void RollingBackBothModelChanges_GivesBackTheShippingMethodMappingTableOfAddEditMode()
        {
            // The columns of Torlenex.ICEShippingMethodMapping, and each operation that finds a column there or misses one.
            var columns = new HashSet<string>();
            var faults = new List<string>();
            void Apply(DbMigration migration, Action<DbMigration> upOrDown)
            {
                foreach (var operation in Operations(migration, upOrDown))
                {
                    // A table creation replaces the whole set with the new table's columns.
                    if (operation is CreateTableOperation create) columns = new HashSet<string>(create.Columns.Select(c => c.Name));
                    if (operation is DropTableOperation) columns.Clear();
                    if (operation is AddColumnOperation add && !columns.Add(add.Column.Name)) faults.Add(migration.GetType().Name + ": column " + add.Column.Name + " exists");
                    if (operation is DropColumnOperation drop && !columns.Remove(drop.Name)) faults.Add(migration.GetType().Name + ": no column " + drop.Name);
                }
            }

            // Each call gets a new migration instance, so the operations recorded by an earlier Up
            // never mix with a later Down.
            Apply(new AddEditMode(), m => m.Up());
            // Sorted, so the final comparison ignores column order.
            var addEditMode = columns.OrderBy(c => c).ToList();
            Apply(new Modelchanges(), m => m.Up());
            Apply(new Modelchanges2(), m => m.Up());
            // Rolled back in reverse order, as the migrator does.
            Apply(new Modelchanges2(), m => m.Down());
            Apply(new Modelchanges(), m => m.Down());

            Assert.Empty(faults);
            Assert.Equal(addEditMode, columns.OrderBy(c => c));
        }
    }
}
