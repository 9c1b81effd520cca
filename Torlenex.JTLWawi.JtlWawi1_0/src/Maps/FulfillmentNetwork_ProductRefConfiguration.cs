/*
 * Maps the FulfillmentNetwork_ProductRef entity to the tProductRef table in a schema that defaults
 * to FulfillmentNetwork. The key is an identity column. It also sets up a required link to Product
 * through ArtikelId, and each Product exposes its references as FulfillmentNetwork_ProductRefs.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_ProductRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ProductRef>
    {
        public FulfillmentNetwork_ProductRefConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_ProductRefConfiguration(string schema)
        {
            ToTable(schema + ".tProductRef");
            HasKey(x => x.ProductRefId);

            // The database generates this key, so new entities get their value only after
            // SaveChanges.
            Property(x => x.ProductRefId).HasColumnName(@"kProductRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // ArtikelId is both a required column and the foreign key to Product. A value with no
            // matching product fails the relationship constraint when saved.
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            // UpdatedAt is nullable here, so a reference can be stored before it has ever been
            // updated.
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This is a required fixed binary(8) value. This mapping does not declare it as a row
            // version, so EF writes it like any other column.
            Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);
            Property(x => x.Condition).HasColumnName(@"nCondition").IsOptional().HasColumnType("tinyint");

            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.FulfillmentNetwork_ProductRefs).HasForeignKey(c => c.ArtikelId); // FK_FulfillmentNetwork.tProductRef_dbo.tArtikel
        }
    }
}
