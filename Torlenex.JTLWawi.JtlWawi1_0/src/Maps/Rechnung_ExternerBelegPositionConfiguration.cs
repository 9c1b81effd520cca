/*
 * Maps the Rechnung_ExternerBelegPosition entity onto the tExternerBelegPosition table with Entity
 * Framework's fluent API. It fixes column names, SQL types, nullability, lengths and
 * relationships. The parameterless constructor delegates to the schema constructor with
 * "Rechnung", so the table resolves to Rechnung.tExternerBelegPosition unless a caller passes
 * another schema.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;


    // Rechnung_ExternerBelegPosition
    public class Rechnung_ExternerBelegPositionConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegPosition>
    {
        public Rechnung_ExternerBelegPositionConfiguration()
            : this("Rechnung")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot, so passing "Rechnung" gives
        /// Rechnung.tExternerBelegPosition.
        /// </summary>
        public Rechnung_ExternerBelegPositionConfiguration(string schema)
        {
            ToTable(schema + ".tExternerBelegPosition");
            HasKey(x => x.ExternerBelegPositionId);

            // Identity means the database assigns the key on insert and EF reads it back, so a key
            // set on a new entity is not sent.
            Property(x => x.ExternerBelegPositionId).HasColumnName("kExternerBelegPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ExternerBelegTransaktionId).HasColumnName("kExternerBelegTransaktion").IsRequired().HasColumnType("int");
            // The parent, invoice-position and external-position references are mapped only as
            // nullable int columns. Relationships are configured below only for ArtikelId,
            // AuftragPositionId and ExternerBelegTransaktionId.
            Property(x => x.ExternerBelegPositionVaterId).HasColumnName("kExternerBelegPositionVater").IsOptional().HasColumnType("int");
            Property(x => x.Kindtyp).HasColumnName("nKindtyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.BezugRechnungPositionId).HasColumnName("kBezugRechnungPosition").IsOptional().HasColumnType("int");
            Property(x => x.BezugExternerBelegPositionId).HasColumnName("kBezugExternerBelegPosition").IsOptional().HasColumnType("int");
            Property(x => x.Positionstyp).HasColumnName("nPositionstyp").IsRequired().HasColumnType("tinyint");
            // IsRequired makes EF reject null strings when saving, and HasMaxLength caps their
            // length. The same holds for Text, Rabatttext and Einheit.
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.Text).HasColumnName("cText").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            // Decimal(25,13) allows up to 12 digits before the point and 13 after it. This applies
            // to the quantity and to every price, rate and discount column below.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwStSatz).HasColumnName("fMwStSatz").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattBrutto).HasColumnName("fRabattBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattNetto).HasColumnName("fRabattNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatttext).HasColumnName("cRabatttext").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.EkNetto).HasColumnName("fEkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Einheit).HasColumnName("cEinheit").IsRequired().HasColumnType("nvarchar").HasMaxLength(25);
            // ExterneId maps to bigint, so it holds a 64-bit value, unlike the int key columns.
            Property(x => x.ExterneId).HasColumnName("kExterneId").IsOptional().HasColumnType("bigint");

            // Foreign keys
            HasOptional(a => a.Product).WithMany(b => b.Rechnung_ExternerBelegPositions).HasForeignKey(c => c.ArtikelId);
            // Optional relationships let a position exist with no article or order position
            // linked; a null foreign key means no link.
            HasOptional(a => a.Verkauf_AuftragPosition).WithMany(b => b.Rechnung_ExternerBelegPositions).HasForeignKey(c => c.AuftragPositionId);
            // Each position must reference one existing transaction through
            // ExternerBelegTransaktionId.
            HasRequired(a => a.Rechnung_ExternerBelegTransaktion).WithMany(b => b.Rechnung_ExternerBelegPositions).HasForeignKey(c => c.ExternerBelegTransaktionId);
        }
    }

}
