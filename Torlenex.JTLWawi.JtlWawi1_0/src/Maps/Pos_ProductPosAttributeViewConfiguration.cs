/*
 * Maps Pos_ProductPosAttributeView onto vProductPosAttribute, giving each product named attributes
 * that each have a text value and an optional decimal value. It serves Entity Framework 6 queries
 * under the schema "Pos" by default.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Pos_ProductPosAttributeViewConfiguration : EntityTypeConfiguration<Pos_ProductPosAttributeView>
    {
        public Pos_ProductPosAttributeViewConfiguration()
            : this("Pos")
        {
        }

        public Pos_ProductPosAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vProductPosAttribute");
            // The product id plus the attribute name form the key, so each attribute name may
            // appear only once per product.
            HasKey(x => new { x.ProductId, x.Name });

            Property(x => x.ProductId).HasColumnName(@"kProduct").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Value).HasColumnName(@"cValue").IsOptional().HasColumnType("nvarchar");
            // decimal(25,13) leaves 12 digits before the decimal point and 13 after it.
            Property(x => x.ValueDecimal).HasColumnName(@"fValueDecimal").IsOptional().HasColumnType("decimal").HasPrecision(25, 13);

            InitializePartial();
        }
        partial void InitializePartial();
    }

}
