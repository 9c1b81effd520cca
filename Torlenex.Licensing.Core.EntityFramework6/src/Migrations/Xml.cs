/*
 * Turns Licenses.Document from the xml store type into a plain string column, while Down restores
 * xml, so the stored text must then parse as XML.
 */
using System;
using System.Data.Entity.Migrations;

namespace Torlenex.Licensing.Core.EntityFramework6.Migrations
{
    public sealed partial class Xml : DbMigration
    {
        public override void Up()
        {
            AlterColumn("Torlenex.Licenses", "Document", c => c.String());
        }

        public override void Down()
        {
            AlterColumn("Torlenex.Licenses", "Document", c => c.String(storeType: "xml"));
        }
    }
}
