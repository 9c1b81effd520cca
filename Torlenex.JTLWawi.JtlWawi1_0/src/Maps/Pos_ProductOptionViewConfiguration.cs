/*
 * Maps Pos_ProductOptionView onto the vProductOption view, keyed on kProduct with optional option
 * name and value columns, under the schema "Pos" unless another schema is passed.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Pos_ProductOptionViewConfiguration : EntityTypeConfiguration<Pos_ProductOptionView>
    {
        public Pos_ProductOptionViewConfiguration()
            : this("Pos")
        {
        }

        public Pos_ProductOptionViewConfiguration(string schema)
        {
            ToTable(schema + ".vProductOption");
            // With only the product id as key, Entity Framework resolves all rows of one product
            // to a single entity, so each product shows one option through this map.
            HasKey(x => x.ProductId);

            Property(x => x.ProductId).HasColumnName(@"kProduct").IsRequired().HasColumnType("int");
            Property(x => x.OptionName).HasColumnName(@"cOptionName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.OptionValue).HasColumnName(@"cOptionValue").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);

            InitializePartial();
        }
        partial void InitializePartial();
    }

}
