/*
 * Maps the view vOffenerPostenRechnungZahlung onto the
 * Zahlungsabgleich_OffenerPostenRechnungZahlungView entity for Entity Framework 6. Each row pairs
 * a payment with invoice data, open and discount amounts, matching options, addresses and order
 * references. The constructors fix the view name, a composite key and each column's name, type,
 * nullability and size, and EF reads this when it builds its model.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Zahlungsabgleich_OffenerPostenRechnungZahlungViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenRechnungZahlungView>
    {
        /// <summary>
        /// With no argument this delegates to the schema constructor, using Zahlungsabgleich.
        /// </summary>
        public Zahlungsabgleich_OffenerPostenRechnungZahlungViewConfiguration() : this("Zahlungsabgleich") { }

        public Zahlungsabgleich_OffenerPostenRechnungZahlungViewConfiguration(string schema)
        {
            // The view name is appended to the given schema after a dot, for example
            // Zahlungsabgleich.vOffenerPostenRechnungZahlung.
            ToTable(schema + ".vOffenerPostenRechnungZahlung");
            // The composite key spans eight required columns. Rows that agree on all of them map
            // to one tracked entity within a context. Datum and TransactionId are optional and
            // stay out of the key.
            HasKey(x => new { x.ZahlungId, x.Betrag, x.RechnungId, x.RechnungsNr, x.BetragOffen, x.MatchingOptionen, x.Mahngebuehr, x.WaehrungIso });

            Property(x => x.ZahlungId).HasColumnName(@"kZahlung").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 gives 12 integer digits and 13 decimals, as for
            // BetragOffen and Mahngebuehr.
            Property(x => x.Betrag).HasColumnName(@"fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // Optional, so the property can hold null when the view has no date for the payment.
            Property(x => x.Datum).HasColumnName(@"dDatum").IsOptional().HasColumnType("datetime");
            Property(x => x.TransactionId).HasColumnName(@"cTransactionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.RechnungsNr).HasColumnName(@"cRechnungsNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.GutschriftNr).HasColumnName(@"cGutschriftNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.BetragOffen).HasColumnName(@"fBetragOffen").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // numeric(38,12) allows 26 integer digits and is optional, unlike the other amounts.
            Property(x => x.BetragSkonto).HasColumnName(@"fBetragSkonto").IsOptional().HasColumnType("numeric").HasPrecision(38,12);
            // EF6 maps a tinyint column to a byte-typed property, so MatchingOptionen must be
            // declared as byte.
            Property(x => x.MatchingOptionen).HasColumnName(@"nMatchingOptionen").IsRequired().HasColumnType("tinyint");
            Property(x => x.Mahngebuehr).HasColumnName(@"fMahngebuehr").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.RechnungsadresseFirma).HasColumnName(@"cRechnungsadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.RechnungsadresseName).HasColumnName(@"cRechnungsadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseVorname).HasColumnName(@"cRechnungsadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseFirma).HasColumnName(@"cLieferadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LieferadresseName).HasColumnName(@"cLieferadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseVorname).HasColumnName(@"cLieferadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayCheckoutVerwendungszweck).HasColumnName(@"cEbayCheckoutVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            // A fixed-length, non-Unicode three-character column, so the currency code must fit
            // exactly three characters.
            Property(x => x.WaehrungIso).HasColumnName(@"cWaehrungIso").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneBestellNr).HasColumnName(@"cExterneBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.EbayBuyerUserId).HasColumnName(@"cEbayBuyerUserId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayItemId).HasColumnName(@"cEbayItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferscheinnummer).HasColumnName(@"cLieferscheinnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TrackingId).HasColumnName(@"cTrackingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
