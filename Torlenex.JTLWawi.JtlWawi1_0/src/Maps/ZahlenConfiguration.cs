/*
 * Maps the Zahlen entity onto the tZahlen table for Entity Framework, with kZahl as its only
 * configured column and key.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DelegateDecompiler;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class ZahlenConfiguration : EntityTypeConfiguration<Entities.Zahlen>
    {
        public ZahlenConfiguration() : this("dbo") {}

        public ZahlenConfiguration(string schema)
        {
            this.ToTable(schema + ".tZahlen");
            this.HasKey(x => x.ZahlId);

            // DatabaseGeneratedOption.None means the database does not assign kZahl, so a new
            // Zahlen must carry its key before it is saved.
            this.Property(x => x.ZahlId).HasColumnName("kZahl").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        }
    }
}
