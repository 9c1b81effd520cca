/*
 * Maps an order-cache entity onto the SQL Server view vStandardAuftragCache for Entity Framework
 * 6, with each property bound to a named column and an explicit SQL type. The constructor first
 * sets a composite key, then the view name, then the columns. The key is made of exactly the
 * properties marked IsRequired, and none of those marked IsOptional. The schema defaults to
 * "Verkauf" but can be passed in, so one mapping serves the same view under any schema name.
 */
using System.Data.Entity.ModelConfiguration.Conventions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Verkauf_StandardAuftragCacheViewConfiguration : EntityTypeConfiguration<Verkauf_StandardAuftragCacheView>
    {
        #region Public Constructors

        /// <summary>
        /// Chains to the schema constructor, so a parameterless instance maps to
        /// "Verkauf.vStandardAuftragCache".
        /// </summary>
        public Verkauf_StandardAuftragCacheViewConfiguration() : this("Verkauf")
        {
        }

        /// <summary>
        /// The schema is joined to the view name as plain text. A null or empty schema gives
        /// ".vStandardAuftragCache", because concatenating a null string yields an empty string.
        /// </summary>
        public Verkauf_StandardAuftragCacheViewConfiguration(string schema)
        {
            // Entity Framework needs a key, and here the key is all 32 required properties
            // together. Two rows are the same entity only if every one of these values matches.
            // Two rows equal on all of them would resolve to one tracked instance in a context. A
            // property added to this key must also be required, since Entity Framework 6 does not
            // allow nullable key properties.
            HasKey(x => new { x.AuftragId, x.AuftragStatus, x.BenutzerId, x.BestellhinweisId, x.FirmaHistoryId, x.SpracheId, x.Auftragsnummer, x.Waehrungsfaktor, x.Zusatzgewicht, x.Erstellt, x.KomplettAusgeliefert, x.Lieferprioritaet, x.Beschreibung, x.VersandlandWaehrung, x.VersandlandWaehrungFaktor, x.Inet, x.IstReadOnly, x.IstExterneRechnung, x.InnergemeinschaftlicheLieferung, x.Umsatzsteuerfrei, x.PlattformTyp, x.GutgeschriebenerWert, x.BereitsgezahltWert, x.RechnungStatus, x.ZahlungStatus, x.AnzahlPakete, x.AnzahlVersendetePakete, x.Gutschrift, x.AuftragswertBrutto, x.AuftragswertNetto, x.OffenerWert, x.Pending });
            // Entity Framework 6 splits the dotted name at the dot. The default gives schema
            // "Verkauf" and table or view "vStandardAuftragCache".
            ToTable(schema + ".vStandardAuftragCache");
            // From here on, each call binds one entity property to a differently named column and
            // fixes its SQL type, nullability and, where set, length or precision. Renaming a
            // property changes nothing in the database, but a column name must match the view
            // exactly.
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.AuftragStatus).HasColumnName("nAuftragStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
            Property(x => x.KundengruppeId).HasColumnName("kKundengruppe").IsOptional().HasColumnType("int");
            Property(x => x.InetBestellungId).HasColumnName("kInetBestellung").IsOptional().HasColumnType("int");
            Property(x => x.BestellhinweisId).HasColumnName("kBestellhinweis").IsRequired().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName("kPlattform").IsOptional().HasColumnType("int");
            Property(x => x.FirmaHistoryId).HasColumnName("kFirmaHistory").IsRequired().HasColumnType("int");
            Property(x => x.RueckhalteGrundId).HasColumnName("kRueckhalteGrund").IsOptional().HasColumnType("int");
            Property(x => x.SpracheId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.VersandartId).HasColumnName("kVersandart").IsOptional().HasColumnType("int");
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.FarbeId).HasColumnName("kFarbe").IsOptional().HasColumnType("int");
            Property(x => x.VorgangsstatusId).HasColumnName("kVorgangsstatus").IsOptional().HasColumnType("int");
            // The maximum length of 50 is checked by Entity Framework on save as well as used in
            // the model, and this value is part of the key.
            Property(x => x.Auftragsnummer).HasColumnName("cAuftragsnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // The currency code is fixed at 3 non-Unicode characters and may be null.
            // VersandlandWaehrung further down has the same shape but is required and part of the
            // key.
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // A precision of (25, 13) allows 25 digits in total with 13 after the point, which
            // leaves at most 12 digits before it.
            Property(x => x.Waehrungsfaktor).HasColumnName("fWaehrungsfaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Steuereinstellung).HasColumnName("nSteuereinstellung").IsOptional().HasColumnType("int");
            Property(x => x.Zusatzgewicht).HasColumnName("fZusatzgewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The datetime column type has a narrower range and coarser precision than datetime2,
            // so DateTime values are limited to what SQL Server datetime can hold.
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsRequired().HasColumnType("datetime");
            Property(x => x.ZahlungszielTage).HasColumnName("nZahlungszielTage").IsOptional().HasColumnType("int");
            Property(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("int");
            Property(x => x.VoraussichtlichesLieferdatum).HasColumnName("dVoraussichtlichesLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Lieferprioritaet).HasColumnName("nLieferprioritaet").IsRequired().HasColumnType("int");
            // Despite its name, Beschreibung maps to a tinyint column, not to text.
            Property(x => x.Beschreibung).HasColumnName("nBeschreibung").IsRequired().HasColumnType("tinyint");
            Property(x => x.VersandlandIso).HasColumnName("cVersandlandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.VersandlandWaehrungFaktor).HasColumnName("fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("int");
            Property(x => x.IstReadOnly).HasColumnName("nIstReadOnly").IsRequired().HasColumnType("tinyint");
            Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsRequired().HasColumnType("tinyint");
            Property(x => x.ZahlungsmodulId).HasColumnName("cZahlungsmodulID").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.eBayBenutzername).HasColumnName("ceBayBenutzername").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            // Storniert is optional and not in the key, unlike the other tinyint status columns
            // such as RechnungStatus and ZahlungStatus.
            Property(x => x.Storniert).HasColumnName("nStorniert").IsOptional().HasColumnType("tinyint");
            Property(x => x.InnergemeinschaftlicheLieferung).HasColumnName("nInnergemeinschaftlicheLieferung").IsRequired().HasColumnType("int");
            Property(x => x.Umsatzsteuerfrei).HasColumnName("nUmsatzsteuerfrei").IsRequired().HasColumnType("int");
            Property(x => x.PlattformTyp).HasColumnName("nPlattformTyp").IsRequired().HasColumnType("int");
            Property(x => x.GutgeschriebenerWert).HasColumnName("fGutgeschriebenerWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BereitsgezahltWert).HasColumnName("fBereitsgezahltWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Druckdatum).HasColumnName("dDruckdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Maildatum).HasColumnName("dMaildatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Zahlungsmaildatum).HasColumnName("dZahlungsmaildatum").IsOptional().HasColumnType("datetime");
            Property(x => x.Bezahlt).HasColumnName("dBezahlt").IsOptional().HasColumnType("datetime");
            Property(x => x.LetzterVersand).HasColumnName("dLetzterVersand").IsOptional().HasColumnType("datetime");
            Property(x => x.RechnungStatus).HasColumnName("nRechnungStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.ZahlungStatus).HasColumnName("nZahlungStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.AnzahlPakete).HasColumnName("nAnzahlPakete").IsRequired().HasColumnType("int");
            Property(x => x.AnzahlVersendetePakete).HasColumnName("nAnzahlVersendetePakete").IsRequired().HasColumnType("int");
            Property(x => x.Gutschrift).HasColumnName("fGutschrift").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AuftragswertBrutto).HasColumnName("fAuftragswertBrutto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AuftragswertNetto).HasColumnName("fAuftragswertNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.OffenerWert).HasColumnName("fOffenerWert").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // This is the only decimal with a precision of (38, 6), meaning 32 digits before the
            // point and 6 after. It is also optional, unlike the other monetary values, which are
            // (25, 13) and required.
            Property(x => x.AuftragswertVersandland).HasColumnName("fAuftragswertVersandland").IsOptional().HasColumnType("decimal").HasPrecision(38, 6);
            Property(x => x.KundenNr).HasColumnName("cKundenNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Debitorennr).HasColumnName("nDebitorennr").IsOptional().HasColumnType("int");
            // Rechnungsnummern is optional and limited to 200 characters.
            Property(x => x.Rechnungsnummern).HasColumnName("cRechnungsnummern").IsOptional().HasColumnType("nvarchar").HasMaxLength(200);
            // A bit column that is required and included in the key.
            Property(x => x.Pending).HasColumnName("nPending").IsRequired().HasColumnType("bit");
            // The last mapped column. It is optional, so it is excluded from the key.
            Property(x => x.AmazonUserId).HasColumnName("kAmazonUser").IsOptional().HasColumnType("int");
        }
        #endregion Public Constructors
    }
}
