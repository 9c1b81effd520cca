/*
 * Maps DbeS_Lieferadresse to the tLieferadresse table for Entity Framework, giving each property
 * its column name, SQL type, length and whether it is required. It also sets a two-part key and a
 * row-version column for concurrency checks. The parameterless constructor forwards to the schema
 * overload with "DbeS", so both constructors build the same mapping and differ only in the schema
 * prefix.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Spatial;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	public class DbeS_LieferadresseConfiguration : EntityTypeConfiguration<DbeS_Lieferadresse>
    {
        /// <summary>
        /// Used when no schema is given, so the mapping targets DbeS.tLieferadresse.
        /// </summary>
        public DbeS_LieferadresseConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The schema is put in front of ".tLieferadresse" exactly as given, so "Shop" maps to
        /// Shop.tLieferadresse. Every property setting below is the same whatever the schema.
        /// </summary>
        public DbeS_LieferadresseConfiguration(string schema)
        {
            ToTable(schema + ".tLieferadresse");
            // A row is identified by the pair of InetBestellungId and ShopId, so two rows with the
            // same InetBestellungId but different ShopId are separate entities.
            HasKey(x => new { x.InetBestellungId, x.ShopId});

            // DatabaseGeneratedOption.None tells Entity Framework the database does not create
            // these key values, so callers must set both before inserting.
            Property(x => x.InetBestellungId).HasColumnName("kInetBestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // LieferadresseId is required but not part of the key, so Entity Framework does not
            // use it to identify or track rows.
            Property(x => x.LieferadresseId).HasColumnName("kLieferadresse").IsRequired().HasColumnType("int");
            Property(x => x.InetKundeId).HasColumnName("kInetKunde").IsOptional().HasColumnType("int");
            // All text columns are optional nvarchar, so any of them may be null. Their limits
            // differ per column, from 5 characters for LandIso up to 255 for the name, street,
            // place and mail fields.
            Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Vorname).HasColumnName("cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Nachname).HasColumnName("cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Titel).HasColumnName("cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Firma).HasColumnName("cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Zusatz).HasColumnName("cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.Strasse).HasColumnName("cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AdressZusatz).HasColumnName("cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName("cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Ort).HasColumnName("cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bundesland).HasColumnName("cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName("cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LandIso).HasColumnName("cLandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(45);
            Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(45);
            Property(x => x.Mail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The database fills this 8-byte timestamp and Entity Framework reads it back after
            // each save. Entity Framework also adds its original value to the WHERE clause of
            // updates and deletes. If the row was changed since it was loaded, the save fails with
            // a concurrency exception instead of overwriting the other change.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
