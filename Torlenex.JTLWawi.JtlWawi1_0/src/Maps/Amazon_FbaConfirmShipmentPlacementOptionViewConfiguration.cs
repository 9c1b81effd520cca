/*
 * Maps the Amazon_FbaConfirmShipmentPlacementOptionView entity onto
 * vFbaConfirmShipmentPlacementOption in a given schema, with "Amazon" as the default. The
 * kFbaPlacementOption column it keys on also appears in the shipment view configuration.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    public class Amazon_FbaConfirmShipmentPlacementOptionViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Amazon_FbaConfirmShipmentPlacementOptionView>
    {
        public Amazon_FbaConfirmShipmentPlacementOptionViewConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_FbaConfirmShipmentPlacementOptionViewConfiguration(string schema)
        {
            ToTable(schema + ".vFbaConfirmShipmentPlacementOption");
            // The key combines the identity column kFbaPlacementOption, the inbound id, Sort and
            // Selected. These are all the required columns. Rows equal in these four are tracked
            // as one entity.
            this.HasKey(x => new { x.FbaPlacementOptionId, x.FbaInboundId, x.Sort, x.Selected });

            // Properties
            this.Property(x => x.FbaPlacementOptionId)
                .HasColumnName("kFbaPlacementOption")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            this.Property(x => x.FbaInboundId)
                .HasColumnName("kFbaInbound")
                .IsRequired()
                .HasColumnType("int");

            // cPlacementOptionId is a separate nvarchar(100) text value, not the int key
            // kFbaPlacementOption. It may be null.
            this.Property(x => x.PlacementOptionId)
                .HasColumnName("cPlacementOptionId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);

            this.Property(x => x.ExpirationUtc)
                .HasColumnName("dExpirationUtc")
                .IsOptional()
                .HasColumnType("datetime2");

            // Sort is a required int and part of the key, so changing it on a tracked row changes
            // the row's identity.
            this.Property(x => x.Sort)
                .HasColumnName("nSort")
                .IsRequired()
                .HasColumnType("int");

            this.Property(x => x.Selected)
                .HasColumnName("nSelected")
                .IsRequired()
                .HasColumnType("bit");
        }
    }
}
