/*
 * Maps the User entity onto vUsers, in the Torlenex schema by default, with the names, types and
 * lengths of the login, password, contact and salt columns. The constructor first declares a key
 * of BenutzerId and Salt. It then runs InitializePartial, which declares the key again.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class UserConfiguration : EntityTypeConfiguration<User>
    {
        public UserConfiguration() 
            : this("Torlenex")
        {
        }
 
        public UserConfiguration(string schema) 
        {
            ToTable(schema + ".vUsers");
            HasKey(x => new { x.BenutzerId, x.Salt });

            Property(x => x.BenutzerId).HasColumnName(@"kBenutzer").IsRequired().HasColumnType("int");
            // cLogin is varchar limited to 15 characters, so longer logins do not fit the column.
            // The other text columns allow 255, except cPasswort, which allows 64.
            Property(x => x.LogOn)     .HasColumnName(@"cLogin").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(15);
            Property(x => x.Passwort)  .HasColumnName(@"cPasswort").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
            Property(x => x.Name)      .HasColumnName(@"cName").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            // kFirma is mapped only as a nullable int, and no relationship to a company entity is
            // configured here.
            Property(x => x.Firma)     .HasColumnName(@"kFirma").IsOptional().HasColumnType("int");
            Property(x => x.Tel)       .HasColumnName(@"cTel").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.EMail)     .HasColumnName(@"cEMail").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Abteilung) .HasColumnName(@"cAbteilung").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Fax)       .HasColumnName(@"cFax").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Mobil)     .HasColumnName(@"cMobil").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Hinweis)   .HasColumnName(@"cHinweis").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(255);
            Property(x => x.Salt)      .HasColumnName(@"iSalt").IsRequired().HasColumnType("uniqueidentifier");

            InitializePartial();
        }
        
        partial void InitializePartial();

        partial void InitializePartial()
        {
            // This second HasKey call replaces the composite key from the constructor, so
            // BenutzerId alone identifies a user. It wins only because InitializePartial is called
            // after the constructor's HasKey.
            HasKey(x => x.BenutzerId);
        }
    }
}
