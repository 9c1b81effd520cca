/*
 * Binds the platform entity to the view "vPlattform" in the given schema and maps every property
 * to its column name, SQL type, length and nullability. Its seven required columns together form
 * the composite key. The parameterless constructor falls back to the "Amazon" schema.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Gets the configuration according to the model.
    /// </summary>
    public class Amazon_PlattformViewConfiguration : EntityTypeConfiguration<Amazon_PlattformView>
    {
        /// <summary>
        /// Chains to the schema constructor, so the default mapping reads "Amazon.vPlattform".
        /// </summary>
        public Amazon_PlattformViewConfiguration()
            : this("Amazon")
        {
        }
 
        public Amazon_PlattformViewConfiguration(string schema)
        {
            ToTable(schema + ".vPlattform");
            // The seven key members are exactly the required columns. Optional columns such as
            // cDomain or cIso stay out of the key, so nulls in them cannot disturb entity
            // identity.
            this.HasKey(x => new {x.PlattformId, x.MarketPlaceId, x.Region, x.Name, x.Typ, x.Inet, x.Waehrung});
            this.Property(x => x.PlattformId).HasColumnName("kPlattform").IsRequired().HasColumnType("int");
            // IsUnicode(false) together with varchar keeps this column non-Unicode. Entity
            // Framework therefore sends values compared against it as varchar parameters rather
            // than nvarchar.
            this.Property(x => x.MarketPlaceId).HasColumnName("cMarketPlaceId").IsRequired().IsUnicode(false).HasMaxLength(50).HasColumnType("varchar");
            this.Property(x => x.Region).HasColumnName("nRegion").IsRequired().HasColumnType("int");
            this.Property(x => x.Domain).HasColumnName("cDomain").IsOptional().HasMaxLength(3).HasColumnType("nvarchar");
            this.Property(x => x.Iso).HasColumnName("cIso").IsOptional().HasMaxLength(5).HasColumnType("nvarchar");
            this.Property(x => x.LanguageIso).HasColumnName("cLanguageIso").IsOptional().HasMaxLength(2).HasColumnType("nvarchar");
            this.Property(x => x.Name).HasColumnName("cName").IsRequired().HasMaxLength(30).HasColumnType("nvarchar");
            this.Property(x => x.Typ).HasColumnName("nTyp").IsRequired().HasColumnType("int");
            this.Property(x => x.Inet).HasColumnName("nInet").IsRequired().HasColumnType("int");
            // The currency column is a fixed three-character non-Unicode char, so SQL Server pads
            // shorter values: "EU" would read back as "EU ".
            this.Property(x => x.Waehrung).HasColumnName("cWaehrung").IsRequired().IsFixedLength().IsUnicode(false).HasMaxLength(3).HasColumnType("char");
            // As an optional bit, the column can hold true, false or null.
            this.Property(x => x.IstEuLand).HasColumnName("nIstEuLand").IsOptional().HasColumnType("bit");
            this.Property(x => x.Iso3).HasColumnName("cIso3").IsOptional().HasMaxLength(5).HasColumnType("nvarchar");
            this.Property(x => x.DefaultCulture).HasColumnName("cDefaultCulture").IsOptional().HasMaxLength(10).HasColumnType("nvarchar");
            this.Property(x => x.RegionKurzname).HasColumnName("cRegionKurzname").IsOptional().HasMaxLength(2).HasColumnType("nvarchar");
            this.Property(x => x.SpracheId).HasColumnName("kSprache").IsOptional().HasColumnType("int");
            this.Property(x => x.AnmerkungCode).HasColumnName("cAnmerkungCode").IsOptional().HasMaxLength(3).HasColumnType("nvarchar");
         }
    }
}
