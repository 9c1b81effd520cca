/*
 * Maps web cache entries onto the tWebCache table. Each entry is keyed by a string the caller
 * supplies and has optional binary content and a last-updated time. It also has an optional mutex
 * owner and timestamp, error time, count and message columns, and a rowversion for optimistic
 * concurrency.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// The table tWebCache which holds the entity WebCache.
    /// </summary>
    public class WebCacheConfiguration : EntityTypeConfiguration<WebCache>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebCacheConfiguration"/> class.
        /// </summary>
        public WebCacheConfiguration()
            : this("dbo")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebCacheConfiguration"/> class.
        /// </summary>
        /// <param name="schema">The database schema.</param>
        public WebCacheConfiguration(string schema)
        {            
            this.ToTable(schema + ".tWebCache");
            // The key is not generated, so the caller sets Identifier (at most 64 characters)
            // before inserting; a second insert with the same identifier violates the primary key.
            this.HasKey(x => x.Identifier);

			// Properties
            this.Property(x => x.Identifier).HasColumnName("cIdentifier").IsRequired().HasColumnType("nvarchar").HasMaxLength(64).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // varbinary is mapped without a length, and the content may be null.
            this.Property(x => x.Content).HasColumnName("bContent").IsOptional().HasColumnType("varbinary");
            // The time columns use datetime2, which has a wider date range and finer precision
            // than datetime.
            this.Property(x => x.LastUpdatedUtc).HasColumnName("dLastUpdatedUtc").IsRequired().HasColumnType("datetime2");
            this.Property(x => x.MutexTimestamp).HasColumnName("dMutexTimestamp").IsOptional().HasColumnType("datetime2");
            this.Property(x => x.MutexOwner).HasColumnName("cMutexOwner").IsOptional().HasColumnType("nvarchar").HasMaxLength(64);
            this.Property(x => x.LastErrorUtc).HasColumnName("dLastErrorUtc").IsOptional().HasColumnType("datetime2");
            // tinyint holds 0 to 255, so the stored error count cannot go above 255.
            this.Property(x => x.LastErrorCount).HasColumnName("nLastErrorCount").IsOptional().HasColumnType("tinyint");
            this.Property(x => x.LastError).HasColumnName("cLastError").IsOptional().HasColumnType("nvarchar").HasMaxLength(1024);
            this.Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
