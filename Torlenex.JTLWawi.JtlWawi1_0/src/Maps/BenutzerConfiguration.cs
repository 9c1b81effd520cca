/*
 * Maps the Benutzer entity onto tbenutzer. The int key is supplied by the caller, and most contact
 * fields are optional nvarchar(255). The login, password, salt, active flag, API token and
 * Password* columns each carry their own sizes and types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.SqlServer;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class BenutzerConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Benutzer>
    {
        public BenutzerConfiguration() : this("dbo")
        {
        }
        public BenutzerConfiguration(string schema)
        {
            // The table name is the lowercase tbenutzer, unlike the other tables here. SQL Server
            // matches it to a differently cased name only under a case-insensitive collation.
            ToTable(schema + ".tbenutzer");
            HasKey(x => x.BenutzerId);
            // With DatabaseGeneratedOption.None, the caller must set BenutzerId before inserting.
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // cLogin holds at most 15 characters and cPasswort at most 64, both as nvarchar
            // columns.
            Property(x => x.Login).HasColumnName("cLogin").IsOptional().HasColumnType("nvarchar").HasMaxLength(15);
            Property(x => x.Passwort).HasColumnName("cPasswort").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            Property(x => x.Name).HasColumnName("cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.FirmaId).HasColumnName("kFirma").IsOptional().HasColumnType("int");
            Property(x => x.Tel).HasColumnName("cTel").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.EMail).HasColumnName("cEMail").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Abteilung).HasColumnName("cAbteilung").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Fax).HasColumnName("cFax").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Mobil).HasColumnName("cMobil").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Hinweis).HasColumnName("cHinweis").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // iSalt is a required uniqueidentifier with no database generation, so the caller
            // supplies the Guid.
            Property(x => x.Salt).HasColumnName("iSalt").IsRequired().HasColumnType("uniqueidentifier");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // nAktiv and the two password flags below are bit columns and map to bool. By
            // contrast, nAktiv in tBedarfsgrundlage is a tinyint.
            Property(x => x.Aktiv).HasColumnName("nAktiv").IsRequired().HasColumnType("bit");
            Property(x => x.ApiToken).HasColumnName("cApiToken").IsOptional().HasColumnType("nvarchar").HasMaxLength(36);
            Property(x => x.PasswordLastChange).HasColumnName("dPasswordLastChange").IsOptional().HasColumnType("datetime");
            Property(x => x.PasswordNotExpire).HasColumnName("nPasswordNotExpire").IsRequired().HasColumnType("bit");
            Property(x => x.PasswordMustChange).HasColumnName("nPasswordMustChange").IsRequired().HasColumnType("bit");
            // nType is a required tinyint, so it holds a byte-sized value from 0 to 255.
            Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
        }
    }
}
