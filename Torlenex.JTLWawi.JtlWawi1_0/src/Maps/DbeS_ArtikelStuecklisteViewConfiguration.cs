	/*
	 * Maps the DbeS_ArtikelStuecklisteView entity onto the vArtikelStueckliste view with Entity
	 * Framework 6 code-first configuration, giving its three properties their prefixed column
	 * names.
	 */
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
		// Configuration for the DbeS_ArtikelStuecklisteView entity
		public class DbeS_ArtikelStuecklisteViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelStuecklisteView>
		{
			public DbeS_ArtikelStuecklisteViewConfiguration() : this("DbeS") { }
			public DbeS_ArtikelStuecklisteViewConfiguration(string schema)
			{
				ToTable($"{schema}.vArtikelStueckliste");
				// Anzahl is part of the key, so rows that differ only in quantity become separate
				// entities.
				HasKey(x => new { x.StuecklisteId, x.ArtikelId, x.Anzahl });

				Property(x => x.Anzahl).HasColumnName(@"fAnzahl").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
				Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsRequired().HasColumnType("int");
				Property(x => x.StuecklisteId).HasColumnName(@"kStueckliste").IsRequired().HasColumnType("int");
			}
		}
	}
