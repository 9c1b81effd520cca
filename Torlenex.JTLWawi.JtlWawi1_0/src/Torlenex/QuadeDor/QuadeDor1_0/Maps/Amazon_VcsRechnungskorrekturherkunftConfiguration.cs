/*
 * Maps Amazon_VcsRechnungskorrekturherkunft onto tVcsRechnungskorrekturherkunft in the same shape
 * as the Rechnungsherkunft mapping: Amazon as the default schema, a key of user and order id, and
 * a required tinyint nVcsTyp.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations.Schema;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{

  public class Amazon_VcsRechnungskorrekturherkunftConfiguration : EntityTypeConfiguration<Amazon_VcsRechnungskorrekturherkunft>
  {
    public Amazon_VcsRechnungskorrekturherkunftConfiguration()
      : this("Amazon")
    {
    }

    public Amazon_VcsRechnungskorrekturherkunftConfiguration(string schema)
    {
      ToTable(schema + ".tVcsRechnungskorrekturherkunft");
      HasKey(x => new { x.UserId, x.OrderId });

      // Neither key part is generated, so both must be set before insert, and each user and order
      // id pair can hold only one row; cOrderId is limited to 19 characters.
      Property(x => x.UserId).HasColumnName("kUser").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      Property(x => x.OrderId).HasColumnName("cOrderId").IsRequired().HasColumnType("nvarchar").HasMaxLength(19).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      Property(x => x.VcsTyp).HasColumnName("nVcsTyp").IsRequired().HasColumnType("tinyint");
    }
  }

}
