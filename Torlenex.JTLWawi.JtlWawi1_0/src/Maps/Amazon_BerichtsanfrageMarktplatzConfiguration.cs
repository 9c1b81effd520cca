/*
 * Maps Amazon_BerichtsanfrageMarktplatz onto tBerichtsanfrageMarktplatz, a child table in which
 * each row points at one Amazon_Berichtsanfrage through kBerichtsanfrage.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    // Amazon_BerichtsanfrageMarktplatz
    public class Amazon_BerichtsanfrageMarktplatzConfiguration : EntityTypeConfiguration<Amazon_BerichtsanfrageMarktplatz>
    {
        public Amazon_BerichtsanfrageMarktplatzConfiguration()
            : this("Amazon")
        {
        }

        public Amazon_BerichtsanfrageMarktplatzConfiguration(string schema)
        {
            ToTable(schema + ".tBerichtsanfrageMarktplatz");
            HasKey(x => x.BerichtsanfrageMarktplatzId);

            Property(x => x.BerichtsanfrageMarktplatzId).HasColumnName(@"kBerichtsanfrageMarktplatz").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.BerichtsanfrageId).HasColumnName(@"kBerichtsanfrage").IsRequired().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsRequired().HasColumnType("int");

            // Foreign keys
            HasRequired(a => a.Amazon_Berichtsanfrage).WithMany(b => b.Amazon_BerichtsanfrageMarktplatzs).HasForeignKey(c => c.BerichtsanfrageId);
        }
    }

}
