/*
 * Maps the return-reference entity to the tReturnRef table in a configurable schema that defaults
 * to FulfillmentNetwork. The table has a database-generated integer key and stores its timestamps
 * as datetimeoffset.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  // tReturnRef
  public class FulfillmentNetwork_ReturnRefConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ReturnRef>
  {
    public FulfillmentNetwork_ReturnRefConfiguration() : this("FulfillmentNetwork") {}
    
    public FulfillmentNetwork_ReturnRefConfiguration(string schema)
    {
      ToTable(schema + ".tReturnRef");
      HasKey(x => new { x.ReturnRefId });

      // The database assigns this key on insert, so any value set on a new entity is not sent and
      // is replaced by the generated one.
      Property(x => x.ReturnRefId).HasColumnName(@"kReturnRef").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
      // This column is optional, so a reference row can exist without a kRmRetoure value.
      Property(x => x.RmRetoureId).HasColumnName(@"kRmRetoure").IsOptional().HasColumnType("int");
      Property(x => x.Type).HasColumnName(@"nType").IsRequired().HasColumnType("tinyint");
      // datetimeoffset stores the offset together with the time. CreatedAt and LastWawiUpdate are
      // required, while UpdatedAt may be null.
      Property(x => x.CreatedAt).HasColumnName(@"dCreatedAt").IsRequired().HasColumnType("datetimeoffset");
      Property(x => x.UpdatedAt).HasColumnName(@"dUpdatedAt").IsOptional().HasColumnType("datetimeoffset");
      Property(x => x.OwnerId).HasColumnName(@"cOwnerId").IsOptional().HasColumnType("nvarchar").HasMaxLength(10);
      Property(x => x.ReturnId).HasColumnName(@"cReturnId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.ChangeState).HasColumnName(@"nChangeState").IsOptional().HasColumnType("tinyint");
      Property(x => x.WarehouseId).HasColumnName(@"cWarehouseId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
      Property(x => x.LastWawiUpdate).HasColumnName(@"dLastWawiUpdate").IsRequired().HasColumnType("datetimeoffset");
      // This column is configured only as a required 8-byte binary column, with no concurrency or
      // computed option set here.
      Property(x => x.RowVersion).HasColumnName(@"bRowVersion").IsRequired().HasColumnType("binary").HasMaxLength(8);
    }
  }
}
