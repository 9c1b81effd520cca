using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // LagerbestandStuecklisteView
    public partial class LagerbestandStuecklisteViewConfiguration : EntityTypeConfiguration<LagerbestandStuecklisteView>
    {
        public LagerbestandStuecklisteViewConfiguration()
            : this("dbo")
        {
        }
        
        /// <summary>
        /// Without a warehouse column the key is article, article number and bill of materials;
        /// stock is shown per bill of materials rather than per warehouse.
        /// </summary>
        public LagerbestandStuecklisteViewConfiguration(string schema)
		{
			// Most quantities here are numeric(38,13), wider than the table columns, since the
			// view can produce computed sums; Verfuegbar alone has scale 12.
			ToTable(schema + ".vLagerbestandStueckliste");
			// Primary Key
			this.HasKey(x => new { x.ArtikelId, x.ArtNr, x.StuecklisteId }); // kArtikel, cArtNr, kStueckliste


			// Properties
			// Table view result column
			Property(x => x.ArtikelId)
				.HasColumnName("kArtikel")
				.IsRequired()
				.HasColumnType("int");


			// Table view result column
			Property(x => x.ArtNr)
				.HasColumnName("cArtNr")
				.IsRequired()
				.HasColumnType("nvarchar")
				.HasMaxLength(100);


			// Table view result column
			Property(x => x.StuecklisteId)
				.HasColumnName("kStueckliste")
				.IsRequired()
				.HasColumnType("int");

			// Table view result column
			Property(x => x.Lagerbestand)
				.HasColumnName("fLagerbestand")
				.IsOptional()
				.HasColumnType("numeric")
				.HasPrecision(38, 13);

			// Table view result column
			Property(x => x.LagerbestandEigen)
				.HasColumnName("fLagerbestandEigen")
				.IsOptional()
				.HasColumnType("numeric")
				.HasPrecision(38, 13);

			// Table view result column
			Property(x => x.VerfuegbarGesperrt)
				.HasColumnName("fVerfuegbarGesperrt")
				.IsOptional()
				.HasColumnType("numeric")
				.HasPrecision(38, 13);

			// Table view result column
			Property(x => x.Zulauf)
				.HasColumnName("fZulauf")
				.IsOptional()
				.HasColumnType("numeric")
				.HasPrecision(38, 13);

			// Table view result column
			Property(x => x.AufEinkaufsliste)
				.HasColumnName("fAufEinkaufsliste")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(38, 13);

			// Table view result column
			Property(x => x.Lieferdatum)
				.HasColumnName("dLieferdatum")
				.IsOptional()
				.HasColumnType("datetime");

			// Table view result column
			Property(x => x.Verfuegbar)
				.HasColumnName("fVerfuegbar")
				.IsOptional()
				.HasColumnType("numeric")
				.HasPrecision(38, 12);

			// Table view result column
			Property(x => x.AuslieferungGesperrt)
				.HasColumnName("fAuslieferungGesperrt")
				.IsOptional()
				.HasColumnType("numeric")
				.HasPrecision(38, 13);

			// Runs after all property settings, so the partial half can override them.
			this.InitializePartial();
            
        }
		partial void InitializePartial();
    }
}
