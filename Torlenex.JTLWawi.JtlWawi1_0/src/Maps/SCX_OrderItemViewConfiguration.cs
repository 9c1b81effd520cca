/*
 * Maps SCX_OrderItemView onto the vOrderItem view in the SCX or given schema. It exposes item,
 * order, Auftrag and Auftrag position numbers together with the tax recalculation flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

// 
//  Date: 9/18/2024 07:14:22
//  
//      Changes to this file may cause incorrect behavior and will be lost if
//      the code is regenerated.
// 


namespace Torlenex.JTLWawi.JtlWawi1_0.Maps
{
    public class SCX_OrderItemViewConfiguration : EntityTypeConfiguration<SCX_OrderItemView>
    {
	    public SCX_OrderItemViewConfiguration() 
            : this("SCX")
        {
           
        }

        public SCX_OrderItemViewConfiguration(string schema) 
        {    
            ToTable(schema + ".vOrderItem");
            // Entity Framework needs a key for every entity, and here it is all four required
            // columns together. Rows that agree on all four are treated as the same entity when
            // loaded.
            HasKey(x => new { x.OrderItemId, x.OrderId, x.AuftragId, x.RecalculateTax });
            Property(x => x.OrderItemId).HasColumnName(@"kOrderItem").IsRequired().HasColumnType("int");
            Property(x => x.OrderId).HasColumnName(@"kOrder").IsRequired().HasColumnType("int");
            Property(x => x.AuftragId).HasColumnName(@"kAuftrag").IsRequired().HasColumnType("int");
            // kAuftragPosition, the only nullable column, is not part of the key.
            Property(x => x.AuftragPositionId).HasColumnName(@"kAuftragPosition").IsOptional().HasColumnType("int");
            Property(x => x.RecalculateTax).HasColumnName(@"nRecalculateTax").IsRequired().HasColumnType("bit");
        }
    }

}
