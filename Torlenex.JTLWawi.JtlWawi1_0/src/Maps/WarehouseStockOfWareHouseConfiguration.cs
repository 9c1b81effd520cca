/*
 * Maps WarehouseStockOfWareHouse to tlagerbestandProLagerLagerartikel, where the article id and
 * the warehouse id together form the key, so each pair has at most one row. Unlike
 * WarehouseStockConfiguration, this class is not partial and has no InitializePartial hook, so the
 * whole mapping lives in the constructor.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // WarehouseStockOfWareHouse
    public class WarehouseStockOfWareHouseConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Torlenex.JTLWawi.JtlWawi1_0.Entities.WarehouseStockOfWareHouse>
    {
        public WarehouseStockOfWareHouseConfiguration()
            : this("dbo")
        {
        }
 
        public WarehouseStockOfWareHouseConfiguration(string schema)
        {
            ToTable(schema + ".tlagerbestandProLagerLagerartikel");
            HasKey(x => new { x.ArtikelId, x.WarenlagerId }); // Composite primary key

            // The database generates neither key part, so both ids must be set before insert.
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.WarenlagerId).HasColumnName("kWarenlager").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None);
            Property(x => x.Bestand).HasColumnName("fBestand").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.VerfuegbarGesperrt).HasColumnName("fVerfuegbarGesperrt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            Property(x => x.AuslieferungGesperrt).HasColumnName("fAuslieferungGesperrt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
            // Row-version concurrency token: saving a row that changed since it was loaded throws
            // a concurrency exception.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }

}
