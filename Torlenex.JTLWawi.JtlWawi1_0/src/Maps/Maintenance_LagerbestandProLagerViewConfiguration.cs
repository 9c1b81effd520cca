/*
 * Maps Maintenance_LagerbestandProLagerView onto vLagerbestandProLager in the given schema,
 * Maintenance by default, with EF6 fluent configuration. Each row is identified by cArtNr,
 * kWarenLager and kArtikel together. The other three columns are optional nvarchar text whose
 * names contain spaces and umlauts.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Maintenance_LagerbestandProLagerViewConfiguration : EntityTypeConfiguration<Maintenance_LagerbestandProLagerView>
    {
        public Maintenance_LagerbestandProLagerViewConfiguration()
            : this("Maintenance")
        {
        }

        public Maintenance_LagerbestandProLagerViewConfiguration(string schema)
        {
            ToTable(schema + ".vLagerbestandProLager");
            // With a three-part key the same article can appear once per kWarenLager value. Rows
            // equal in all three parts resolve to one tracked instance within a context.
            this.HasKey( x => new { x.ArtNr,  x.WarenLagerId,  x.ArtikelId});

            this.Property( x => x.ArtNr)
                .HasColumnName(@"cArtNr")
                .IsRequired()
                .HasColumnType("nvarchar")
                .HasMaxLength(100);

            this.Property( x => x.Datensaetzefehlen)
                .HasColumnName(@"Datensätze fehlen")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(315);

            this.Property( x => x.Bestaende)
                .HasColumnName(@"Bestände")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(278);

            // The verbatim name, spaces included, must match the view exactly. The vBestand
            // mapping declares a column with the same name and length.
            this.Property( x => x.CodezumKorigieren)
                .HasColumnName(@"Code zum Korigieren")
                .IsOptional()
                .HasColumnType("nvarchar")
                .HasMaxLength(153);

            this.Property( x => x.WarenLagerId)
                .HasColumnName(@"kWarenLager")
                .IsRequired()
                .HasColumnType("int");

            this.Property( x => x.ArtikelId)
                .HasColumnName(@"kArtikel")
                .IsRequired()
                .HasColumnType("int");

            
        }
    }
}
