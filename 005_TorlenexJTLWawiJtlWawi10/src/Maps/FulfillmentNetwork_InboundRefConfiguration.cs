/*
 * Maps an inbound-reference entity to the tInboundRef table of a given database schema for Entity
 * Framework, naming each column, its SQL type and whether it may hold null, and tying each row to
 * a supplier order. The parameterless constructor passes "FulfillmentNetwork" to the schema
 * constructor, which does all of the mapping. The two constructors therefore build the same model
 * apart from the schema prefix.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class FulfillmentNetwork_InboundRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_InboundRef>
    {
        public FulfillmentNetwork_InboundRefConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_InboundRefConfiguration(string schema)
        {
            // The schema argument is joined to the table name with a dot, so the default
            // constructor maps to FulfillmentNetwork.tInboundRef.
            ToTable(schema + ".tInboundRef");
            // The key is filled by the database as an identity value, so InboundRefId is not sent
            // when a new entity is inserted and is read back after SaveChanges.
            HasKey(x => x.InboundRefId);

            // Properties
            Property(x => x.InboundRefId)
                .HasColumnName("kInboundRef")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);

            // EF uses this column as the foreign key of the required SupplierOrder navigation set
            // up at the end of the constructor, so it cannot be null.
            Property(x => x.LieferantenBestellungId)
                .HasColumnName("kLieferantenBestellung")
                .IsRequired()
                .HasColumnType("int");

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

            Property(x => x.OwnerId)
                .HasColumnName("cOwnerId")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(10)
                .IsUnicode(false);

            Property(x => x.InboundId)
                .HasColumnName("cInboundId")
                .IsOptional()
                .HasColumnType("varchar")
                .HasMaxLength(255)
                .IsUnicode(false);

            Property(x => x.ChangeState)
                .HasColumnName("nChangeState")
                .IsOptional()
                .HasColumnType("tinyint");

            // tinyint maps to a byte, so this required counter holds 0 to 255 and never null.
            Property(x => x.RetryAttempts)
                .HasColumnName("nRetryAttempts")
                .IsRequired()
                .HasColumnType("tinyint");

            Property(x => x.RowVersion)
                .HasColumnName("bRowVersion")
                .IsRequired()
                .HasColumnType("binary")
                .HasMaxLength(8);

            Property(x => x.InboundStatus)
                .HasColumnName("nInboundStatus")
                .IsRequired()
                .HasColumnType("tinyint");

            // Relationships
            this.HasRequired(a => a.SupplierOrder)
                .WithMany(b => b.FulfillmentNetwork_InboundRefs)
                .HasForeignKey(c => c.LieferantenBestellungId);
        }
    }
}
