	/*
	 * Maps the DbeS_ArtikelUploadView entity onto the vArtikelUpload view for Entity Framework 6,
	 * giving each property its prefixed column and SQL type, and for some strings a length limit.
	 */
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;

	namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
	{
		// Configuration for the DbeS_ArtikelUploadView entity
		public class DbeS_ArtikelUploadViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelUploadView>
		{
			public DbeS_ArtikelUploadViewConfiguration() : this("DbeS") { }
			public DbeS_ArtikelUploadViewConfiguration(string schema)
			{
				ToTable($"{schema}.vArtikelUpload");
				// Upload and language together form the key, so the same upload appears once per
				// kSprache value.
				HasKey(x => new { x.ArtikelUploadId, x.SpracheId });

				Property(x => x.ArtikelUploadId).HasColumnName(@"kArtikelUpload").IsRequired().HasColumnType("int");
				// Optional, so a row may carry no article.
				Property(x => x.ArtikelId).HasColumnName(@"kArtikel").IsOptional().HasColumnType("int");
				Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
				// No max length is set here, unlike cName and cDateiTyp.
				Property(x => x.Beschreibung).HasColumnName(@"cBeschreibung").IsOptional().HasColumnType("nvarchar");
				Property(x => x.DateiTyp).HasColumnName(@"cDateiTyp").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
				Property(x => x.Pflicht).HasColumnName(@"nPflicht").IsOptional().HasColumnType("int");
				Property(x => x.SpracheId).HasColumnName(@"kSprache").IsRequired().HasColumnType("int");
			}
		}
	}
