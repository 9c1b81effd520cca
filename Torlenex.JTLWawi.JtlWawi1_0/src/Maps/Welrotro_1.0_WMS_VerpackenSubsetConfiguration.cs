/*
 * Maps WMS_VerpackenSubset to tVerpackenSubset in the given schema, which defaults to WMS, with a
 * key the database assigns. All other columns are required. These include the order, order
 * position and picklist ids, which are plain ints with no relationships configured here.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.Utils;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WMS_VerpackenSubset
    public class WMS_VerpackenSubsetConfiguration : EntityTypeConfiguration<WMS_VerpackenSubset>
    {
        public WMS_VerpackenSubsetConfiguration() : this("WMS") { }
        public WMS_VerpackenSubsetConfiguration(string schema) 
        {
            ToTable(schema + ".tVerpackenSubset");
            HasKey(x => new { x.VerpackenSubsetId });

            // SQL Server assigns this value on insert and EF reads it back.
            Property(x => x.VerpackenSubsetId).HasColumnName("kVerpackenSubset").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.WarenLagerEingangSubsetId).HasColumnName("kWarenLagerEingangSubset").IsRequired().HasColumnType("int");
            Property(x => x.SubsetNumber).HasColumnName("cSubsetNumber").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // decimal(25,13) holds up to 12 digits before the point and 13 after, so 1.5 is stored
            // as 1.5000000000000.
            Property(x => x.Factor).HasColumnName("fFactor").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.AuftragsPosId).HasColumnName("kAuftragsPos").IsRequired().HasColumnType("int");
            Property(x => x.PicklisteId).HasColumnName("kPickliste").IsRequired().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
            // The server maintains this 8-byte timestamp, and EF checks it on each update and
            // delete.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
