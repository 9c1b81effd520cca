/*
 * Maps production settings for an article to the tProdItem table in the given schema, which
 * defaults to pps. The row shares its primary key ArtikelId with its Product, so an item exists
 * only as an optional extension of one product. Most columns are required tinyint or bit values,
 * and three integer ids are optional. The row also carries creation and change timestamps and a
 * row version for optimistic concurrency.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    #region Usings

    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.ModelConfiguration;
    using Torlenex.JTLWawi.JtlWawi1_0.Entities;

    #endregion
    
    public class pps_ProdItemConfiguration : EntityTypeConfiguration<pps_ProdItem>
    {
        public pps_ProdItemConfiguration() : this("pps")
        {
        }
        
        public pps_ProdItemConfiguration(string schema)
        {
            ToTable(schema + ".tProdItem");
            // The key is not generated (see below) because, in the one-to-zero-or-one relationship
            // at the end, this same value acts as the foreign key to Product.
            HasKey(x => x.ArtikelId);

            Property(x => x.ArtikelId).HasColumnName("kArtikel").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Lot type, product type and destruction mode are stored as tinyint, so each one is
            // limited to the values 0 to 255.
            Property(x => x.LotType).HasColumnName("nLotType").IsRequired().HasColumnType("tinyint");
            Property(x => x.ProductType).HasColumnName("nProductType").IsRequired().HasColumnType("tinyint");
            Property(x => x.CustomOverUpload).HasColumnName("nCustomOverUpload").IsRequired().HasColumnType("bit");
            Property(x => x.CustomOverAmazonCustoms).HasColumnName("nCustomOverAmazonCustoms").IsRequired().HasColumnType("bit");
            Property(x => x.CustomOverVariationen).HasColumnName("nCustomOverVariationen").IsRequired().HasColumnType("bit");
            Property(x => x.CustomOverKonfigurationen).HasColumnName("nCustomOverKonfigurationen").IsRequired().HasColumnType("bit");
            // This id is nullable. A null value means no shared lot size is stored, and no
            // relationship is configured for it here.
            Property(x => x.SharedLotSizeId).HasColumnName("kSharedLotSize").IsOptional().HasColumnType("int");
            Property(x => x.UndefinedResultAllowed).HasColumnName("nUndefinedResultAllowed").IsRequired().HasColumnType("bit");
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.DestructionMode).HasColumnName("nDestructionMode").IsRequired().HasColumnType("tinyint");
            Property(x => x.ProductionLine).HasColumnName("nProductionLine").IsRequired().HasColumnType("bit");
            Property(x => x.Variable).HasColumnName("nVariable").IsRequired().HasColumnType("bit");
            // Both timestamps use datetimeoffset, so the offset from UTC is stored together with
            // the time.
            Property(x => x.Created).HasColumnName("dCreated").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.LastChanged).HasColumnName("dLastChanged").IsRequired().HasColumnType("datetimeoffset");
            Property(x => x.BenutzerLastChangeId).HasColumnName("kBenutzerLastChange").IsOptional().HasColumnType("int");
            Property(x => x.SubsetDivision).HasColumnName("nSubsetDivision").IsRequired().HasColumnType("bit");
            // This nullable id is the foreign key for the optional relationship to
            // Report_Vorlagenset configured below. Null means the item has no print template, and
            // each template can be referenced by many items.
            Property(x => x.ItemLabelPrintTemplateId).HasColumnName("kItemLabelPrintTemplate").IsOptional().HasColumnType("int");

            // Relationships
            this.HasOptional(a => a.Report_Vorlagenset).WithMany(b => b.pps_ProdItems).HasForeignKey(c => c.ItemLabelPrintTemplateId);

            // HasRequired with WithOptional creates a one-to-zero-or-one association. pps_ProdItem
            // is the dependent, and its primary key is used as the foreign key to Product, so a
            // product has at most one item.
            this.HasRequired(a => a.Product).WithOptional(b => b.pps_ProdItem);

        }
    }
}
