/*
 * Maps the pairing of a production item with a condition to the tProdCondition table in the given
 * schema, which defaults to pps. Both parts of the composite key are also foreign keys, to the
 * item and to the state, so a row needs both to exist. It also stores an optional rejects ratio
 * and a required flag.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #region Usings

    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    #endregion
    
    public class pps_ProdConditionConfiguration : EntityTypeConfiguration<pps_ProdCondition>
    {
        public pps_ProdConditionConfiguration() : this("pps")
        {
        }
        
        public pps_ProdConditionConfiguration(string schema)
        {
            ToTable(schema + ".tProdCondition");
            HasKey(x => new { x.ArtikelId, x.ZustandId});

            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ZustandId).HasColumnName("kZustand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            // Precision 25 and scale 13 leave 12 digits before the decimal point. For example,
            // 0.05 is stored as 0.0500000000000, and the largest value that fits is just under
            // 10^12.
            Property(x => x.RejectsRatio).HasColumnName("nRejectsRatio").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.ForDisassembly).HasColumnName("nForDisassembly").IsRequired().HasColumnType("bit");

            // Relationships
            this.HasRequired(a => a.pps_ProdItem).WithMany(b => b.pps_ProdConditions).HasForeignKey(c => c.ArtikelId);
            // This is the second required relationship. ZustandId, the other half of the key,
            // refers to State.
            this.HasRequired(a => a.State).WithMany(b => b.pps_ProdConditions).HasForeignKey(c => c.ZustandId);

        }
    }
}
