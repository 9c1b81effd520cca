/*
 * Maps the view vOffenerPostenRechnung onto the Zahlungsabgleich_OffenerPostenRechnungView entity
 * for Entity Framework 6, with one row per invoice carrying amounts, customer and address data,
 * and order references. All the mapping happens in the constructors, which fix the view name, a
 * composite key and each column's name, type, nullability and size. EF reads this configuration
 * when it builds its model.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Zahlungsabgleich_OffenerPostenRechnungViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenRechnungView>
    {
        /// <summary>
        /// Without an argument the view is looked up in the Zahlungsabgleich schema.
        /// </summary>
        public Zahlungsabgleich_OffenerPostenRechnungViewConfiguration() : this("Zahlungsabgleich") { }

        public Zahlungsabgleich_OffenerPostenRechnungViewConfiguration(string schema)
        {
            // The schema and view name are joined with a dot, so passing "abc" maps the entity to
            // abc.vOffenerPostenRechnung.
            ToTable(schema + ".vOffenerPostenRechnung");
            // EF needs a key, so nine required columns together identify a row. Rows that match in
            // all nine values resolve to one tracked entity within a context. Every key column is
            // mapped with IsRequired below, so none of them may be nullable.
            HasKey(x => new { x.RechnungId, x.Rechnungsnr, x.Wert, x.Zahlung, x.WertOffen, x.Mahngebuehr, x.Erstellt, x.WaehrungIso, x.Storno });

            Property(x => x.RechnungId).HasColumnName(@"kRechnung").IsRequired().HasColumnType("int");
            Property(x => x.Rechnungsnr).HasColumnName(@"cRechnungsnr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Precision 25 with scale 13 allows 12 digits before the decimal point and 13 after
            // it, and the same holds for Zahlung, WertOffen and Mahngebuehr.
            Property(x => x.Wert).HasColumnName(@"fWert").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.Zahlung).HasColumnName(@"fZahlung").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.WertOffen).HasColumnName(@"fWertOffen").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.RechnungsadresseFirma).HasColumnName(@"cRechnungsadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.RechnungsadresseName).HasColumnName(@"cRechnungsadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseVorname).HasColumnName(@"cRechnungsadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseFirma).HasColumnName(@"cLieferadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LieferadresseName).HasColumnName(@"cLieferadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseVorname).HasColumnName(@"cLieferadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Unlike the other amounts this is numeric(38,12), allowing 26 integer digits, and it
            // is optional.
            Property(x => x.SkontoBetrag).HasColumnName(@"fSkontoBetrag").IsOptional().HasColumnType("numeric").HasPrecision(38,12);
            Property(x => x.Mahngebuehr).HasColumnName(@"fMahngebuehr").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.GutschriftNr).HasColumnName(@"cGutschriftNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            // IsFixedLength with IsUnicode(false) gives a fixed three-character non-Unicode
            // column, so a currency code always takes exactly three characters.
            Property(x => x.WaehrungIso).HasColumnName(@"cWaehrungIso").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.Storno).HasColumnName(@"nStorno").IsRequired().HasColumnType("int");
            Property(x => x.EbayCheckoutVerwendungszweck).HasColumnName(@"cEbayCheckoutVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsOptional().HasColumnType("int");
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneBestellNr).HasColumnName(@"cExterneBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.EbayBuyerUserId).HasColumnName(@"cEbayBuyerUserId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayItemId).HasColumnName(@"cEbayItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Lieferscheinnummer).HasColumnName(@"cLieferscheinnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TrackingId).HasColumnName(@"cTrackingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // This is the only string column that sets no maximum length.
            Property(x => x.PaymentBestellNr).HasColumnName(@"cPaymentBestellNr").IsOptional().HasColumnType("nvarchar");
        }
    }
}
