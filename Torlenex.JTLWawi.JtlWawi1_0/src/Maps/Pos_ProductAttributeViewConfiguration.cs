/*
 * Maps Pos_ProductAttributeView onto the vProductAttribute view, so Entity Framework 6 can read
 * product attributes with a name, price, sort order, type and optional group. The parameterless
 * constructor uses the schema "Pos".
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public partial class Pos_ProductAttributeViewConfiguration : EntityTypeConfiguration<Pos_ProductAttributeView>
    {
        public Pos_ProductAttributeViewConfiguration()
            : this("Pos")
        {
        }

        public Pos_ProductAttributeViewConfiguration(string schema)
        {
            ToTable(schema + ".vProductAttribute");
            // The five required columns form the key, so two rows count as the same entity only
            // when product, name, price, sort and type all match. cGroup is the one optional
            // column and is left out of the key.
            HasKey(x => new { x.ProductId, x.Name, x.Price, x.Sort, x.TypeId });

            Property(x => x.ProductId).HasColumnName(@"kProduct").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.Price).HasColumnName(@"fPrice").IsRequired().HasColumnType("numeric").HasPrecision(1, 1);
            Property(x => x.Sort).HasColumnName(@"nSort").IsRequired().HasColumnType("int");
            Property(x => x.TypeId).HasColumnName(@"kType").IsRequired().HasColumnType("int");
            Property(x => x.Group).HasColumnName(@"cGroup").IsOptional().HasColumnType("nvarchar").HasMaxLength(150);

            InitializePartial();
        }
        partial void InitializePartial();
    }

}
