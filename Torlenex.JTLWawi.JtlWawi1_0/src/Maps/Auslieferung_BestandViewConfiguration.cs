/*
 * Maps the Auslieferung_BestandView entity onto the vBestand view in the Auslieferung schema,
 * giving a stock figure per order line, order, warehouse and supplier.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	public class Auslieferung_BestandViewConfiguration : EntityTypeConfiguration<Auslieferung_BestandView>
	{
		public Auslieferung_BestandViewConfiguration() : this("Auslieferung")
		{
		}

		public Auslieferung_BestandViewConfiguration(string schema)
		{
			ToTable(schema + ".vBestand");
			// No single column identifies a row, so all four ids together form the key Entity
			// Framework uses to tell rows apart.
			HasKey(x => new { x.BestellPosId, x.BestellungId, x.WarenLagerId, x.LieferantId });

			Property(x => x.BestellPosId).HasColumnName("kBestellPos").IsRequired().HasColumnType("int");
			Property(x => x.BestellungId).HasColumnName("kBestellung").IsRequired().HasColumnType("int");
			Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsRequired().HasColumnType("int");
			Property(x => x.LieferantId).HasColumnName("kLieferant").IsRequired().HasColumnType("int");
			// Stock may be null and keeps 13 decimal places.
			Property(x => x.Lagerbestand).HasColumnName("fLagerbestand").IsOptional().HasColumnType("decimal").HasPrecision(26, 13);
		}
	}
}
