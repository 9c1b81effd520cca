/*
 * Maps AdressExportFelder onto the table tAdressExportFelder for Entity Framework, by default in
 * schema dbo. The schema constructor names the table and makes bRowversion the key. It maps the
 * other columns, all of them nullable: kAdressExportVorlage, nFeldNr, nMaxlen and six text columns
 * of up to 255 characters.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class AdressExportFelderConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.AdressExportFelder>
    {
        /// <summary>
        /// Chains to the schema constructor with dbo, giving dbo.tAdressExportFelder.
        /// </summary>
        public AdressExportFelderConfiguration()
            : this("dbo")
        {
        }
    
        public AdressExportFelderConfiguration(string schema)
        {
            this.ToTable(schema + ".tAdressExportFelder");
            // The key is bRowversion, a value the database computes. A new row's identity is
            // therefore known only after the insert returns it, and kAdressExportVorlage with
            // nFeldNr plays no part in identity.
            this.HasKey(x => x.Rowversion);
    
            // Properties
            this.Property(x => x.AdressExportVorlageId)
                .HasColumnName(@"kAdressExportVorlage")
                .IsOptional()
                .HasColumnType("int");
    
            // Like kAdressExportVorlage, nFeldNr may be null.
            this.Property(x => x.FeldNr)
                .HasColumnName(@"nFeldNr")
                .IsOptional()
                .HasColumnType("int");
    
            this.Property(x => x.Prefix)
                .HasColumnName(@"cPrefix")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Wert)
                .HasColumnName(@"cWert")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Suffix)
                .HasColumnName(@"cSuffix")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.StandardWert)
                .HasColumnName(@"cStandardWert")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Maxlen)
                .HasColumnName(@"nMaxlen")
                .IsOptional()
                .HasColumnType("int");
    
            this.Property(x => x.Zusatzzeile)
                .HasColumnName(@"cZusatzzeile")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // An 8-byte timestamp marked as the row version. The database sets it on insert and
            // update, and Entity Framework compares it on update and delete, raising a concurrency
            // exception when the row has changed.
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
