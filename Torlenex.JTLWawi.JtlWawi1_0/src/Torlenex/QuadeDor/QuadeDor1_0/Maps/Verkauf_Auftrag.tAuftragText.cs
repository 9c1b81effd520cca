/*
 * Maps the order text entity to the table tAuftragText, which holds at most one text row per order
 * and shares the order's key. OnModelCreating creates this map through its parameterless
 * constructor, but only when no map in the JtlWawi Maps namespace already configures the entity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class Verkauf_AuftragTextConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragText>
    {
        /// <summary>
        /// OnModelCreating creates maps only through this constructor, so the table becomes
        /// "Verkauf.tAuftragText".
        /// </summary>
        public Verkauf_AuftragTextConfiguration() : this("Verkauf") { }

        public Verkauf_AuftragTextConfiguration(string schema)
        {
            ToTable(schema + ".tAuftragText");
            // Because of the one-to-one relation below, kAuftrag is also the order's key, so the
            // database never generates it.
            HasKey(x => x.AuftragId);
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Drucktext).HasColumnName(@"cDrucktext").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar");
            // As a row version, this column makes an update fail when the row has changed since it
            // was read.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
            Property(x => x.Vorgangsstatus).HasColumnName(@"cVorgangsstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            // Foreign keys
            HasRequired(a => a.Verkauf_Auftrag).WithOptional(b => b.Verkauf_AuftragText);
        }
    }
}
