using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Model;
using System.Linq;
using System.Reflection;
using Torlenex.Projects.JobLog.JobLogMigrations;
using Xunit;

namespace Torlenex.Projects.JobLog.Tests
{
    /// <summary>
    /// The job log's migrations as EF's migrator applies them: the operations a migration's Down() adds, in order
    /// (no SQL Server runs here).
    /// </summary>
    public class JobLogMigrationTests
    {
        private static IEnumerable<MigrationOperation> Down(DbMigration migration)
        {
            migration.Down();
            return (IEnumerable<MigrationOperation>)typeof(DbMigration).GetProperty("Operations", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(migration);
        }

        [Fact]
        public void TypeChanges_Down_KeysEachDetailTableOnItsIdAsIdGeneratingDid()
        {
            // The key columns of each table that Down keys, followed through its column renames.
            var keys = new Dictionary<string, string[]>();
            foreach (var operation in Down(new TypeChanges()))
            {
                if (operation is AddPrimaryKeyOperation key) keys[key.Table] = key.Columns.ToArray();
                if (operation is RenameColumnOperation rename && keys.ContainsKey(rename.Table))
                    keys[rename.Table] = keys[rename.Table].Select(c => c == rename.Name ? rename.NewName : c).ToArray();
            }

            Assert.Equal(new[] { "Torlenex.JobLogEntryCategories", "Torlenex.JobLogEntryErrors", "Torlenex.JobLogEntryProducts" }, keys.Keys.OrderBy(t => t));
            Assert.All(keys.Values, columns => Assert.Equal(new[] { "Id" }, columns));
        }
    }
}
