/*
 * Maps the Steuern view vPositionstypSteuerschluessel onto
 * Steuern_PositionstypSteuerschluesselView, with "Steuern" as the default schema forwarded by the
 * parameterless constructor. Each row pairs a position type with a tax-rate id, and together they
 * form the key. The zone id, the class id and the four Steuerschluessel ids are all nullable ints.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using System.Linq.Expressions;
using DelegateDecompiler;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
	public class Steuern_PositionstypSteuerschluesselViewConfiguration
		: EntityTypeConfiguration<Steuern_PositionstypSteuerschluesselView>
	{
		public Steuern_PositionstypSteuerschluesselViewConfiguration()
			:this("Steuern")
		{
		}

		public Steuern_PositionstypSteuerschluesselViewConfiguration(string schema)
		{
			ToTable(schema + ".vPositionstypSteuerschluessel");
			HasKey(x => new { x.Positionstyp, x.SteuersatzId });

			Property(x => x.Positionstyp).HasColumnName("nPositionstyp").IsRequired().HasColumnType("int");
			Property(x => x.SteuersatzId).HasColumnName("kSteuersatz").IsRequired().HasColumnType("int");
			Property(x => x.SteuerzoneId).HasColumnName("kSteuerzone").IsOptional().HasColumnType("int");
			Property(x => x.SteuerklasseId).HasColumnName("kSteuerklasse").IsOptional().HasColumnType("int");
			// The four Steuerschluessel columns differ only by their suffix (none, IGL, UstIGL,
			// ReverseCharge). Each maps to a property of the same stem ending in Id, and a
			// database null reads back as null.
			Property(x => x.SteuerschluesselId).HasColumnName("kSteuerschluessel").IsOptional().HasColumnType("int");
			Property(x => x.SteuerschluesselIglId).HasColumnName("kSteuerschluesselIGL").IsOptional().HasColumnType("int");
			Property(x => x.SteuerschluesselUstIglId).HasColumnName("kSteuerschluesselUstIGL").IsOptional().HasColumnType("int");
			Property(x => x.SteuerschluesselReverseChargeId).HasColumnName("kSteuerschluesselReverseCharge").IsOptional().HasColumnType("int");
		}
	}
}
