/*
 * Maps the Contact entity onto tansprechpartner in the given schema, dbo by default. The
 * constructor sets the key and every column mapping, then calls InitializePartial, whose body is
 * empty. Unlike the other maps with integer keys, the key here is not generated by the database.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ContactConfiguration : EntityTypeConfiguration<Contact>
    {
        public ContactConfiguration()
            : this("dbo")
        {
        }
    
        public ContactConfiguration(string schema)
        {
            ToTable(schema + ".tansprechpartner");
            HasKey(x => x.AnsprechpartnerId);
			// Because the option is None, the caller must assign kAnsprechpartner before insert,
			// and EF sends that value as given instead of reading back a generated one.
			Property(x => x.AnsprechpartnerId).HasColumnName("kAnsprechpartner").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// No relationships are configured for kLieferant or kKunde, so EF treats both as plain
			// nullable integers.
			Property(x => x.LieferantId).HasColumnName("kLieferant").IsOptional().HasColumnType("int");
			Property(x => x.KundeId).HasColumnName("kKunde").IsOptional().HasColumnType("int");
			Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
			Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
			Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(32);
			Property(x => x.EMail).HasColumnName("cMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Abteilung).HasColumnName("cAbteilung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Vorname).HasColumnName("cVorName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Anrede).HasColumnName("cAnrede").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// IsRowVersion makes this an optimistic concurrency token: updates and deletes filter
			// on the loaded stamp and raise a concurrency exception if another writer changed the
			// row since it was read.
			Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            this.InitializePartial();
        }
		private void InitializePartial()
		{
		}
    }
}
