/*
 * Maps the view that lists the marketplaces of each report request,
 * Amazon.vAbgleichBerichtsanfrageMarktplatz by default, onto its entity. The default constructor
 * passes "Amazon" to the constructor that does the mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;

using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class Amazon_AbgleichBerichtsanfrageMarktplatzViewConfiguration : EntityTypeConfiguration<Amazon_AbgleichBerichtsanfrageMarktplatzView>
    {
        public Amazon_AbgleichBerichtsanfrageMarktplatzViewConfiguration()
            : this("Amazon")
        {
        }
        public Amazon_AbgleichBerichtsanfrageMarktplatzViewConfiguration(string schema)
        {
            ToTable(schema + ".vAbgleichBerichtsanfrageMarktplatz");
            // All four columns form the key because the view has none. Each column is required, so
            // no part of the key can be null.
            HasKey(x => new { x.BerichtsanfrageMarktplatzId, x.BerichtsanfrageId, x.PlattformId, x.MarketPlaceId });
            Property(x => x.BerichtsanfrageMarktplatzId).HasColumnName(@"kBerichtsanfrageMarktplatz").IsRequired().HasColumnType("int");
            Property(x => x.BerichtsanfrageId).HasColumnName(@"kBerichtsanfrage").IsRequired().HasColumnType("int");
            Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsRequired().HasColumnType("int");
            // IsUnicode(false) with varchar(50) makes EF send values as non-Unicode strings, and
            // the column holds at most 50 characters.
            Property(x => x.MarketPlaceId).HasColumnName(@"cMarketPlaceId").IsRequired().IsUnicode(false).HasColumnType("varchar").HasMaxLength(50);
        }
    }
}
