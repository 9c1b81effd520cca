/*
 * Maps the delivery method entity onto the view vDeliveryMethod, in the "Pos" schema unless
 * another is given. It sets column names, types, lengths and required flags, and it builds a
 * composite key because the view declares none.
 */
using System.Data.Entity.ModelConfiguration;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using Torlenex.JTLWawi.JtlWawi1_0.Entities;

namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {
    public class Pos_DeliveryMethodViewConfiguration: EntityTypeConfiguration<Pos_DeliveryMethodView> {
		public Pos_DeliveryMethodViewConfiguration(): this("Pos") { 
		} 
		public Pos_DeliveryMethodViewConfiguration(string schema) {
			ToTable(schema + ".vDeliveryMethod");
			// The key holds every required column. Name and SteuerklasseId are optional, so they
			// may be null, and null values cannot be key parts.
			HasKey(x => new { x.DeliveryMethodId,x.Price,x.MwSt,x.VkFreiAb,x.OrderText });



			// Properties for view vDeliveryMethod
			Property(x => x.DeliveryMethodId).HasColumnName(@"kDeliveryMethod").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			// Price, MwSt and VkFreiAb share decimal(25,13), which allows 12 integer digits and 13
			// fractional digits.
			Property(x => x.Price).HasColumnName(@"fPrice").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.MwSt).HasColumnName(@"fMwSt").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.VkFreiAb).HasColumnName(@"fVKFreiAB").IsRequired().HasColumnType("decimal").HasPrecision(25,13);
			Property(x => x.SteuerklasseId).HasColumnName(@"kSteuerklasse").IsOptional().HasColumnType("int");
			Property(x => x.OrderText).HasColumnName(@"cOrderText").IsRequired().HasColumnType("nvarchar").HasMaxLength(255);
		}
	}
}
