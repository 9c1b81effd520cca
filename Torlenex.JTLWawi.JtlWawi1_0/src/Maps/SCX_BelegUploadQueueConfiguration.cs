/*
 * Maps SCX_BelegUploadQueue onto table tBelegUploadQueue, in schema SCX unless another schema is
 * passed. The key is an identity column that the database assigns on insert. The other columns
 * hold document, shop, order and sales order ids, separate attempt counters for output and upload,
 * a status, UTC timestamps and a message. Three required one-to-many relationships tie each queue
 * row to an EfShop, an SCX order and a sales order, each of which exposes an SCX_BelegUploadQueues
 * collection.
 */
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_BelegUploadQueueConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<SCX_BelegUploadQueue>
    {
        public SCX_BelegUploadQueueConfiguration() : this("SCX")
        {
        }

        public SCX_BelegUploadQueueConfiguration(string schema)
        {
            ToTable(schema + ".tBelegUploadQueue");
            HasKey(x => x.BelegUploadQueueId);

            // Properties
            Property(x => x.BelegUploadQueueId).HasColumnName("kBelegUploadQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity);
            Property(x => x.BelegId).HasColumnName("kBeleg").IsRequired().HasColumnType("int");
            // This is the same tinyint type as nBelegtyp in vBelegUploadData, so values range from
            // 0 to 255.
            Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
            Property(x => x.ShopId).HasColumnName("kShop").IsRequired().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName("kAuftrag").IsRequired().HasColumnType("int");
            Property(x => x.OrderId).HasColumnName("kOrder").IsRequired().HasColumnType("int");
            Property(x => x.ExterneAuftragsnummer).HasColumnName("cExterneAuftragsnummer").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.Belegnummer).HasColumnName("cBelegnummer").IsRequired().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(50);
            Property(x => x.AusgabeVersuche).HasColumnName("nAusgabeVersuche").IsRequired().HasColumnType("int");
            Property(x => x.UploadVersuche).HasColumnName("nUploadVersuche").IsRequired().HasColumnType("int");
            Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("int");
            // Only the creation time is required. The three later timestamps are nullable, so a
            // new row can be saved with them left empty.
            Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime2");
            Property(x => x.AusgabeGestartetUtc).HasColumnName("dAusgabeGestartetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.AusgabeBeendetUtc).HasColumnName("dAusgabeBeendetUtc").IsOptional().HasColumnType("datetime2");
            Property(x => x.UploadErfolgtUtc).HasColumnName("dUploadErfolgtUtc").IsOptional().HasColumnType("datetime2");
            // Messages longer than 4000 characters do not fit this column.
            Property(x => x.Meldung).HasColumnName("cMeldung").IsOptional().IsUnicode(true).HasColumnType("nvarchar").HasMaxLength(4000);

            // Foreign keys
            HasRequired(a => a.EfShop).WithMany(b => b.SCX_BelegUploadQueues).HasForeignKey(c => c.ShopId);
            HasRequired(a => a.SCX_Order).WithMany(b => b.SCX_BelegUploadQueues).HasForeignKey(c => c.OrderId);
            HasRequired(a => a.Verkauf_Auftrag).WithMany(b => b.SCX_BelegUploadQueues).HasForeignKey(c => c.AuftragId);
        }
    }
}
