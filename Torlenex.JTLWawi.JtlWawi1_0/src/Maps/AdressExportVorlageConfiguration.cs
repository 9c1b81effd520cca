/*
 * Maps AdressExportVorlage onto the table tAdressExportVorlage for Entity Framework, by default in
 * schema dbo. The schema constructor keys the entity by kAdressExportVorlage, whose value the
 * caller supplies. It maps the other columns, all nullable except bRowversion, which the database
 * computes.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class AdressExportVorlageConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.AdressExportVorlage>
    {
        /// <summary>
        /// Chains to the schema constructor with dbo, giving dbo.tAdressExportVorlage.
        /// </summary>
        public AdressExportVorlageConfiguration()
            : this("dbo")
        {
        }
    
        public AdressExportVorlageConfiguration(string schema)
        {
            this.ToTable(schema + ".tAdressExportVorlage");
            // The key is not database-generated (DatabaseGeneratedOption.None), so
            // kAdressExportVorlage goes into the INSERT as set; a new entity left at the int
            // default is inserted with 0.
            this.HasKey(x => x.AdressExportVorlageId);
    
            // Properties
            this.Property(x => x.AdressExportVorlageId)
                .HasColumnName(@"kAdressExportVorlage")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
    
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Beschreibung)
                .HasColumnName(@"cBeschreibung")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // nStandard, nKopfzeile and nZusatzzeile are nullable tinyint columns, each null or a
            // byte from 0 to 255.
            this.Property(x => x.Standard)
                .HasColumnName(@"nStandard")
                .IsOptional()
                .HasColumnType("tinyint");
    
            // dErstellt is mapped as nvarchar of at most 24 characters, so the property holds a
            // string and no date conversion takes place.
            this.Property(x => x.Erstellt)
                .HasColumnName(@"dErstellt")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(24);
    
            // cTrennzeichen allows up to 4 characters, cKomma up to 2.
            this.Property(x => x.Trennzeichen)
                .HasColumnName(@"cTrennzeichen")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(4);
    
            this.Property(x => x.Komma)
                .HasColumnName(@"cKomma")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2);
    
            this.Property(x => x.Kopfzeile)
                .HasColumnName(@"nKopfzeile")
                .IsOptional()
                .HasColumnType("tinyint");
    
            // cPfad allows up to 512 characters, the longest string column here.
            this.Property(x => x.Pfad)
                .HasColumnName(@"cPfad")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);
    
            this.Property(x => x.Zusatzzeile)
                .HasColumnName(@"nZusatzzeile")
                .IsOptional()
                .HasColumnType("tinyint");
    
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
