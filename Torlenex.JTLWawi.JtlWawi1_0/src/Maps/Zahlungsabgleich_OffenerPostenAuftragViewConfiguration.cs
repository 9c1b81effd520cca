/*
 * Maps the entity Zahlungsabgleich_OffenerPostenAuftragView onto the database view
 * vOffenerPostenAuftrag for Entity Framework 6. The parameterless constructor passes a default
 * schema to the schema constructor. That constructor names the view, declares a composite key, and
 * binds each property to its column with type, length, precision and nullability. EF6 applies
 * these settings when the model is built.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.Data.Entity.ModelConfiguration;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;    
    
    public class Zahlungsabgleich_OffenerPostenAuftragViewConfiguration : EntityTypeConfiguration<Zahlungsabgleich_OffenerPostenAuftragView>
    {
        /// <summary>
        /// Default schema; the mapped name becomes Zahlungsabgleich.vOffenerPostenAuftrag.
        /// </summary>
        public Zahlungsabgleich_OffenerPostenAuftragViewConfiguration() : this("Zahlungsabgleich")
        {
        }

        public Zahlungsabgleich_OffenerPostenAuftragViewConfiguration(string schema)
        {
            // The schema is prefixed verbatim with a dot, e.g. "dbo" gives
            // dbo.vOffenerPostenAuftrag; EF6 reads the part before the dot as the schema.
            ToTable($"{schema}.vOffenerPostenAuftrag");
            // A view offers no primary key, so one is declared from eight required columns. Their
            // combined values must differ between rows, because EF resolves rows with equal key
            // values to one tracked entity.
            HasKey(x => new {x.BestellungId, x.BestellNr, x.Wert, x.Zahlung, x.WertOffen, x.Mahngebuehr, x.Erstellt, x.Storno});


            Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneBestellNr).HasColumnName(@"cExterneBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // decimal(25,13) leaves 12 digits before the point and 13 after, so the largest amount
            // is 999,999,999,999.9999999999999.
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
            // Unlike the other amounts this is numeric(38,12), with 26 integer and 12 fractional
            // digits, and it may be null.
            Property(x => x.SkontoBetrag).HasColumnName(@"fSkontoBetrag").IsOptional().HasColumnType("numeric").HasPrecision(38,12);
            // Precision 38 with scale 13, wider than Wert's 25, yet required and part of the key.
            Property(x => x.Mahngebuehr).HasColumnName(@"fMahngebuehr").IsRequired().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.ItemId).HasColumnName(@"cItemID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.TransactionId).HasColumnName(@"cTransactionID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayBuyerUserId).HasColumnName(@"cEbayBuyerUserId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferscheinNr).HasColumnName(@"cLieferscheinNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Paketnummer).HasColumnName(@"nPaketnummer").IsOptional().HasColumnType("int");
            Property(x => x.TrackingId).HasColumnName(@"cTrackingID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EbayCheckoutVerwendungszweck).HasColumnName(@"cEbayCheckoutVerwendungszweck").IsOptional().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            // Fixed-length, non-Unicode char(3), enough for a three-letter code such as EUR; SQL
            // Server pads shorter values with spaces.
            Property(x => x.WaehrungIso).HasColumnName(@"cWaehrungIso").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.Storno).HasColumnName(@"nStorno").IsRequired().HasColumnType("bit");
            // No maximum length is set here, unlike every other string property in this mapping.
            Property(x => x.PaymentBestellNr).HasColumnName(@"cPaymentBestellNr").IsOptional().HasColumnType("nvarchar");
        }
    }

}
