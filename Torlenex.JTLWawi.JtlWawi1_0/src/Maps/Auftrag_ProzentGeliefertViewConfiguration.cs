/*
 * Maps the Auftrag_ProzentGeliefertView entity read-side onto the vProzentGeliefert view in the
 * Auftrag schema, giving per-order delivered and on-delivery-note percentages.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Auftrag_ProzentGeliefertViewConfiguration : EntityTypeConfiguration<Auftrag_ProzentGeliefertView>
	{
		public Auftrag_ProzentGeliefertViewConfiguration() : this("Auftrag")
		{
		}

		public Auftrag_ProzentGeliefertViewConfiguration(string schema)
		{
			ToTable(schema + ".vProzentGeliefert");
            // Entity Framework needs a key even for a view; rows sharing one kBestellung would be
            // merged into one tracked entity.
            HasKey(x => x.BestellungId);

			Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
			Property(x => x.ProzGeliefert).HasColumnName("ProzGeliefert").IsOptional().HasColumnType("numeric").HasPrecision(38, 6);
			Property(x => x.ProzAufLieferschein).HasColumnName("ProzAufLieferschein").IsOptional().HasColumnType("numeric").HasPrecision(38, 6);
		}
	}
}
