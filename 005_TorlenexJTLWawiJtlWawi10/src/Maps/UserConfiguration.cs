/*
 * Maps the User entity onto the vUsers object of a schema that defaults to Torlenex, naming each
 * column and setting its SQL type, length and nullability. The schema constructor first sets a
 * composite key of user id and salt. It then calls InitializePartial last, which replaces that key
 * with the user id alone, so EF identifies users by kBenutzer only.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.Data.Entity.ModelConfiguration;
    
    public class UserConfiguration : EntityTypeConfiguration<User>
    {
        /// <summary>
        /// Chains to the schema constructor, so a parameterless instance maps to Torlenex.vUsers.
        /// </summary>
        public UserConfiguration() : this("Torlenex") {}
        
        public UserConfiguration(string schema)
        {
            // EF splits the dotted name into schema and object name, so the default gives schema
            // Torlenex and name vUsers.
            ToTable(schema + ".vUsers");
            // This composite key holds only until InitializePartial runs at the end of the
            // constructor.
            this.HasKey(x => new {
                x.BenutzerId,
                x.Salt
            });
            
            // Properties
            this.Property(x => x.BenutzerId)
                .HasColumnName(@"kBenutzer")
                .IsRequired()
                .HasColumnType("int");
            
            // Login and password are non-Unicode varchar, capped at 15 and 64 characters;
            // characters outside the column's code page do not survive a save.
            this.Property(x => x.LogOn)
                .HasColumnName(@"cLogin")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(15);
            
            this.Property(x => x.Passwort)
                .HasColumnName(@"cPasswort")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(64);
            
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // Firma is an optional plain int; no relationship to another entity is configured for
            // it here.
            this.Property(x => x.Firma)
                .HasColumnName(@"kFirma")
                .IsOptional()
                .HasColumnType("int");
            
            this.Property(x => x.Tel)
                .HasColumnName(@"cTel")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            this.Property(x => x.EMail)
                .HasColumnName(@"cEMail")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            this.Property(x => x.Abteilung)
                .HasColumnName(@"cAbteilung")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            this.Property(x => x.Fax)
                .HasColumnName(@"cFax")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            this.Property(x => x.Mobil)
                .HasColumnName(@"cMobil")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            this.Property(x => x.Hinweis)
                .HasColumnName(@"cHinweis")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // The salt is a required uniqueidentifier and belongs only to the composite key that
            // InitializePartial later replaces.
            this.Property(x => x.Salt)
                .HasColumnName(@"iSalt")
                .IsRequired()
                .HasColumnType("uniqueidentifier");

            // Runs after every property mapping; its HasKey replaces the composite key set above,
            // so the final key is BenutzerId alone.
            InitializePartial();
        }
        
        void InitializePartial()
        {
            this.HasKey(x => x.BenutzerId);
        }
    }
}
