using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping for the <see cref="Amazon_FbaPackingOptionPrepInstruction"/> entity.
    /// </summary>
    public class Amazon_FbaPackingOptionPrepInstructionConfiguration : EntityTypeConfiguration<Amazon_FbaPackingOptionPrepInstruction>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPackingOptionPrepInstructionConfiguration" /> class.
        /// </summary>
        public Amazon_FbaPackingOptionPrepInstructionConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPackingOptionPrepInstructionConfiguration" /> class for the specified <paramref name="schema"/>.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public Amazon_FbaPackingOptionPrepInstructionConfiguration(string schema)
        {
            // This table is the middle link of the chain item, instruction, fee; the foreign key
            // here points up to the item.
            ToTable(schema + ".tFbaPackingOptionPrepInstruction");
            HasKey(x => x.FbaPackingOptionPrepInstructionId);

            // Properties
            Property(x => x.FbaPackingOptionPrepInstructionId).IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("kFbaPackingOptionPrepInstruction");
            // Deleting or re-keying an item affects every instruction that references it through
            // this required foreign key.
            Property(x => x.FbaPackingOptionPackingGroupItemId).IsRequired().HasColumnType("int").HasColumnName("kFbaPackingOptionPackingGroupItem");
            // As a tinyint column, PrepOwner must stay within 0 to 255, like LabelOwner on the
            // item.
            Property(x => x.PrepOwner).IsRequired().HasColumnType("tinyint").HasColumnName("nPrepOwner");
            // The prep type is free text of up to 100 characters and may be null.
            Property(x => x.PrepType).IsOptional().HasColumnType("nvarchar").HasMaxLength(100).HasColumnName("cPrepType");

            // Relationships
            HasRequired(a => a.Amazon_FbaPackingOptionPackingGroupItem).WithMany(b => b.Amazon_FbaPackingOptionPrepInstructions).HasForeignKey(c => c.FbaPackingOptionPackingGroupItemId);
        }

        #endregion
    }
}
