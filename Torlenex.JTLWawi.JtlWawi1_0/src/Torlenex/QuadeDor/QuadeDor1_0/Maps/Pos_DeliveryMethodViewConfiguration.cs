/*
 * Maps Pos_DeliveryMethodView onto the view vDeliveryMethod in the given schema, which defaults to
 * Pos, declaring which columns form the key and what their SQL types are.
 */
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Catel.Data;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;
// ReSharper disable CheckNamespace

namespace Torlenex.QuadeDor.QuadeDor1_0.Maps
{
    public class Pos_DeliveryMethodViewConfiguration : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<Pos_DeliveryMethodView>
    {
        public Pos_DeliveryMethodViewConfiguration() 
            : this("Pos")
        {
        }
        
        public Pos_DeliveryMethodViewConfiguration(string schema) 
        {
            ToTable(schema + ".vDeliveryMethod");
            // The key takes every required column, five in all, and leaves out the optional Name,
            // so two rows that differ only in Name count as the same entity.
            HasKey(x => new {
                x.DeliveryMethodId,
                x.Price,
                x.MwSt,
                x.VkFreiAb,
                x.OrderText
            });

            Property(x => x.DeliveryMethodId).HasColumnName(@"kDeliveryMethod").IsRequired().HasColumnType("int");
            Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
            // The three decimal columns share precision 25 and scale 13, giving up to 12 integer
            // digits and 13 fractional ones, so 4.95 becomes 4.9500000000000.
            Property(x => x.Price).HasColumnName(@"fPrice").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.VkFreiAb).HasColumnName(@"fVKFreiAB").IsRequired().HasColumnType("decimal").HasPrecision(25, 13);
            Property(x => x.OrderText).HasColumnName(@"cOrderText").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);

        }
    }

}
