/*
 * Maps the Order entity onto the tBestellung table for Entity Framework 6 code-first, covering
 * both its columns and its relationships. The parameterless constructor chains into the schema
 * constructor with "dbo". The schema constructor sets the table and key, binds each property to a
 * column name, store type, nullability and length, and then calls InitializePartial.
 * InitializePartial declares the foreign-key links to related entities, excludes ZahlungsArt from
 * the model and configures the Attribute collection. It ends by calling InitializeBlockingReason
 * for the hold-reason link.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // Order
    public class OrderConfiguration : EntityTypeConfiguration<Order>
    {
        /// <summary>
        /// Supplies the default schema "dbo", so both constructors run the same mapping and differ
        /// only in the schema prefix of the table name.
        /// </summary>
        public OrderConfiguration()
            : this("dbo")
        {
        }
 
        /// <summary>
        /// The schema is concatenated without checks: "sales" gives "sales.tBestellung", while a
        /// null or empty schema gives ".tBestellung", because C# concatenation treats null as
        /// empty.
        /// </summary>
        public OrderConfiguration(string schema)
        {
            // EF6 splits a dotted table name at the dot into schema and table, so the schema never
            // becomes part of the table's own name.
            ToTable(schema + ".tBestellung");
            // Single-column key; every relationship below that points back to an order uses this
            // value.
            HasKey(x => x.BestellungsId);

            // No HasDatabaseGeneratedOption is set, so whether the store generates the key follows
            // EF6's conventions for a single integer key.
            Property(x => x.BestellungsId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
            Property(x => x.RechnungsId).HasColumnName("tRechnung_kRechnung").IsOptional().HasColumnType("int");
            Property(x => x.BenutzerId).HasColumnName("tBenutzer_kBenutzer").IsRequired().HasColumnType("int");
            Property(x => x.AdressId).HasColumnName("tAdresse_kAdresse").IsOptional().HasColumnType("int");
            Property(x => x.TextId).HasColumnName("tText_kText").IsRequired().HasColumnType("int");
            Property(x => x.KundeId).HasColumnName("tKunde_kKunde").IsRequired().HasColumnType("int");
            // IsRequired on a string makes EF validation reject a null order number before
            // SaveChanges sends anything to the database.
            Property(x => x.BestellNummer).HasColumnName("cBestellNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
            // IsFixedLength with HasMaxLength(1) and IsUnicode(false) yields char(1), so any
            // stored value takes exactly one single-byte character.
            Property(x => x.DbType).HasColumnName("cType").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Anmerkung).HasColumnName("cAnmerkung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(4500);
            Property(x => x.Erstellt).HasColumnName("dErstellt").IsOptional().HasColumnType("datetime");
            Property(x => x.ZahlungsZiel).HasColumnName("nZahlungsZiel").IsOptional().HasColumnType("int");
            Property(x => x.VersandArtId).HasColumnName("tVersandArt_kVersandArt").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so
            // 123456789012.1234567890123 is the widest value that fits; the same bounds apply to
            // every decimal column below.
            Property(x => x.VersandBruttoPreis).HasColumnName("fVersandBruttoPreis").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.InetBestellungId).HasColumnName("kInetBestellung").IsOptional().HasColumnType("int");
            Property(x => x.VersandInfo).HasColumnName("cVersandInfo").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Versandt).HasColumnName("dVersandt").IsOptional().HasColumnType("datetime");
            Property(x => x.IdentCode).HasColumnName("cIdentCode").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Beschreibung).HasColumnName("cBeschreibung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(1);
            Property(x => x.Inet).HasColumnName("cInet").IsRequired().HasColumnType("charbool");
            Property(x => x.Lieferdatum).HasColumnName("dLieferdatum").IsOptional().HasColumnType("datetime");
            Property(x => x.OrderCommentId).HasColumnName("kBestellHinweis").IsOptional().HasColumnType("int");
            // Required non-Unicode column limited to two characters; unlike the char columns it is
            // varchar, so shorter values are not padded.
            Property(x => x.Erloeskonto).HasColumnName("cErloeskonto").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(2);
            // Waehrung is optional here, while VersandlandWaehrung uses the same char(3) shape but
            // is required.
            Property(x => x.Waehrung).HasColumnName("cWaehrung").IsOptional().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.Faktor).HasColumnName("fFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ShopId).HasColumnName("kShop").IsOptional().HasColumnType("int");
            Property(x => x.FirmaId).HasColumnName("kFirma").IsRequired().HasColumnType("int");
            Property(x => x.LogistikId).HasColumnName("kLogistik").IsOptional().HasColumnType("int");
            Property(x => x.PlatformId).HasColumnName("nPlatform").IsRequired().HasColumnType("int");
            Property(x => x.SprachId).HasColumnName("kSprache").IsRequired().HasColumnType("int");
            Property(x => x.Gutschein).HasColumnName("fGutschein").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Gedruckt).HasColumnName("dGedruckt").IsOptional().HasColumnType("datetime");
            Property(x => x.MailVersandt).HasColumnName("dMailVersandt").IsOptional().HasColumnType("datetime");
            Property(x => x.ExternalOrderNumber).HasColumnName("cInetBestellNr").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
            // ZahlungsartId is mapped as a plain column, but no relationship is declared for it;
            // the ZahlungsArt navigation is ignored in InitializePartial.
            Property(x => x.ZahlungsartId).HasColumnName("kZahlungsart").IsOptional().HasColumnType("int");
            Property(x => x.LieferAdressId).HasColumnName("kLieferadresse").IsOptional().HasColumnType("int");
            Property(x => x.RechnungsAdressId).HasColumnName("kRechnungsadresse").IsOptional().HasColumnType("int");
            Property(x => x.IGL).HasColumnName("nIGL").IsRequired().HasColumnType("intbool");
            Property(x => x.DbUStFrei).HasColumnName("nUstFrei").IsOptional().HasColumnType("tinyint");
            Property(x => x.Status).HasColumnName("cStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.VersandMail).HasColumnName("dVersandMail").IsOptional().HasColumnType("datetime");
            Property(x => x.ZahlungsMail).HasColumnName("dZahlungsMail").IsOptional().HasColumnType("datetime");
            Property(x => x.UserName).HasColumnName("cUserName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Verwendungszweck).HasColumnName("cVerwendungszweck").IsRequired().HasColumnType("nvarchar").HasMaxLength(1000);
            Property(x => x.Skonto).HasColumnName("fSkonto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.Color).HasColumnName("kColor").IsOptional().HasColumnType("int");
            Property(x => x.Storniert).HasColumnName("nStorno").IsRequired().HasColumnType("intbool");
            Property(x => x.ModulId).HasColumnName("cModulID").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Zahlungstyp).HasColumnName("nZahlungstyp").IsOptional().HasColumnType("int");
            Property(x => x.HatUpload).HasColumnName("nHatUpload").IsOptional().HasColumnType("int");
            Property(x => x.ZusatzGewicht).HasColumnName("fZusatzGewicht").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.KomplettAusgeliefert).HasColumnName("nKomplettAusgeliefert").IsRequired().HasColumnType("tinyint");
            Property(x => x.Bezahlt).HasColumnName("dBezahlt").IsOptional().HasColumnType("datetime");
            Property(x => x.SplitBestellungsId).HasColumnName("kSplitBestellung").IsOptional().HasColumnType("int");
            // No HasMaxLength is given, so EF6 maps this to an unbounded nvarchar, which is
            // nvarchar(max) on SQL Server.
            Property(x => x.PuiZahlungsdaten).HasColumnName("cPuiZahlungsdaten").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Prio).HasColumnName("nPrio").IsOptional().HasColumnType("int");
            Property(x => x.ShipmentCountryIso).HasColumnName("cVersandlandISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.UstId).HasColumnName("cUstId").IsRequired().HasColumnType("nvarchar").HasMaxLength(25);
            Property(x => x.Premium).HasColumnName("nPremium").IsRequired().HasColumnType("intbool");
            Property(x => x.VersandlandWaehrung).HasColumnName("cVersandlandWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasColumnType("char").HasMaxLength(3);
            Property(x => x.VersandlandWaehrungFaktor).HasColumnName("fVersandlandWaehrungFaktor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.RueckhalteGrundId).HasColumnName("kRueckhaltegrund").IsOptional().HasColumnType("int");
            Property(x => x.OutboundId).HasColumnName("cOutboundId").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.FulfillmentLieferantId).HasColumnName("kFulfillmentLieferant").IsOptional().HasColumnType("int");
            Property(x => x.Kundenauftragsnummer).HasColumnName("cKundenauftragsnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
            Property(x => x.IstReadOnly).HasColumnName("nIstReadOnly").IsOptional().HasColumnType("bit");
            Property(x => x.AmazonServiceLevel).HasColumnName("cAmazonServiceLevel").IsOptional().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.IstExterneRechnung).HasColumnName("nIstExterneRechnung").IsOptional().HasColumnType("bit");
            Property(x => x.Kampagne).HasColumnName("cKampagne").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneParam).HasColumnName("cKampagneParam").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.KampagneName).HasColumnName("cKampagneName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.UserAgent).HasColumnName("cUserAgent").IsOptional().HasColumnType("nvarchar").HasMaxLength(512);
            Property(x => x.Referrer).HasColumnName("cReferrer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.MaxLiefertage).HasColumnName("nMaxLiefertage").IsOptional().HasColumnType("int");
            Property(x => x.AmazonUserId).HasColumnName("kAmazonUser").IsOptional().HasColumnType("int");

            // The relationships are registered inside the constructor, so the configuration is
            // complete once construction returns.
            InitializePartial();
        }

        /// <summary>
        /// Called only from the schema constructor. Each foreign-key property used here already has
        /// its column, type and nullability set above.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            this.HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
            // WithMany() has no argument, so the related entity carries no collection of orders.
            // By EF6 convention, a required one-to-many relationship cascades on delete unless
            // that convention is removed or WillCascadeOnDelete is set.
            this.HasRequired(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
            this.HasRequired(x => x.Firma).WithMany().HasForeignKey(x => x.FirmaId);
            // HasOptional matches AdressId being IsOptional above, so an order can be saved
            // without any address.
            this.HasOptional(x => x.Adresse).WithMany().HasForeignKey(x => x.AdressId);
            this.HasRequired(x => x.Kunde).WithMany().HasForeignKey(x => x.KundeId);
            // The delivery, billing and general addresses are three independent optional links,
            // each with its own foreign-key column, and any of them may be null.
            this.HasOptional(x => x.LieferAdress).WithMany().HasForeignKey(x => x.LieferAdressId);
            this.HasOptional(x => x.RechnungsAdress).WithMany().HasForeignKey(x => x.RechnungsAdressId);
            // RechnungsId is configured as optional in the column mapping, and this relationship
            // is declared optional to match; changing either side alters what Entity Framework accepts when
            // an order has no invoice, so keep the two in mind together.
            this.HasOptional(x => x.Rechnung).WithMany().HasForeignKey(x => x.RechnungsId);
            // This is a self-reference: kSplitBestellung points at another row of the same table,
            // and it is null when the order has no split parent.
            this.HasOptional(x => x.SplitBestellung).WithMany().HasForeignKey(x => x.SplitBestellungsId);
            // The ShipmentType navigation is keyed by VersandArtId, which is mapped to
            // tVersandArt_kVersandArt.
            this.HasOptional(x => x.ShipmentType).WithMany().HasForeignKey(x => x.VersandArtId);
            this.HasOptional(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
            // ZahlungsArt gets no column and no relationship, so EF neither loads nor saves it; it
            // stays whatever the code sets in memory.
            this.Ignore(x => x.ZahlungsArt);

            // Navigation properties
            this.HasMany(x => x.Attribute).WithRequired().HasForeignKey(x => x.BestellungsId);

            // Runs last, after the other relationships and the Attribute collection have been
            // configured.
            InitializeBlockingReason();
        }

        /// <summary>
        /// Holds only the optional link from the order to its hold reason, keyed by
        /// RueckhalteGrundId.
        /// </summary>
        private void InitializeBlockingReason()
        {
            // The reason entity gets no back-collection of orders. A null kRueckhaltegrund means
            // the order has no hold reason attached.
            this.HasOptional(x => x.BlockingReason).WithMany().HasForeignKey(x => x.RueckhalteGrundId);
        }

    }
}
