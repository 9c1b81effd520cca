/*
 * Maps the Lieferavi entity onto table tLieferavis for Entity Framework and ties each row to one
 * supplier order, whose Lieferavis collection lists it; LieferavisPaket and LieferavisPosition
 * rows point back here through kLieferavis.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LieferaviConfiguration : EntityTypeConfiguration<Lieferavi>
    {
        public LieferaviConfiguration()
            : this("dbo")
        {
        }
        /// <summary>
        /// LieferavisId is an identity key assigned by the database on insert. The relationship is
        /// required, so every row needs a SupplierOrder whose key is stored in
        /// kLieferantenBestellung.
        /// </summary>
        public LieferaviConfiguration(string schema)
        {
            //TableName
            ToTable(schema + ".tLieferavis");
            //PrimaryKey
            HasKey(x => x.LieferavisId);

            // properties
            Property(x => x.LieferavisId)
                .HasColumnName(@"kLieferavis")
                .IsRequired()
                .HasColumnType("int")
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);

            Property(x => x.LieferantenBestellungId)
                .HasColumnName(@"kLieferantenBestellung")
                .IsRequired()
                .HasColumnType("int");

            // Erstellt is required, and a DateTime left at its default lies below the lower bound
            // of SQL datetime, so it must be set before saving; Lieferdatum may be null.
            Property(x => x.Erstellt)
                .HasColumnName(@"dErstellt")
                .IsRequired()
                .HasColumnType("datetime");

            Property(x => x.Lieferdatum)
                .HasColumnName(@"dLieferdatum")
                .IsOptional()
                .HasColumnType("datetime");

            Property(x => x.Nummer)
                .HasColumnName(@"cNummer")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(512);

            // Notiz is non-Unicode varchar with no length limit, so characters outside the
            // column's code page may not survive a round trip.
            Property(x => x.Notiz)
                .HasColumnName(@"cNotiz")
                .IsOptional()
                .IsUnicode(false)
                .HasColumnType("varchar");

            // relationships  
            this.HasRequired(a => a.SupplierOrder)
                .WithMany(b => b.Lieferavis)
                .HasForeignKey(c => c.LieferantenBestellungId);
        }

    }
}
