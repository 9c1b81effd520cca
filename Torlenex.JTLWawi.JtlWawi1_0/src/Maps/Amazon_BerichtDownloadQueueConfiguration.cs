/*
 * Maps the Amazon_BerichtDownloadQueue entity for Entity Framework 6 onto tBerichtDownloadQueue in
 * a schema defaulting to Amazon. Its key is generated by the database, and each row is tied to
 * exactly one Amazon_Berichtsanfrage, which lists its queued rows through
 * Amazon_BerichtDownloadQueues.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_BerichtDownloadQueueConfiguration : EntityTypeConfiguration<Amazon_BerichtDownloadQueue>
    {
        public Amazon_BerichtDownloadQueueConfiguration() : this("Amazon") {}

        public Amazon_BerichtDownloadQueueConfiguration(string schema) {
            this.ToTable(schema + ".tBerichtDownloadQueue");
            this.HasKey(x => x.BerichtDownloadQueueId);

            // With Identity, the database assigns the value on insert and EF reads it back after
            // SaveChanges, so new rows can leave it at 0.
            this.Property(x => x.BerichtDownloadQueueId).HasColumnName(@"kBerichtDownloadQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Serves as the foreign key of the required relationship set up at the end, so no row
            // can exist without its request.
            this.Property(x => x.BerichtsanfrageId).HasColumnName(@"kBerichtsanfrage").IsRequired().HasColumnType("int");
            this.Property(x => x.DocumentId).HasColumnName(@"cDocumentId").IsRequired().HasColumnType("nvarchar");
            this.Property(x => x.ErstelltUtc).HasColumnName(@"dErstelltUtc").IsRequired().HasColumnType("datetime2");
            this.Property(x => x.Count).HasColumnName(@"nCount").IsRequired().HasColumnType("int");

            // Foreign keys
            this.HasRequired(a => a.Amazon_Berichtsanfrage).WithMany(b => b.Amazon_BerichtDownloadQueues).HasForeignKey(c => c.BerichtsanfrageId);
        }
    }
}
