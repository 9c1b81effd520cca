/*
 * Maps the return item reference entity onto the tReturnItemRef table in the given schema,
 * FulfillmentNetwork by default. Each column gets its name, SQL type, nullability and length.
 * Reference columns such as kReturnRef and kRmRetoure are mapped as plain int columns, with no
 * relationships configured here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_ReturnItemRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ReturnItemRef>
    {
        public FulfillmentNetwork_ReturnItemRefConfiguration() : this("FulfillmentNetwork") { }
        public FulfillmentNetwork_ReturnItemRefConfiguration(string schema)
        {
            ToTable(schema + ".tReturnItemRef");
            HasKey(x => x.ReturnItemRefId);

            // The database generates this identity key on insert, and Entity Framework reads it
            // back into the entity.
            Property(x => x.ReturnItemRefId)
                .HasColumnName("kReturnItemRef")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ReturnRefId)
                .HasColumnName("kReturnRef")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.RmRetoureId)
                .HasColumnName("kRmRetoure")
                .IsRequired()
                .HasColumnType("int");
            // The return position and the delivery note position may be null, while the return
            // reference and return ids are required.
            Property(x => x.RmRetourePosId)
                .HasColumnName("kRmRetourePos")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.LieferscheinPosId)
                .HasColumnName("kLieferscheinPos")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.ReturnItemId)
                .HasColumnName("cReturnItemId")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // Uses the same decimal(28,14) shape as the view quantity, with 14 fractional digits,
            // so 0.25 is stored as 0.25000000000000.
            Property(x => x.Quantity)
                .HasColumnName("fQuantity")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Type)
                .HasColumnName("nType")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.CreatedAt)
                .HasColumnName("dCreatedAt")
                .IsRequired()
                .HasColumnType("datetimeoffset");
            Property(x => x.UpdatedAt)
                .HasColumnName("dUpdatedAt")
                .IsOptional()
                .HasColumnType("datetimeoffset");
            // cOwnerId allows at most 10 characters and may be null.
            Property(x => x.OwnerId)
                .HasColumnName("cOwnerId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(10);
            // Mapped as a required eight-byte binary column; this configuration sets no
            // concurrency option on it.
            Property(x => x.RowVersion)
                .HasColumnName("bRowVersion")
                .IsRequired()
                .HasColumnType("binary")
                .HasMaxLength(8);
        }
    }
}
