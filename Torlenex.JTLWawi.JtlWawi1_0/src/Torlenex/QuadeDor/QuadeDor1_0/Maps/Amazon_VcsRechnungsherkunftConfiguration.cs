/*
 * Maps Amazon_VcsRechnungsherkunft onto tVcsRechnungsherkunft in schema Amazon by default, as one
 * row per user and order id that holds a required tinyint nVcsTyp.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{

  public class Amazon_VcsRechnungsherkunftConfiguration : EntityTypeConfiguration<Amazon_VcsRechnungsherkunft>
  {
    public Amazon_VcsRechnungsherkunftConfiguration()
      : this("Amazon")
    {
    }

    public Amazon_VcsRechnungsherkunftConfiguration(string schema)
    {
      ToTable(schema + ".tVcsRechnungsherkunft");
      HasKey(x => new { x.UserId, x.OrderId });

      // Neither key part is generated by the database, so the caller must set both before insert,
      // and a pair that already exists is rejected by the primary key.
      Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      // cOrderId holds at most 19 characters, fewer than the 30 allowed in tVcsLiteUploadQueue.
      Property(x => x.OrderId).HasColumnName("cOrderId").IsRequired().HasColumnType("nvarchar").HasMaxLength(19).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      Property(x => x.VcsTyp).HasColumnName("nVcsTyp").IsRequired().HasColumnType("tinyint");
    }
  }

}
