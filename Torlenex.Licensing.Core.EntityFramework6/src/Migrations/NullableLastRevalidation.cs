/*
 * Lets Licenses.LastRevalidation hold null on Up, while Down makes it required again, which the
 * database refuses while any row still holds null.
 */
using System;
using System.Data.Entity.Migrations;

namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    public sealed partial class NullableLastRevalidation : DbMigration
    {
        public override void Up()
        {
            AlterColumn("Torlenex.Licenses", "LastRevalidation", c => c.DateTime());
        }

        public override void Down()
        {
            AlterColumn("Torlenex.Licenses", "LastRevalidation", c => c.DateTime(nullable: false));
        }
    }
}
