/*
 * Adds two required boolean settings columns to VcVendors, and Down removes them again.
 */
using System;
using System.CodeDom.Compiler;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Builders;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.SqlServer;

namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public sealed partial class SettingsForRecommdedRetailPriceSet : DbMigration
    {
        public override void Up()
        {
            // Both columns are non-null, so every vendor row carries an explicit true or false for
            // each setting.
            AddColumn("Torlenex.VcVendors", "SetRecommdedRetailPrice", c => c.Boolean(nullable: false));
            AddColumn("Torlenex.VcVendors", "ClearRecommdedRetailPriceOnEquals", c => c.Boolean(nullable: false));
        }
        
        /// <summary>
        /// Columns are dropped in the reverse of the order Up added them.
        /// </summary>
        public override void Down()
        {
            DropColumn("Torlenex.VcVendors", "ClearRecommdedRetailPriceOnEquals");
            DropColumn("Torlenex.VcVendors", "SetRecommdedRetailPrice");
        }
    }
}
