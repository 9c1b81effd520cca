/*
 * Maps Zahlungsabgleich_OffenerPostenAuftragZahlungView onto the view
 * vOffenerPostenAuftragZahlung, whose rows carry a kZahlung with its amount and date alongside a
 * kBestellung with its open amount, addresses and shipping details. As in the other view mapping,
 * the default constructor supplies the Zahlungsabgleich schema. The schema constructor then sets
 * the view name, a six-part composite key and the type, length and nullability of every column.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;    
    
    public class Zahlungsabgleich_OffenerPostenAuftragZahlungViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenAuftragZahlungView>
    {
        public Zahlungsabgleich_OffenerPostenAuftragZahlungViewConfiguration() : this("Zahlungsabgleich")
        {
        }

        public Zahlungsabgleich_OffenerPostenAuftragZahlungViewConfiguration(string schema)
        {
            // Schema and view name are joined with a dot; EF6 splits the name there into schema
            // and object name.
            ToTable($"{schema}.vOffenerPostenAuftragZahlung");
            // The key mixes ids, amounts and MatchingOptionen, all required. A single ZahlungId
            // can therefore occur in several rows, e.g. once per BestellungId. But two rows equal
            // in all six values would be resolved to one entity.
            HasKey(x => new {x.ZahlungId, x.Betrag, x.BestellungId, x.BestellNr, x.BetragOffen, x.MatchingOptionen});


            Property(x => x.ZahlungId).HasColumnName(@"kZahlung").IsRequired().HasColumnType("int");
            Property(x => x.Betrag).HasColumnName(@"fBetrag").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // EF6 only accepts IsOptional on a nullable property type, so Datum must be nullable
            // in the entity.
            Property(x => x.Datum).HasColumnName(@"dDatum").IsOptional().HasColumnType("datetime");
            Property(x => x.TransactionId).HasColumnName(@"cTransactionId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneBestellNr).HasColumnName(@"cExterneBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.KundenNr).HasColumnName(@"cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.EbayItemId).HasColumnName(@"cEbayItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayUserId).HasColumnName(@"cEbayUserId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.BetragOffen).HasColumnName(@"fBetragOffen").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // numeric(38,12) and nullable, unlike the required decimal(25,13) amounts fBetrag and
            // fBetragOffen.
            Property(x => x.BetragSkonto).HasColumnName(@"fBetragSkonto").IsOptional().HasColumnType("numeric").HasPrecision(38,12);
            // tinyint corresponds to a byte, so values range from 0 to 255; being part of the key,
            // it must never be null.
            Property(x => x.MatchingOptionen).HasColumnName(@"nMatchingOptionen").IsRequired().HasColumnType("tinyint");
            Property(x => x.RechnungsadresseFirma).HasColumnName(@"cRechnungsadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.RechnungsadresseName).HasColumnName(@"cRechnungsadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseVorname).HasColumnName(@"cRechnungsadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseFirma).HasColumnName(@"cLieferadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LieferadresseName).HasColumnName(@"cLieferadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseVorname).HasColumnName(@"cLieferadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferscheinNr).HasColumnName(@"cLieferscheinNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.TrackingId).HasColumnName(@"cTrackingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Paketnummer).HasColumnName(@"nPaketnummer").IsOptional().HasColumnType("int");
            Property(x => x.EbayCheckoutVerwendungszweck).HasColumnName(@"cEbayCheckoutVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            // Same fixed-length, non-Unicode char(3) mapping as the currency column of the order
            // view.
            Property(x => x.WaehrungIso).HasColumnName(@"cWaehrungIso").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
        }
    }

}
