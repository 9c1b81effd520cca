/*
 * Tells Entity Framework 6 how the entity type Verkauf_StandardBestellungView maps onto the
 * database object vStandardBestellung. It sets the schema-qualified name, a composite key and, for
 * each property listed, the column name, SQL type, nullability and size. All of the mapping is
 * built in the constructor that takes a schema; the parameterless constructor only supplies the
 * default schema Verkauf. The class keeps no state of its own beyond what the base
 * EntityTypeConfiguration records. EF uses these settings to translate queries on the entity into
 * SQL and to materialize the rows it reads back.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #region Usings

    using System.Data.Entity.ModelConfiguration;
    using System.Data.Entity.ModelConfiguration.Configuration;

    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    #endregion

    /// <summary>
    /// Each call in the constructors adds to the configuration recorded by the base class, and EF
    /// reads it when the model is built, so the order of the calls below does not change the
    /// resulting mapping.
    /// </summary>
    public class Verkauf_StandardBestellungViewConfiguration : EntityTypeConfiguration<Verkauf_StandardBestellungView>
    {
        #region Constructors

        /// <summary>
        /// Chains to the schema constructor with "Verkauf", so the object name becomes
        /// Verkauf.vStandardBestellung without the caller naming a schema.
        /// </summary>
        public Verkauf_StandardBestellungViewConfiguration()
            : this("Verkauf")
        {
        }

        /// <summary>
        /// The schema is joined to the object name without any checking, so passing "Sales" maps to
        /// Sales.vStandardBestellung, while a null schema becomes empty under string concatenation
        /// and leaves a name that begins with the dot.
        /// </summary>
        public Verkauf_StandardBestellungViewConfiguration(string schema)
        {
            // EF splits the dotted name at the dot into schema and object name, and queries that
            // object as it would a table.
            ToTable(schema + ".vStandardBestellung");
            // The composite key has 27 properties, and they are exactly the properties marked
            // IsRequired below. EF key members cannot be null, so making one of them optional, or
            // adding an optional property to the key, makes the model invalid. EF also uses the
            // key for identity resolution within a context: two rows that agree in all 27 values
            // come back as the same object, and a change to any of these values in the data yields
            // a different entity instance.
            HasKey(x => new { x.BestellungId, x.BenutzerId, x.TextId, x.KundeId, x.FirmaId, x.Plattform, x.PlattformTyp, x.SpracheId, x.KomplettAusgeliefert, x.Waehrungsfaktor, x.Kundenguthaben, x.RueckhalteGrundId, x.VersandlandIso, x.VersandlandWaehrung, x.VersandlandWaehrungFaktor, x.Inet, x.InnergemeinschaftlicheLieferung, x.Umsatzsteuerfrei, x.Zusatzgewicht, x.IstExterneRechnung, x.IstReadOnly, x.AuftragswertBrutto, x.AuftragswertNetto, x.GutgeschriebenerWert, x.BereitsgezahltWert, x.ExistiertLieferschein, x.IstBezahlt });

            // Properties
            this.Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            // Throughout the mapping, IsRequired or IsOptional decides nullability. Optional int
            // columns such as kRechnung may be NULL in the view, while required ones such as
            // kBenutzer may not.
            this.Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
            this.Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.AdresseId).HasColumnName("kAdresse").IsOptional().HasColumnType("int");
            this.Property(x => x.TextId).HasColumnName("kText").IsRequired().HasColumnType("int");
            this.Property(x => x.KundeId).HasColumnName("kKunde").IsRequired().HasColumnType("int");
            this.Property(x => x.VersandartId).HasColumnName("kVersandart").IsOptional().HasColumnType("int");
            this.Property(x => x.InetBestellungId).HasColumnName("kInetBestellung").IsOptional().HasColumnType("int");
            this.Property(x => x.BestellhinweisId).HasColumnName("kBestellhinweis").IsOptional().HasColumnType("int");
            this.Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            this.Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            // nPlattform and nPlattformTyp are plain int columns, and nothing in this mapping
            // limits their range, so any int the view returns is accepted.
            this.Property(x => x.Plattform).HasColumnName("nPlattform").IsRequired().HasColumnType("int");
            this.Property(x => x.PlattformTyp).HasColumnName("nPlattformTyp").IsRequired().HasColumnType("int");
            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            this.Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            this.Property(x => x.LieferadresseId).HasColumnName("kLieferadresse").IsOptional().HasColumnType("int");
            this.Property(x => x.RechnungsadresseId).HasColumnName("kRechnungsadresse").IsOptional().HasColumnType("int");
            this.Property(x => x.ColorId).HasColumnName("kColor").IsOptional().HasColumnType("int");
            // Strings are mapped as varchar with IsUnicode(false), which makes EF send string
            // parameters in the generated SQL as non-Unicode. The maximum length, here 50, is the
            // column size EF assumes.
            this.Property(x => x.Auftragsnummer).HasColumnName("cAuftragsnummer").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            this.Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            // tinyint corresponds to a byte in .NET, so values run from 0 to 255, and a value
            // above 255 cannot be held in this column.
            this.Property(x => x.ZahlungszielInTagen).HasColumnName("nZahlungszielInTagen").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Versandinfo).HasColumnName("cVersandinfo").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            // Of the five tinyint columns in this mapping, this is the only one that is required,
            // and it is part of the key.
            this.Property(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.VoraussichtlichesLieferdatum).HasColumnName("dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Erloeskonto).HasColumnName("cErloeskonto").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            // decimal(28,14) allows 28 digits in total with 14 after the point, so the integer
            // part holds at most 14 digits. A value such as 1.23456789012345678 keeps only 14
            // fractional digits in such a column. Every decimal column in this mapping uses this
            // same precision.
            this.Property(x => x.Waehrungsfaktor).HasColumnName("fWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.Kundenguthaben).HasColumnName("fKundenguthaben").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.Druckdatum).HasColumnName("dDruckdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Maildatum).HasColumnName("dMaildatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Zahlungsmaildatum).HasColumnName("dZahlungsmaildatum").IsOptional().HasColumnType("datetime");
            // IsFixedLength with a length of 1 yields char(1) rather than varchar, so the column
            // always holds exactly one non-Unicode character position.
            this.Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            this.Property(x => x.RueckhalteGrundId).HasColumnName("kRueckhalteGrund").IsRequired().HasColumnType("int");
            this.Property(x => x.Auftragsprioritaet).HasColumnName("nAuftragsprioritaet").IsOptional().HasColumnType("int");
            // This column is required and part of the key. The two LandIso columns of the address
            // blocks further down have the same length of 5 but are optional.
            this.Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(5);
            this.Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            this.Property(x => x.VersandlandWaehrungFaktor).HasColumnName("fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            // Required flag-like columns such as nInet, nInnergemeinschaftlicheLieferung and
            // nUmsatzsteuerfrei are typed int rather than bit. Their properties therefore hold an
            // int, and any integer value passes through unchanged.
            this.Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("int");
            this.Property(x => x.Shopbestellnummer).HasColumnName("cShopbestellnummer").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            this.Property(x => x.InnergemeinschaftlicheLieferung).HasColumnName("nInnergemeinschaftlicheLieferung").IsRequired().HasColumnType("int");
            this.Property(x => x.Umsatzsteuerfrei).HasColumnName("nUmsatzsteuerfrei").IsRequired().HasColumnType("int");
            this.Property(x => x.Statustext).HasColumnName("cStatustext").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.eBayBenutzername).HasColumnName("ceBayBenutzername").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.eBayVerwendungszweck).HasColumnName("ceBayVerwendungszweck").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(140);
            this.Property(x => x.Storniert).HasColumnName("nStorniert").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Bezahldatum).HasColumnName("dBezahldatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ZahlungsmodulId).HasColumnName("cZahlungsmodulID").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            this.Property(x => x.Zusatzgewicht).HasColumnName("fZusatzgewicht").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Type).HasColumnName("cType").IsOptional().HasColumnType("char").IsFixedLength().IsUnicode(false).HasMaxLength(1);
            // bit maps to bool in .NET. This column, nIstReadOnly and nExistiertLieferschein are
            // the only bit columns in the mapping, and all three are key members.
            this.Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("bit");
            this.Property(x => x.IstReadOnly).HasColumnName("nIstReadOnly").IsRequired().HasColumnType("bit");
            this.Property(x => x.Storno).HasColumnName("nStorno").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Versandt).HasColumnName("dVersandt").IsOptional().HasColumnType("datetime");
            // The cRechnungsadresse columns are separate optional strings, so a row of the view
            // without these values simply yields nulls in the matching properties.
            this.Property(x => x.RechnungsadresseFirma).HasColumnName("cRechnungsadresseFirma").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.RechnungsadresseVorname).HasColumnName("cRechnungsadresseVorname").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.RechnungsadresseNachname).HasColumnName("cRechnungsadresseNachname").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.RechnungsadresseStrasse).HasColumnName("cRechnungsadresseStrasse").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.RechnungsadressePlz).HasColumnName("cRechnungsadressePlz").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(15);
            this.Property(x => x.RechnungsadresseOrt).HasColumnName("cRechnungsadresseOrt").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.RechnungsadresseLand).HasColumnName("cRechnungsadresseLand").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
            this.Property(x => x.RechnungsadresseTelefon).HasColumnName("cRechnungsadresseTelefon").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            this.Property(x => x.RechnungsadresseMobiltelefonnummer).HasColumnName("cRechnungsadresseMobiltelefonnummer").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            this.Property(x => x.RechnungsadresseFax).HasColumnName("cRechnungsadresseFax").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            this.Property(x => x.RechnungsadresseMail).HasColumnName("cRechnungsadresseMail").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            this.Property(x => x.RechnungsadresseBundesland).HasColumnName("cRechnungsadresseBundesland").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.RechnungsadresseLandIso).HasColumnName("cRechnungsadresseLandIso").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(5);
            this.Property(x => x.RechnungsadresseKundennummer).HasColumnName("cRechnungsadresseKundennummer").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
            this.Property(x => x.RechnungsadresseZuHaenden).HasColumnName("cRechnungsadresseZuHaenden").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            // The cLieferadresse block repeats the cRechnungsadresse one with the same lengths. It
            // has no Kundennummer or ZuHaenden column, and it adds Zusatz with a length of 60 and
            // AdressZusatz with a length of 255.
            this.Property(x => x.LieferadresseFirma).HasColumnName("cLieferadresseFirma").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.LieferadresseVorname).HasColumnName("cLieferadresseVorname").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.LieferadresseNachname).HasColumnName("cLieferadresseNachname").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.LieferadresseStrasse).HasColumnName("cLieferadresseStrasse").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.LieferadressePlz).HasColumnName("cLieferadressePlz").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(15);
            this.Property(x => x.LieferadresseOrt).HasColumnName("cLieferadresseOrt").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.LieferadresseLand).HasColumnName("cLieferadresseLand").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
            this.Property(x => x.LieferadresseTelefon).HasColumnName("cLieferadresseTelefon").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            this.Property(x => x.LieferadresseMobiltelefonnummer).HasColumnName("cLieferadresseMobiltelefonnummer").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            this.Property(x => x.LieferadresseFax).HasColumnName("cLieferadresseFax").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(20);
            this.Property(x => x.LieferadresseMail).HasColumnName("cLieferadresseMail").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            this.Property(x => x.LieferadresseBundesland).HasColumnName("cLieferadresseBundesland").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(64);
            this.Property(x => x.LieferadresseLandIso).HasColumnName("cLieferadresseLandIso").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(5);
            this.Property(x => x.LieferadresseZusatz).HasColumnName("cLieferadresseZusatz").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(60);
            this.Property(x => x.LieferadresseAdressZusatz).HasColumnName("cLieferadresseAdressZusatz").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(255);
            // These four value columns are required decimals that belong to the key. A NULL in any
            // of them in a row of the view makes materializing that row fail.
            this.Property(x => x.AuftragswertBrutto).HasColumnName("fAuftragswertBrutto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.AuftragswertNetto).HasColumnName("fAuftragswertNetto").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.GutgeschriebenerWert).HasColumnName("fGutgeschriebenerWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.BereitsgezahltWert).HasColumnName("fBereitsgezahltWert").IsRequired().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.ExistiertLieferschein).HasColumnName("nExistiertLieferschein").IsRequired().HasColumnType("bit");
            this.Property(x => x.RechnungZahlungsziel).HasColumnName("nRechnungZahlungsziel").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.RechnungsNummer).HasColumnName("cRechnungsNummer").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            this.Property(x => x.RechnungErstellt).HasColumnName("dRechnungErstellt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ZahlungsartName).HasColumnName("cZahlungsartName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            // fMahnGebuehr is the only optional decimal column in this mapping, so its property
            // has to accept null.
            this.Property(x => x.MahnGebuehr).HasColumnName("fMahnGebuehr").IsOptional().HasColumnType("decimal").HasPrecision(28, 14);
            this.Property(x => x.Zahlungsfrist).HasColumnName("dZahlungsfrist").IsOptional().HasColumnType("datetime");
            this.Property(x => x.Mahnstufe).HasColumnName("nMahnstufe").IsOptional().HasColumnType("int");
            this.Property(x => x.RueckhaltegrundName).HasColumnName("cRueckhaltegrundName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(30);
            this.Property(x => x.ShopName).HasColumnName("cShopName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            this.Property(x => x.FirmaName).HasColumnName("cFirmaName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            this.Property(x => x.VersandartName).HasColumnName("cVersandartName").IsOptional().HasColumnType("varchar").IsUnicode(false).HasMaxLength(50);
            // The other Ist columns are bit columns, but cIstBezahlt is a required varchar of up
            // to 4 characters and is part of the key. Its property therefore holds a string rather
            // than a bool and is compared as text.
            this.Property(x => x.IstBezahlt).HasColumnName("cIstBezahlt").IsRequired().HasColumnType("varchar").IsUnicode(false).HasMaxLength(4);
        }
        #endregion
    }
}
