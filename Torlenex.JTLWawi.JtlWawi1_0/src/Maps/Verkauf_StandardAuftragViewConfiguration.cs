/*
 * Maps an entity class onto the vStandardAuftrag view of a SQL Server database using the Entity
 * Framework 6 code-first fluent API. Each instance is built for one schema. The schema-taking
 * constructor sets the view name, a composite key, and for every property its column name, SQL
 * type, nullability, length and precision. The parameterless constructor only forwards to that
 * constructor with a fixed default schema, so both paths configure the model the same way.
 */
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_StandardAuftragViewConfiguration : EntityTypeConfiguration<Entities.Verkauf_StandardAuftragView>
    {
        /// <summary>
        /// The default schema makes the mapped name resolve to "Verkauf.vStandardAuftrag"; a caller
        /// can target the same view in another schema through the other constructor.
        /// </summary>
        public Verkauf_StandardAuftragViewConfiguration() : this("Verkauf") { }

        public Verkauf_StandardAuftragViewConfiguration(string schema)
        {
            // The schema is joined to the view name with a dot, and Entity Framework splits a
            // dotted name into schema and object name. For example, "Archiv" yields the view
            // vStandardAuftrag in schema Archiv.
            ToTable(schema + ".vStandardAuftrag");
            // A view has no primary key, so the key is made of every member configured as required
            // below: 22 in all, each matching an IsRequired call, while no optional member appears
            // here. Two rows equal in all 22 values would be treated as one entity by the context.
            // Any column added to this list must stay non-nullable, because key members cannot be
            // null.
            HasKey(x => new { x.AuftragId, x.AuftragStatus, x.BenutzerId, x.BestellhinweisId, x.FirmaHistoryId, x.SpracheId, x.Auftragsnummer, x.Waehrungsfaktor, x.Zusatzgewicht, x.Erstellt, x.KomplettAusgeliefert, x.Lieferprioritaet, x.Beschreibung, x.VersandlandWaehrung, x.VersandlandWaehrungFaktor, x.Inet, x.IstReadOnly, x.IstExterneRechnung, x.InnergemeinschaftlicheLieferung, x.Umsatzsteuerfrei, x.PlattformTyp, x.Pending });
            Property<int>(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property<byte>(x => x.AuftragStatus).HasColumnName("nAuftragStatus").IsRequired().HasColumnType("tinyint");
            Property<int>(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // Columns marked optional are nullable in the view, which is why none of them take
            // part in the key above.
            Property<int>(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property<int>(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
            Property<int>(x => x.InetBestellungId).HasColumnName("kInetBestellung").IsOptional().HasColumnType("int");
            Property<int>(x => x.BestellhinweisId).HasColumnName("kBestellhinweis").IsRequired().HasColumnType("int");
            Property<int>(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            Property<int>(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsRequired().HasColumnType("int");
            Property<int>(x => x.RueckhalteGrundId).HasColumnName("kRueckhalteGrund").IsOptional().HasColumnType("int");
            Property<int>(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property<int>(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property<int>(x => x.VersandartId).HasColumnName("kVersandart").IsOptional().HasColumnType("int");
            Property<int>(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property<int>(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
            Property<int>(x => x.VorgangsstatusId).HasColumnName("kVorgangsstatus").IsOptional().HasColumnType("int");
            // An nvarchar type with HasMaxLength maps to nvarchar(50). The string must not be
            // null, because it is required and part of the key.
            Property(x => x.Auftragsnummer).HasColumnName("cAuftragsnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // A fixed-length, non-Unicode char(3) column. SQL Server pads shorter values with
            // spaces, so a two-letter code is read back with one trailing space.
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // value is 999999999999.9999999999999. The same 25/13 shape is used for every decimal
            // column except AuftragswertVersandland.
            Property(x => x.Waehrungsfaktor).HasColumnName("fWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property<int>(x => x.Steuereinstellung).HasColumnName("nSteuereinstellung").IsOptional().HasColumnType("int");
            Property(x => x.Zusatzgewicht).HasColumnName("fZusatzgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Mapped to the legacy datetime type rather than datetime2, so its range and roughly 3
            // ms precision apply to values compared in queries.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property<int>(x => x.ZahlungszielTage).HasColumnName("nZahlungszielTage").IsOptional().HasColumnType("int");
            Property<int>(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("int");
            Property(x => x.VoraussichtlichesLieferdatum).HasColumnName("dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
            Property<int>(x => x.Lieferprioritaet).HasColumnName("nLieferprioritaet").IsRequired().HasColumnType("int");
            // Mapped as byte on tinyint, so values are limited to 0–255.
            Property<byte>(x => x.Beschreibung).HasColumnName("nBeschreibung").IsRequired().HasColumnType("tinyint");
            Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            // Unlike Waehrung, this currency code is required and part of the key, so every row
            // must carry a non-null three-character value.
            Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.VersandlandWaehrungFaktor).HasColumnName("fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property<int>(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("int");
            Property<byte>(x => x.IstReadOnly).HasColumnName("nIstReadOnly").IsRequired().HasColumnType("tinyint");
            Property<byte>(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
            Property(x => x.ZahlungsmodulId).HasColumnName("cZahlungsmodulID").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.eBayBenutzername).HasColumnName("ceBayBenutzername").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property<byte>(x => x.Storniert).HasColumnName("nStorniert").IsOptional().HasColumnType("tinyint");
            Property<int>(x => x.InnergemeinschaftlicheLieferung).HasColumnName("nInnergemeinschaftlicheLieferung").IsRequired().HasColumnType("int");
            Property<int>(x => x.Umsatzsteuerfrei).HasColumnName("nUmsatzsteuerfrei").IsRequired().HasColumnType("int");
            Property<int>(x => x.PlattformTyp).HasColumnName("nPlattformTyp").IsRequired().HasColumnType("int");
            Property(x => x.GutgeschriebenerWert).HasColumnName("fGutgeschriebenerWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BereitsgezahltWert).HasColumnName("fBereitsgezahltWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Druckdatum).HasColumnName("dDruckdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Maildatum).HasColumnName("dMaildatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Zahlungsmaildatum).HasColumnName("dZahlungsmaildatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Bezahlt).HasColumnName("dBezahlt").IsOptional().HasColumnType("datetime");
            Property(x => x.LetzterVersand).HasColumnName("dLetzterVersand").IsOptional().HasColumnType("datetime");
            Property<byte>(x => x.RechnungStatus).HasColumnName("nRechnungStatus").IsOptional().HasColumnType("tinyint");
            Property<byte>(x => x.ZahlungStatus).HasColumnName("nZahlungStatus").IsOptional().HasColumnType("tinyint");
            Property<int>(x => x.AnzahlPakete).HasColumnName("nAnzahlPakete").IsOptional().HasColumnType("int");
            Property<int>(x => x.AnzahlVersendetePakete).HasColumnName("nAnzahlVersendetePakete").IsOptional().HasColumnType("int");
            Property(x => x.Gutschrift).HasColumnName("fGutschrift").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AuftragswertBrutto).HasColumnName("fAuftragswertBrutto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AuftragswertNetto).HasColumnName("fAuftragswertNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.OffenerWert).HasColumnName("fOffenerWert").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            // This column alone uses precision 38 with scale 6. That leaves 32 integer digits and
            // only 6 decimal places, against 13 for the other amounts.
            Property(x => x.AuftragswertVersandland).HasColumnName("fAuftragswertVersandland").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
            Property(x => x.KundenNr).HasColumnName("cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property<int>(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
            Property(x => x.Rechnungsnummern).HasColumnName("cRechnungsnummern").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
            // This is the only column mapped as bool on a bit column. The other flag-like columns
            // use byte on tinyint or int on int, so query conditions here compare with true or
            // false rather than 0 or 1.
            Property<bool>(x => x.Pending).HasColumnName("nPending").IsRequired().HasColumnType("bit");
            // The last optional column. Like every nullable column it is left out of the composite
            // key.
            Property<int>(x => x.AmazonUserId).HasColumnName("kAmazonUser").IsOptional().HasColumnType("int");
        }
    }
}
