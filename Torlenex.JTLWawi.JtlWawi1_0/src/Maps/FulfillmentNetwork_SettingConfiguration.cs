/*
 * Maps the settings entity to tSettings in a configurable schema that defaults to
 * FulfillmentNetwork. Each row is a key-value entry whose value can sit in any of four nullable
 * typed columns.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable once CheckNamespace
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
  // tSettings
  public class FulfillmentNetwork_SettingConfiguration : EntityTypeConfiguration<FulfillmentNetwork_Setting>
  {
    public FulfillmentNetwork_SettingConfiguration() : this("FulfillmentNetwork") {}
    
    public FulfillmentNetwork_SettingConfiguration(string schema)
    {
      ToTable(schema + ".tSettings");
      HasKey(x => new { x.Key });

      // The application supplies the string key, which is not generated. It can be up to 64
      // characters long and, as the primary key, must be unique across rows.
      Property(x => x.Key).HasColumnName(@"cKey").IsRequired().HasColumnType("nvarchar").HasMaxLength(64).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
      Property(x => x.StringValue).HasColumnName(@"cStringValue").IsOptional().HasColumnType("nvarchar");
      Property(x => x.IntValue).HasColumnName(@"nIntValue").IsOptional().HasColumnType("int");
      // The column is decimal(25,13), which holds up to 12 digits before the point and 13 after.
      Property(x => x.DoubleValue).HasColumnName(@"fDoubleValue").IsOptional().HasColumnType("decimal").HasPrecision(25,13);
      Property(x => x.DateValue).HasColumnName(@"dDateValue").IsOptional().HasColumnType("datetimeoffset");
    }
  }
}
