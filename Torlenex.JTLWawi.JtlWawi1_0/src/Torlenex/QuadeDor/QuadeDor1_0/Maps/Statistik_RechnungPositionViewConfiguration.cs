/*
 * Maps the Statistik invoice-position view onto Statistik_RechnungPositionView for Entity
 * Framework 6, binding each property to its column, SQL type, nullability and decimal precision.
 * The parameterless constructor only forwards the schema "Statistik" to the second constructor,
 * which does all the mapping. Another schema changes just the table prefix, so passing "dbo"
 * targets dbo.vRechnungPosition.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Linq.Expressions;
using DelegateDecompiler;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class Statistik_RechnungPositionViewConfiguration
		: EntityTypeConfiguration<Statistik_RechnungPositionView>
	{
		public Statistik_RechnungPositionViewConfiguration()
			:this("Statistik")
		{
		}

		public Statistik_RechnungPositionViewConfiguration(string schema)
		{
			ToTable(schema + ".vRechnungPosition");
			// The view declares no key of its own, so these five required columns serve as
			// identity. Rows that agree on all five are treated by Entity Framework as one entity.
			// None of the optional id columns take part.
			HasKey(x => new { x.Mwst, x.Type, x.VkNetto, x.Anzahl, x.Rabatt });

			Property(x => x.RechnungPositionId).HasColumnName("kRechnungPosition").IsOptional().HasColumnType("int");
			Property(x => x.RechnungId).HasColumnName("kRechnung").IsOptional().HasColumnType("int");
			Property(x => x.AuftragPositionId).HasColumnName("kAuftragPosition").IsOptional().HasColumnType("int");
			Property(x => x.AuftragId).HasColumnName("kAuftrag").IsOptional().HasColumnType("int");
			Property(x => x.ArtikelId).HasColumnName("kArtikel").IsOptional().HasColumnType("int");
			// Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
			// value is 999999999999.9999999999999.
			Property(x => x.Mwst).HasColumnName("fMwst").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Type).HasColumnName("nType").IsRequired().HasColumnType("tinyint");
			Property(x => x.VkNetto).HasColumnName("fVkNetto").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.EkNetto).HasColumnName("fEkNetto").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			// Unlike its siblings this column uses precision 38 with scale 11, which leaves 27
			// integer digits.
			Property(x => x.VkBrutto).HasColumnName("fVkBrutto").IsOptional().HasColumnType("decimal").HasPrecision(38, 11);
			Property(x => x.VkBruttoGesamt).HasColumnName("fVkBruttoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.VkNettoGesamt).HasColumnName("fVkNettoGesamt").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Anzahl).HasColumnName("fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.Rabatt).HasColumnName("fRabatt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
		}
	}
}
