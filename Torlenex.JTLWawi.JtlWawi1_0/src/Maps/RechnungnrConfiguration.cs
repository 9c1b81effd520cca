/*
 * Maps Rechnungnr onto dbo.trechnungnr by default, exposing only the kRechnungNr id and the
 * rowversion column.
 */
using System.Data.Entity.ModelConfiguration; 
using System.Data.Entity.ModelConfiguration.Configuration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable InconsistentNaming
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class RechnungnrConfiguration : EntityTypeConfiguration<Rechnungnr> 
    {
        public RechnungnrConfiguration()
            : this("dbo")
        {
        }
    
        public RechnungnrConfiguration(string schema)
        {
            ToTable(schema + ".trechnungnr");
            // The key combines the id and the rowversion, so Find or attach needs both values, and
            // the key follows the row's current rowversion.
            HasKey(x => new { x.RechnungNrId, x.Rowversion});
            
            // Properties
            Property(x => x.RechnungNrId)
                .HasColumnName(@"kRechnungNr")
                .IsRequired()
                .HasColumnType("int");
            // Server-maintained 8-byte timestamp; the Computed option below stops EF from writing
            // it and makes EF read each new value back after saves.
            Property(x => x.Rowversion)
                .HasColumnName(@"bRowversion")
                .IsRequired()
                .IsFixedLength()
                .HasColumnType("timestamp")
                .HasMaxLength(8)
                .IsRowVersion();
    
            // Database Generated Options
            Property(x => x.Rowversion).HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
