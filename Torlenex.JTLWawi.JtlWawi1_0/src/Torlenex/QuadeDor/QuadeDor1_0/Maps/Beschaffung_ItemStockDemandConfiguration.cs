/*
 * Maps Beschaffung_ItemStockDemand onto tItemStockDemand, in the Beschaffung schema by default.
 * Each row holds a required article id, decimal quantity, user id, comment, creation date and
 * status. These sit beside optional Context, ContextId, WarenLager, WarenLagerPlatz and
 * WarenLagerBereich columns and an optional target date. The key comes from an identity column,
 * and the row version guards against concurrent edits.
 */
namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;

    public class Beschaffung_ItemStockDemandConfiguration : EntityTypeConfiguration<Beschaffung_ItemStockDemand>
    {
        public Beschaffung_ItemStockDemandConfiguration()
            : this("Beschaffung")
        {
        }

        public Beschaffung_ItemStockDemandConfiguration(string schema)
        {
            ToTable($"{schema}.tItemStockDemand");
            HasKey(x => x.ItemStockDemandId);

            Property(x => x.ItemStockDemandId).HasColumnName("kItemStockDemand").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // iContext is a uniqueidentifier, which maps to a Guid, while ContextId holds an int;
            // both may be null.
            Property(x => x.Context).HasColumnName("iContext").IsOptional().HasColumnType("uniqueidentifier");
            Property(x => x.ContextId).HasColumnName("kContext").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerId).HasColumnName("kWarenLager").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerPlatzId).HasColumnName("kWarenLagerPlatz").IsOptional().HasColumnType("int");
            Property(x => x.WarenLagerBereichId).HasColumnName("kWarenLagerBereich").IsOptional().HasColumnType("int");
            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int");
            // Precision 25 with scale 13 leaves 12 digits before the point:
            // 123456789012.1234567890123 fits, while a 13-digit integer part overflows.
            Property(x => x.Quantity).HasColumnName("fQuantity").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.BenutzerId).HasColumnName("kBenutzer").IsRequired().HasColumnType("int");
            // The column is ntext with no length cap, and since it is required, a null Comment
            // cannot be saved.
            Property(x => x.Comment).HasColumnName("cComment").IsRequired().HasColumnType("ntext").IsMaxLength();
            // A datetimeoffset keeps the UTC offset with the value, unlike the datetime columns in
            // the other mappings.
            Property(x => x.CreationDate).HasColumnName("dCreationDate").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.TargetDate).HasColumnName("dTargetDate").IsOptional().HasColumnType("datetimeoffset");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
