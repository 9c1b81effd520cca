/*
 * Drops the insert, update and delete stored procedures for tenant relationships. This step cannot
 * be rolled back, because Down always throws.
 */
namespace Torlenex.Projects.InterCompanyExchange.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class UpdateDataModelV4 : DbMigration
    {
        public override void Up()
        {
            DropStoredProcedure("Torlenex.IceInsertTenantRelationship");
            DropStoredProcedure("Torlenex.IceUpdateTenantRelationship");
            DropStoredProcedure("Torlenex.IceDeleteTenantRelationship");
        }
        
        public override void Down()
        {
            // Any migration to a target earlier than this one stops here with this exception.
            throw new NotSupportedException("Scaffolding create or alter procedure operations is not supported in down methods.");
        }
    }
}
