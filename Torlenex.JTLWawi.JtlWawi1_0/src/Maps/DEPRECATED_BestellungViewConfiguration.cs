/*
 * Maps the DEPRECATED_BestellungView entity onto the vBestellung view with Entity Framework 6 Code
 * First fluent configuration. The constructor sets the schema-qualified view name, then declares a
 * composite key, then maps every property to its column, SQL type, nullability and size. The
 * parameterless constructor only chains to the schema constructor, so all mapping work happens in
 * one place. The class keeps no state; the model builder reads everything it declares when the
 * configuration is registered.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    // vBestellung
    public class DEPRECATED_BestellungViewConfiguration : EntityTypeConfiguration<DEPRECATED_BestellungView> {
        /// <summary>
        /// Delegates to the schema constructor with "DEPRECATED", so the default mapping targets
        /// DEPRECATED.vBestellung.
        /// </summary>
        public DEPRECATED_BestellungViewConfiguration():this("DEPRECATED") { }
        /// <summary>
        /// The schema string is joined to the view name without checks; in C# a null schema
        /// concatenates as empty, giving ".vBestellung".
        /// </summary>
        public DEPRECATED_BestellungViewConfiguration(string schema) {
            // EF splits the dotted name into schema and object name, so schema "dbo" maps to
            // dbo.vBestellung; a schema that itself contains a dot would change that split.
            this.ToTable(schema + ".vBestellung");
            // The key has 23 properties, exactly the ones mapped IsRequired below, so no key part
            // can be null. EF treats rows whose 23 values all match as one entity instance. Adding
            // or removing a key member also means keeping its IsRequired mapping in step.
            this.HasKey(x => new { x.BestellungId, x.BenutzerKBenutzer, x.TextKText, x.KundeKKunde, x.BestellNr, x.VersandBruttoPreis, x.Rabatt, x.Erloeskonto, x.Faktor, x.FirmaId, x.Platform, x.SpracheId, x.Gutschein, x.Verwendungszweck, x.Skonto, x.ZusatzGewicht, x.KomplettAusgeliefert, x.VersandlandIso, x.UstId, x.Premium, x.VersandlandWaehrung, x.VersandlandWaehrungFaktor, x.RueckhaltegrundId });
            // Every mapping below pairs one entity property with its column name and SQL type; a
            // name or type that differs from the view's column fails when EF queries it.
            this.Property(x => x.BestellungId).HasColumnName(@"kBestellung").IsRequired().HasColumnType("int");
            // IsOptional marks the column nullable, so the entity property must be a nullable type
            // such as int?.
            this.Property(x => x.RechnungKRechnung).HasColumnName(@"tRechnung_kRechnung").IsOptional().HasColumnType("int");
            this.Property(x => x.BenutzerKBenutzer).HasColumnName(@"tBenutzer_kBenutzer").IsRequired().HasColumnType("int");
            this.Property(x => x.AdresseKAdresse).HasColumnName(@"tAdresse_kAdresse").IsOptional().HasColumnType("int");
            this.Property(x => x.TextKText).HasColumnName(@"tText_kText").IsRequired().HasColumnType("int");
            this.Property(x => x.KundeKKunde).HasColumnName(@"tKunde_kKunde").IsRequired().HasColumnType("int");
            // IsRequired plus HasMaxLength(50) lets EF validation reject a null or longer order
            // number before a save.
            this.Property(x => x.BestellNr).HasColumnName(@"cBestellNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // Fixed-length non-Unicode char(1): one byte per character, padded to exactly one
            // character.
            this.Property(x => x.Type).HasColumnName(@"cType").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            // varchar rather than nvarchar, so this note column holds only non-Unicode text, up to
            // 4500 characters.
            this.Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4500);
            this.Property(x => x.Erstellt).HasColumnName(@"dErstellt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ZahlungsZiel).HasColumnName(@"nZahlungsZiel").IsOptional().HasColumnType("int");
            this.Property(x => x.VersandArtKVersandArt).HasColumnName(@"tVersandArt_kVersandArt").IsOptional().HasColumnType("int");
            // decimal(25,13) keeps 13 digits after the point and leaves 12 before it, so values up
            // to 999999999999.9999999999999 fit.
            this.Property(x => x.VersandBruttoPreis).HasColumnName(@"fVersandBruttoPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Rabatt).HasColumnName(@"fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.InetBestellungId).HasColumnName(@"kInetBestellung").IsOptional().HasColumnType("int");
            this.Property(x => x.VersandInfo).HasColumnName(@"cVersandInfo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Versandt).HasColumnName(@"dVersandt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.IdentCode).HasColumnName(@"cIdentCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Same fixed single-character char mapping as cType and cInet.
            this.Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Inet).HasColumnName(@"cInet").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            this.Property(x => x.Lieferdatum).HasColumnName(@"dLieferdatum").IsOptional().HasColumnType("datetime");
            this.Property(x => x.BestellHinweisId).HasColumnName(@"kBestellHinweis").IsOptional().HasColumnType("int");
            // Required two-character varchar, and part of the key.
            this.Property(x => x.Erloeskonto).HasColumnName(@"cErloeskonto").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2);
            // Three fixed characters; unlike cVersandlandWaehrung further down it is optional and
            // not part of the key.
            this.Property(x => x.Waehrung).HasColumnName(@"cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            this.Property(x => x.Faktor).HasColumnName(@"fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ShopId).HasColumnName(@"kShop").IsOptional().HasColumnType("int");
            this.Property(x => x.FirmaId).HasColumnName(@"kFirma").IsRequired().HasColumnType("int");
            this.Property(x => x.LogistikId).HasColumnName(@"kLogistik").IsOptional().HasColumnType("int");
            this.Property(x => x.Platform).HasColumnName(@"nPlatform").IsRequired().HasColumnType("int");
            this.Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
            this.Property(x => x.Gutschein).HasColumnName(@"fGutschein").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.Gedruckt).HasColumnName(@"dGedruckt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.MailVersandt).HasColumnName(@"dMailVersandt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.InetBestellNr).HasColumnName(@"cInetBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            this.Property(x => x.ZahlungsartId).HasColumnName(@"kZahlungsart").IsOptional().HasColumnType("int");
            this.Property(x => x.LieferadresseId).HasColumnName(@"kLieferadresse").IsOptional().HasColumnType("int");
            this.Property(x => x.RechnungsadresseId).HasColumnName(@"kRechnungsadresse").IsOptional().HasColumnType("int");
            // tinyint holds 0 to 255 and maps to a byte property on the entity.
            this.Property(x => x.Igl).HasColumnName(@"nIGL").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.UstFrei).HasColumnName(@"nUstFrei").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.Status).HasColumnName(@"cStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.VersandMail).HasColumnName(@"dVersandMail").IsOptional().HasColumnType("datetime");
            this.Property(x => x.ZahlungsMail).HasColumnName(@"dZahlungsMail").IsOptional().HasColumnType("datetime");
            this.Property(x => x.UserName).HasColumnName(@"cUserName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // Required nvarchar up to 1000 characters and one of the key columns, so its text
            // takes part in entity identity.
            this.Property(x => x.Verwendungszweck).HasColumnName(@"cVerwendungszweck").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
            this.Property(x => x.Skonto).HasColumnName(@"fSkonto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.ColorId).HasColumnName(@"kColor").IsOptional().HasColumnType("int");
            // tinyint nullable, unlike nKomplettAusgeliefert and nPremium, which are required key
            // members.
            this.Property(x => x.Storno).HasColumnName(@"nStorno").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.ModulId).HasColumnName(@"cModulID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.Zahlungstyp).HasColumnName(@"nZahlungstyp").IsOptional().HasColumnType("int");
            this.Property(x => x.HatUpload).HasColumnName(@"nHatUpload").IsOptional().HasColumnType("int");
            this.Property(x => x.ZusatzGewicht).HasColumnName(@"fZusatzGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            this.Property(x => x.KomplettAusgeliefert).HasColumnName(@"nKomplettAusgeliefert").IsRequired().HasColumnType("tinyint");
            this.Property(x => x.Bezahlt).HasColumnName(@"dBezahlt").IsOptional().HasColumnType("datetime");
            this.Property(x => x.SplitBestellungId).HasColumnName(@"kSplitBestellung").IsOptional().HasColumnType("int");
            // No HasMaxLength here, so the model sets no length limit for this nvarchar column.
            this.Property(x => x.PuiZahlungsdaten).HasColumnName(@"cPuiZahlungsdaten").IsOptional().HasColumnType("nvarchar");
            this.Property(x => x.Prio).HasColumnName(@"nPrio").IsOptional().HasColumnType("int");
            // Required nvarchar(5) and part of the key.
            this.Property(x => x.VersandlandIso).HasColumnName(@"cVersandlandISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            this.Property(x => x.UstId).HasColumnName(@"cUstId").IsRequired().HasColumnType("nvarchar").HasMaxLength(25);
            this.Property(x => x.Premium).HasColumnName(@"nPremium").IsRequired().HasColumnType("tinyint");
            // Required, fixed three-character non-Unicode currency column, and part of the key.
            this.Property(x => x.VersandlandWaehrung).HasColumnName(@"cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            // Same decimal(25,13) precision as fFaktor, and part of the key.
            this.Property(x => x.VersandlandWaehrungFaktor).HasColumnName(@"fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // Last key member and last required column; every property mapped after it is
            // optional.
            this.Property(x => x.RueckhaltegrundId).HasColumnName(@"kRueckhaltegrund").IsRequired().HasColumnType("int");
            this.Property(x => x.OutboundId).HasColumnName(@"cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.FulfillmentLieferantId).HasColumnName(@"kFulfillmentLieferant").IsOptional().HasColumnType("int");
            this.Property(x => x.Kundenauftragsnummer).HasColumnName(@"cKundenauftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            // SQL bit maps to a bool, so the optional column needs a bool? property.
            this.Property(x => x.IstReadOnly).HasColumnName(@"nIstReadOnly").IsOptional().HasColumnType("bit");
            this.Property(x => x.AmazonServiceLevel).HasColumnName(@"cAmazonServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            this.Property(x => x.IstExterneRechnung).HasColumnName(@"nIstExterneRechnung").IsOptional().HasColumnType("bit");
            this.Property(x => x.Kampagne).HasColumnName(@"cKampagne").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.KampagneParam).HasColumnName(@"cKampagneParam").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.KampagneName).HasColumnName(@"cKampagneName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The widest of the optional nvarchar columns in this range, at 512 characters.
            this.Property(x => x.UserAgent).HasColumnName(@"cUserAgent").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            this.Property(x => x.Referrer).HasColumnName(@"cReferrer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            this.Property(x => x.MaxLiefertage).HasColumnName(@"nMaxLiefertage").IsOptional().HasColumnType("int");
            // Nullable int; the final mapping, after which the configuration is complete.
            this.Property(x => x.AmazonUserId).HasColumnName(@"kAmazonUser").IsOptional().HasColumnType("int");
        }
    }
}
