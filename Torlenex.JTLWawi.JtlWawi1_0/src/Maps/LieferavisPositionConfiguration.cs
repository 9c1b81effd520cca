/*
 * Maps the LieferavisPosition entity onto table tLieferavisPosition for Entity Framework: each
 * position belongs to one Lieferavi, appears in its LieferavisPositions collection, and may own
 * LieferavisSeriennummer rows.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LieferavisPositionConfiguration : EntityTypeConfiguration<LieferavisPosition>
    {
        public LieferavisPositionConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The key is an identity column from the database; kLieferavis holds the key of the
        /// required parent Lieferavi.
        /// </summary>
        public LieferavisPositionConfiguration(string schema)
        {
            //TableName
            ToTable(schema + ".tLieferavisPosition");
            //PrimaryKey
            HasKey(x => x.LieferavisPositionId);

            // properties
            Property(x => x.LieferavisPositionId)
                .HasColumnName(@"kLieferavisPosition")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.LieferavisId)
                .HasColumnName(@"kLieferavis")
                .IsRequired()
                .HasColumnType("int");

            // PaketNummer is an optional int with no relationship configured, so EF neither checks
            // nor loads a LieferavisPaket with the same number.
            Property(x => x.PaketNummer)
                .HasColumnName(@"nPaketNummer")
                .IsOptional()
                .HasColumnType("int");

            // ArtikelId and Artikelnummer are both stored and both required; no link to an article
            // entity is configured, so nothing here keeps the two consistent.
            Property(x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Artikelnummer)
                .HasColumnName(@"cArtikelnummer")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);

            // Menge is decimal(25,13), so 2.5 is stored as 2.5000000000000 and quantities of 10^12
            // or more do not fit.
            Property(x => x.Menge)
                .HasColumnName(@"fMenge")
                .IsRequired()
                .HasColumnType("decimal")
                .HasPrecision(25,13);

            // Mhd maps to SQL date, so the time of day is dropped: a value at noon reads back as
            // midnight of the same day.
            Property(x => x.Mhd)
                .HasColumnName(@"dMHD")
                .IsOptional()
                .HasColumnType("date");

            Property(x => x.Charge)
                .HasColumnName(@"cCharge")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Seriennummer)
                .HasColumnName(@"cSeriennummer")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            Property(x => x.Notiz)
                .HasColumnName(@"cNotiz")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(255);

            // relationships  
            this.HasRequired(a => a.Lieferavi)
                .WithMany(b => b.LieferavisPositions)
                .HasForeignKey(c => c.LieferavisId);
        }

    }
}
