/*
 * Maps the Order entity onto the tBestellung table for Entity Framework 6 code-first. The
 * parameterless constructor passes the default schema "dbo" to the schema constructor. That
 * constructor names the table, sets the key and maps the scalar properties to their columns with
 * SQL type, nullability, length and precision, and then calls InitializePartial. InitializePartial
 * declares the navigation relationships, reusing foreign-key properties mapped earlier. It ends by
 * calling InitializePartialPart2 for one further relationship. All settings accumulate on this one
 * configuration instance; the methods share no other state.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // tBestellung
    public class OrderConfiguration : EntityTypeConfiguration<Order>
    {
        /// <summary>
        /// Supplies the default schema, so the table resolves to dbo.tBestellung.
        /// </summary>
        public OrderConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// The schema is joined to the table name with a dot and is not checked, so passing "sales"
        /// maps the entity to sales.tBestellung.
        /// </summary>
        public OrderConfiguration(string schema) 
        {
            ToTable(schema + ".tBestellung");
            // BestellungsId alone is the primary key. With the identity option below, EF leaves
            // the value out of INSERT statements and reads the generated number back after saving.
            HasKey(x => x.BestellungsId);

            // Properties
            Property(x => x.BestellungsId)
				.HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // RechnungsId is optional here, and the Rechnung relationship below is declared as
            // optional on this same key.
            Property(x => x.RechnungsId)
				.HasColumnName(@"tRechnung_kRechnung")
                .IsOptional()
                .HasColumnType("int");
            // This required int column is the foreign key of the required User relationship in
            // InitializePartial, so its nullability and that relationship must be changed
            // together.
            Property(x => x.BenutzerId)
				.HasColumnName(@"tBenutzer_kBenutzer")
                .IsRequired()
                .HasColumnType("int");
            // This optional column backs the optional Adresse relationship; a null value leaves
            // that navigation empty.
            Property(x => x.AdressId)
				.HasColumnName(@"tAdresse_kAdresse")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.TextId)
				.HasColumnName(@"tText_kText")
                .IsRequired()
                .HasColumnType("int");
            // Required foreign key of the Kunde relationship configured in InitializePartial.
            Property(x => x.KundeId)
				.HasColumnName(@"tKunde_kKunde")
                .IsRequired()
                .HasColumnType("int");
            // IsUnicode(false) together with varchar stores single-byte text, and the length of 50
            // becomes the column size.
            Property(x => x.BestellNummer)
				.HasColumnName(@"cBestellNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            // Fixed-length char(1) holds exactly one non-Unicode character; the database pads a
            // shorter value.
            Property(x => x.DbType)
				.HasColumnName(@"cType")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
            Property(x => x.Anmerkung)
				.HasColumnName(@"cAnmerkung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(4500);
            Property(x => x.Erstellt)
				.HasColumnName(@"dErstellt")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.Zahlungsziel)
				.HasColumnName(@"nZahlungsziel")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.VersandArtId)
				.HasColumnName(@"tVersandArt_kVersandArt")
                .IsOptional()
                .HasColumnType("int");
            // This and the other decimals declared with precision 28 and scale 14 allow 14 digits
            // before and 14 after the point. So 4.95 is held as 4.95000000000000, and a value of
            // 10^14 or more does not fit.
            Property(x => x.VersandBruttoPreis)
				.HasColumnName(@"fVersandBruttoPreis")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Rabatt)
				.HasColumnName(@"fRabatt")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.InetBestellungId)
				.HasColumnName(@"kInetBestellung")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.VersandInfo)
				.HasColumnName(@"cVersandInfo")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.Versandt)
				.HasColumnName(@"dVersandt")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.IdentCode)
				.HasColumnName(@"cIdentCode")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.Beschreibung)
				.HasColumnName(@"cBeschreibung")
                .IsOptional()
                .IsFixedLength()
                .IsUnicode(false)
                .HasColumnType("char")
                .HasMaxLength(1);
            Property(x => x.Inet)
				.HasColumnName(@"cInet")
                .IsRequired()
                .HasColumnType("charbool");
            Property(x => x.Lieferdatum)
				.HasColumnName(@"dLieferdatum")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.OrderCommentId)
				.HasColumnName(@"kBestellHinweis")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Erloeskonto)
				.HasColumnName(@"cErloeskonto")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);
            Property(x => x.Waehrung)
				.HasColumnName(@"cWaehrung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(20);
            Property(x => x.Faktor)
				.HasColumnName(@"fFaktor")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            // Optional key of the Shop relationship; a null leaves Shop unset.
            Property(x => x.ShopId)
				.HasColumnName(@"kShop")
                .IsOptional()
                .HasColumnType("int");
            // Required key of the Firma relationship.
            Property(x => x.FirmaId)
				.HasColumnName(@"kFirma")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.LogistikId)
				.HasColumnName(@"kLogistik")
                .IsOptional()
                .HasColumnType("int");
            // Required int with no relationship configured anywhere in this class, so EF treats it
            // only as a scalar value.
            Property(x => x.PlatformId)
				.HasColumnName(@"nPlatform")
                .IsRequired()
                .HasColumnType("int");
            // Required key of the Sprache relationship, the first one declared in
            // InitializePartial.
            Property(x => x.SprachId)
				.HasColumnName(@"kSprache")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Gutschein)
				.HasColumnName(@"fGutschein")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Gedruckt)
				.HasColumnName(@"dGedruckt")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.MailVersandt)
				.HasColumnName(@"dMailVersandt")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.ExternalOrderNumber)
				.HasColumnName(@"cInetBestellNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);
            Property(x => x.ZahlungsArtId)
				.HasColumnName(@"kZahlungsArt")
                .IsOptional()
                .HasColumnType("int");
            // LieferAdressId and RechnungsAdressId are separate optional keys, each with its own
            // relationship. The two can point to different rows, to the same row, or both be null.
            Property(x => x.LieferAdressId)
				.HasColumnName(@"kLieferAdresse")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.RechnungsAdressId)
				.HasColumnName(@"kRechnungsAdresse")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.IGL)
				.HasColumnName(@"nIGL")
                .IsRequired()
                .HasColumnType("intbool");
            // The tinyint column limits stored values to the range 0 through 255.
            Property(x => x.DbUStFrei)
				.HasColumnName(@"nUStFrei")
                .IsOptional()
                .HasColumnType("tinyint");
            Property(x => x.Status)
				.HasColumnName(@"cStatus")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.VersandMail)
				.HasColumnName(@"dVersandMail")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.ZahlungsMail)
				.HasColumnName(@"dZahlungsMail")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.UserName)
				.HasColumnName(@"cUserName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.Verwendungszweck)
				.HasColumnName(@"cVerwendungszweck")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.Skonto)
				.HasColumnName(@"fSkonto")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            Property(x => x.Color)
				.HasColumnName(@"kColor")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Storniert)
				.HasColumnName(@"nStorno")
                .IsRequired()
                .HasColumnType("intbool");
            Property(x => x.ModulId)
				.HasColumnName(@"cModulID")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.ZahlungsTyp)
				.HasColumnName(@"nZahlungsTyp")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.HatUpload)
				.HasColumnName(@"nHatUpload")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.ZusatzGewicht)
				.HasColumnName(@"fZusatzGewicht")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            // Required tinyint, so the column can never be null and holds 0 through 255.
            Property(x => x.KomplettAusgeliefert)
				.HasColumnName(@"nKomplettAusgeliefert")
                .IsRequired()
                .HasColumnType("tinyint");
            Property(x => x.Bezahlt)
				.HasColumnName(@"dBezahlt")
                .IsOptional()
                .HasColumnType("datetime");
            // Optional key of the SplitBestellung relationship.
            Property(x => x.SplitBestellungsId)
				.HasColumnName(@"kSplitBestellung")
                .IsOptional()
                .HasColumnType("int");
            // Unlike the other string columns here, no maximum length is configured for this
            // varchar.
            Property(x => x.PuiZahlungsdaten)
				.HasColumnName(@"cPUIZahlungsdaten")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");
            Property(x => x.Prio)
				.HasColumnName(@"nPrio")
                .IsOptional()
                .HasColumnType("int");
            // Required and limited to five non-Unicode characters.
            Property(x => x.ShipmentCountryIso)
				.HasColumnName(@"cVersandlandISO")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(5);
            Property(x => x.UstId)
				.HasColumnName(@"cUstId")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(25);
            Property(x => x.Premium)
				.HasColumnName(@"nPremium")
                .IsRequired()
                .HasColumnType("intbool");
            Property(x => x.VersandlandWaehrung)
				.HasColumnName(@"cVersandlandWaehrung")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(20);
            Property(x => x.VersandlandWaehrungFaktor)
				.HasColumnName(@"fVersandlandWaehrungFaktor")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(28, 14);
            // Optional key used by the BlockingReason relationship in InitializePartialPart2.
            Property(x => x.RueckhalteGrundId)
				.HasColumnName(@"kRueckhalteGrund")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.OutboundId)
				.HasColumnName(@"cOutboundId")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.FulfillmentLieferantId)
				.HasColumnName(@"kFulfillmentLieferant")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.Kundenauftragsnummer)
				.HasColumnName(@"cKundenauftragsnummer")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(250);
            // This required bit column cannot be null; IstExterneRechnung below is mapped the same
            // way.
            Property(x => x.IstReadOnly)
				.HasColumnName(@"nIstReadOnly")
                .IsRequired()
                .HasColumnType("bit");
            Property(x => x.AmazonServiceLevel)
				.HasColumnName(@"cAmazonServiceLevel")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(100);
            Property(x => x.IstExterneRechnung)
				.HasColumnName(@"nIstExterneRechnung")
                .IsRequired()
                .HasColumnType("bit");
            Property(x => x.Kampagne)
				.HasColumnName(@"cKampagne")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.KampagneParam)
				.HasColumnName(@"cKampagneParam")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.KampagneName)
				.HasColumnName(@"cKampagneName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.UserAgent)
				.HasColumnName(@"cUserAgent")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(512);
            Property(x => x.Referrer)
				.HasColumnName(@"cReferrer")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            Property(x => x.MaxLiefertage)
				.HasColumnName(@"nMaxLiefertage")
                .IsOptional()
                .HasColumnType("int");
            // IsRowVersion makes this column a concurrency token. EF adds its original value to
            // the WHERE clause of each UPDATE and DELETE, so if another writer changed the row
            // first, zero rows match and SaveChanges throws a DbUpdateConcurrencyException. The
            // Computed option means EF never writes the value and reads the new one back after
            // each save.
            Property(x => x.Rowversion)
				.HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Relationships are declared after the scalar mappings. They refer to the foreign-key
            // properties mapped above rather than introducing new columns.
            InitializePartial();
        }

        /// <summary>
        /// Each relationship here reuses a key property mapped in the constructor. WithMany()
        /// without an argument gives the related type no collection back to orders, so only Order
        /// can navigate the link.
        /// </summary>
        private void InitializePartial()
        {
            // HasRequired pairs with the required key columns. Sprache, User, Firma and Kunde each
            // need a key value on every order.
            HasRequired(x => x.Sprache).WithMany().HasForeignKey(x => x.SprachId);
            HasRequired(x => x.User).WithMany().HasForeignKey(x => x.BenutzerId);
            HasRequired(x => x.Firma).WithMany().HasForeignKey(x => x.FirmaId);
            // HasOptional pairs with the optional key columns. Adresse, LieferAdress and
            // RechnungsAdress are three independent links to address rows.
            HasOptional(x => x.Adresse).WithMany().HasForeignKey(x => x.AdressId);
            HasRequired(x => x.Kunde).WithMany().HasForeignKey(x => x.KundeId);
            HasOptional(x => x.LieferAdress).WithMany().HasForeignKey(x => x.LieferAdressId);
            HasOptional(x => x.RechnungsAdress).WithMany().HasForeignKey(x => x.RechnungsAdressId);
            // Declared as optional, matching the optional RechnungsId column.
            HasOptional(x => x.Rechnung).WithMany().HasForeignKey(x => x.RechnungsId);
            HasOptional(x => x.SplitBestellung).WithMany().HasForeignKey(x => x.SplitBestellungsId);
            // The ShipmentType navigation uses VersandArtId as its key, so the navigation and key
            // names differ here.
            HasOptional(x => x.ShipmentType).WithMany().HasForeignKey(x => x.VersandArtId);
            HasOptional(x => x.Shop).WithMany().HasForeignKey(x => x.ShopId);
            HasOptional(x => x.ZahlungsArt).WithMany().HasForeignKey(x => x.ZahlungsArtId);
            HasOptional(x => x.OrderComment).WithMany().HasForeignKey(x => x.OrderCommentId);
            // This is the only collection relationship in this class. Each Attribute item must
            // carry a BestellungsId, and that key property belongs to the attribute type, not to
            // Order.
            HasMany(x => x.Attribute).WithRequired().HasForeignKey(x => x.BestellungsId);
            // Runs last and adds one more relationship to the same configuration.
            InitializePartialPart2();
        }

        private void InitializePartialPart2()
        {
            // Optional, so RueckhalteGrundId may be null and BlockingReason then stays unset.
            HasOptional(x => x.BlockingReason).WithMany().HasForeignKey(x => x.RueckhalteGrundId);
        }
    }
}
