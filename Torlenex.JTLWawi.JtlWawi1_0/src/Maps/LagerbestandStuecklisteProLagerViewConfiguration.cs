/*
 * Maps LagerbestandStuecklisteProLagerView onto the vLagerbestandStuecklisteProLager view, whose
 * rows Entity Framework identifies by kArtikel, cArtNr, kStueckliste and kWarenlager together. The
 * two quantity columns are nullable decimals, and the default constructor supplies the "dbo"
 * schema.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // LagerbestandStuecklisteProLagerView
    public partial class LagerbestandStuecklisteProLagerViewConfiguration : EntityTypeConfiguration<LagerbestandStuecklisteProLagerView>
    {
        public LagerbestandStuecklisteProLagerViewConfiguration()
            : this("dbo")
        {
        }
        
        /// <summary>
        /// Both quantity columns are decimal(25, 13): 13 digits after the point leave 12 before it,
        /// so 999999999999.5 fits and 1000000000000 does not.
        /// </summary>
        public LagerbestandStuecklisteProLagerViewConfiguration(string schema)
		{
			ToTable(schema + ".vLagerbestandStuecklisteProLager");
			// Primary Key
			this.HasKey(x => new { x.ArtikelId, x.ArtNr, x.StuecklisteId, x.WarenlagerId }); // kArtikel, cArtNr, kStueckliste, kWarenlager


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
				.HasColumnType("decimal")
				.HasPrecision(25, 13);


			// Table view result column
			Property(x => x.WarenlagerId)
				.HasColumnName("kWarenlager")
				.IsRequired()
				.HasColumnType("int");

			// Table view result column
			Property(x => x.AuslieferungGesperrt)
				.HasColumnName("fAuslieferungGesperrt")
				.IsOptional()
				.HasColumnType("decimal")
				.HasPrecision(25, 13);

			// Runs after every column rule, so anything InitializePartial adds sees the finished
			// mapping; if no part of the class implements it, the call is dropped.
			this.InitializePartial();
            
        }
		partial void InitializePartial();
    }
}
