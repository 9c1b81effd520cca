/*
 * Maps the shipping method mapping entity onto the tShippingMethodMapping table for Entity
 * Framework 6, setting each column's name, SQL type and nullability. The parameterless constructor
 * passes the FulfillmentNetwork schema to the other constructor, which builds the whole mapping.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork_ShippingMethodMapping
    public class FulfillmentNetwork_ShippingMethodMappingConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ShippingMethodMapping>
    {
        public FulfillmentNetwork_ShippingMethodMappingConfiguration()
            : this(@"FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_ShippingMethodMappingConfiguration(string schema)
        {
            // Schema and table name are joined with a dot, so schema Test gives
            // Test.tShippingMethodMapping, which EF splits into schema and table.
            ToTable(schema + @".tShippingMethodMapping");
            HasKey(x => x.ShippingMethodMappingId);

            // Identity makes the database assign this key on insert, and EF reads the new value
            // back after saving.
            Property(x => x.ShippingMethodMappingId).HasColumnName(@"kShippingMethodMapping").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShippingMethodId).HasColumnName(@"cShippingMethodId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Default).HasColumnName(@"nDefault").IsRequired().HasColumnType("tinyint");
            Property(x => x.Active).HasColumnName(@"nActive").IsRequired().HasColumnType("tinyint");
            Property(x => x.VersandartId).HasColumnName(@"kVersandart").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsOptional().HasColumnType("int");
            Property(x => x.ShippingType).HasColumnName(@"nShippingType").IsRequired().HasColumnType("int");

            // Foreign keys
            HasOptional(a => a.Customer).WithMany(b => b.FulfillmentNetwork_ShippingMethodMappings).HasForeignKey(c => c.KundeId);
            // The customer and warehouse links are optional because KundeId and WarenlagerId are
            // nullable columns, so a null leaves that navigation empty. The shipment method link
            // below is required and uses the non-null VersandartId.
            HasOptional(a => a.Warehouse).WithMany(b => b.FulfillmentNetwork_ShippingMethodMappings).HasForeignKey(c => c.WarenlagerId);
            HasRequired(a => a.ShipmentMethod).WithMany(b => b.FulfillmentNetwork_ShippingMethodMappings).HasForeignKey(c => c.VersandartId);
        }
    }

}
