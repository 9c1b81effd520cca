/*
 * Maps order-position rows from the view vAuftragPos in the given schema, defaulting to
 * FulfillmentNetwork. The key combines all seven required columns, including quantity, article
 * number and tax rate, while the optional columns, among them the parent kFulfillmentAuftrag, stay
 * outside it.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_AuftragPosViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AuftragPosView>
    {
        public FulfillmentNetwork_AuftragPosViewConfiguration() : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_AuftragPosViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragPos");
            // Rows that agree in all seven key values are treated as one entity per context; the
            // optional kFulfillmentAuftrag is not part of the key.
            HasKey(x => new { x.FulfillmentAuftragPosId, x.ArtikelId, x.Anzahl, x.ArtNr, x.MwSt, x.StuecklistenVater, x.StuecklistenVaterPosId });
            // Properties
            Property(x => x.FulfillmentAuftragPosId).HasColumnName(@"kFulfillmentAuftragPos").IsRequired().HasColumnType("int");
            Property(x => x.FulfillmentAuftragId).HasColumnName(@"kFulfillmentAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Optional non-Unicode code of up to 50 characters; it is not part of the key.
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.PosName).HasColumnName(@"cPosName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(100);
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(2000);
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            // Net price uses precision 38 with 8 decimal places, wider overall than the (28, 14)
            // quantity and tax columns but with fewer fractional digits.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsOptional().HasColumnType("decimal").HasPrecision(38, 8);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.OrderItemId).HasColumnName(@"cOrderItemId").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            Property(x => x.StuecklistenVater).HasColumnName(@"nStuecklistenVater").IsRequired().HasColumnType("int");
            Property(x => x.StuecklistenVaterPosId).HasColumnName(@"kStuecklistenVaterPos").IsRequired().HasColumnType("int");
        }
    }
}
