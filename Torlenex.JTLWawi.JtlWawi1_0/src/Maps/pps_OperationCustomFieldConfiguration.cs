/*
 * Maps operation custom field values to tOperationCustomField for Entity Framework 6, with no
 * navigation relationships declared here. Each row ties an operation key and an attribute key to
 * one value. Four nullable typed columns hold that value as text, integer, decimal or date.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class pps_OperationCustomFieldConfiguration : EntityTypeConfiguration<pps_OperationCustomField>
    {
        // Entitytype configuration
        public pps_OperationCustomFieldConfiguration() : this("pps")
        {
        }
        public pps_OperationCustomFieldConfiguration(string schema)
        {
            ToTable(schema + ".tOperationCustomField");
            HasKey(x => x.OperationCustomFieldId);
            Property(x => x.OperationCustomFieldId).HasColumnName("kOperationCustomField").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.OperationId).HasColumnName("kOperation").IsRequired().HasColumnType("int");
            Property(x => x.AttributId).HasColumnName("kAttribut").IsRequired().HasColumnType("int");
            // All four value columns are optional, and this mapping enforces nothing about which
            // of them is filled.
            Property(x => x.WertVarchar).HasColumnName("cWertVarchar").IsOptional().HasColumnType("nvarchar");
            Property(x => x.WertInt).HasColumnName("nWertInt").IsOptional().HasColumnType("int");
            // Precision 25 with scale 13 allows 12 digits before the decimal point and 13 after,
            // so 123456789012.1234567890123 fits.
            Property(x => x.WertDecimal).HasColumnName("fWertDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.WertDateTime).HasColumnName("dWertDateTime").IsOptional().HasColumnType("datetime");
            // The rowversion gives optimistic concurrency, as in the other pps mappings.
            Property(x => x.Rowversion).HasColumnName("bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
        }
    }
}
