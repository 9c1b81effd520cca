/*
 * Maps the Ebay_EbayItemCustomPoliciesView entity onto the database view vEbayItemCustomPolicies
 * for Entity Framework, setting the schema prefix, a composite key and each column's name, SQL
 * type, length and nullability.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ebay_EbayItemCustomPoliciesViewConfiguration : EntityTypeConfiguration<Ebay_EbayItemCustomPoliciesView>
    {
        /// <summary>
        /// Parameterless form chains to the schema overload with "Ebay", so the default mapping
        /// targets Ebay.vEbayItemCustomPolicies.
        /// </summary>
        public Ebay_EbayItemCustomPoliciesViewConfiguration()
            : this("Ebay")
        {
        }

        public Ebay_EbayItemCustomPoliciesViewConfiguration(string schema)
        {
            ToTable(schema + ".vEbayItemCustomPolicies");

            // EF needs a key to track rows from the view, so two rows sharing kItem and kEbayuser
            // would resolve to one entity instance in a tracking query.
            HasKey(x => new { x.ItemId, x.EbayuserId });

            Property(x => x.ItemId).HasColumnName(@"kItem").IsRequired().HasColumnType("int");
            Property(x => x.EbayuserId).HasColumnName(@"kEbayuser").IsRequired().HasColumnType("int");
            Property(x => x.Id).HasColumnName(@"cId").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Type).HasColumnName(@"cType").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
        }
    }
}
