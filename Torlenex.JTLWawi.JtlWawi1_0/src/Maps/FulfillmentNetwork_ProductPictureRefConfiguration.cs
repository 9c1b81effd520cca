/*
 * Maps the FulfillmentNetwork_ProductPictureRef entity to the tProductPictureRef table in a schema
 * that defaults to FulfillmentNetwork. It gives the entity a database-generated key and sets each
 * column's type, length and nullability. It also sets up a required link to ProductPlattformImage
 * through ArtikelbildPlattformId, and the inverse collection is
 * FulfillmentNetwork_ProductPictureRefs. Because the link is required, a picture reference cannot
 * exist without its platform image row.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_ProductPictureRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ProductPictureRef>
    {
        public FulfillmentNetwork_ProductPictureRefConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_ProductPictureRefConfiguration(string schema)
        {
            ToTable(schema + ".tProductPictureRef");
            // The table has a single-column key, unlike the views above.
            HasKey(x => x.ProductPictureRefId);

            // With Identity, SQL Server assigns the value on insert. EF leaves it out of the
            // INSERT and reads the generated value back after SaveChanges.
            Property(x => x.ProductPictureRefId).HasColumnName(@"kProductPictureRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            // This is the foreign key column for the required link to the platform image.
            Property(x => x.ArtikelbildPlattformId).HasColumnName(@"kArtikelbildPlattform").IsRequired().HasColumnType("int");
            Property(x => x.BildId).HasColumnName(@"kBild").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            // Both timestamps are required in this table. In tProductRef, UpdatedAt is nullable.
            Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsRequired().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.FfnPublicUrl).HasColumnName(@"cFfnPublicUrl").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.FfnHash).HasColumnName(@"cFfnHash").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.FfnNumber).HasColumnName(@"nFfnNumber").IsRequired().HasColumnType("int");
            // This is a fixed binary(8) column. It is mapped as an ordinary required property with
            // no concurrency-token setting here.
            Property(x => x.BildRowVersion).HasColumnName(@"bBildRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);

            // Foreign keys
            HasRequired(a => a.ProductPlattformImage).WithMany(b => b.FulfillmentNetwork_ProductPictureRefs).HasForeignKey(c => c.ArtikelbildPlattformId); // FK_FulfillmentNetwork.tProductPictureRef_dbo.tArtikelbildPlattform
        }
    }
}
