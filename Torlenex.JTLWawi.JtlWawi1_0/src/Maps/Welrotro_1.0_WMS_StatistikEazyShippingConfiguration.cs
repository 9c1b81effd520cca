/*
 * Maps WMS_StatistikEazyShipping to tStatistikEazyShipping in the given schema, which defaults to
 * WMS. Every data column is optional. The entity key is the server-computed rowversion rather than
 * a data column, so EF learns a new row's identity only by reading that value back after insert.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
using Torlenex.Utils;
using System.Data.Entity.ModelConfiguration;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WMS_StatistikEazyShipping
    public class WMS_StatistikEazyShippingConfiguration : EntityTypeConfiguration<WMS_StatistikEazyShipping>
    {
        public WMS_StatistikEazyShippingConfiguration() : this("WMS") { }
        public WMS_StatistikEazyShippingConfiguration(string schema) 
        {
            ToTable(schema + ".tStatistikEazyShipping");
            // Because the key is store-generated, EF tracks an inserted entity under a temporary
            // key until SaveChanges returns the timestamp.
            HasKey(x => new { x.Rowversion });

            Property(x => x.TimeStamp).HasColumnName("dTimeStamp").IsOptional().HasColumnType("datetime");
            Property(x => x.BestellungId).HasColumnName("kBestellung").IsOptional().HasColumnType("int");
            Property(x => x.StartZeit).HasColumnName("dStartZeit").IsOptional().HasColumnType("datetime");
            Property(x => x.EndZeit).HasColumnName("dEndZeit").IsOptional().HasColumnType("datetime");
            Property(x => x.AnzahlWmsPackItem).HasColumnName("nAnzahlWMSPackItem").IsOptional().HasColumnType("int");
            Property(x => x.AnzahlWmsPackItemData).HasColumnName("nAnzahlWMSPackItemData").IsOptional().HasColumnType("int");
            Property(x => x.AnzahlWarenlagerAusgaenge).HasColumnName("nAnzahlWarenlagerAusgaenge").IsOptional().HasColumnType("int");
            // Sekunden and MilliSec are plain nullable int columns, and nothing here derives them
            // from StartZeit and EndZeit.
            Property(x => x.Sekunden).HasColumnName("dSekunden").IsOptional().HasColumnType("int");
            Property(x => x.MilliSec).HasColumnName("dMilliSec").IsOptional().HasColumnType("int");
            // The timestamp has a fixed length of 8 bytes and also serves as the concurrency
            // token.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);

        }
    }
}
