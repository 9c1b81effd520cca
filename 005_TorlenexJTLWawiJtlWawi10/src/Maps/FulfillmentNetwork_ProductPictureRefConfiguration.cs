/*
 * Maps the FulfillmentNetwork_ProductPictureRef entity onto the tProductPictureRef table through
 * the Entity Framework 6 fluent configuration API. It sets each column's name, SQL type, length
 * and nullability, and ties each row to a required ProductPlattformImage through
 * ArtikelbildPlattformId. The schema is fixed when the configuration is constructed, and the
 * mapping takes effect only once it is registered with a model builder.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #pragma warning disable 1591

	public class FulfillmentNetwork_ProductPictureRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ProductPictureRef>
	{
        /// <summary>
        /// Uses the FulfillmentNetwork schema, so the table resolves to
        /// FulfillmentNetwork.tProductPictureRef.
        /// </summary>
        public FulfillmentNetwork_ProductPictureRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_ProductPictureRefConfiguration(string schema)
        {
            // The schema is joined to the table name by plain concatenation, so passing dbo yields
            // dbo.tProductPictureRef.
            ToTable(schema + ".tProductPictureRef");
            HasKey(x => x.ProductPictureRefId);

            // The database fills this key on insert, so EF leaves it out of the INSERT and reads
            // the generated value back.
            Property(x => x.ProductPictureRefId).HasColumnName(@"kProductPictureRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelbildPlattformId).HasColumnName(@"kArtikelbildPlattform").IsRequired().HasColumnType("int");
            Property(x => x.BildId).HasColumnName(@"kBild").IsRequired().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsRequired().HasColumnType("datetimeoffset");
            // OwnerId is required here and is stored as non-Unicode text of at most ten
            // characters.
            Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
            Property(x => x.FfnPublicUrl).HasColumnName(@"cFfnPublicUrl").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.FfnHash).HasColumnName(@"cFfnHash").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.FfnNumber).HasColumnName(@"nFfnNumber").IsRequired().HasColumnType("int");
            // This is a required fixed eight-byte binary with no concurrency option configured, so
            // EF reads and writes it like any other column and does not compare it when saving.
            Property(x => x.BildRowVersion).HasColumnName(@"bBildRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);

            // Foreign keys
            HasRequired(a => a.ProductPlattformImage).WithMany(b => b.FulfillmentNetwork_ProductPictureRefs).HasForeignKey(c => c.ArtikelbildPlattformId);

        }
    }

    #pragma warning restore 1591
}
