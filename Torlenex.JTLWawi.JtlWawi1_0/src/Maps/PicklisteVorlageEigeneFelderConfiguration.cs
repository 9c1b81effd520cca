/*
 * Maps PicklisteVorlageEigeneFelder onto tPicklisteVorlageEigeneFelder, holding values per
 * template and attribute in four optional columns of different types, plus a row version.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	#region

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	#endregion

	public class PicklisteVorlageEigeneFelderConfiguration : EntityTypeConfiguration<PicklisteVorlageEigeneFelder>
	{
		public PicklisteVorlageEigeneFelderConfiguration()
			: this("dbo")
		{
		}

		public PicklisteVorlageEigeneFelderConfiguration(string schema)
		{
			ToTable(schema + ".tPicklisteVorlageEigeneFelder");
			// Composite key of template and attribute, both supplied by the application, so a
			// template holds at most one row per attribute; Find(10, 4) reads attribute 4 of
			// template 10.
			HasKey(x => new {x.PicklisteVorlageId, x.AttributId});

			// Properties
			Property(x => x.PicklisteVorlageId)
				.HasColumnName("kPicklisteVorlage").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.AttributId)
				.HasColumnName("kAttribut").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			// No length limit is configured for cWert here.
			Property(x => x.Wert)
				.HasColumnName("cWert").IsOptional().HasColumnType("nvarchar");
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
			Property(x => x.WertInt)
				.HasColumnName("nWertInt").IsOptional().HasColumnType("int");
			// Precision 25 with scale 13 leaves 12 integer digits, so values must stay below 10^12
			// in magnitude.
			Property(x => x.WertDecimal)
				.HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
			Property(x => x.WertDateTime)
				.HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
		}

	}
}
