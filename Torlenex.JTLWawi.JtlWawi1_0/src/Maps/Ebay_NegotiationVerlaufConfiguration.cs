/*
 * Maps Ebay_NegotiationVerlauf to tNegotiationVerlauf with the same column names, types and
 * generation rules as the tNegotiationItem mapping; only the table and the key column differ.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Diagnostics.CodeAnalysis;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Ebay_NegotiationVerlaufConfiguration : EntityTypeConfiguration<Ebay_NegotiationVerlauf>
    {
        public Ebay_NegotiationVerlaufConfiguration()
            : this("Ebay")
        {
        }

        public Ebay_NegotiationVerlaufConfiguration(string schema)
        {
            ToTable(schema + ".tNegotiationVerlauf");

            HasKey(x => x.NegotiationVerlaufId);

            // Identity key: leave it unset on new entities; after SaveChanges EF fills in the
            // value the server assigned.
            Property(x => x.NegotiationVerlaufId).HasColumnName(@"kNegotiationVerlauf").IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            Property(x => x.EbayuserId).HasColumnName(@"kEbayuser").IsRequired().HasColumnType("int");
            Property(x => x.EbayItemId).HasColumnName(@"kEbayItem").IsOptional().HasColumnType("int");
            Property(x => x.SiteId).HasColumnName(@"nSiteId").IsRequired().HasColumnType("int");
            Property(x => x.ZuletztAngefordert).HasColumnName(@"dZuletztAngefordert").IsRequired().HasColumnType("datetime");
            // With Computed and IsRowVersion together, EF reads the 8-byte value after every
            // insert or update and compares it on the next write, so after a concurrency failure
            // the entity must be reloaded before retrying.
            Property(x => x.Rowversion).HasColumnName(@"bRowversion").IsRequired().IsFixedLength().HasColumnType("timestamp").HasMaxLength(8).IsRowVersion().HasDatabaseGeneratedOption(DatabaseGeneratedOption.Computed);
            Property(x => x.AlienItemId).HasColumnName(@"kAlienItem").IsOptional().HasColumnType("int");
        }
    }
}
