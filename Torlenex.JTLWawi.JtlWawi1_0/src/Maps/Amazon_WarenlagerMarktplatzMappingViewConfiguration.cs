/*
 * Maps the Amazon_WarenlagerMarktplatzMappingView entity onto the database view
 * vWarenlagerMarktplatzMapping. EF 6 treats the view as if it were a table, so it needs the key
 * declared here.
 */
namespace Torlenex.JTLWawi.JtlWawi1_0.Maps {

	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity.ModelConfiguration;
	using Torlenex.JTLWawi.JtlWawi1_0.Entities;
	
	public class Amazon_WarenlagerMarktplatzMappingViewConfiguration : EntityTypeConfiguration<Amazon_WarenlagerMarktplatzMappingView> {
		public Amazon_WarenlagerMarktplatzMappingViewConfiguration() : this("Amazon") {
		}
		
		public Amazon_WarenlagerMarktplatzMappingViewConfiguration(string schema) {
			ToTable(schema + ".vWarenlagerMarktplatzMapping");
			// The key is the pair WarenLagerId and PlattformId. Any view rows that share the same
			// pair are resolved to one tracked entity.
			HasKey(x => new { 
					x.WarenLagerId,
					x.PlattformId
				}
			); 
			Property(x => x.WarenLagerId).HasColumnName(@"kWarenLager").IsRequired().HasColumnType("int");
			Property(x => x.Name).HasColumnName(@"cName").IsOptional().HasColumnType("nvarchar").HasMaxLength(255);
			Property(x => x.MarketplaceId).HasColumnName(@"cMarketplaceID").IsOptional().HasColumnType("nvarchar").HasMaxLength(50);
			Property(x => x.UserId).HasColumnName(@"kUser").IsOptional().HasColumnType("int");
			Property(x => x.PlattformId).HasColumnName(@"kPlattform").IsRequired().HasColumnType("int");
		}
	}

}
