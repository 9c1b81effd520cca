/*
 * Maps Ebay_EbayItemProductCompliance to the table tEbayItemProductCompliance, keyed by item and
 * profile together, so one item can hold several cProfileId values but each pair only once.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ebay_EbayItemProductComplianceConfiguration : EntityTypeConfiguration<Ebay_EbayItemProductCompliance>
    {
        public Ebay_EbayItemProductComplianceConfiguration()
            : this("Ebay")
        {
        }

        public Ebay_EbayItemProductComplianceConfiguration(string schema)
        {
            ToTable(schema + ".tEbayItemProductCompliance");

            HasKey(x => new { x.ItemId, x.ProfileId });

            // DatabaseGeneratedOption.None on both key parts means the application must set kItem
            // and cProfileId before insert; EF sends them as given and reads nothing back.
            Property(x => x.ItemId).HasColumnName(@"kItem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            Property(x => x.ProfileId).HasColumnName(@"cProfileId").IsRequired().HasColumnType("nvarchar").HasMaxLength(255).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
        }
    }
}
