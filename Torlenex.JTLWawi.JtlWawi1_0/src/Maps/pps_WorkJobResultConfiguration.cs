/*
 * Maps pps_WorkJobResult onto tWorkJobResult. Each row ties a required work job and a required
 * State (via kZustand) to a quantity and a ratio, with an optional kArtikel. The schema defaults
 * to pps.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_WorkJobResultConfiguration : EntityTypeConfiguration<pps_WorkJobResult>
    {
        public pps_WorkJobResultConfiguration() : this("pps") 
        { 
        }

        public pps_WorkJobResultConfiguration(string schema) 
        {
            ToTable(schema + ".tWorkJobResult");
            HasKey(x => x.WorkJobResultId);
            // Columns
            this.Property(x => x.WorkJobResultId).HasColumnName("kWorkJobResult").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            this.Property(x => x.WorkJobId).HasColumnName("kWorkJob").IsRequired().HasColumnType("int");
            this.Property(x => x.ZustandId).HasColumnName("kZustand").IsRequired().HasColumnType("int");
            // Unlike kArtikel on tWorkJob, this column is nullable and no relationship is
            // configured for it here. EF therefore handles it as a plain int? value.
            this.Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
            this.Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // Quantity and Ratio share the decimal(25,13) range of the work job amounts: up to 12
            // integer digits and 13 fractional digits.
            this.Property(x => x.Ratio).HasColumnName("fRatio").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

            // Relationships
            this.HasRequired(a => a.pps_WorkJob)
                .WithMany(b => b.pps_WorkJobResults)
                .HasForeignKey(c => c.WorkJobId);
            this.HasRequired(a => a.State)
                .WithMany(b => b.pps_WorkJobResults)
                .HasForeignKey(c => c.ZustandId);
        }
    }

}
