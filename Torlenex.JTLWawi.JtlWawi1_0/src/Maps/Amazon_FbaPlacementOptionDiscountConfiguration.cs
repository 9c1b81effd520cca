using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping for the <see cref="Amazon_FbaPlacementOptionDiscount"/> entity.
    /// </summary>
    public class Amazon_FbaPlacementOptionDiscountConfiguration : EntityTypeConfiguration<Amazon_FbaPlacementOptionDiscount>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPlacementOptionDiscountConfiguration" /> class.
        /// </summary>
        public Amazon_FbaPlacementOptionDiscountConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPlacementOptionDiscountConfiguration" /> class for the specified <paramref name="schema"/>.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public Amazon_FbaPlacementOptionDiscountConfiguration(string schema)
        {
            // Discounts belong to a placement option through the required relationship below.
            ToTable(schema + ".tFbaPlacementOptionDiscount");
            HasKey(x => x.FbaPlacementOptionDiscountId);

            // Properties
            Property(x => x.FbaPlacementOptionDiscountId).IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("kFbaPlacementOptionDiscount");
            Property(x => x.FbaPlacementOptionId).IsRequired().HasColumnType("int").HasColumnName("kFbaPlacementOption");
            // Currency is optional and independent of Amount, so either can be present without the
            // other.
            Property(x => x.Currency).IsOptional().HasColumnType("nvarchar").HasMaxLength(10).HasColumnName("cCurrency");
            // Unlike the prep fee, Amount is optional here, so the property must be a nullable
            // decimal and a discount row may have no amount.
            Property(x => x.Amount).IsOptional().HasColumnType("decimal").HasPrecision(25, 13).HasColumnName("fAmount");
            // The description allows 1024 characters, against 255 on prep fees. Longer text fails
            // when saved.
            Property(x => x.Description).IsOptional().HasColumnType("nvarchar").HasMaxLength(1024).HasColumnName("cDescription");

            // Relationships
            HasRequired(a => a.Amazon_FbaPlacementOption).WithMany(b => b.Amazon_FbaPlacementOptionDiscounts).HasForeignKey(c => c.FbaPlacementOptionId);
        }

        #endregion
    }
}
