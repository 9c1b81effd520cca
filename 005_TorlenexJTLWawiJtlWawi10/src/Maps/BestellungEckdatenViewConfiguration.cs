/*
 * Maps the entity onto the read-only-looking view vBestellungEckdaten with Entity Framework 6
 * fluent configuration, binding each property to its column name, SQL type, nullability and size.
 * The schema passed to the constructor prefixes the view name, and the parameterless constructor
 * supplies "dbo". Because the key is a composite of nine columns, EF identifies and tracks a row
 * by all of those values together. Money-like columns share decimal(28,14). Text columns are
 * non-Unicode varchar with a length limit. Rowversion is a store-computed concurrency token.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>Configuration class for type <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungEckdatenView"/></summary>
    public class BestellungEckdatenViewConfiguration : EntityTypeConfiguration<Entities.BestellungEckdatenView>
    {
        /// <summary>Creates a new instance of the configuration for entity <see cref="Torlenex.JTLWawi.JtlWawi1_0.Entities.BestellungEckdatenView"/> for C# code</summary>
        public BestellungEckdatenViewConfiguration() : this("dbo")
        {
        }

        /// <summary>Creates a configuration for the entity,</summary>
        /// <param name="schema">Schema of the entity, default value is 'dbo'</param>
        public BestellungEckdatenViewConfiguration(string schema)
        {
            // The name is built by plain concatenation, so schema "dbo" yields
            // "dbo.vBestellungEckdaten", and EF splits it at the dot into schema and object name.
            ToTable(schema + ".vBestellungEckdaten");
            // The key covers the nine required columns and leaves out every optional one. Two rows
            // that agree on all nine values resolve to a single tracked entity. Any row that
            // differs in even one of them, for example Faktor 1 against 1.5, counts as a separate
            // entity.
            HasKey(x => new
            {
                x.BestellungId,
                x.Wert,
                x.Zahlung,
                x.Gutschrift,
                x.Gutschein,
                x.Faktor,
                x.WertNetto,
                x.Rowversion,
                x.ExistiertLieferschein
            });

            // This is only one part of the composite key. EF's identity convention applies to
            // single integer keys, so no store-generated option is set or implied here.
            Property(x => x.BestellungId)
                .HasColumnName("kBestellung")
                .IsRequired()
                .HasColumnType("int");

            // Precision 28 with scale 14 allows 14 digits before and 14 digits after the point.
            // For example, 19.99 is held as 19.99000000000000. The same setting repeats for every
            // decimal column below.
            Property(x => x.Wert)
                .HasColumnName("fWert")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Zahlung)
                .HasColumnName("fZahlung")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Gutschrift)
                .HasColumnName("fGutschrift")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Gutschein)
                .HasColumnName("fGutschein")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Faktor)
                .HasColumnName("fFaktor")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // IsUnicode(false) together with varchar maps the property to single-byte text rather
            // than nvarchar. HasMaxLength(20) lets EF validation reject longer strings before they
            // reach the database.
            Property(x => x.Waehrung)
                .HasColumnName("cWaehrung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(20);

            Property(x => x.WertNetto)
                .HasColumnName("fWertNetto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            // The column is an 8-byte SQL Server timestamp marked as the row version. EF never
            // writes it, reads it back as computed, and uses its original value as a concurrency
            // check. Here it is also a key member.
            Property(x => x.Rowversion)
                .HasColumnName("bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // A bit column surfaces as a boolean, despite the n prefix that the other integer
            // columns use.
            Property(x => x.ExistiertLieferschein)
                .HasColumnName("nExistiertLieferschein")
                .IsRequired()
                .HasColumnType("bit");

            Property(x => x.Rechnungsnummer)
                .HasColumnName("cRechnungsnummer")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            // This is an optional datetime, so the property can be null. A non-null value must
            // fall inside SQL Server's datetime range, which starts in 1753.
            Property(x => x.RechnungErstellt)
                .HasColumnName("dRechnungErstellt")
                .IsOptional()
                .HasColumnType("datetime");

            // tinyint limits the value to 0 through 255.
            Property(x => x.RechnungZahlungsziel)
                .HasColumnName("nRechnungZahlungsziel")
                .IsOptional()
                .HasColumnType("tinyint");

            Property(x => x.ZahlungsartName)
                .HasColumnName("cZahlungsartName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(x => x.Mahnstufe)
                .HasColumnName("nMahnstufe")
                .IsOptional()
                .HasColumnType("int");

            // Unlike the other decimal columns, this one is optional, which is why it stays out of
            // the key.
            Property(x => x.Mahngebuehr)
                .HasColumnName("fMahngebuehr")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);

            Property(x => x.Zahlungsfrist)
                .HasColumnName("dZahlungsfrist")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.RueckhaltegrundName)
                .HasColumnName("cRueckhaltegrundName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            Property(x => x.ShopName)
                .HasColumnName("cShopName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(x => x.FirmaName)
                .HasColumnName("cFirmaName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(x => x.VersandartName)
                .HasColumnName("cVersandartName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(x => x.Erstellt)
                .HasColumnName("dErstellt")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Mahndatum)
                .HasColumnName("dMahndatum")
                .IsOptional()
                .HasColumnType("datetime");
        }
    }
}
