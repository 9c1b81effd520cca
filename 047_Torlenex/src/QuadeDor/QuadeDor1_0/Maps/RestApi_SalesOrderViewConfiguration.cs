/*
 * Maps the RestApi_SalesOrderView entity onto the database object vSalesOrder in a configurable
 * schema, using the Entity Framework 6 fluent API. The schema-taking constructor does all the
 * work: it names the object, sets a composite key, and binds each entity property to a column with
 * its nullability, SQL type, length and precision. The parameterless constructor supplies the
 * "RestApi" schema. The configuration must be registered with a DbModelBuilder before the model is
 * built.
 */
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    /// <summary>
    /// Inheriting EntityTypeConfiguration lets an instance be passed to the model builder's
    /// configuration registry, which applies every ToTable, HasKey and Property call made in the
    /// constructor.
    /// </summary>
    public class RestApi_SalesOrderViewConfiguration
        : EntityTypeConfiguration<RestApi_SalesOrderView>
    {
        /// <summary>
        /// Delegates to the schema overload, so a plain instance maps to RestApi.vSalesOrder.
        /// </summary>
        public RestApi_SalesOrderViewConfiguration()
            : this("RestApi")
        {
        }

        /// <summary>
        /// The schema string is inserted unchecked. A null schema concatenates as an empty string
        /// and yields ".vSalesOrder".
        /// </summary>
        public RestApi_SalesOrderViewConfiguration(string schema)
        {
            // The object name is built as schema plus ".vSalesOrder". For example, "Sales" gives
            // "Sales.vSalesOrder".
            ToTable(schema + ".vSalesOrder");
            // The key is made of twelve properties, and each is mapped below as required. Entity
            // Framework compares all twelve values to decide identity, so two rows that match in
            // every one of them load as the same tracked entity. Adding an optional column to this
            // list, or removing one, changes which rows are told apart.
            HasKey(x => new { x.AuftragId, x.AuftragsNr, x.Erstellt, x.VersandlandWaehrung, x.VersandlandWaehrungFaktor, x.Faktor, x.KomplettAusgeliefert, x.LieferPrioritaet, x.ZusatzGewicht, x.IstExterneRechnung, x.Storno, x.BenutzerId });

            // Every mapping names its column explicitly. The entity property names differ from the
            // c/k/d/f/n-prefixed column names, so dropping HasColumnName would make Entity
            // Framework look for columns that do not exist.
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            // HasMaxLength(50) on an nvarchar column sets the declared length Entity Framework
            // uses for this column in the model, here nvarchar(50).
            Property(x => x.AuftragsNr).HasColumnName(@"cAuftragsNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneAuftragsnummer).HasColumnName(@"cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.KundeId).HasColumnName(@"kKunde").IsOptional().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
            // Erstellt is a required datetime and part of the key, so the column must hold a value
            // for every row to be materialized.
            Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.FarbeId).HasColumnName(@"kFarbe").IsOptional().HasColumnType("int");
            Property(x => x.KundeUstId).HasColumnName(@"cKundeUstId").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.LieferadresseFirma).HasColumnName(@"cLieferadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.LieferadresseTitel).HasColumnName(@"cLieferadresseTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.LieferadresseVorname).HasColumnName(@"cLieferadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseName).HasColumnName(@"cLieferadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseStrasse).HasColumnName(@"cLieferadresseStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadressePlz).HasColumnName(@"cLieferadressePLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.LieferadresseOrt).HasColumnName(@"cLieferadresseOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseBundesland).HasColumnName(@"cLieferadresseBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseLand).HasColumnName(@"cLieferadresseLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The ISO code fields are capped at five characters, both here and for the billing
            // address and shipping country below.
            Property(x => x.LieferadresseIso).HasColumnName(@"cLieferadresseISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.LieferadresseTel).HasColumnName(@"cLieferadresseTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LieferadresseMobil).HasColumnName(@"cLieferadresseMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.LieferadresseMail).HasColumnName(@"cLieferadresseMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LieferadresseFax).HasColumnName(@"cLieferadresseFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.RechnungsadresseFirma).HasColumnName(@"cRechnungsadresseFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.RechnungsadresseTitel).HasColumnName(@"cRechnungsadresseTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseVorname).HasColumnName(@"cRechnungsadresseVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseName).HasColumnName(@"cRechnungsadresseName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseStrasse).HasColumnName(@"cRechnungsadresseStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadressePlz).HasColumnName(@"cRechnungsadressePLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(24);
            Property(x => x.RechnungsadresseOrt).HasColumnName(@"cRechnungsadresseOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseBundesland).HasColumnName(@"cRechnungsadresseBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseLand).HasColumnName(@"cRechnungsadresseLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseIso).HasColumnName(@"cRechnungsadresseISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.RechnungsadresseTel).HasColumnName(@"cRechnungsadresseTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.RechnungsadresseMobil).HasColumnName(@"cRechnungsadresseMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.RechnungsadresseMail).HasColumnName(@"cRechnungsadresseMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.RechnungsadresseFax).HasColumnName(@"cRechnungsadresseFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            // Anmerkung and Hinweis are nvarchar with no HasMaxLength, unlike the other text
            // columns, so no length limit is configured for them here.
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar");
            Property(x => x.VersandlandIso).HasColumnName(@"cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.VersandlandBundeslandKuerzel).HasColumnName(@"cVersandlandBundeslandKuerzel").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // The currency column is configured as non-Unicode, fixed-length char(3). Every value
            // therefore occupies exactly three single-byte characters, and shorter values are
            // padded by the database.
            Property(x => x.VersandlandWaehrung).HasColumnName(@"cVersandlandWaehrung").IsRequired().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(3);
            // Precision 25 with scale 13 allows 13 digits after the decimal point and 12 before
            // it. The largest magnitude is therefore just under 10^12, for example
            // 999999999999.9999999999999. The other decimal columns below use the same setting.
            Property(x => x.VersandlandWaehrungFaktor).HasColumnName(@"fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ZahlungsartId).HasColumnName(@"kZahlungsart").IsOptional().HasColumnType("int");
            // ZahlungStatus is a tinyint, which the SQL Server provider reads as a byte with range
            // 0 to 255. It is optional, unlike IstExterneRechnung further down.
            Property(x => x.ZahlungStatus).HasColumnName(@"nZahlungStatus").IsOptional().HasColumnType("tinyint");
            Property(x => x.WertBrutto).HasColumnName(@"fWertBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsOptional().IsUnicode(false).IsFixedLength().HasColumnType("char").HasMaxLength(3);
            Property(x => x.OffenerWert).HasColumnName(@"fOffenerWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // Faktor is required and in the key, while the similar-looking OffenerWert and
            // WertBrutto above are optional. Keep that distinction if the column list changes.
            Property(x => x.Faktor).HasColumnName(@"fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Bezahlt).HasColumnName(@"dBezahlt").IsOptional().HasColumnType("datetime");
            Property(x => x.ZahlungszielTage).HasColumnName(@"nZahlungszielTage").IsOptional().HasColumnType("int");
            Property(x => x.Skonto).HasColumnName(@"fSkonto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.SkontoTage).HasColumnName(@"nSkontoTage").IsOptional().HasColumnType("int");
            Property(x => x.VersandArtId).HasColumnName(@"kVersandArt").IsOptional().HasColumnType("int");
            // KomplettAusgeliefert and LieferPrioritaet are required int key members, so a null in
            // either column cannot be materialized.
            Property(x => x.KomplettAusgeliefert).HasColumnName(@"nKomplettAusgeliefert").IsRequired().HasColumnType("int");
            Property(x => x.LieferPrioritaet).HasColumnName(@"nLieferPrioritaet").IsRequired().HasColumnType("int");
            Property(x => x.Auslieferdatum).HasColumnName(@"dAuslieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.RueckhaltegrundId).HasColumnName(@"kRueckhaltegrund").IsOptional().HasColumnType("int");
            Property(x => x.ZusatzGewicht).HasColumnName(@"fZusatzGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // IstExterneRechnung is a tinyint key member, which the SQL Server provider reads as a
            // byte, while Storno on the next line is a bit column, read as a boolean.
            Property(x => x.IstExterneRechnung).HasColumnName(@"nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
            Property(x => x.Storno).HasColumnName(@"nStorno").IsRequired().HasColumnType("bit");
            Property(x => x.SpracheIso).HasColumnName(@"cSpracheISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
            Property(x => x.Rechnungsnr).HasColumnName(@"cRechnungsnr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // StornoKommentar is capped at 100 characters.
            Property(x => x.StornoKommentar).HasColumnName(@"cStornoKommentar").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.AuftragStornogrundId).HasColumnName(@"kAuftragStornogrund").IsOptional().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            Property(x => x.AmazonUserId).HasColumnName(@"kAmazonUser").IsOptional().HasColumnType("int");
            // BenutzerId is the only required id column apart from AuftragId. The other k-prefixed
            // ids are optional, and BenutzerId closes the key list set in HasKey.
            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.PosShopSubShopId).HasColumnName(@"kPosShopSubShop").IsOptional().HasColumnType("int");
            Property(x => x.ScxChannelId).HasColumnName(@"kScxChannel").IsOptional().HasColumnType("int");
            Property(x => x.PlattformTyp).HasColumnName(@"nPlattformTyp").IsOptional().HasColumnType("int");
            // EbayUserId is the last mapped property. Any column of vSalesOrder not listed above
            // is not read through this entity.
            Property(x => x.EbayUserId).HasColumnName(@"kEbayUser").IsOptional().HasColumnType("int");
        }
    }
}
