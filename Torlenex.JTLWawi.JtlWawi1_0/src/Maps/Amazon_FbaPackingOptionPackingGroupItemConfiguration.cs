/*
 * Maps the packing group item entity onto the tFbaPackingOptionPackingGroupItem table for Entity
 * Framework 6. The schema comes from the caller or defaults to "Amazon", and the key is a
 * database-generated int identity. Each property gets an explicit column name, SQL type and
 * nullability, and each item is bound as a required child of one packing group.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    /// <summary>
    /// Mapping for the <see cref="Amazon_FbaPackingOptionPackingGroupItem"/> entity.
    /// </summary>
    public class Amazon_FbaPackingOptionPackingGroupItemConfiguration : EntityTypeConfiguration<Amazon_FbaPackingOptionPackingGroupItem>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPackingOptionPackingGroupItemConfiguration" /> class.
        /// </summary>
        public Amazon_FbaPackingOptionPackingGroupItemConfiguration()
            : this("Amazon")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Amazon_FbaPackingOptionPackingGroupItemConfiguration" /> class for the specified <paramref name="schema"/>.
        /// </summary>
        /// <param name="schema">The schema.</param>
        public Amazon_FbaPackingOptionPackingGroupItemConfiguration(string schema)
        {
            // The name is built by plain concatenation, so the default constructor yields
            // "Amazon.tFbaPackingOptionPackingGroupItem", which Entity Framework splits at the dot
            // into schema and table.
            ToTable(schema + ".tFbaPackingOptionPackingGroupItem");
            HasKey(x => x.FbaPackingOptionPackingGroupItemId);

            // Properties
            Property(x => x.FbaPackingOptionPackingGroupItemId).IsRequired().HasColumnType("int").HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity).HasColumnName("kFbaPackingOptionPackingGroupItem");
            // Must be non-null because the relationship below uses it as the foreign key of a
            // required association, so an item cannot be saved without a parent group.
            Property(x => x.FbaPackingOptionPackingGroupId).IsRequired().HasColumnType("int").HasColumnName("kFbaPackingOptionPackingGroup");
            Property(x => x.LabelOwner).IsRequired().HasColumnType("tinyint").HasColumnName("nLabelOwner");
            // Sku, FnSku and Asin are nullable nvarchar columns whose maximum lengths of 100, 100
            // and 30 are recorded in the model.
            Property(x => x.Sku).IsOptional().HasColumnType("nvarchar").HasMaxLength(100).HasColumnName("cSku");
            Property(x => x.Quantity).IsRequired().HasColumnType("int").HasColumnName("nQuantity");
            Property(x => x.FnSku).IsOptional().HasColumnType("nvarchar").HasMaxLength(100).HasColumnName("cFnSku");
            Property(x => x.Asin).IsOptional().HasColumnType("nvarchar").HasMaxLength(30).HasColumnName("cAsin");

            // Relationships
            HasRequired(a => a.Amazon_FbaPackingOptionPackingGroup).WithMany(b => b.Amazon_FbaPackingOptionPackingGroupItems).HasForeignKey(c => c.FbaPackingOptionPackingGroupId);
        }

        #endregion
    }
}
