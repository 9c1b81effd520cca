/*
 * Maps the FulfillmentNetwork_ProductRef entity onto the tProductRef table for Entity Framework 6.
 * It declares each column's name, SQL type, length and nullability, and binds each row to a
 * required Product through ArtikelId. The inverse collection on that Product is
 * FulfillmentNetwork_ProductRefs.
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

	public class FulfillmentNetwork_ProductRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ProductRef>
	{
        /// <summary>
        /// Defaults to the FulfillmentNetwork schema, giving FulfillmentNetwork.tProductRef.
        /// </summary>
        public FulfillmentNetwork_ProductRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_ProductRefConfiguration(string schema)
        {
            ToTable(schema + ".tProductRef");
            HasKey(x => x.ProductRefId);

            // This is an identity key that the database generates on insert.
            Property(x => x.ProductRefId).HasColumnName(@"kProductRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
            Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
            // Unlike the picture reference mapping, UpdatedAt and OwnerId may be null here, so a
            // row can be stored without an update time or an owner.
            Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(10);
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // This is a required eight-byte binary mapped without a concurrency option, so EF does
            // not check it during updates.
            Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);

            // Foreign keys
            HasRequired(a => a.Product).WithMany(b => b.FulfillmentNetwork_ProductRefs).HasForeignKey(c => c.ArtikelId);
        }
    }

    #pragma warning restore 1591
}
