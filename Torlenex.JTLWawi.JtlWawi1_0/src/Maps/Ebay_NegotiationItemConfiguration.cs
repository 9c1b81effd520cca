/*
 * Maps Ebay_NegotiationItem to tNegotiationItem: identity-keyed rows per kEbayuser and nSiteId
 * with a last-requested datetime, optional kEbayItem and kAlienItem references, and a rowversion
 * for optimistic concurrency.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ebay_NegotiationItemConfiguration : EntityTypeConfiguration<Ebay_NegotiationItem>
    {
        public Ebay_NegotiationItemConfiguration()
            : this("Ebay")
        {
        }

        public Ebay_NegotiationItemConfiguration(string schema)
        {
            ToTable(schema + ".tNegotiationItem");

            HasKey(x => x.NegotiationItemId);

            Property(x => x.NegotiationItemId).HasColumnName(@"kNegotiationItem").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EbayuserId).HasColumnName(@"kEbayuser").IsRequired().HasColumnType("int");
            Property(x => x.EbayItemId).HasColumnName(@"kEbayItem").IsOptional().HasColumnType("int");
            Property(x => x.SiteId).HasColumnName(@"nSiteId").IsRequired().HasColumnType("int");
            // A datetime column rejects values before 1753, so dZuletztAngefordert must be given a
            // real date before the first save.
            Property(x => x.ZuletztAngefordert).HasColumnName(@"dZuletztAngefordert").IsRequired().HasColumnType("datetime");
            // Concurrency token: when two contexts load the same row and both update it, the
            // second SaveChanges fails, because the rowversion it filters on has already changed.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.AlienItemId).HasColumnName(@"kAlienItem").IsOptional().HasColumnType("int");
        }
    }
}
