/*
 * Maps the position entity onto the vExportDocumentsShippingPosition view, in the Shipping schema
 * unless another is passed, with a composite key because Entity Framework requires a key even for
 * a view.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

// Shipping_ExportDocumentsShippingPositionView
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Shipping_ExportDocumentsShippingPositionViewConfiguration : EntityTypeConfiguration<Shipping_ExportDocumentsShippingPositionView>
    {
        public Shipping_ExportDocumentsShippingPositionViewConfiguration()
            : this("Shipping")
        {
        }

        public Shipping_ExportDocumentsShippingPositionViewConfiguration(string schema)
        {
            ToTable(schema + ".vExportDocumentsShippingPosition");
            // Rows are identified by this pair, so two view rows that share Typ and kAuftrag come
            // back as one tracked entity.
            HasKey(x => new { x.Typ, x.AuftragId });

            Property(x => x.Beschreibung).HasColumnName("Beschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StandardBeschreibung).HasColumnName("StandardBeschreibung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Precision 38 with scale 6 allows 32 digits before the decimal point and 6 after it.
            Property(x => x.Wert).HasColumnName("Wert").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
            Property(x => x.Typ).HasColumnName("Typ").IsRequired().HasColumnType("tinyint");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
        }
    }
}
