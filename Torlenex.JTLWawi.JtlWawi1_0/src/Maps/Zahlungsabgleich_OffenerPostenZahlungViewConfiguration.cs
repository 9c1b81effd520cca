/*
 * Maps an entity type onto the database view vOffenerPostenZahlung with Entity Framework 6 fluent
 * configuration. The mapping declares a composite key and sets, for each property, its column
 * name, SQL type, whether NULL is allowed and its size or precision. The parameterless constructor
 * supplies the default schema and delegates to the schema-taking constructor, which does all the
 * mapping. Most columns here are optional, unlike the mapping for vOffenerUmsatz, so consumers
 * must expect nulls in nearly every text and number field.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Zahlungsabgleich_OffenerPostenZahlungViewConfiguration : EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Zahlungsabgleich_OffenerPostenZahlungView>
    {
        /// <summary>
        /// Defaults to the schema Zahlungsabgleich, giving the mapped name
        /// Zahlungsabgleich.vOffenerPostenZahlung.
        /// </summary>
        public Zahlungsabgleich_OffenerPostenZahlungViewConfiguration() : this("Zahlungsabgleich")
        {
        }
    
        /// <summary>
        /// The schema is concatenated unchanged in front of the view name.
        /// </summary>
        public Zahlungsabgleich_OffenerPostenZahlungViewConfiguration(string schema)
        {
            // The following key consists of exactly the five required columns; every other
            // property is optional. Rows that agree on ZahlungId, Betrag, BestellungId,
            // MatchingOptionen and Mahngebuehr are resolved to the same entity instance even when
            // their optional columns differ. Adding a nullable column to the key would fail,
            // because EF6 key properties must be non-null.
            this.ToTable(schema + ".vOffenerPostenZahlung");
            // Primary Key
            this.HasKey(x => new { x.ZahlungId, x.Betrag, x.BestellungId, x.MatchingOptionen, x.Mahngebuehr});

            // Properties
            this.Property(x => x.ZahlungId)
                .HasColumnName(@"kZahlung")
                .IsRequired()
                .HasColumnType("int");
            // Precision 28 and scale 14 give 14 integer and 14 fractional digits.
            this.Property(x => x.Betrag)
                .HasColumnName(@"fBetrag")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            // The date is nullable and outside the key, so two payments differing only in date are
            // not told apart.
            this.Property(x => x.Datum)
                .HasColumnName(@"dDatum")
                .IsOptional()
                .HasColumnType("datetime");
            // Optional non-Unicode text of up to 255 characters. The name is spelled TransactionId
            // here but TransaktionId in vOffenerUmsatz, and the column name differs the same way.
            this.Property(x => x.TransactionId)
                .HasColumnName(@"cTransactionId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int");
            this.Property(x => x.BestellNr)
                .HasColumnName(@"cBestellNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            this.Property(x => x.RechnungsNr)
                .HasColumnName(@"cRechnungsNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            this.Property(x => x.ExterneBestellNr)
                .HasColumnName(@"cExterneBestellNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            this.Property(x => x.KundenNr)
                .HasColumnName(@"cKundenNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);
            this.Property(x => x.EbayItemId)
                .HasColumnName(@"cEbayItemID")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.EbayUserId)
                .HasColumnName(@"cEbayUserId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.Verwendungszweck)
                .HasColumnName(@"cVerwendungszweck")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.GutschriftNr)
                .HasColumnName(@"cGutschriftNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            // Precision 31 with scale 14 allows 17 integer digits, three more than Betrag, so an
            // open amount can exceed the range of the payment column.
            this.Property(x => x.BetragOffen)
                .HasColumnName(@"fBetragOffen")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(31, 14);
            // SQL Server treats numeric and decimal as the same type. Scale 8 keeps fewer
            // fractional digits than the other amounts here (14), and precision 38 leaves 30
            // integer digits.
            this.Property(x => x.BetragSkonto)
                .HasColumnName(@"fBetragSkonto")
                .IsOptional()
                .HasColumnType("numeric")
                .HasPrecision(38, 8);
            // tinyint holds 0 through 255 and is part of the key.
            this.Property(x => x.MatchingOptionen)
                .HasColumnName(@"nMatchingOptionen")
                .IsRequired()
                .HasColumnType("tinyint");
            // Mahngebuehr is required and part of the key, with the same 28, 14 precision as
            // Betrag.
            this.Property(x => x.Mahngebuehr)
                .HasColumnName(@"fMahngebuehr")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            // Company columns allow 128 characters, while the name columns that follow allow 255.
            this.Property(x => x.RechnungsadresseFirma)
                .HasColumnName(@"cRechnungsadresseFirma")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(128);
            this.Property(x => x.RechnungsadresseName)
                .HasColumnName(@"cRechnungsadresseName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.RechnungsadresseVorname)
                .HasColumnName(@"cRechnungsadresseVorname")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.LieferadresseFirma)
                .HasColumnName(@"cLieferadresseFirma")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(128);
            this.Property(x => x.LieferadresseName)
                .HasColumnName(@"cLieferadresseName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.LieferadresseVorname)
                .HasColumnName(@"cLieferadresseVorname")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            this.Property(x => x.LieferscheinNr)
                .HasColumnName(@"cLieferscheinNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            this.Property(x => x.TrackingId)
                .HasColumnName(@"cTrackingID")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            // Nullable int, the only whole-number column here apart from the two key identifiers
            // and MatchingOptionen.
            this.Property(x => x.Paketnummer)
                .HasColumnName(@"nPaketnummer")
                .IsOptional()
                .HasColumnType("int");
            this.Property(x => x.EbayCheckoutVerwendungszweck)
                .HasColumnName(@"cEbayCheckoutVerwendungszweck")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            // Unlike the required varchar(3) currency column of vOffenerUmsatz, this one is
            // optional and allows up to 20 characters. Code handling both views must not assume a
            // three-letter value or that a value is present.
            this.Property(x => x.WaehrungIso)
                .HasColumnName(@"cWaehrungIso")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(20);
        }
    }
}
