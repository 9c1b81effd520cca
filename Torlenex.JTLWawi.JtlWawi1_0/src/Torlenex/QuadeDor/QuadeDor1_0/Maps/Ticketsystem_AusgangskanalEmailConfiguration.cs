/*
 * Maps the outgoing e-mail channel entity onto tAusgangskanalEmail. It has an identity key,
 * protocol and encryption as tinyint, a required bit for Standard, and nullable nvarchar(255)
 * fields for server, login, name, address and password. The only relationship is optional and
 * points to a status row, so a channel can be saved with StatusAntwortGeschriebenId left null. The
 * signature, OAuth and incoming-channel mappings in this document all use this table's key as
 * their foreign key target.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.ComponentModel.DataAnnotations.Schema;


namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Ticketsystem_AusgangskanalEmailConfiguration : EntityTypeConfiguration<Ticketsystem_AusgangskanalEmail>
    {
        /// <summary>
        /// Uses the default "Ticketsystem" schema, the same one the other mappings here use.
        /// </summary>
        public Ticketsystem_AusgangskanalEmailConfiguration()
            : this("Ticketsystem")
        {
        }

        public Ticketsystem_AusgangskanalEmailConfiguration(string schema)
        {
            ToTable(schema + ".tAusgangskanalEmail");
            HasKey(x => x.AusgangskanalEmailId);
            // Identity means the database assigns the key on insert, and EF reads the value back
            // into the entity after SaveChanges.
            Property(x => x.AusgangskanalEmailId).HasColumnName(@"kAusgangskanalEmail").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.Protokoll).HasColumnName(@"nProtokoll").IsRequired().HasColumnType("tinyint");
            Property(x => x.Serveradresse).HasColumnName(@"cServeradresse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The port is stored as text (nvarchar), not as a number, so the property must be a
            // string.
            Property(x => x.Serverport).HasColumnName(@"cServerport").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The column name has a c prefix, but the column is mapped as tinyint, so the property
            // must be byte-compatible, like Protokoll.
            Property(x => x.Verschluesselung).HasColumnName(@"cVerschluesselung").IsRequired().HasColumnType("tinyint");
            Property(x => x.Benutzername).HasColumnName(@"cBenutzername").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Standard).HasColumnName(@"nStandard").IsRequired().HasColumnType("bit");
            Property(x => x.EmailAdresse).HasColumnName(@"cEmailAdresse").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Passwort).HasColumnName(@"cPasswort").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.StatusAntwortGeschriebenId).HasColumnName(@"kStatus_AntwortGeschrieben").IsOptional().HasColumnType("int");
            // Foreign keys
            HasOptional(a => a.Ticketsystem_Status).WithMany(b => b.Ticketsystem_AusgangskanalEmails).HasForeignKey(c => c.StatusAntwortGeschriebenId);
        }
    }
}
