/*
 * Maps the entity to the database view vAuftragPos for Entity Framework 6, giving each column's
 * name, SQL type, nullability, and its length or precision. The parameterless constructor supplies
 * the schema FulfillmentNetwork to the schema constructor, which performs all the configuration.
 * The view has no primary key of its own, so a composite key built from required columns is
 * declared.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // vAuftragPos
    public class FulfillmentNetwork_AuftragPosViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_AuftragPosView>
    {
        public FulfillmentNetwork_AuftragPosViewConfiguration()
            : this("FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_AuftragPosViewConfiguration(string schema)
        {
            // The schema is prefixed to the view name. For example, "FulfillmentNetwork" yields
            // "FulfillmentNetwork.vAuftragPos".
            ToTable(schema + ".vAuftragPos");

            // The key uses seven required columns, while nullable ones such as kFulfillmentAuftrag
            // and kArtikel stay out of it. Two rows that match in all seven columns are therefore
            // read as the same entity.
            HasKey(x => new { x.FulfillmentAuftragPosId, x.Anzahl, x.ArtNr, x.MwSt, x.StuecklistenVater, x.StuecklistenVaterPosId, x.LieferscheinPosId});

            Property(x => x.FulfillmentAuftragPosId).HasColumnName(@"kFulfillmentAuftragPos").IsRequired().HasColumnType("int");
            Property(x => x.FulfillmentAuftragId).HasColumnName(@"kFulfillmentAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
            // Text columns carry explicit nvarchar length limits: 255 here, 100 for cArtNr and
            // 2000 for cHinweis.
            Property(x => x.Jfsku).HasColumnName(@"cJfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.PosName).HasColumnName(@"cPosName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.ArtNr).HasColumnName(@"cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(2000);
            Property(x => x.Sort).HasColumnName(@"nSort").IsOptional().HasColumnType("int");
            // The net price uses decimal(38,12), which is wider than the decimal(25,13) used for
            // the quantity and tax columns.
            Property(x => x.VkNetto).HasColumnName(@"fVKNetto").IsOptional().HasColumnType("decimal").HasPrecision(38,12);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.OrderItemId).HasColumnName(@"cOrderItemId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StuecklistenVater).HasColumnName(@"nStuecklistenVater").IsRequired().HasColumnType("int");
            Property(x => x.StuecklistenVaterPosId).HasColumnName(@"kStuecklistenVaterPos").IsRequired().HasColumnType("int");
            Property(x => x.LieferscheinPosId).HasColumnName(@"kLieferscheinPos").IsRequired().HasColumnType("int");
        }
    }
}
