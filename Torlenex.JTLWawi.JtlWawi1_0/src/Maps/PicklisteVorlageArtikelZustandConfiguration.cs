/*
 * Maps PicklisteVorlageArtikelZustand onto tPicklisteVorlageArtikelZustand, whose rows pair a
 * kPicklisteVorlage with a kZustand and carry only a row version besides.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
	#region

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using System.Linq.Expressions;

	#endregion

	public class PicklisteVorlageArtikelZustandConfiguration : EntityTypeConfiguration<PicklisteVorlageArtikelZustand>
	{
		public PicklisteVorlageArtikelZustandConfiguration()
			: this("dbo")
		{
		}

		public PicklisteVorlageArtikelZustandConfiguration(string schema)
		{
			ToTable(schema + ".tPicklisteVorlageArtikelZustand");
			// Both ids form the key and are set by the application (None), so each pairing is
			// stored once; no relationships are declared here, so the ids are plain columns in
			// this mapping.
			HasKey(x => new {x.PicklisteVorlageId, x.ZustandId});

			// Properties
			Property(x => x.PicklisteVorlageId)
				.HasColumnName("kPicklisteVorlage").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.ZustandId)
				.HasColumnName("kZustand").IsRequired().HasColumnType("int")
				.HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
			Property(x => x.Rowversion)
				.HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
		}

	}
}
