/*
 * Maps the Verkauf_VorgangsstatusView entity to the view vVorgangsstatus, which pairs an order id
 * with a status text, in a schema that defaults to "Verkauf".
 */
#pragma warning disable 1591

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System; // to support functions
	using System.Data.Entity.ModelConfiguration;
	using Entities;

	// View: Verkauf.vVorgangsstatus
	public class Verkauf_VorgangsstatusViewConfiguration : EntityTypeConfiguration<Verkauf_VorgangsstatusView>
	{
	    public Verkauf_VorgangsstatusViewConfiguration()
            :this("Verkauf")
        {
        }

        public Verkauf_VorgangsstatusViewConfiguration(string schema)
        {
            ToTable(schema + ".vVorgangsstatus");
            // Only the order id forms the key, so one row per order is assumed. Duplicate rows for
            // an order would load as one entity.
            HasKey(x => x.AuftragId);

            // Properties
            // View: Verkauf.vVorgangsstatus
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.Status).HasColumnName("cStatus").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
#pragma warning restore 1591
