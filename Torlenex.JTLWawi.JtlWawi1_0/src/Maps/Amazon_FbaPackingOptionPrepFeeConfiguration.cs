using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping for the <see cref="Amazon_FbaPackingOptionPrepFee"/> entity.
    /// </summary>
    public class Amazon_FbaPackingOptionPrepFeeConfiguration : EntityTypeConfiguration<Amazon_FbaPackingOptionPrepFee>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPackingOptionPrepFeeConfiguration" /> class.
        /// </summary>
        public Amazon_FbaPackingOptionPrepFeeConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPackingOptionPrepFeeConfiguration" /> class for the specified <paramref name="schema"/>.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public Amazon_FbaPackingOptionPrepFeeConfiguration(string schema)
        {
            // The table is resolved under the given schema, so this mapping and its parent mapping
            // must be built with the same schema for the join to find both tables.
            ToTable(schema + ".tFbaPackingOptionPrepFee");
            HasKey(x => x.FbaPackingOptionPrepFeeId);

            // Properties
            Property(x => x.FbaPackingOptionPrepFeeId).IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("kFbaPackingOptionPrepFee");
            // Each fee hangs off one preparation instruction, which in turn hangs off a packing
            // group item.
            Property(x => x.FbaPackingOptionPrepInstructionId).IsRequired().HasColumnType("int").HasColumnName("kFbaPackingOptionPrepInstruction");
            // Currency may be null even though Amount is required, so a fee can hold a number with
            // no currency attached.
            Property(x => x.Currency).IsOptional().HasColumnType("nvarchar").HasMaxLength(10).HasColumnName("cCurrency");
            // Precision 25 with scale 13 leaves 12 digits before the decimal point, so the largest
            // storable amount is just under 10^12.
            Property(x => x.Amount).IsRequired().HasColumnType("decimal").HasPrecision(25, 13).HasColumnName("fAmount");
            Property(x => x.Description).IsOptional().HasColumnType("nvarchar").HasMaxLength(255).HasColumnName("cDescription");

            // Relationships
            HasRequired(a => a.Amazon_FbaPackingOptionPrepInstruction).WithMany(b => b.Amazon_FbaPackingOptionPrepFees).HasForeignKey(c => c.FbaPackingOptionPrepInstructionId);
        }

        #endregion
    }
}
