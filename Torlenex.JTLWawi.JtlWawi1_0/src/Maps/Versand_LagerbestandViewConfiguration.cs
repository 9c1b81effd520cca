/*
 * Maps the vLagerbestand view, under the Versand schema unless another is passed, onto
 * Versand_LagerbestandView for Entity Framework 6. It sets each column's name, SQL type,
 * nullability and decimal precision.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Versand_LagerbestandViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Versand_LagerbestandView>        {
        public Versand_LagerbestandViewConfiguration() : 
                this("Versand")
        {
        }
        
        public Versand_LagerbestandViewConfiguration(string schema)
        {        base.ToTable(schema + ".vLagerbestand");
            // EF needs a key even for a view, so a row is identified by article, warehouse and the
            // blocked stock amount together. Rows that agree on all three materialise as the same
            // entity.
            base.HasKey(x => new { x.ArtikelId, x.WarenlagerId, x.BestandAuslieferungGesperrt, });
            base.Property(x => x.ArtikelId).HasColumnName(@"kArtikel").HasColumnType("int").IsRequired();
            base.Property(x => x.WarenlagerId).HasColumnName(@"kWarenlager").HasColumnType("int").IsRequired();
            // Precision 38 with scale 13 leaves 25 digits before the decimal point.
            base.Property(x => x.Bestand).HasColumnName(@"fBestand").HasColumnType("decimal").IsOptional().HasPrecision(38, 13);
            base.Property(x => x.BestandAuslieferungGesperrt).HasColumnName(@"fBestandAuslieferungGesperrt").HasColumnType("decimal").IsRequired().HasPrecision(25, 13);
        }
    }
}
