/*
 * Maps the LieferavisPaket entity onto table tLieferavisPaket for Entity Framework: each package
 * row belongs to one Lieferavi through kLieferavis and appears in its LieferavisPakets collection,
 * while LieferavisIdentifier rows in turn reference the package. Its columns hold tracking data,
 * weight and size, dates and integer codes.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LieferavisPaketConfiguration : EntityTypeConfiguration<LieferavisPaket>
    {
        public LieferavisPaketConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// The key is an identity column set by the database on insert; the required relationship
        /// to Lieferavi is keyed by LieferavisId, so a package cannot be saved without its parent's
        /// key.
        /// </summary>
        public LieferavisPaketConfiguration(string schema)
        {
            //TableName
            ToTable(schema + ".tLieferavisPaket");
            //PrimaryKey
            HasKey(x => x.LieferavisPaketId);

            // properties
            Property(x => x.LieferavisPaketId)
                .HasColumnName(@"kLieferavisPaket")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.LieferavisId)
                .HasColumnName(@"kLieferavis")
                .IsRequired()
                .HasColumnType("int");

            // Nothing here makes PaketNummer unique, so two packages of the same Lieferavi may
            // carry the same number.
            Property(x => x.PaketNummer)
                .HasColumnName(@"nPaketNummer")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Versanddienstleister)
                .HasColumnName(@"cVersanddienstleister")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);

            Property(x => x.TrackingId)
                .HasColumnName(@"cTrackingId")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);

            // Length limits differ: TrackingId takes up to 512 characters and TrackingUrl up to
            // 2048; longer values are rejected on save.
            Property(x => x.TrackingUrl)
                .HasColumnName(@"cTrackingUrl")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(2048);

            // Gewicht and the three sizes Breite, Tiefe and Hoehe are optional decimal(25,13), so
            // 0.25 is stored as 0.2500000000000.
            Property(x => x.Gewicht)
                .HasColumnName(@"fGewicht")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25,13);

            // Both dates are optional, but a non-null value must fall within the range of SQL
            // datetime, which excludes a DateTime left at its default.
            Property(x => x.Versanddatum)
                .HasColumnName(@"dVersanddatum")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.VoraussichtlichesLieferdatum)
                .HasColumnName(@"dVoraussichtlichesLieferdatum")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Frachtart)
                .HasColumnName(@"nFrachtart")
                .IsRequired()
                .HasColumnType("int");

            Property(x => x.Status)
                .HasColumnName(@"nStatus")
                .IsRequired()
                .HasColumnType("int");

            // Unlike the optional notes of Lieferavi and LieferavisPosition, this Notiz is
            // required and unbounded nvarchar, so it must be non-null before saving.
            Property(x => x.Notiz)
                .HasColumnName(@"cNotiz")
                .IsRequired()
                .HasColumnType("nvarchar");

            Property(x => x.Breite)
                .HasColumnName(@"fBreite")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25,13);

            Property(x => x.Tiefe)
                .HasColumnName(@"fTiefe")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25,13);

            Property(x => x.Hoehe)
                .HasColumnName(@"fHoehe")
                .IsOptional()
                .HasColumnType("decimal")
                .HasPrecision(25,13);

            // AnzahlFrachtstuecke is optional, so null and zero stay distinct values.
            Property(x => x.AnzahlFrachtstuecke)
                .HasColumnName(@"nAnzahlFrachtstuecke")
                .IsOptional()
                .HasColumnType("int");

            // relationships  
            this.HasRequired(a => a.Lieferavi)
                .WithMany(b => b.LieferavisPakets)
                .HasForeignKey(c => c.LieferavisId);

        }

    }
}
