/*
 * Maps the Amazon_VcsLiteUploadQueue entity onto the tVcsLiteUploadQueue table for Entity
 * Framework 6 Code First. For each property it fixes the column name, SQL type, length and whether
 * the column may be null. The mapping takes effect once this class is added to a model builder's
 * configurations, and the schema is chosen at construction, with Amazon as the default.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{

  public class Amazon_VcsLiteUploadQueueConfiguration : EntityTypeConfiguration<Amazon_VcsLiteUploadQueue>
  {
    /// <summary>
    /// Chains to the schema constructor, so the default mapping targets Amazon.tVcsLiteUploadQueue.
    /// </summary>
    public Amazon_VcsLiteUploadQueueConfiguration()
      : this("Amazon")
    {
    }

    public Amazon_VcsLiteUploadQueueConfiguration(string schema)
    {
      // EF splits this name at the dot into schema and table, so a schema argument that itself
      // contains a dot would be split wrongly.
      ToTable(schema + ".tVcsLiteUploadQueue");
      HasKey(x => x.VcsLiteUploadQueueId);

      // Identity means the database assigns the key on insert and EF reads it back after
      // SaveChanges, so a value set before insert is not written.
      Property(x => x.VcsLiteUploadQueueId).HasColumnName("kVcsLiteUploadQueue").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      // tinyint limits nBelegtyp, and nStatus below, to values from 0 to 255.
      Property(x => x.Belegtyp).HasColumnName("nBelegtyp").IsRequired().HasColumnType("tinyint");
      Property(x => x.Belegnummer).HasColumnName("cBelegnummer").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.OrderId).HasColumnName("cOrderId").IsRequired().HasColumnType("nvarchar").HasMaxLength(30);
      Property(x => x.ShippingId).HasColumnName("cShippingID").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.TransactionId).HasColumnName("cTransactionId").IsRequired().HasColumnType("nvarchar").HasMaxLength(50);
      Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int");
      Property(x => x.AusgabeVersuche).HasColumnName("nAusgabeVersuche").IsRequired().HasColumnType("int");
      Property(x => x.UploadVersuche).HasColumnName("nUploadVersuche").IsRequired().HasColumnType("int");
      Property(x => x.Status).HasColumnName("nStatus").IsRequired().HasColumnType("tinyint");
      // datetime2 reaches back to year 1, so a default DateTime value can be stored, which the SQL
      // datetime type rejects.
      Property(x => x.ErstelltUtc).HasColumnName("dErstelltUtc").IsRequired().HasColumnType("datetime2");
      Property(x => x.Belegdatum).HasColumnName("dBelegdatum").IsRequired().HasColumnType("datetime2");
      Property(x => x.AusgabeGestartetUtc).HasColumnName("dAusgabeGestartetUtc").IsOptional().HasColumnType("datetime2");
      Property(x => x.AusgabeBeendetUtc).HasColumnName("dAusgabeBeendetUtc").IsOptional().HasColumnType("datetime2");
      Property(x => x.UploadErfolgtUtc).HasColumnName("dUploadErfolgtUtc").IsOptional().HasColumnType("datetime2");
      // 4000 is the largest fixed nvarchar length; longer messages fail EF validation on
      // SaveChanges.
      Property(x => x.Meldung).HasColumnName("cMeldung").IsOptional().HasColumnType("nvarchar").HasMaxLength(4000);
      Property(x => x.ExternerBelegId).HasColumnName("kExternerBeleg").IsRequired().HasColumnType("int");
      Property(x => x.Bezugsbelegnummer).HasColumnName("cBezugsbelegnummer").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
    }
  }

}
