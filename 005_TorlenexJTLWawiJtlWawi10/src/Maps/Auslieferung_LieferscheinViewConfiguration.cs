/*
 * Maps the delivery-note view entity onto the database view vLieferschein using Entity Framework
 * 6's fluent configuration. Each property is bound to a prefixed column with its store type,
 * nullability and, for strings, a maximum length and non-Unicode storage. The parameterless
 * constructor passes the default schema to the schema constructor, which sets the view name, the
 * composite key and every column in turn. None of it takes effect until an instance is added to a
 * DbModelBuilder's Configurations when the model is built.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    /// <summary>
    /// The generic argument ties every Property lambda below to the view entity, so renaming an
    /// entity property breaks this class at compile time, while renaming a column in the view only
    /// fails at query time with an invalid-column error from the database.
    /// </summary>
    public class Auslieferung_LieferscheinViewConfiguration : EntityTypeConfiguration<Auslieferung_LieferscheinView> {
        /// <summary>
        /// Uses "Auslieferung" as the default schema; both constructors produce the same mapping
        /// apart from the schema, so passing "Test" to the other one makes queries read
        /// Test.vLieferschein instead.
        /// </summary>
        public Auslieferung_LieferscheinViewConfiguration()
            : this("Auslieferung") {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Auslieferung_LieferscheinViewConfiguration"/> class.
        /// </summary>
        public Auslieferung_LieferscheinViewConfiguration(string schema) {
            // EF6 splits a dotted name into schema and view, so "Auslieferung" gives
            // Auslieferung.vLieferschein. Entity Framework needs a key for every entity, so the
            // nine required columns together serve as one. Two rows that agree on all nine are
            // resolved to one tracked entity, and the second row comes back as a copy of the
            // first. Each key member is marked IsRequired below and should stay that way.
            ToTable(schema + ".vLieferschein");

            // Primary Key
            this.HasKey(t => new { t.LieferscheinId, t.BestellungId, t.BenutzerId, t.FirmaId, t.KundeId, t.SpracheId, t.FirmaLandIso, t.IstVersendet, t.KomplettAusgeliefert});

            // Properties
            Property(t => t.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int");

            // BestellungId is both required and a key member, so every row must carry an order key
            // for the row to be identified.
            Property(t => t.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int");

            // Optional columns can come back as NULL, so the entity properties they feed must
            // accept null, for example int? for this int column.
            Property(t => t.LieferantenBestellungId)
                .HasColumnName(@"kLieferantenBestellung")
                .IsOptional()
                .HasColumnType("int");

            Property(t => t.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");

            // IsUnicode(false) together with varchar makes EF type string parameters compared with
            // this column as varchar rather than nvarchar. HasMaxLength(50) must match the view's
            // declared width.
            Property(t => t.LieferscheinNr)
                .HasColumnName(@"cLieferscheinNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(t => t.BestellNr)
                .HasColumnName(@"cBestellNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(t => t.FirmaId)
                .HasColumnName(@"kFirma")
                .IsRequired()
                .HasColumnType("int");

            Property(t => t.VersandartId)
                .HasColumnName(@"kVersandart")
                .IsOptional()
                .HasColumnType("int");

            Property(t => t.KundeId)
                .HasColumnName(@"kKunde")
                .IsRequired()
                .HasColumnType("int");

            // The customer number is varchar(30), narrower than the 50 characters allowed for the
            // delivery-note and order numbers above.
            Property(t => t.KundenNr)
                .HasColumnName(@"cKundenNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            Property(t => t.LieferadresseId)
                .HasColumnName(@"kLieferadresse")
                .IsOptional()
                .HasColumnType("int");

            Property(t => t.SpracheId)
                .HasColumnName(@"kSprache")
                .IsRequired()
                .HasColumnType("int");

            Property(t => t.Hinweis)
                .HasColumnName(@"cHinweis")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // The three datetime columns are optional, so the properties must be DateTime?. SQL
            // Server datetime holds nothing before 1753 and rounds to steps of about 3 ms.
            Property(t => t.MailVersand)
                .HasColumnName(@"dMailVersand")
                .IsOptional()
                .HasColumnType("datetime");

            Property(t => t.Erstellt)
                .HasColumnName(@"dErstellt")
                .IsOptional()
                .HasColumnType("datetime");

            Property(t => t.Gedruckt)
                .HasColumnName(@"dGedruckt")
                .IsOptional()
                .HasColumnType("datetime");

            // Fulfillment is an optional int column, so its property must also be nullable.
            Property(t => t.Fulfillment)
                .HasColumnName(@"nFulfillment")
                .IsOptional()
                .HasColumnType("int");

            // The cLieferadresse columns carry delivery-address fields with differing widths (30,
            // 64, 128, 60 or 255). Each length here has to be kept in step with its own column in
            // the view.
            Property(t => t.LieferadresseKundenNr)
                .HasColumnName(@"cLieferadresseKundenNr")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            Property(t => t.LieferadresseTitel)
                .HasColumnName(@"cLieferadresseTitel")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);

            Property(t => t.LieferadresseAnrede)
                .HasColumnName(@"cLieferadresseAnrede")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            Property(t => t.LieferadresseFirma)
                .HasColumnName(@"cLieferadresseFirma")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(128);

            Property(t => t.LieferadresseVorname)
                .HasColumnName(@"cLieferadresseVorname")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.LieferadresseNachname)
                .HasColumnName(@"cLieferadresseNachname")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.LieferadresseZusatz)
                .HasColumnName(@"cLieferadresseZusatz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(60);

            Property(t => t.LieferadresseAdressZusatz)
                .HasColumnName(@"cLieferadresseAdressZusatz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.LieferadresseStrasse)
                .HasColumnName(@"cLieferadresseStrasse")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // The postal code allows up to 24 characters, and the country ISO code further down
            // allows 5.
            Property(t => t.LieferadressePlz)
                .HasColumnName(@"cLieferadressePlz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(24);

            Property(t => t.LieferadresseOrt)
                .HasColumnName(@"cLieferadresseOrt")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.LieferadresseBundesland)
                .HasColumnName(@"cLieferadresseBundesland")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.LieferadresseLand)
                .HasColumnName(@"cLieferadresseLand")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.LieferadresseLandIso)
                .HasColumnName(@"cLieferadresseLandIso")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(5);

            Property(t => t.LieferadresseMail)
                .HasColumnName(@"cLieferadresseMail")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.LieferadresseTelefon)
                .HasColumnName(@"cLieferadresseTelefon")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.LieferadresseFax)
                .HasColumnName(@"cLieferadresseFax")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            Property(t => t.LieferadresseMobil)
                .HasColumnName(@"cLieferadresseMobil")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            // SessionId is optional and, like the other int keys here, is mapped as a plain int
            // column.
            Property(t => t.SessionId)
                .HasColumnName(@"kSessionId")
                .IsOptional()
                .HasColumnType("int");

            // The cFirma columns carry the company's own address and contact data, all optional
            // except the country ISO code.
            Property(t => t.FirmaName)
                .HasColumnName(@"cFirmaName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.FirmaStrasse)
                .HasColumnName(@"cFirmaStrasse")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            Property(t => t.FirmaPlz)
                .HasColumnName(@"cFirmaPlz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(t => t.FirmaOrt)
                .HasColumnName(@"cFirmaOrt")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // FirmaLandIso is the only string in the composite key, which is why it alone among
            // the company fields is required.
            Property(t => t.FirmaLandIso)
                .HasColumnName(@"cFirmaLandISO")
                .IsRequired()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(5);

            Property(t => t.FirmaTelefon)
                .HasColumnName(@"cFirmaTelefon")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(50);

            Property(t => t.FirmaFax)
                .HasColumnName(@"cFirmaFax")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(30);

            Property(t => t.FirmaMail)
                .HasColumnName(@"cFirmaMail")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);

            // IstVersendet is a required int flag and part of the key, so every row must carry a
            // value for it.
            Property(t => t.IstVersendet)
                .HasColumnName(@"nIstVersendet")
                .IsRequired()
                .HasColumnType("int");

            // tinyint maps to System.Byte, so this property must be byte rather than int, unlike
            // the int-typed IstVersendet above.
            Property(t => t.KomplettAusgeliefert)
                .HasColumnName(@"nKomplettAusgeliefert")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
