	/*
	 * Maps the DbeS_ArtikelStuecklistenLieferbestandView entity onto the
	 * vArtikelStuecklistenLieferbestand view for Entity Framework 6, with the schema taken from
	 * the constructor argument or defaulting to DbeS.
	 */
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
		// Configuration for the DbeS_ArtikelStuecklistenLieferbestandView entity
		public class DbeS_ArtikelStuecklistenLieferbestandViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelStuecklistenLieferbestandView>
		{
			public DbeS_ArtikelStuecklistenLieferbestandViewConfiguration() : this("DbeS") { }
			public DbeS_ArtikelStuecklistenLieferbestandViewConfiguration(string schema)
			{
				ToTable($"{schema}.vArtikelStuecklistenLieferbestand");
				// The list id alone is the key, so each kStueckliste value maps to a single
				// entity.
				HasKey(x => x.StuecklisteId);

				Property(x => x.Lagerbestand).HasColumnName(@"fLagerbestand").IsOptional().HasColumnType("decimal").HasPrecision(38, 13);
				Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
			}
		}
	}
