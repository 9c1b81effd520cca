/*
 * Maps InventurView onto vInventur in the EF6 model, with a stock quantity per article and
 * warehouse. There is no rowversion, so no concurrency check is made. The schema defaults to dbo.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // InventurView
    public class InventurViewConfiguration : EntityTypeConfiguration<InventurView>
    {
        public InventurViewConfiguration()
            : this("dbo")
        {
        }
    
        public InventurViewConfiguration(string schema)
        {
            ToTable(schema + ".vInventur");
            // The pair of article and warehouse identifies a row, so EF expects at most one row
            // per combination.
            HasKey(x => new { x.ArtikelId, x.WarenlagerId });
            Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
            // Precision 38 with scale 13 leaves 25 integer digits. The value is nullable, so it
            // can come back as null.
            Property(x => x.Bestand).HasColumnName(@"fBestand").IsOptional().HasColumnType("decimal").HasPrecision(38,13);
            Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").IsRequired().HasColumnType("int");
        }
    }
}
