/*
 * Maps the scope-type entity to tScopeType in a configurable schema that defaults to
 * FulfillmentNetwork.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  // tScopeType
  public class FulfillmentNetwork_ScopeTypeConfiguration : EntityTypeConfiguration<FulfillmentNetwork_ScopeType>
  {
    public FulfillmentNetwork_ScopeTypeConfiguration() : this("FulfillmentNetwork") {}
    
    public FulfillmentNetwork_ScopeTypeConfiguration(string schema)
    {
      ToTable(schema + ".tScopeType");
      HasKey(x => new { x.ScopeTypeId });

      // None means the application must set the key itself, so a value such as 3 is written to
      // kScopeType exactly as given.
      Property(x => x.ScopeTypeId).HasColumnName(@"kScopeType").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      // IsUnicode(false) matches the varchar type, so EF sends values for this column as
      // non-Unicode strings.
      Property(x => x.Id).HasColumnName(@"cId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(64);
    }
  }
}
