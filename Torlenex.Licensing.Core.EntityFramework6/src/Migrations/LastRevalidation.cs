/*
 * Adds a required LastRevalidation date column to Licenses on Up, and drops it on Down along with
 * its stored values.
 */
using System;
using System.Data.Entity.Migrations;

namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    public sealed partial class LastRevalidation : DbMigration
    {
        public override void Up()
        {
            AddColumn("Torlenex.Licenses", "LastRevalidation", c => c.DateTime(nullable: false));
        }

        public override void Down()
        {
            DropColumn("Torlenex.Licenses", "LastRevalidation");
        }
    }
}
