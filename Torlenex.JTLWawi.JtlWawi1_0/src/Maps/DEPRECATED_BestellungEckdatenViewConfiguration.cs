/*
 * Maps the entity onto the database object vBestellungEckdaten for Entity Framework 6, using the
 * schema "DEPRECATED" unless the caller passes another one.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DEPRECATED_BestellungEckdatenViewConfiguration : EntityTypeConfiguration<DEPRECATED_BestellungEckdatenView>
    {
        public DEPRECATED_BestellungEckdatenViewConfiguration()
            : this("DEPRECATED")
        {
        }

        public DEPRECATED_BestellungEckdatenViewConfiguration(string schema)
        {
            // The schema is joined with a dot and no quoting, so the default yields
            // "DEPRECATED.vBestellungEckdaten".
            ToTable(schema + ".vBestellungEckdaten");
            // Entity Framework needs a key. This one spans all seven required columns, so two rows
            // count as one entity only when every one of them matches.
            HasKey(x => new { x.BestellungId, x.Wert, x.Zahlung, x.Gutschrift, x.Gutschein, x.Faktor, x.WertNetto });
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point.
            Property(x => x.Wert).HasColumnName(@"fWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Zahlung).HasColumnName(@"fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Gutschrift).HasColumnName(@"fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Gutschein).HasColumnName(@"fGutschein").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Faktor).HasColumnName(@"fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Left out of the key because it is optional. It is stored as fixed three-character
            // non-Unicode text.
            Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.WertNetto).HasColumnName(@"fWertNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
        }
    }
}
