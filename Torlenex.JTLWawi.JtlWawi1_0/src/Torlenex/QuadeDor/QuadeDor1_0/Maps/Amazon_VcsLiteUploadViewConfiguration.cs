/*
 * Maps the Amazon_VcsLiteUploadView entity onto the vVcsLiteUpload view, so EF 6 can query it like
 * a table with each column's name, type, length and nullability fixed. The mapping sets up no
 * relationship to the queue entity, although both use the queue's column names.
 */
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{

  public class Amazon_VcsLiteUploadViewConfiguration : EntityTypeConfiguration<Amazon_VcsLiteUploadView>
  {
    public Amazon_VcsLiteUploadViewConfiguration()
      : this("Amazon")
    {
    }

    public Amazon_VcsLiteUploadViewConfiguration(string schema)
    {
      ToTable(schema + ".vVcsLiteUpload");
      // EF needs a key even for a view, so all ten required columns form a composite key and the
      // nullable columns stay out of it. Rows that agree on all ten values come back as one
      // tracked instance, and Find takes the key values in this order.
      HasKey(x => new { x.VcsLiteUploadQueueId, x.ExternerBelegId, x.Belegtyp, x.Belegnummer, x.OrderId, x.ShippingId, x.TransactionId, x.UserId, x.UploadVersuche, x.Status });

      Property(x => x.VcsLiteUploadQueueId).HasColumnName("kVcsLiteUploadQueue").IsRequired().HasColumnType("int");
      Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int");
      Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
      Property(x => x.Belegnummer).HasColumnName("cBelegnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.Bezugsbelegnummer).HasColumnName("cBezugsbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.OrderId).HasColumnName("cOrderId").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.ShippingId).HasColumnName("cShippingID").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.TransactionId).HasColumnName("cTransactionId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
      Property(x => x.UploadVersuche).HasColumnName("nUploadVersuche").IsRequired().HasColumnType("int");
      Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
      // The file columns are optional and outside the key, so view rows whose file columns are
      // null still load.
      Property(x => x.FileId).HasColumnName("kFile").IsOptional().HasColumnType("int");
      Property(x => x.Data).HasColumnName("bData").IsOptional().HasColumnType("varbinary");
      Property(x => x.FileErstelltUtc).HasColumnName("dFileErstelltUtc").IsOptional().HasColumnType("datetime2");
      Property(x => x.FileName).HasColumnName("cFileName").IsOptional().HasColumnType("nvarchar").HasMaxLength(250);
    }
  }

}
