/*
 * Maps a read view of Lieferavis positions onto vLieferavisPositionen, one row per item line with
 * article number, quantity, package number, best-before date, batch, serial number, note and
 * JFSKU. The view is mapped like a table through ToTable, with the schema defaulting to
 * FulfillmentNetwork.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class FulfillmentNetwork_LieferavisPositionenViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_LieferavisPositionenView>
    {
        public FulfillmentNetwork_LieferavisPositionenViewConfiguration() : this("FulfillmentNetwork") { }

        public FulfillmentNetwork_LieferavisPositionenViewConfiguration(String schema)
        {
            ToTable(schema + ".vLieferavisPositionen");
            // A view has no primary key, so Entity Framework is given a composite one of five
            // required columns; two rows equal in all five are treated as the same entity, and the
            // second comes back as the first.
            HasKey(x => new
            {
                x.LieferavisPositionId,
                x.LieferavisId,
                x.ArtikelId,
                x.Artikelnummer,
                x.Menge
            });

            Property(x => x.LieferavisPositionId).HasColumnName("kLieferavisPosition").IsRequired().HasColumnType("int");
            Property(x => x.LieferavisId).HasColumnName("kLieferavis").IsRequired().HasColumnType("int");
            Property(x => x.PaketNummer).HasColumnName("nPaketNummer").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            Property(x => x.Artikelnummer).HasColumnName("cArtikelnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            // decimal(25,13) keeps 13 digits after the point and 12 before it, so 2.5 is stored as
            // 2.5000000000000 and values must stay below 10^12.
            Property(x => x.Menge).HasColumnName("fMenge").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            // The SQL date type holds no time of day.
            Property(x => x.Mhd).HasColumnName("dMHD").IsOptional().HasColumnType("date");
            Property(x => x.Charge).HasColumnName("cCharge").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Seriennummer).HasColumnName("cSeriennummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Notiz).HasColumnName("cNotiz").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Jfsku).HasColumnName("cJfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
        }
    }
}
