/*
 * Maps the return info entity onto the vReturnInfo view in the given schema, with
 * FulfillmentNetwork as the default. Return rows can then be queried together with their customer,
 * company, order, warehouse and merchant columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_ReturnInfoViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ReturnInfoView>
    {
        public FulfillmentNetwork_ReturnInfoViewConfiguration() : this("FulfillmentNetwork") { }
        public FulfillmentNetwork_ReturnInfoViewConfiguration(string schema)
        {
            ToTable(schema + ".vReturnInfo");

            // Entity Framework needs a key to track rows from the view, so four required columns
            // form a composite key. Rows that share all four values are treated as one entity
            // within a context, so this combination must be unique in the view's output.
            HasKey(x => new { x.RmRetoureId, x.KundeId, x.FirmaId, x.StatusTyp });

            Property(x => x.RmRetoureId)
                .HasColumnName("kRMRetoure")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.KundeId)
                .HasColumnName("kKunde")
                .IsRequired()
                .HasColumnType("int");
            // Optional columns such as the order, warehouse and merchant identifiers may be null,
            // which keeps them out of the key.
            Property(x => x.BestellungId)
                .HasColumnName("kBestellung")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.FirmaId)
                .HasColumnName("kFirma")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.ReturnId)
                .HasColumnName("cReturnId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.StatusTyp)
                .HasColumnName("nStatusTyp")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.WarenlagerId)
                .HasColumnName("kWarenlager")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.FfnWarehouseId)
                .HasColumnName("cFfnWarehouseId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            Property(x => x.MerchantId)
                .HasColumnName("cMerchantId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);
        }
    }
}
