/*
 * Maps LizenzInfo onto the tLizenzInfo table with Entity Framework's Fluent API, setting each
 * column's name, SQL type and nullability when an instance is constructed.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class LizenzInfoConfiguration : EntityTypeConfiguration<LizenzInfo>
    {
        /// <summary>
        /// Chains to the schema overload so the table defaults to the dbo schema.
        /// </summary>
        public LizenzInfoConfiguration() : this("dbo") { }
        public LizenzInfoConfiguration(string schema)
        {
            this.ToTable(@"tLizenzInfo", schema);
            // The key spans all three columns, so a tracked entity's LastUsed cannot be edited in
            // place.
            this.HasKey(x => new { x.ApplicationId, x.LastUsed, x.LicenseId });

            this.Property(x => x.ApplicationId).HasColumnName("kApplication").IsRequired().HasColumnType("int");

            this.Property(x => x.ShopType).HasColumnName("cShopType").IsOptional().IsUnicode(false).HasColumnType("varchar").HasMaxLength(500);

            this.Property(x => x.LastUsed).HasColumnName("dLastUsed").IsRequired().HasColumnType("datetime");

            this.Property(x => x.LicenseId).HasColumnName("kLicense").IsRequired().HasColumnType("int");
        }
    }
}
