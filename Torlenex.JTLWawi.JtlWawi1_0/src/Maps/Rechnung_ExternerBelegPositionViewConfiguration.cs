/*
 * Maps the invoice position row type onto the view vExternerBelegPosition for Entity Framework 6,
 * in a schema given at construction or "Rechnung" by default. The parameterless constructor
 * delegates to the schema constructor. That constructor sets the view name, the composite key and
 * each column's name, SQL type, nullability and size. Compared with the detail view, this view
 * also carries the owning document id, a kind-type name, and separate unit and total prices.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegPositionViewConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegPositionView>
    {
        public Rechnung_ExternerBelegPositionViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_ExternerBelegPositionViewConfiguration(string schema)
        {
            // The mapped name is the schema joined to the view name with a dot, for example
            // Rechnung.vExternerBelegPosition.
            ToTable(schema + ".vExternerBelegPosition");
            // The key covers exactly the ten required columns, including ExternerBelegId. Rows
            // that match in all ten are treated by EF as one entity.
            HasKey(x => new { x.ExternerBelegPositionId, x.ExternerBelegTransaktionId, x.ExternerBelegId, x.Kindtyp, x.Positionstyp, x.ArtNr, x.Text, x.Anzahl, x.Rabatttext, x.Einheit });
            // No generated option is set here, and composite keys get none by convention, so EF
            // expects this value to be supplied rather than produced by the store.
            Property(x => x.ExternerBelegPositionId).HasColumnName("kExternerBelegPosition").IsRequired().HasColumnType("int");
            Property(x => x.ExternerBelegTransaktionId).HasColumnName("kExternerBelegTransaktion").IsRequired().HasColumnType("int");
            Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int");
            Property(x => x.ExternerBelegPositionVaterId).HasColumnName("kExternerBelegPositionVater").IsOptional().HasColumnType("int");
            Property(x => x.Kindtyp).HasColumnName("nKindtyp").IsRequired().HasColumnType("tinyint");
            // KindtypName is mapped as a nullable non-Unicode varchar, so it is limited to 11
            // single-byte characters.
            Property(x => x.KindtypName).HasColumnName("cKindtypName").IsOptional().HasColumnType("varchar").HasMaxLength(11).IsUnicode(false);
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.BezugRechnungPositionId).HasColumnName("kBezugRechnungPosition").IsOptional().HasColumnType("int");
            Property(x => x.BezugExternerBelegPositionId).HasColumnName("kBezugExternerBelegPosition").IsOptional().HasColumnType("int");
            Property(x => x.Positionstyp).HasColumnName("nPositionstyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.Text).HasColumnName("cText").IsRequired().HasColumnType("nvarchar").HasMaxLength(510);
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The unit prices use precision 26 with scale 13, which allows 13 integer digits. That
            // is one more than the 25,13 totals, so 1234567890123.5 fits here but not in the sum
            // columns.
            Property(x => x.VkBruttoEinzel).HasColumnName("fVkBruttoEinzel").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.VkNettoEinzel).HasColumnName("fVkNettoEinzel").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
            Property(x => x.VkBruttoSumme).HasColumnName("fVkBruttoSumme").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNettoSumme).HasColumnName("fVkNettoSumme").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwStSatz).HasColumnName("fMwStSatz").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattBrutto).HasColumnName("fRabattBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattNetto).HasColumnName("fRabattNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatttext).HasColumnName("cRabatttext").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.EkNetto).HasColumnName("fEkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Einheit).HasColumnName("cEinheit").IsRequired().HasColumnType("nvarchar").HasMaxLength(25);
            // kExterneId is the only bigint column, so the ExterneId property has to hold 64-bit
            // values.
            Property(x => x.ExterneId).HasColumnName("kExterneId").IsOptional().HasColumnType("bigint");
        }
    }
}
