/*
 * Maps VerfuegbarkeitsAnfrage onto tVerfuegbarkeitsAnfrage, schema dbo by default. Only the
 * identity key and the row version are required. Article, shop, contact fields, dates and status
 * may all be null. No relationships are configured, so the id columns are stored as plain ints.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    using Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    
    public class VerfuegbarkeitsAnfrageConfiguration : EntityTypeConfiguration<VerfuegbarkeitsAnfrage>
    {
        public VerfuegbarkeitsAnfrageConfiguration() : this("dbo") {}
        
        public VerfuegbarkeitsAnfrageConfiguration(string schema)
        {
            // The schema argument is prefixed, so passing "x" maps to table
            // tVerfuegbarkeitsAnfrage in schema x.
            ToTable(schema + ".tVerfuegbarkeitsAnfrage");
            // Identity key: the database assigns it on insert, and EF copies it back into the
            // entity after SaveChanges.
            this.HasKey(x => x.VerfuegbarkeitsanfrageId);
            
            // Properties
            this.Property(x => x.VerfuegbarkeitsanfrageId)
                .HasColumnName(@"kVerfuegbarkeitsanfrage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            
            // Article and shop ids are optional plain ints; no foreign key or navigation is set up
            // for them here.
            this.Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsOptional()
                .HasColumnType("int");
            
            this.Property(x => x.ShopId)
                .HasColumnName(@"kShop")
                .IsOptional()
                .HasColumnType("int");
            
            // E-mail is non-Unicode varchar of up to 255 characters, like the name fields below.
            this.Property(x => x.EMail)
                .HasColumnName(@"cEMail")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // SQL datetime cannot hold DateTime.MinValue, so an uninitialised non-null value fails
            // on save, while null is allowed; stored times are rounded to about 3 ms.
            this.Property(x => x.Datum)
                .HasColumnName(@"dDatum")
                .IsOptional()
                .HasColumnType("datetime");
            
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // The first name and the salutation below are optional varchar of up to 255
            // characters.
            this.Property(x => x.Vorname)
                .HasColumnName(@"cVorname")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            this.Property(x => x.Anrede)
                .HasColumnName(@"cAnrede")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar")
                .HasMaxLength(255);
            
            // Another optional plain int id with no relationship configured.
            this.Property(x => x.InetVerfuegbarkeitId)
                .HasColumnName(@"kInetVerfuegbarkeit")
                .IsOptional()
                .HasColumnType("int");
            
            // A smallint holds -32768 to 32767; the meaning of each status value is not defined in
            // this map.
            this.Property(x => x.Status)
                .HasColumnName(@"nStatus")
                .IsOptional()
                .HasColumnType("smallint");
            
            // Has the same datetime limits as Datum and is null when not set.
            this.Property(x => x.BenachrichtigtAm)
                .HasColumnName(@"dBenachrichtigtAm")
                .IsOptional()
                .HasColumnType("datetime");
            
            // The row version makes EF check for concurrent edits on update and delete, and EF
            // reads back the new value after each save.
            this.Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion()
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
