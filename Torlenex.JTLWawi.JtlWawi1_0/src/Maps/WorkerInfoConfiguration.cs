/*
 * Maps the WorkerInfo entity onto the tWorkerInfo table through the Entity Framework 6 fluent API,
 * under the schema given to the constructor or "dbo" by default. The table holds one group of four
 * nullable columns for each of three channels: eBay, Amazon and shop. Each group has a process id,
 * a start time, an end time and an option value.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class WorkerInfoConfiguration : EntityTypeConfiguration<WorkerInfo>
    {
        /// <summary>
        /// The default schema is "dbo", while the other worker maps in this namespace default to
        /// "Worker".
        /// </summary>
        public WorkerInfoConfiguration() : this("dbo")
        {
        }

        public WorkerInfoConfiguration(string schema)
        {
            // The schema and table name are joined with a dot, so the default constructor yields
            // "dbo.tWorkerInfo".
            ToTable(schema + ".tWorkerInfo");
            HasKey(x => x.Rowversion);

            // IsOptional makes these columns nullable, so any of the channel columns may be
            // missing for a row.
            Property(x => x.EbayPid).HasColumnName("nEbayPID").HasColumnType("int").IsOptional();
            Property(x => x.EbayStart).HasColumnName("dEbayStart").HasColumnType("datetime").IsOptional();
            Property(x => x.EbayEnde).HasColumnName("dEbayEnde").HasColumnType("datetime").IsOptional();
            Property(x => x.EbayOption).HasColumnName("nEbayOption").HasColumnType("int").IsOptional();
            Property(x => x.AmazonPid).HasColumnName("nAmazonPID").HasColumnType("int").IsOptional();
            Property(x => x.AmazonStart).HasColumnName("dAmazonStart").HasColumnType("datetime").IsOptional();
            Property(x => x.AmazonEnde).HasColumnName("dAmazonEnde").HasColumnType("datetime").IsOptional();
            Property(x => x.AmazonOption).HasColumnName("nAmazonOption").HasColumnType("int").IsOptional();
            Property(x => x.ShopPid).HasColumnName("nShopPID").HasColumnType("int").IsOptional();
            Property(x => x.ShopStart).HasColumnName("dShopStart").HasColumnType("datetime").IsOptional();
            Property(x => x.ShopEnde).HasColumnName("dShopEnde").HasColumnType("datetime").IsOptional();
            Property(x => x.ShopOption).HasColumnName("nShopOption").HasColumnType("int").IsOptional();
            // This is an 8-byte SQL timestamp that the database fills in. IsRowVersion makes it a
            // concurrency token, so updates include it in their WHERE clause and fail with a
            // concurrency exception if another writer changed the row first.
            Property(x => x.Rowversion).HasColumnName("bRowversion").HasColumnType("timestamp").IsRequired().IsFixedLength().HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed);
        }
    }
}
