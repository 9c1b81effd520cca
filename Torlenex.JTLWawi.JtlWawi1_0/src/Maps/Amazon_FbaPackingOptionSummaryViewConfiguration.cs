/*
 * Maps the view vFbaPackingOptionSummary into Entity Framework 6 under the caller's schema or
 * "Amazon". Unlike the table mappings, it declares no identity column and no relationships, so no
 * navigation properties are configured for it.
 */
using System.Data.Entity.ModelConfiguration;
using System.Linq.Expressions;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping for the <see cref="Amazon_FbaPackingOptionSummaryView"/> entity.
    /// </summary>
    public class Amazon_FbaPackingOptionSummaryViewConfiguration : EntityTypeConfiguration<Amazon_FbaPackingOptionSummaryView>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPackingOptionSummaryViewConfiguration" /> class.
        /// </summary>
        public Amazon_FbaPackingOptionSummaryViewConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPackingOptionSummaryViewConfiguration" /> class for the specified <paramref name="schema"/>.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public Amazon_FbaPackingOptionSummaryViewConfiguration(string schema)
        {
            // ToTable also names views in EF6, and the default constructor yields
            // "Amazon.vFbaPackingOptionSummary".
            ToTable(schema + ".vFbaPackingOptionSummary");
            // Entity Framework needs a key and the view supplies none, so eight non-null columns
            // act together as the key. Nullable columns such as Nummer, the currencies and the
            // descriptions stay out because key members cannot be null. Within one context, rows
            // that agree on all eight values are materialized as a single entity instance.
            HasKey(x => new { x.FbaPackingOptionId, x.PackingOptionId, x.FbaInboundId, x.Status, x.TotalDiscount, x.TotalFee, x.TotalPrepFee, x.TotalGroups });

            // Properties
            Property(x => x.Nummer).IsOptional().HasColumnType("bigint").HasColumnName("nNummer");
            // A plain int with no DatabaseGeneratedOption, unlike the identity keys of the table
            // mappings.
            Property(x => x.FbaPackingOptionId).IsRequired().HasColumnType("int").HasColumnName("kFbaPackingOption");
            Property(x => x.PackingOptionId).IsRequired().HasColumnType("nvarchar").HasMaxLength(100).HasColumnName("cPackingOptionId");
            Property(x => x.FbaInboundId).IsRequired().HasColumnType("int").HasColumnName("kFbaInbound");
            Property(x => x.Status).IsRequired().HasColumnType("tinyint").HasColumnName("nStatus");
            // The totals use decimal(38, 13), which is wider than the decimal(25, 13) used for the
            // amount columns in the table mappings.
            Property(x => x.TotalDiscount).IsRequired().HasColumnType("decimal").HasPrecision(38, 13).HasColumnName("fTotalDiscount");
            Property(x => x.DiscountCurrency).IsOptional().HasColumnType("nvarchar").HasMaxLength(10).HasColumnName("cDiscountCurrency");
            Property(x => x.TotalFee).IsRequired().HasColumnType("decimal").HasPrecision(38, 13).HasColumnName("fTotalFee");
            Property(x => x.FeeCurrency).IsOptional().HasColumnType("nvarchar").HasMaxLength(10).HasColumnName("cFeeCurrency");
            Property(x => x.TotalPrepFee).IsRequired().HasColumnType("decimal").HasPrecision(38, 13).HasColumnName("fTotalPrepFee");
            Property(x => x.PrepCurrency).IsOptional().HasColumnType("nvarchar").HasMaxLength(10).HasColumnName("cPrepCurrency");
            Property(x => x.PrepFeeDescription).IsOptional().HasColumnType("nvarchar").HasMaxLength(255).HasColumnName("cPrepFeeDescription");
            Property(x => x.DiscountDescription).IsOptional().HasColumnType("nvarchar").HasMaxLength(255).HasColumnName("cDiscountDescription");
            Property(x => x.FeeDescription).IsOptional().HasColumnType("nvarchar").HasMaxLength(255).HasColumnName("cFeeDescription");
            Property(x => x.TotalGroups).IsRequired().HasColumnType("int").HasColumnName("nTotalGroups");
        }

        #endregion
    }
}
