/*
 * Maps the vUnkownConditionProducts view onto its entity for Entity Framework 6. The parameterless
 * constructor passes the FulfillmentNetwork schema to the constructor that sets the view name, key
 * and columns.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    // FulfillmentNetwork_UnkownConditionProductsView
    public class FulfillmentNetwork_UnkownConditionProductsViewConfiguration : EntityTypeConfiguration<FulfillmentNetwork_UnkownConditionProductsView>
    {
        public FulfillmentNetwork_UnkownConditionProductsViewConfiguration()
            : this(@"FulfillmentNetwork")
        {
        }

        public FulfillmentNetwork_UnkownConditionProductsViewConfiguration(string schema)
        {
            ToTable(schema + @".vUnkownConditionProducts");
            // EF needs a key for every entity, including one mapped to a view, so the four
            // required columns StockRefPk, hildProduct, rtNr and hildFfnCondition together
            // identify a row. Rows sharing all four values resolve to the same entity instance
            // within one context.
            HasKey(x => new {x.StockRefPk, x.hildProduct, x.rtNr, x.hildFfnCondition });

            Property(x => x.StockRefPk).HasColumnName(@"StockRefPk").IsRequired().HasColumnType("int");
            Property(x => x.arentJfsku).HasColumnName(@"parentJfsku").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            Property(x => x.arentCondition).HasColumnName(@"parentCondition").IsOptional().HasColumnType("tinyint");
            Property(x => x.hildProduct).HasColumnName(@"childProduct").IsRequired().HasColumnType("int");
            Property(x => x.rtNr).HasColumnName(@"artNr").IsRequired().HasColumnType("nvarchar").HasMaxLength(100);
            Property(x => x.hildFfnCondition).HasColumnName(@"childFfnCondition").IsRequired().HasColumnType("int");
        }
    }

}
