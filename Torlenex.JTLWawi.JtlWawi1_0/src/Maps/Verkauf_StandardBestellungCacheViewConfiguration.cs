/*
 * Maps the Verkauf_StandardBestellungCacheView entity onto the database object
 * vStandardBestellungCache for Entity Framework 6 Code First, binding each property to a prefixed
 * column with its SQL type, nullability and length. The schema is fixed once at construction and
 * prefixed to the object name. Because the configuration declares no single identity column, it
 * builds a composite key out of every property it marks as required, so the context tells rows
 * apart by the whole set of non-null columns. The configuration only takes effect once an instance
 * is added to a DbModelBuilder's configurations before the model is built.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    /// <summary>
    /// Each column name here carries a one-letter prefix that follows its SQL type: k for int
    /// identifiers, c for varchar or char, n for int, tinyint or bit, f for decimal and d for
    /// datetime; keep that pattern when adding columns so names and types stay consistent.
    /// </summary>
    public class Verkauf_StandardBestellungCacheViewConfiguration : EntityTypeConfiguration<Verkauf_StandardBestellungCacheView>
    {
        /// <summary>
        /// Chains to the schema constructor with "Verkauf", so the default mapping targets
        /// Verkauf.vStandardBestellungCache.
        /// </summary>
        public Verkauf_StandardBestellungCacheViewConfiguration()
            : this("Verkauf")
        {
        }
    
        /// <summary>
        /// The schema is joined to the object name with a dot and no quoting. For example, "Archiv"
        /// maps to Archiv.vStandardBestellungCache, while null or an empty string leaves just
        /// ".vStandardBestellungCache", because C# concatenation treats null as empty.
        /// </summary>
        public Verkauf_StandardBestellungCacheViewConfiguration(string schema)
        {
            ToTable(schema + ".vStandardBestellungCache");
            // The key is exactly the 27 properties marked IsRequired below, and none of the
            // optional ones, since EF6 key properties cannot hold null. Rows whose values match in
            // all 27 members are materialized as one entity instance per context. Any property
            // that is switched between required and optional must be added to or removed from this
            // list in the same change.
            HasKey(x => new { x.BestellungId, x.BenutzerId, x.TextId, x.KundeId, x.FirmaId, x.Plattform, x.PlattformTyp, x.SpracheId, x.KomplettAusgeliefert, x.Waehrungsfaktor, x.Kundenguthaben, x.RueckhalteGrundId, x.VersandlandIso, x.VersandlandWaehrung, x.VersandlandWaehrungFaktor, x.Inet, x.InnergemeinschaftlicheLieferung, x.Umsatzsteuerfrei, x.Zusatzgewicht, x.IstExterneRechnung, x.IstReadOnly, x.AuftragswertBrutto, x.AuftragswertNetto, x.GutgeschriebenerWert, x.BereitsgezahltWert, x.ExistiertLieferschein, x.IstBezahlt });

            // kBestellung leads the key, but on its own it does not identify a row here; the key
            // is the full composite above.
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            // Optional int columns such as kRechnung are nullable, so the matching entity property
            // must be int? and stays out of the key.
            Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.AdresseId).HasColumnName("kAdresse").IsOptional().HasColumnType("int");
            Property(x => x.TextId).HasColumnName("kText").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            Property(x => x.VersandartId).HasColumnName("kVersandart").IsOptional().HasColumnType("int");
            Property(x => x.InetBestellungId).HasColumnName("kInetBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BestellhinweisId).HasColumnName("kBestellhinweis").IsOptional().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.Plattform).HasColumnName("nPlattform").IsRequired().HasColumnType("int");
            Property(x => x.PlattformTyp).HasColumnName("nPlattformTyp").IsRequired().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.LieferadresseId).HasColumnName("kLieferadresse").IsOptional().HasColumnType("int");
            Property(x => x.RechnungsadresseId).HasColumnName("kRechnungsadresse").IsOptional().HasColumnType("int");
            Property(x => x.ColorId).HasColumnName("kColor").IsOptional().HasColumnType("int");
            // varchar with IsUnicode(false) stores non-Unicode text in the database code page.
            // HasMaxLength(50) is also checked by EF6 validation on SaveChanges, so a 51-character
            // Auftragsnummer fails validation before it reaches the server.
            Property(x => x.Auftragsnummer).HasColumnName("cAuftragsnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // SQL tinyint pairs with the CLR byte type in EF6, so this property must be byte? and
            // holds 0 to 255; an int property here would fail model validation.
            Property(x => x.ZahlungszielInTagen).HasColumnName("nZahlungszielInTagen").IsOptional().HasColumnType("tinyint");
            Property(x => x.Versandinfo).HasColumnName("cVersandinfo").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            // KomplettAusgeliefert is a required tinyint and a key member, so its entity property
            // is a non-nullable byte.
            Property(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("tinyint");
            Property(x => x.VoraussichtlichesLieferdatum).HasColumnName("dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Erloeskonto).HasColumnName("cErloeskonto").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            // decimal(28, 14) keeps 14 digits after the point and 28 - 14 = 14 before it, so
            // magnitudes must stay below 10^14. Every required decimal in this mapping is a key
            // member, and equality on it decides row identity.
            Property(x => x.Waehrungsfaktor).HasColumnName("fWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Kundenguthaben).HasColumnName("fKundenguthaben").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Druckdatum).HasColumnName("dDruckdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Maildatum).HasColumnName("dMaildatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Zahlungsmaildatum).HasColumnName("dZahlungsmaildatum").IsOptional().HasColumnType("datetime");
            // char(1) with IsFixedLength is a fixed single-character column, unlike the
            // variable-length varchar columns around it.
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // kRueckhalteGrund is required and part of the key, unlike the other foreign-key-style
            // ids in this mapping that are optional.
            Property(x => x.RueckhalteGrundId).HasColumnName("kRueckhalteGrund").IsRequired().HasColumnType("int");
            Property(x => x.Auftragsprioritaet).HasColumnName("nAuftragsprioritaet").IsOptional().HasColumnType("int");
            // VersandlandIso and VersandlandWaehrung are the only required varchar columns apart
            // from cIstBezahlt, and all three are key members, so these strings can never be null.
            Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(5);
            Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.VersandlandWaehrungFaktor).HasColumnName("fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("int");
            Property(x => x.Shopbestellnummer).HasColumnName("cShopbestellnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.InnergemeinschaftlicheLieferung).HasColumnName("nInnergemeinschaftlicheLieferung").IsRequired().HasColumnType("int");
            Property(x => x.Umsatzsteuerfrei).HasColumnName("nUmsatzsteuerfrei").IsRequired().HasColumnType("int");
            Property(x => x.Statustext).HasColumnName("cStatustext").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.eBayBenutzername).HasColumnName("ceBayBenutzername").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.eBayVerwendungszweck).HasColumnName("ceBayVerwendungszweck").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(140);
            // nStorniert and nStorno further down are separate optional tinyint columns; each
            // reads as byte? independently.
            Property(x => x.Storniert).HasColumnName("nStorniert").IsOptional().HasColumnType("tinyint");
            Property(x => x.Bezahldatum).HasColumnName("dBezahldatum").IsOptional().HasColumnType("datetime");
            Property(x => x.ZahlungsmodulId).HasColumnName("cZahlungsmodulID").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.Zusatzgewicht).HasColumnName("fZusatzgewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.Type).HasColumnName("cType").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // bit maps to bool in EF6, so IstExterneRechnung and IstReadOnly are non-nullable bool
            // key members.
            Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("bit");
            Property(x => x.IstReadOnly).HasColumnName("nIstReadOnly").IsRequired().HasColumnType("bit");
            Property(x => x.Storno).HasColumnName("nStorno").IsOptional().HasColumnType("tinyint");
            Property(x => x.Versandt).HasColumnName("dVersandt").IsOptional().HasColumnType("datetime");
            // The billing-address columns run through cRechnungsadresseZuHaenden and are all
            // optional varchar. The delivery block that follows repeats the same lengths field by
            // field, but replaces Kundennummer and ZuHaenden with Zusatz and AdressZusatz.
            Property(x => x.RechnungsadresseFirma).HasColumnName("cRechnungsadresseFirma").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseVorname).HasColumnName("cRechnungsadresseVorname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseNachname).HasColumnName("cRechnungsadresseNachname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseStrasse).HasColumnName("cRechnungsadresseStrasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.RechnungsadressePlz).HasColumnName("cRechnungsadressePlz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(15);
            Property(x => x.RechnungsadresseOrt).HasColumnName("cRechnungsadresseOrt").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseLand).HasColumnName("cRechnungsadresseLand").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.RechnungsadresseTelefon).HasColumnName("cRechnungsadresseTelefon").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.RechnungsadresseMobiltelefonnummer).HasColumnName("cRechnungsadresseMobiltelefonnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.RechnungsadresseFax).HasColumnName("cRechnungsadresseFax").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.RechnungsadresseMail).HasColumnName("cRechnungsadresseMail").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.RechnungsadresseBundesland).HasColumnName("cRechnungsadresseBundesland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.RechnungsadresseLandIso).HasColumnName("cRechnungsadresseLandIso").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(5);
            Property(x => x.RechnungsadresseKundennummer).HasColumnName("cRechnungsadresseKundennummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.RechnungsadresseZuHaenden).HasColumnName("cRechnungsadresseZuHaenden").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // The delivery-address columns mirror the billing block's lengths, for example 15 for
            // Plz, 30 for Land and 5 for LandIso, so values copied between the two blocks fit
            // without truncation.
            Property(x => x.LieferadresseFirma).HasColumnName("cLieferadresseFirma").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.LieferadresseVorname).HasColumnName("cLieferadresseVorname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.LieferadresseNachname).HasColumnName("cLieferadresseNachname").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.LieferadresseStrasse).HasColumnName("cLieferadresseStrasse").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.LieferadressePlz).HasColumnName("cLieferadressePlz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(15);
            Property(x => x.LieferadresseOrt).HasColumnName("cLieferadresseOrt").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.LieferadresseLand).HasColumnName("cLieferadresseLand").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.LieferadresseTelefon).HasColumnName("cLieferadresseTelefon").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.LieferadresseMobiltelefonnummer).HasColumnName("cLieferadresseMobiltelefonnummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.LieferadresseFax).HasColumnName("cLieferadresseFax").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(20);
            Property(x => x.LieferadresseMail).HasColumnName("cLieferadresseMail").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.LieferadresseBundesland).HasColumnName("cLieferadresseBundesland").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.LieferadresseLandIso).HasColumnName("cLieferadresseLandIso").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(5);
            Property(x => x.LieferadresseZusatz).HasColumnName("cLieferadresseZusatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(60);
            Property(x => x.LieferadresseAdressZusatz).HasColumnName("cLieferadresseAdressZusatz").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // The four order-value decimals (brutto, netto, credited, already paid) are required
            // key members with the same decimal(28, 14) shape as the other money columns.
            Property(x => x.AuftragswertBrutto).HasColumnName("fAuftragswertBrutto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.AuftragswertNetto).HasColumnName("fAuftragswertNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.GutgeschriebenerWert).HasColumnName("fGutgeschriebenerWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.BereitsgezahltWert).HasColumnName("fBereitsgezahltWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // ExistiertLieferschein is a required bit and therefore a non-nullable bool that
            // belongs to the key.
            Property(x => x.ExistiertLieferschein).HasColumnName("nExistiertLieferschein").IsRequired().HasColumnType("bit");
            Property(x => x.RechnungZahlungsziel).HasColumnName("nRechnungZahlungsziel").IsOptional().HasColumnType("tinyint");
            Property(x => x.RechnungsNummer).HasColumnName("cRechnungsNummer").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.RechnungErstellt).HasColumnName("dRechnungErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.ZahlungsartName).HasColumnName("cZahlungsartName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            // MahnGebuehr is the one optional decimal in this mapping, so its property is decimal?
            // and it stays outside the key, unlike every other decimal column.
            Property(x => x.MahnGebuehr).HasColumnName("fMahnGebuehr").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            Property(x => x.Zahlungsfrist).HasColumnName("dZahlungsfrist").IsOptional().HasColumnType("datetime");
            // nMahnstufe is an optional int, unlike the tinyint payment-term columns, so its
            // entity property is int? rather than byte?.
            Property(x => x.Mahnstufe).HasColumnName("nMahnstufe").IsOptional().HasColumnType("int");
            Property(x => x.RueckhaltegrundName).HasColumnName("cRueckhaltegrundName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(30);
            Property(x => x.ShopName).HasColumnName("cShopName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.FirmaName).HasColumnName("cFirmaName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            Property(x => x.VersandartName).HasColumnName("cVersandartName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
            // IstBezahlt is stored as varchar(4), not bit, so the entity sees a string of up to
            // four characters rather than a bool. It is required and is the last member of the
            // composite key.
            Property(x => x.IstBezahlt).HasColumnName("cIstBezahlt").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4);
        }
    }
}
