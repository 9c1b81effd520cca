/*
 * Entity Framework migration adding field mapping configuration. Up creates an entity config table
 * that hangs off a supplier and a field mapping table that hangs off an entity config, and Down
 * removes both again. Two unique composite indexes allow each supplier at most one entity config
 * per entity type, and each entity config at most one field mapping per property.
 */
namespace Torlenex.Projects.SupplyConnect.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class EntityMappingConfiguration : DbMigration
    {
        /// <summary>
        /// Ids are GUIDs filled by the database. EntityType is capped at 450 and Property at 255
        /// characters, so the columns can serve as index keys; Configuration is unlimited and not
        /// indexed.
        /// </summary>
        public override void Up()
        {
            // Deleting a supplier cascades to its entity configs, and from there to their field
            // mappings.
            CreateTable(
                "Torlenex.ScFieldMappingEntityConfig",
                c => new
                    {
                        Id = c.Guid(nullable: false, identity: true),
                        SupplierId = c.Guid(nullable: false),
                        EntityType = c.String(maxLength: 450),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.ScSuppliers", t => t.SupplierId, cascadeDelete: true)
                .Index(t => t.SupplierId)
                .Index(t => new { t.SupplierId, t.EntityType }, unique: true, name: "UniqueTypeReference")
                .Index(t => t.EntityType);
            
            // Must be created after the entity config table because its foreign key points there.
            CreateTable(
                "Torlenex.ScFieldMappingConfig",
                c => new
                    {
                        Id = c.Guid(nullable: false, identity: true),
                        SupplierConfigTypeId = c.Guid(nullable: false),
                        Property = c.String(maxLength: 255),
                        Configuration = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("Torlenex.ScFieldMappingEntityConfig", t => t.SupplierConfigTypeId, cascadeDelete: true)
                .Index(t => t.SupplierConfigTypeId)
                .Index(t => new { t.SupplierConfigTypeId, t.Property }, unique: true, name: "UniqueTypeProperyReference")
                .Index(t => t.Property);
        }
        
        /// <summary>
        /// Reverses Up step by step.
        /// </summary>
        public override void Down()
        {
            // Foreign keys go first so the indexes and tables beneath them can be dropped; the
            // child table is dropped before its parent.
            DropForeignKey("Torlenex.ScFieldMappingEntityConfig", "SupplierId", "Torlenex.ScSuppliers");
            // This key must go before the entity config table can be dropped.
            DropForeignKey("Torlenex.ScFieldMappingConfig", "SupplierConfigTypeId", "Torlenex.ScFieldMappingEntityConfig");
            // Indexes given as column arrays are found by their conventional names; the two unique
            // ones are dropped by the names Up gave them.
            DropIndex("Torlenex.ScFieldMappingConfig", new[] { "Property" });
            DropIndex("Torlenex.ScFieldMappingConfig", "UniqueTypeProperyReference");
            DropIndex("Torlenex.ScFieldMappingConfig", new[] { "SupplierConfigTypeId" });
            DropIndex("Torlenex.ScFieldMappingEntityConfig", new[] { "EntityType" });
            DropIndex("Torlenex.ScFieldMappingEntityConfig", "UniqueTypeReference");
            DropIndex("Torlenex.ScFieldMappingEntityConfig", new[] { "SupplierId" });
            DropTable("Torlenex.ScFieldMappingConfig");
            DropTable("Torlenex.ScFieldMappingEntityConfig");
        }
    }
}
