/*
 * Maps the Verkauf_AuftragTextView entity onto vAuftragText through ToTable, with the schema
 * defaulting to Verkauf and kAuftrag as the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class Verkauf_AuftragTextViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.Verkauf_AuftragTextView>
    {
        public Verkauf_AuftragTextViewConfiguration() : this("Verkauf") { }

        public Verkauf_AuftragTextViewConfiguration(string schema)
        {
            ToTable(schema + ".vAuftragText");
            // The key has no identity option, so EF expects kAuftrag values to come from the data
            // rather than be generated on insert.
            HasKey(x => x.AuftragId);
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            // The text columns except Vorgangsstatus set no maximum length, so EF enforces no
            // length limit on them.
            Property(x => x.Anmerkung).HasColumnName(@"cAnmerkung").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Drucktext).HasColumnName(@"cDrucktext").IsOptional().HasColumnType("nvarchar");
            Property(x => x.Hinweis).HasColumnName(@"cHinweis").IsOptional().HasColumnType("nvarchar");
            // Vorgangsstatus is the only length-limited column here, at 255 characters.
            Property(x => x.Vorgangsstatus).HasColumnName(@"cVorgangsstatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
