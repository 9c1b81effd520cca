/*
 * Maps DbeS_SteuerzoneLandView onto vSteuerzoneLand in the given schema, DbeS by default, for
 * Entity Framework 6.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class DbeS_SteuerzoneLandViewConfiguration: EntityTypeConfiguration<DbeS_SteuerzoneLandView>
    {
        public DbeS_SteuerzoneLandViewConfiguration() : this("DbeS") {}

        public DbeS_SteuerzoneLandViewConfiguration(string schema) 
        {
            this.ToTable(schema + ".vSteuerzoneLand");
            // Both columns form the key, so a SteuerzoneId can appear once for each Iso value.
            // Rows that repeat the same pair resolve to one tracked entity.
            this.HasKey(x => new { x.SteuerzoneId, x.Iso });

            this.Property(x => x.SteuerzoneId).HasColumnName(@"kSteuerzone").IsRequired().HasColumnType("int");
            this.Property(x => x.Iso).HasColumnName(@"cISO").IsRequired().HasColumnType("nvarchar").HasMaxLength(5);
        }
    }
}
