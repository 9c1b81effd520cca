/*
 * Maps a read-only invoice position-detail row type onto the database view
 * vExternerBelegPositionDetails for Entity Framework 6. The view lives in a schema chosen at
 * construction, and "Rechnung" is the default. The parameterless constructor forwards to the
 * schema constructor, which sets up the whole mapping. It sets the view name first, then a
 * composite key, then each property's column name, SQL type, nullability and size.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Rechnung_ExternerBelegPositionDetailsViewConfiguration : EntityTypeConfiguration<Rechnung_ExternerBelegPositionDetailsView>
    {
        /// <summary>
        /// With the default schema the mapped name becomes Rechnung.vExternerBelegPositionDetails.
        /// </summary>
        public Rechnung_ExternerBelegPositionDetailsViewConfiguration()
            : this("Rechnung")
        {
        }

        public Rechnung_ExternerBelegPositionDetailsViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot and not checked further. A schema
            // such as "Archiv" would map to Archiv.vExternerBelegPositionDetails.
            ToTable(schema + ".vExternerBelegPositionDetails");
            // The key is made of exactly the nine columns marked required below, so EF can
            // identify rows of a view that has no single primary key. Two rows that are equal in
            // all nine values are materialized as the same entity.
            HasKey(x => new { x.ExternerBelegPositionId, x.ExternerBelegTransaktionId, x.Kindtyp, x.Positionstyp, x.ArtNr, x.Text, x.Anzahl, x.Rabatttext, x.Einheit });
            // An Identity option tells EF not to send this column on insert and to read the value
            // back from the store afterwards.
            Property(x => x.ExternerBelegPositionId).HasColumnName("kExternerBelegPosition").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.ExternerBelegTransaktionId).HasColumnName("kExternerBelegTransaktion").IsRequired().HasColumnType("int");
            Property(x => x.ExternerBelegPositionVaterId).HasColumnName("kExternerBelegPositionVater").IsOptional().HasColumnType("int");
            Property(x => x.Kindtyp).HasColumnName("nKindtyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.BezugRechnungPositionId).HasColumnName("kBezugRechnungPosition").IsOptional().HasColumnType("int");
            Property(x => x.BezugExternerBelegPositionId).HasColumnName("kBezugExternerBelegPosition").IsOptional().HasColumnType("int");
            Property(x => x.Positionstyp).HasColumnName("nPositionstyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ArtNr).HasColumnName("cArtNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            Property(x => x.Text).HasColumnName("cText").IsRequired().HasColumnType("nvarchar").HasMaxLength(510);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point and 13 after
            // it, for example 123456789012.1234567890123. The price, rate and discount columns
            // below use the same limits.
            Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkNetto).HasColumnName("fVkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwStSatz).HasColumnName("fMwStSatz").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattBrutto).HasColumnName("fRabattBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RabattNetto).HasColumnName("fRabattNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatttext).HasColumnName("cRabatttext").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.EkNetto).HasColumnName("fEkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // Text columns give lengths in characters, and nvarchar stores them as Unicode.
            Property(x => x.Einheit).HasColumnName("cEinheit").IsRequired().HasColumnType("nvarchar").HasMaxLength(25);
            Property(x => x.ExterneId).HasColumnName("kExterneId").IsOptional().HasColumnType("bigint");
            Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
            Property(x => x.SteuerschluesselId).HasColumnName("kSteuerschluessel").IsOptional().HasColumnType("int");
        }
    }
}
