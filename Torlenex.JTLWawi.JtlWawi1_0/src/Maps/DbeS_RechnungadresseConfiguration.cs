/*
 * Maps DbeS_Rechnungadresse onto the tRechnungadresse table with Entity Framework 6. Rows are
 * keyed by the kInetBestellung and kShop pair, whose values the application supplies. String
 * columns carry their nvarchar lengths, and an 8-byte rowversion guards updates against concurrent
 * changes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_RechnungadresseConfiguration : EntityTypeConfiguration<DbeS_Rechnungadresse>
    {
        public DbeS_RechnungadresseConfiguration()
            : this("DbeS")
        {
        }
    
        public DbeS_RechnungadresseConfiguration(string schema) 
        {
			ToTable(schema + ".tRechnungadresse");
			// Composite key: the same kInetBestellung may appear once per shop, so (1001, 1) and
			// (1001, 2) are two separate rows.
			HasKey(x => new {x.InetBestellungId, x.ShopId});

            // DatabaseGeneratedOption.None means EF sends this value on insert and does not expect
            // the database to create it, so both key parts must be set before SaveChanges.
            Property(x => x.InetBestellungId).HasColumnName(@"kInetBestellung").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ShopId).HasColumnName(@"kShop").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Required but outside the key, so it plays no part in row identity.
            Property(x => x.RechnungadresseId).HasColumnName(@"kRechnungadresse").IsRequired().HasColumnType("int");
            Property(x => x.InetKundeId).HasColumnName(@"kInetKunde").IsOptional().HasColumnType("int");
            // These HasMaxLength values also feed EF6 validation, so a string longer than its
            // limit, such as a 31-character Anrede, is rejected at SaveChanges before it reaches
            // SQL Server.
            Property(x => x.Anrede).HasColumnName(@"cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Titel).HasColumnName(@"cTitel").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Vorname).HasColumnName(@"cVorname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Nachname).HasColumnName(@"cNachname").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Firma).HasColumnName(@"cFirma").IsOptional().HasColumnType("nvarchar").HasMaxLength(128);
            Property(x => x.Zusatz).HasColumnName(@"cZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(60);
            Property(x => x.Strasse).HasColumnName(@"cStrasse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.AdressZusatz).HasColumnName(@"cAdressZusatz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Plz).HasColumnName(@"cPLZ").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Ort).HasColumnName(@"cOrt").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Bundesland).HasColumnName(@"cBundesland").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Land).HasColumnName(@"cLand").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.LandIso).HasColumnName(@"cLandISO").IsOptional().HasColumnType("nvarchar").HasMaxLength(5);
            Property(x => x.Tel).HasColumnName(@"cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(45);
            Property(x => x.Mobil).HasColumnName(@"cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(30);
            Property(x => x.Fax).HasColumnName(@"cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(45);
            Property(x => x.Ustid).HasColumnName(@"cUSTID").IsOptional().HasColumnType("nvarchar").HasMaxLength(20);
            Property(x => x.Www).HasColumnName(@"cWWW").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mail).HasColumnName(@"cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // IsRowVersion makes this a concurrency token: EF adds the value it read to the WHERE
            // clause of each UPDATE and DELETE and raises DbUpdateConcurrencyException when no row
            // matches. Computed means EF never writes this column and reloads it after each save.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
