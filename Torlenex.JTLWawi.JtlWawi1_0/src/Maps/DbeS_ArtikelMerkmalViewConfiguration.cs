/*
 * Maps the DbeS_ArtikelMerkmalView entity onto the vArtikelMerkmal view for Entity Framework 6,
 * giving each property its column name and SQL type. The value id and the article id together form
 * the key, while the feature id column may be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.Infrastructure;
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // DbeS_ArtikelMerkmalView
    public class DbeS_ArtikelMerkmalViewConfiguration : EntityTypeConfiguration<DbeS_ArtikelMerkmalView>
    {
        public DbeS_ArtikelMerkmalViewConfiguration()
            : this("DbeS")
        {
        }

        /// <summary>
        /// The view name is built by plain string concatenation, so schema "DbeS" gives
        /// "DbeS.vArtikelMerkmal" and a null schema gives ".vArtikelMerkmal".
        /// </summary>
        public DbeS_ArtikelMerkmalViewConfiguration(string schema)
        {
            ToTable(schema + ".vArtikelMerkmal");

            // Primary Key
            this.HasKey(x => new {x.MerkmalWertId, x.ArtikelId});

            // Properties
            this.Property(x => x.MerkmalId)
				.HasColumnName(@"kMerkmal")
				.IsOptional()
				.HasColumnType("int");
			this.Property(x => x.MerkmalWertId)
				.HasColumnName(@"kMerkmalWert")
				.IsRequired()
				.HasColumnType("int");
			this.Property(x => x.ArtikelId)
				.HasColumnName(@"kArtikel")
				.IsRequired()
				.HasColumnType("int");
        }
    }
}
