/*
 * Maps the Address entity onto the table tAdresse for Entity Framework, by default in schema dbo.
 * The schema constructor sets the table, the key and each column's name, nullability, SQL type and
 * length. It then calls InitializePartial to add the optional link from Iso to Country. kAdresse
 * and bRowversion are produced by the database and read back after writes, so callers do not set
 * them.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class AddressConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Address>
    {
        /// <summary>
        /// Chains to the schema constructor with dbo, so the table becomes dbo.tAdresse.
        /// </summary>
        public AddressConfiguration()
            : this("dbo")
        {
        }
    
        public AddressConfiguration(string schema)
        {
            this.ToTable(schema + ".tAdresse");
            // kAdresse is the key and an identity column: Entity Framework leaves it out of the
            // INSERT and reads the assigned value back into AdressId.
            this.HasKey(x => x.AdressId);
    
            // Properties
            this.Property(x => x.AdressId)
                .HasColumnName(@"kAdresse")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
    
            // kInetAdresse and kKunde are plain nullable int columns; this mapping configures no
            // relationship for either.
            this.Property(x => x.InetAdresse)
                .HasColumnName(@"kInetAdresse")
                .IsOptional()
                .HasColumnType("int");
    
            this.Property(x => x.KundeId)
                .HasColumnName(@"kKunde")
                .IsOptional()
                .HasColumnType("int");
    
            // Each HasMaxLength gives the nvarchar length of its column, here 128 characters; with
            // validation on, Entity Framework rejects a longer string on SaveChanges.
            this.Property(x => x.Firma)
                .HasColumnName(@"cFirma")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(128);
    
            this.Property(x => x.Anrede)
                .HasColumnName(@"cAnrede")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
    
            this.Property(x => x.Titel)
                .HasColumnName(@"cTitel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(64);
    
            this.Property(x => x.Vorname)
                .HasColumnName(@"cVorname")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Strasse)
                .HasColumnName(@"cStrasse")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Plz)
                .HasColumnName(@"cPLZ")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(24);
    
            this.Property(x => x.Ort)
                .HasColumnName(@"cOrt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Land)
                .HasColumnName(@"cLand")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // cTel, cMobil and cFax are limited to 30 characters, the same as cAnrede.
            this.Property(x => x.Tel)
                .HasColumnName(@"cTel")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
    
            this.Property(x => x.Zusatz)
                .HasColumnName(@"cZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(60);
    
            this.Property(x => x.AdressZusatz)
                .HasColumnName(@"cAdressZusatz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.PostId)
                .HasColumnName(@"cPostID")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Mobil)
                .HasColumnName(@"cMobil")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
    
            this.Property(x => x.Mail)
                .HasColumnName(@"cMail")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Fax)
                .HasColumnName(@"cFax")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(30);
    
            this.Property(x => x.Bundesland)
                .HasColumnName(@"cBundesland")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // cISO holds at most 5 characters and is also the foreign key for Country, set up in
            // InitializePartial.
            this.Property(x => x.Iso)
                .HasColumnName(@"cISO")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(5);
    
            this.Property(x => x.Standard)
                .HasColumnName(@"nStandard")
                .IsRequired()
                .HasColumnType("intbool");
    
            // tinyint maps to a byte, so nTyp is a required value from 0 to 255.
            this.Property(x => x.Typ)
                .HasColumnName(@"nTyp")
                .IsRequired()
                .HasColumnType("tinyint");
    
            // cUSTID is limited to 20 characters.
            this.Property(x => x.UstId)
                .HasColumnName(@"cUSTID")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(20);
    
            // An 8-byte SQL Server timestamp that the database changes on every update. As the row
            // version, Entity Framework adds it to the WHERE clause of updates and deletes. If
            // another writer changed the row first, nothing matches and SaveChanges throws
            // DbUpdateConcurrencyException.
            this.Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
    
            InitializePartial();
    
        }
    
        /// <summary>
        /// Configures Country as an optional navigation with Iso as its foreign key. A null Iso
        /// means no Country, and WithMany() without an argument gives Country no collection of
        /// addresses.
        /// </summary>
        private void InitializePartial()
        {
            // Foreign keys
            this.HasOptional(x => x.Country)
                .WithMany()
                .HasForeignKey(x => x.Iso);
        }
    
    }
}
