/*
 * Maps the delivery-note view entity onto the view vLieferschein with Entity Framework's fluent
 * configuration. The schema constructor names the view, declares a composite key and then binds
 * each property to its column with its SQL type, nullability and length. The parameterless
 * constructor only forwards the default schema "Auslieferung", so both ways of creating the
 * configuration run the same mapping. The settings only describe the model, and Entity Framework
 * applies them once an instance is registered with a DbModelBuilder.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    
    /// <summary>
    /// Configuration class for <see cref="Auslieferung_LieferscheinView"/>
    /// </summary>
    public class Auslieferung_LieferscheinViewConfiguration : EntityTypeConfiguration<Auslieferung_LieferscheinView>
    {
        /// <summary>
        /// Chains to the schema constructor, so the default mapping targets
        /// Auslieferung.vLieferschein.
        /// </summary>
        public Auslieferung_LieferscheinViewConfiguration()
            : this("Auslieferung")
        {
        }
        
        /// <summary>
        /// The schema string is used as given, as a prefix joined to the view name with a dot; for
        /// example "dbo" yields dbo.vLieferschein.
        /// </summary>
        public Auslieferung_LieferscheinViewConfiguration(string schema)
        {
            // Entity Framework splits a dotted name passed to ToTable into schema and object name,
            // so the view is read as if it were a table.
            ToTable(schema + ".vLieferschein");
            // The key lists exactly the ten columns marked IsRequired below and none of the
            // optional ones. Entity Framework treats rows that have equal values in all ten
            // columns as one entity, so a row is identified only as uniquely as this combination
            // allows. An optional column cannot simply be added here, because key properties may
            // not be null.
            HasKey(x => new { x.LieferscheinId, x.BestellungId, x.BenutzerId, x.BestellNr, x.FirmaId, x.KundeId, x.SpracheId, x.FirmaLandIso, x.IstVersendet, x.KomplettAusgeliefert }); // primaryKeys

            // properties
            Property(x => x.LieferscheinId)
                .HasColumnName(@"kLieferschein")
                .IsRequired()
                .HasColumnType("int");
            // Second key column next to LieferscheinId: the same LieferscheinId with two different
            // BestellungId values still yields two distinct entities.
            Property(x => x.BestellungId)
                .HasColumnName(@"kBestellung")
                .IsRequired()
                .HasColumnType("int");
            // Optional, so the property must be a nullable int, and it stays outside the key.
            Property(x => x.LieferantenBestellungId)
                .HasColumnName(@"kLieferantenBestellung")
                .IsOptional()
                .HasColumnType("int");
            Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");
            // Optional and outside the key, unlike BestellNr below, which has the same
            // nvarchar(50) type but is required and part of the key.
            Property(x => x.LieferscheinNr)
                .HasColumnName(@"cLieferscheinNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            // A string key part; because it is marked required, a row with a null order number
            // could not form a key.
            Property(x => x.BestellNr)
                .HasColumnName(@"cBestellNr")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            // Required, and therefore one of the key columns.
            Property(x => x.FirmaId)
                .HasColumnName(@"kFirma")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.VersandartId)
                .HasColumnName(@"kVersandart")
                .IsOptional()
                .HasColumnType("int");
            // Another required id that belongs to the key, while KundenNr below is optional and
            // not part of the key.
            Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.KundenNr)
                .HasColumnName(@"cKundenNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            Property(x => x.LieferadresseId)
                .HasColumnName(@"kLieferadresse")
                .IsOptional()
                .HasColumnType("int");
            // SpracheId is required and part of the key, so the same delivery note in two
            // languages would appear as two entities.
            Property(x => x.SpracheId)
                .HasColumnName(@"kSprache")
                .IsRequired()
                .HasColumnType("int");
            Property(x => x.Hinweis)
                .HasColumnName(@"cHinweis")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // dMailVersand, dErstellt and dGedruckt are declared as SQL Server datetime, which has
            // a narrower range and coarser precision than .NET DateTime. All three are optional,
            // so the properties must be nullable.
            Property(x => x.MailVersand)
                .HasColumnName(@"dMailVersand")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.Erstellt)
                .HasColumnName(@"dErstellt")
                .IsOptional()
                .HasColumnType("datetime");
            Property(x => x.Gedruckt)
                .HasColumnName(@"dGedruckt")
                .IsOptional()
                .HasColumnType("datetime");
            // An optional int column that is not in the key; it must map to a nullable int
            // property.
            Property(x => x.Fulfillment)
                .HasColumnName(@"nFulfillment")
                .IsOptional()
                .HasColumnType("int");
            // The Lieferadresse columns hold the delivery address as flat optional strings. Their
            // lengths differ from column to column, for example 24 for the postal code, 5 for the
            // ISO code and 128 for the company, and each length has to match the view's column.
            Property(x => x.LieferadresseKundenNr)
                .HasColumnName(@"cLieferadresseKundenNr")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            Property(x => x.LieferadresseTitel)
                .HasColumnName(@"cLieferadresseTitel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);
            Property(x => x.LieferadresseAnrede)
                .HasColumnName(@"cLieferadresseAnrede")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            Property(x => x.LieferadresseFirma)
                .HasColumnName(@"cLieferadresseFirma")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
            Property(x => x.LieferadresseVorname)
                .HasColumnName(@"cLieferadresseVorname")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.LieferadresseNachname)
                .HasColumnName(@"cLieferadresseNachname")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.LieferadresseZusatz)
                .HasColumnName(@"cLieferadresseZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(60);
            Property(x => x.LieferadresseAdressZusatz)
                .HasColumnName(@"cLieferadresseAdressZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.LieferadresseStrasse)
                .HasColumnName(@"cLieferadresseStrasse")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // The postal code is stored as nvarchar(24), not as a number, so leading zeros
            // survive.
            Property(x => x.LieferadressePlz)
                .HasColumnName(@"cLieferadressePlz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(24);
            Property(x => x.LieferadresseOrt)
                .HasColumnName(@"cLieferadresseOrt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.LieferadresseBundesland)
                .HasColumnName(@"cLieferadresseBundesland")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.LieferadresseLand)
                .HasColumnName(@"cLieferadresseLand")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // The ISO country code of the delivery address is optional, whereas the company's code
            // further down is required.
            Property(x => x.LieferadresseLandIso)
                .HasColumnName(@"cLieferadresseLandIso")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(5);
            Property(x => x.LieferadresseMail)
                .HasColumnName(@"cLieferadresseMail")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.LieferadresseTelefon)
                .HasColumnName(@"cLieferadresseTelefon")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.LieferadresseFax)
                .HasColumnName(@"cLieferadresseFax")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            Property(x => x.LieferadresseMobil)
                .HasColumnName(@"cLieferadresseMobil")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            // Optional and outside the key; the warehouse-entry view mapping declares the same
            // column name kSessionId.
            Property(x => x.SessionId)
                .HasColumnName(@"kSessionId")
                .IsOptional()
                .HasColumnType("int");
            // The Firma columns describe the company address; every column in this group is
            // optional except FirmaLandIso.
            Property(x => x.FirmaName)
                .HasColumnName(@"cFirmaName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.FirmaStrasse)
                .HasColumnName(@"cFirmaStrasse")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            Property(x => x.FirmaPlz)
                .HasColumnName(@"cFirmaPlz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            Property(x => x.FirmaOrt)
                .HasColumnName(@"cFirmaOrt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // The only required column of the company block, and therefore part of the key. Its
            // column name ends in "ISO", while the delivery-address column ends in "Iso".
            Property(x => x.FirmaLandIso)
                .HasColumnName(@"cFirmaLandISO")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(5);
            Property(x => x.FirmaTelefon)
                .HasColumnName(@"cFirmaTelefon")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(50);
            Property(x => x.FirmaFax)
                .HasColumnName(@"cFirmaFax")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
            Property(x => x.FirmaMail)
                .HasColumnName(@"cFirmaMail")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
            // IstVersendet is an int column, and KomplettAusgeliefert below is a tinyint. Entity
            // Framework maps tinyint to System.Byte, so that property has to be a byte, not a
            // bool.
            Property(x => x.IstVersendet)
                .HasColumnName(@"nIstVersendet")
                .IsRequired()
                .HasColumnType("int");
            // tinyint holds values from 0 to 255. As a required key part, the value of this column
            // helps identify each row.
            Property(x => x.KomplettAusgeliefert)
                .HasColumnName(@"nKomplettAusgeliefert")
                .IsRequired()
                .HasColumnType("tinyint");
        }
    }
}
