/*
 * Maps AdressExportFelderErweitert onto the table tAdressExportFelderErweitert for Entity
 * Framework, by default in schema dbo. The schema constructor sets the table and a composite key.
 * It then maps kAdressExportVorlage, nFeldNr, three optional text columns and the
 * database-computed bRowversion.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class AdressExportFelderErweitertConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.AdressExportFelderErweitert>
    {
        /// <summary>
        /// Chains to the schema constructor with dbo, giving dbo.tAdressExportFelderErweitert.
        /// </summary>
        public AdressExportFelderErweitertConfiguration()
            : this("dbo")
        {
        }
    
        /// <summary>
        /// Builds the whole mapping; the schema string is joined to the table name with a dot, so
        /// Sales gives Sales.tAdressExportFelderErweitert.
        /// </summary>
        public AdressExportFelderErweitertConfiguration(string schema)
        {
            this.ToTable(schema + ".tAdressExportFelderErweitert");
            // Keyed by template and field number; the rowversion, which the database regenerates
            // on each update, stays out of the key.
            this.HasKey(x => new { x.AdressExportVorlageId, x.FeldNr });
    
            // Properties
            this.Property(x => x.AdressExportVorlageId)
                .HasColumnName(@"kAdressExportVorlage")
                .IsRequired()
                .HasColumnType("int");
    
            // Both key parts are required ints. Entity Framework treats two rows with the same
            // kAdressExportVorlage and nFeldNr as one entity, so each pair must be unique.
            this.Property(x => x.FeldNr)
                .HasColumnName(@"nFeldNr")
                .IsRequired()
                .HasColumnType("int");
    
            // cName, cWert and cZone each allow up to 255 characters and may be null.
            this.Property(x => x.Name)
                .HasColumnName(@"cName")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Wert)
                .HasColumnName(@"cWert")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            this.Property(x => x.Zone)
                .HasColumnName(@"cZone")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);
    
            // Computed by the database; Entity Framework uses it as the concurrency check.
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
